/*
 * Draws the clock with the XNA SpriteBatch: a first panel, then three hands each turned about its
 * own pivot, then a second panel queued over them. When GlobalVariables.bolDigital is set, a
 * six-digit readout is added. All positions are offsets from recClockParent. The hand angles and
 * digit source rectangles are fields read as they stand, so whatever updates them must run before
 * this draw for the frame to be current.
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
        /// <summary>
        /// Queues sprites only; the caller must have called spriteBatch.Begin, or the first Draw
        /// throws and the catch below logs it instead of drawing anything.
        /// </summary>
        private void DrawClock()
        {
            try
            {
                // Panel 1.
                spriteBatch.Draw(t2dClockPanel1, new Rectangle(recClockParent.X + recClockPanel1.X, recClockParent.Y + recClockPanel1.Y, recClockPanel1.Width, recClockPanel1.Height), clrEnvironmentalLight);
                // All three hands share fltClockScale, but each has its own angle in radians and
                // its own origin Z,W. The origin is the point of the texture that stays fixed at
                // parent plus X,Y while the hand turns.
                spriteBatch.Draw(t2dClockIndicator1, new Vector2(recClockParent.X + vc4ClockIndicator1.X, recClockParent.Y + vc4ClockIndicator1.Y), null, clrEnvironmentalLight, fltClockIndicator1, new Vector2(vc4ClockIndicator1.Z, vc4ClockIndicator1.W), fltClockScale, SpriteEffects.None, 1f);
                spriteBatch.Draw(t2dClockIndicator2, new Vector2(recClockParent.X + vc4ClockIndicator2.X, recClockParent.Y + vc4ClockIndicator2.Y), null, clrEnvironmentalLight, fltClockIndicator2, new Vector2(vc4ClockIndicator2.Z, vc4ClockIndicator2.W), fltClockScale, SpriteEffects.None, 1f);
                spriteBatch.Draw(t2dClockIndicator3, new Vector2(recClockParent.X + vc4ClockIndicator3.X, recClockParent.Y + vc4ClockIndicator3.Y), null, clrEnvironmentalLight, fltClockIndicator3, new Vector2(vc4ClockIndicator3.Z, vc4ClockIndicator3.W), fltClockScale, SpriteEffects.None, 1f);

                // Panel 2.
                spriteBatch.Draw(t2dClockPanel2, new Rectangle(recClockParent.X + recClockPanel2.X, recClockParent.Y + recClockPanel2.Y, recClockPanel2.Width, recClockPanel2.Height), clrEnvironmentalLight);

                // Digital Displays
                if (GlobalVariables.bolDigital)
                {
                    // The fifth display panel texture, sized by recClockDigitalDisplay, goes
                    // behind six digit cells placed by the shared recDigitalDisplayPlacement1 to 6
                    // offsets.
                    spriteBatch.Draw(t2dDigitalDisplayPanel5, new Rectangle(recClockParent.X + recClockDigitalDisplay.X, recClockParent.Y + recClockDigitalDisplay.Y, recClockDigitalDisplay.Width, recClockDigitalDisplay.Height), clrEnvironmentalLight);
                    // The source rectangle selects which glyph of t2dDigitalDisplayIndicator is
                    // copied into the cell. Color.White draws it untinted, so digits ignore
                    // clrEnvironmentalLight while panels and hands are shaded by it.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement1.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recClockDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement2.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recClockDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement3.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recClockDigitalDisplayPosition3, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement4.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement4.Y, recDigitalDisplayPlacement4.Width, recDigitalDisplayPlacement4.Height), recClockDigitalDisplayPosition4, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement5.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement5.Y, recDigitalDisplayPlacement5.Width, recDigitalDisplayPlacement5.Height), recClockDigitalDisplayPosition5, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recClockParent.X + recClockDigitalDisplay.X + recDigitalDisplayPlacement6.X, recClockParent.Y + recClockDigitalDisplay.Y + recDigitalDisplayPlacement6.Y, recDigitalDisplayPlacement6.Width, recDigitalDisplayPlacement6.Height), recClockDigitalDisplayPosition6, Color.White);
                }
            }
            catch (Exception ex)
            {
                // On any exception, the message is appended with a timestamp and this method's tag
                // to GlobalVariables.strLog and is not rethrown; sprites already queued in this
                // call stay queued.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3540] Draw clock.  " + ex.Message + Environment.NewLine;
            }
        }



    }

    
}
