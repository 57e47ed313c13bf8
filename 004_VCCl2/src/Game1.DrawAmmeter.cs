/*
 * Draws the ammeter with the XNA SpriteBatch: a first panel, then a needle turned about its own
 * pivot, then a second panel queued after the needle. When GlobalVariables.bolDigital is set, a
 * three-digit readout is added. Every piece is placed as an offset from recAmmeterParent, so
 * moving that rectangle moves the whole instrument. The method only queues sprites, so spriteBatch
 * must already be between Begin and End. The needle angle and digit source rectangles are read as
 * they stand.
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

        private void DrawAmmeter()
        {
            try
            {
                // Panel 1.
                spriteBatch.Draw(t2dAmmeterPanel1, new Rectangle(recAmmeterParent.X + recAmmeterPanel1.X, recAmmeterParent.Y + recAmmeterPanel1.Y, recAmmeterPanel1.Width, recAmmeterPanel1.Height), clrEnvironmentalLight);
                // The needle is drawn at parent plus vc4AmmeterIndicator1.X,Y and rotated by
                // fltAmmeterIndicator1 radians about texture point Z,W; the null source rectangle
                // uses the whole texture.
                spriteBatch.Draw(t2dAmmeterIndicator1, new Vector2(recAmmeterParent.X + vc4AmmeterIndicator1.X, recAmmeterParent.Y + vc4AmmeterIndicator1.Y), null, clrEnvironmentalLight, fltAmmeterIndicator1, new Vector2(vc4AmmeterIndicator1.Z, vc4AmmeterIndicator1.W), fltAmmeterScale, SpriteEffects.None, 1f);

                // Panel 2.
                spriteBatch.Draw(t2dAmmeterPanel2, new Rectangle(recAmmeterParent.X + recAmmeterPanel2.X, recAmmeterParent.Y + recAmmeterPanel2.Y, recAmmeterPanel2.Width, recAmmeterPanel2.Height), clrEnvironmentalLight);

                // Digital Display.
                if (GlobalVariables.bolDigital)
                {
                    // Digit cells add three offsets: parent, display and the placement rectangle
                    // shared with other instruments. For example, parent X 100, display X 20 and
                    // placement X 5 put the cell at X 125.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recAmmeterParent.X + recAmmeterDigitalDisplay.X, recAmmeterParent.Y + recAmmeterDigitalDisplay.Y, recAmmeterDigitalDisplay.Width, recAmmeterDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recAmmeterParent.X + recAmmeterDigitalDisplay.X + recDigitalDisplayPlacement1.X, recAmmeterParent.Y + recAmmeterDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recAmmeterDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recAmmeterParent.X + recAmmeterDigitalDisplay.X + recDigitalDisplayPlacement2.X, recAmmeterParent.Y + recAmmeterDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recAmmeterDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recAmmeterParent.X + recAmmeterDigitalDisplay.X + recDigitalDisplayPlacement3.X, recAmmeterParent.Y + recAmmeterDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recAmmeterDigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Any exception is swallowed and appended as a timestamped line to the shared log,
                // so it never reaches the caller; draws queued before the failure remain in the
                // batch.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3550] Draw ammeter.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
