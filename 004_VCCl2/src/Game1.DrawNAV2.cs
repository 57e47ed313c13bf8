/*
 * Draws the NAV2 instrument as three stacked panels, each followed by the moving parts it frames.
 * The first panel is followed by a fixed holder and a rotating indicator, and the second and third
 * panels are each followed by one rotating indicator. When GlobalVariables.bolDigital is set, a
 * three-digit readout follows. An input-region mask is queued last, whether or not digits are on.
 * Every piece is offset from recNAV2Parent.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        private void DrawNAV2()
        {
            try
            {
                // Panel 1.
                spriteBatch.Draw(t2dNAV2Panel1, new Rectangle(recNAV2Parent.X + recNAV2Panel1.X, recNAV2Parent.Y + recNAV2Panel1.Y, recNAV2Panel1.Width, recNAV2Panel1.Height), clrEnvironmentalLight);
                // The holder is stretched into recNAV2Indicator1 and not rotated. Indicators 2 to
                // 4 instead use a vector's X,Y as pivot position, Z,W as texture origin and a
                // radian angle.
                spriteBatch.Draw(t2dNAV2Indicator1Holder, new Rectangle(recNAV2Parent.X + recNAV2Indicator1.X, recNAV2Parent.Y + recNAV2Indicator1.Y, recNAV2Indicator1.Width, recNAV2Indicator1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dNAV2Indicator2, new Vector2(recNAV2Parent.X + vc4NAV2Indicator2.X, recNAV2Parent.Y + vc4NAV2Indicator2.Y), null, clrEnvironmentalLight, fltNAV2Indicator2, new Vector2(vc4NAV2Indicator2.Z, vc4NAV2Indicator2.W), fltNAV2Scale, SpriteEffects.None, 1f);

                // Panel 2.
                spriteBatch.Draw(t2dNAV2Panel2, new Rectangle(recNAV2Parent.X + recNAV2Panel2.X, recNAV2Parent.Y + recNAV2Panel2.Y, recNAV2Panel2.Width, recNAV2Panel2.Height), clrEnvironmentalLight);
                // Panel 2 is queued after indicator 2 and before this indicator. In a batch drawn
                // in call order, indicator 2 therefore sits under panel 2 while indicator 3 sits
                // on top of it.
                spriteBatch.Draw(t2dNAV2Indicator3, new Vector2(recNAV2Parent.X + vc4NAV2Indicator3.X, recNAV2Parent.Y + vc4NAV2Indicator3.Y), null, clrEnvironmentalLight, fltNAV2Indicator3, new Vector2(vc4NAV2Indicator3.Z, vc4NAV2Indicator3.W), fltNAV2Scale, SpriteEffects.None, 1f);

                // Panel 3.
                spriteBatch.Draw(t2dNAV2Panel3, new Rectangle(recNAV2Parent.X + recNAV2Panel3.X, recNAV2Parent.Y + recNAV2Panel3.Y, recNAV2Panel3.Width, recNAV2Panel3.Height), clrEnvironmentalLight);
                // The third layer follows the same pattern; reordering these calls changes which
                // indicator is hidden by which panel.
                spriteBatch.Draw(t2dNAV2Indicator4, new Vector2(recNAV2Parent.X + vc4NAV2Indicator4.X, recNAV2Parent.Y + vc4NAV2Indicator4.Y), null, clrEnvironmentalLight, fltNAV2Indicator4, new Vector2(vc4NAV2Indicator4.Z, vc4NAV2Indicator4.W), fltNAV2Scale, SpriteEffects.None, 1f);

                // Digital Display.
                if (GlobalVariables.bolDigital)
                {
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recNAV2Parent.X + recNAV2DigitalDisplay.X, recNAV2Parent.Y + recNAV2DigitalDisplay.Y, recNAV2DigitalDisplay.Width, recNAV2DigitalDisplay.Height), clrEnvironmentalLight);
                    // Each cell's position is parent plus display plus shared placement offset;
                    // the source rectangle picks the glyph and Color.White keeps it unshaded.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV2Parent.X + recNAV2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recNAV2Parent.Y + recNAV2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recNAV2DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV2Parent.X + recNAV2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recNAV2Parent.Y + recNAV2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recNAV2DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV2Parent.X + recNAV2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recNAV2Parent.Y + recNAV2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recNAV2DigitalDisplayPosition3, Color.White);
                }

                // Input region.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recNAV2Parent.X + recNAV2InputRegion.X, recNAV2Parent.Y + recNAV2InputRegion.Y, recNAV2InputRegion.Width, recNAV2InputRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Failures are logged with a timestamp to GlobalVariables.strLog and swallowed,
                // which also skips the input-region mask if the error came earlier.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3520] Draw NAV2.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
