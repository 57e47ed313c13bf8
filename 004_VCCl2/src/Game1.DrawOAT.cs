/*
 * Draws the OAT gauge: a panel, then a needle turned about its pivot, then a second panel queued
 * over it. When GlobalVariables.bolDigital is set, a two-digit readout on the second display panel
 * texture is added. Positions are offsets from recOATParent.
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
        private void DrawOAT()
        {
            try
            {
                // Panel 1.
                spriteBatch.Draw(t2dOATPanel1, new Rectangle(recOATParent.X + recOATPanel1.X, recOATParent.Y + recOATPanel1.Y, recOATPanel1.Width, recOATPanel1.Height), clrEnvironmentalLight);
                // fltOATIndicator1 is the needle angle in radians about texture point Z,W of
                // vc4OATIndicator1; the needle is drawn at parent plus X,Y and scaled by
                // fltOATScale.
                spriteBatch.Draw(t2dOATIndicator1, new Vector2(recOATParent.X + vc4OATIndicator1.X, recOATParent.Y + vc4OATIndicator1.Y), null, clrEnvironmentalLight, fltOATIndicator1, new Vector2(vc4OATIndicator1.Z, vc4OATIndicator1.W), fltOATScale, SpriteEffects.None, 1f);
                
                // Panel 2.
                spriteBatch.Draw(t2dOATPanel2, new Rectangle(recOATParent.X + recOATPanel2.X, recOATParent.Y + recOATPanel2.Y, recOATPanel2.Width, recOATPanel2.Height), clrEnvironmentalLight);

                // Digital Display.
                if (GlobalVariables.bolDigital)
                {
                    // Only placements 1 and 2 are used here; they are the same shared offsets the
                    // wider readouts use, so their first two cells sit at the same spots relative
                    // to each display.
                    spriteBatch.Draw(t2dDigitalDisplayPanel2, new Rectangle(recOATParent.X + recOATDigitalDisplay.X, recOATParent.Y + recOATDigitalDisplay.Y, recOATDigitalDisplay.Width, recOATDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOATParent.X + recOATDigitalDisplay.X + recDigitalDisplayPlacement1.X, recOATParent.Y + recOATDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recOATDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOATParent.X + recOATDigitalDisplay.X + recDigitalDisplayPlacement2.X, recOATParent.Y + recOATDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recOATDigitalDisplayPosition2, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed after a timestamped entry is appended to the log.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3570] Draw OAT.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
