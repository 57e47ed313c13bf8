/*
 * Draws the timer: one panel, then six digits from t2dNumberDigital32x44, two for each of three
 * indicators, then two input-region masks. Unlike the gauges it has no needle, no second panel and
 * no bolDigital check, so its digits are always drawn. Each digit rectangle is offset only from
 * recTimerParent, not from a separate display rectangle.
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
        private void DrawTimer()
        {
            try
            {
                // Only the panel takes clrEnvironmentalLight; digits and masks use Color.White and
                // are not shaded.
                spriteBatch.Draw(t2dTimerPanel1, new Rectangle(recTimerParent.X + recTimerPanel1.X, recTimerParent.Y + recTimerPanel1.Y, recTimerPanel1.Width, recTimerPanel1.Height), clrEnvironmentalLight);
                // For each digit, the placement rectangle sets where the cell goes and how large
                // it is, and the position rectangle selects which part of the sheet is shown.
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator1DigitPlacement1.X, recTimerParent.Y + recTimerIndicator1DigitPlacement1.Y, recTimerIndicator1DigitPlacement1.Width, recTimerIndicator1DigitPlacement1.Height), recTimerIndicator1DigitPosition1, Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator1DigitPlacement2.X, recTimerParent.Y + recTimerIndicator1DigitPlacement2.Y, recTimerIndicator1DigitPlacement2.Width, recTimerIndicator1DigitPlacement2.Height), recTimerIndicator1DigitPosition2, Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator2DigitPlacement1.X, recTimerParent.Y + recTimerIndicator2DigitPlacement1.Y, recTimerIndicator2DigitPlacement1.Width, recTimerIndicator2DigitPlacement1.Height), recTimerIndicator2DigitPosition1, Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator2DigitPlacement2.X, recTimerParent.Y + recTimerIndicator2DigitPlacement2.Y, recTimerIndicator2DigitPlacement2.Width, recTimerIndicator2DigitPlacement2.Height), recTimerIndicator2DigitPosition2, Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator3DigitPlacement1.X, recTimerParent.Y + recTimerIndicator3DigitPlacement1.Y, recTimerIndicator3DigitPlacement1.Width, recTimerIndicator3DigitPlacement1.Height), recTimerIndicator3DigitPosition1, Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Rectangle(recTimerParent.X + recTimerIndicator3DigitPlacement2.X, recTimerParent.Y + recTimerIndicator3DigitPlacement2.Y, recTimerIndicator3DigitPlacement2.Width, recTimerIndicator3DigitPlacement2.Height), recTimerIndicator3DigitPosition2, Color.White);
                // The two input-region masks are queued after all digits, so in call order they
                // lie over the digits wherever they overlap.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recTimerParent.X + recTimerInputRegion1.X, recTimerParent.Y + recTimerInputRegion1.Y, recTimerInputRegion1.Width, recTimerInputRegion1.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recTimerParent.X + recTimerInputRegion2.X, recTimerParent.Y + recTimerInputRegion2.Y, recTimerInputRegion2.Width, recTimerInputRegion2.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Errors are logged with a timestamp and swallowed; any digits and masks after the
                // failing call are skipped.
                GlobalVariables.strLog = GlobalVariables.strLog + Convert.ToString(DateTime.Now) + "  " + "[ERROR] [3530] Draw timer.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
