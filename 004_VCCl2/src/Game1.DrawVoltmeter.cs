/*
 * Draws the voltmeter: a panel, then a needle turned about its pivot, then a second panel queued
 * over it. When GlobalVariables.bolDigital is set, a two-digit readout is added. Every rectangle
 * and the needle position are offsets from recVoltmeterParent, so the instrument moves as one.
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
        private void DrawVoltmeter()
        {
            try
            {
                // Panel 1.
                spriteBatch.Draw(t2dVoltmeterPanel1, new Rectangle(recVoltmeterParent.X + recVoltmeterPanel1.X, recVoltmeterParent.Y + recVoltmeterPanel1.Y, recVoltmeterPanel1.Width, recVoltmeterPanel1.Height), clrEnvironmentalLight);
                // Rotation is fltVoltmeterIndicator1 radians about texture point Z,W of
                // vc4VoltmeterIndicator1, and the texture is scaled by fltVoltmeterScale around
                // that same point.
                spriteBatch.Draw(t2dVoltmeterIndicator1, new Vector2(recVoltmeterParent.X + vc4VoltmeterIndicator1.X, recVoltmeterParent.Y + vc4VoltmeterIndicator1.Y), null, clrEnvironmentalLight, fltVoltmeterIndicator1, new Vector2(vc4VoltmeterIndicator1.Z, vc4VoltmeterIndicator1.W), fltVoltmeterScale, SpriteEffects.None, 1f);

                // Panel 2.
                spriteBatch.Draw(t2dVoltmeterPanel2, new Rectangle(recVoltmeterParent.X + recVoltmeterPanel2.X, recVoltmeterParent.Y + recVoltmeterPanel2.Y, recVoltmeterPanel2.Width, recVoltmeterPanel2.Height), clrEnvironmentalLight);

                // Digital Display.
                if (GlobalVariables.bolDigital)
                {
                    // Each cell is parent plus display plus shared placement. For example, with
                    // parent X 300, display X 40 and placement 2 at X 30, the second digit lands
                    // at X 370, drawn unshaded in Color.White.
                    spriteBatch.Draw(t2dDigitalDisplayPanel2, new Rectangle(recVoltmeterParent.X + recVoltmeterDigitalDisplay.X, recVoltmeterParent.Y + recVoltmeterDigitalDisplay.Y, recVoltmeterDigitalDisplay.Width, recVoltmeterDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recVoltmeterParent.X + recVoltmeterDigitalDisplay.X + recDigitalDisplayPlacement1.X, recVoltmeterParent.Y + recVoltmeterDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recVoltmeterDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recVoltmeterParent.X + recVoltmeterDigitalDisplay.X + recDigitalDisplayPlacement2.X, recVoltmeterParent.Y + recVoltmeterDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recVoltmeterDigitalDisplayPosition2, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Any exception is appended to GlobalVariables.strLog with a timestamp and is not
                // rethrown.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3560] Draw voltmeter.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
