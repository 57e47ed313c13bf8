/*
 * Draws five cockpit instruments (directional gyro, radio altimeter, turn and bank, RMI and NAV1)
 * into a sprite batch that must already have been begun. The positions, angles, scales and source
 * rectangles come from fields of the partial Game1 class. Each method follows one pattern: every
 * screen position is an offset from that instrument's parent rectangle, fixed artwork is stretched
 * into destination rectangles, and moving parts are drawn as rotated sprites turning about a
 * pivot. Calls are made back to front, so when the batch draws in call order, later panels cover
 * earlier needles. Optional three-digit readouts appear when GlobalVariables.bolDigital is set,
 * and button masks are drawn last. A failure inside any method is logged to
 * GlobalVariables.strLog, and the rest of that instrument is skipped.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using DevComponents.DotNetBar;
using VCCl2Graphics;
using SC = Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Draws the directional gyro as two panel layers, each with two rotating sprites drawn
        /// after it, then the optional heading and bug readouts, then the two input masks. Apart
        /// from the log entry on failure, nothing here changes state, so the result depends
        /// entirely on fields set before the call.
        /// </summary>
        private void DrawDirectionalGyro()
        {
            try
            {
                // Fixed artwork uses the Rectangle overload, which stretches the whole texture to
                // the given width and height. For example, a parent at (100, 50) and a panel at
                // (10, 10, 200, 200) fill (110, 60) to (310, 260). The scale field is not applied
                // here, so the panel's size comes only from its rectangle.
                spriteBatch.Draw(t2dDirectionalGyroPanel1, new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroPanel1.X, recDirectionalGyroParent.Y + recDirectionalGyroPanel1.Y, recDirectionalGyroPanel1.Width, recDirectionalGyroPanel1.Height), clrEnvironmentalLight);

                // In the rotated overload, the position is the parent plus vc4 X and Y, the origin
                // is vc4 Z and W in texture pixels, and the rotation is in radians. The texture
                // point (Z, W) therefore lands on that position and the sprite spins about it.
                // With the parent at (100, 50), a vc4 of (64, 64, 4, 40) puts the pivot at (164,
                // 114). A null source rectangle uses the whole texture.
                spriteBatch.Draw(t2dDirectionalGyroIndicator1, new Vector2(recDirectionalGyroParent.X + vc4DirectionalGyroIndicator1.X, recDirectionalGyroParent.Y + vc4DirectionalGyroIndicator1.Y), null, clrEnvironmentalLight, fltDirectionalGyroIndicator1, new Vector2(vc4DirectionalGyroIndicator1.Z, vc4DirectionalGyroIndicator1.W), fltDirectionalGyroScale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dDirectionalGyroIndicator2, new Vector2(recDirectionalGyroParent.X + vc4DirectionalGyroIndicator2.X, recDirectionalGyroParent.Y + vc4DirectionalGyroIndicator2.Y), null, clrEnvironmentalLight, fltDirectionalGyroIndicator2, new Vector2(vc4DirectionalGyroIndicator2.Z, vc4DirectionalGyroIndicator2.W), fltDirectionalGyroScale, SpriteEffects.None, 1);

                // Drawn after the first two rotating sprites so that, in call order, this panel
                // covers them wherever it is opaque. Every rotated sprite passes layer depth 1, so
                // depth gives no order among them, and moving this call earlier would bring those
                // sprites on top.
                spriteBatch.Draw(t2dDirectionalGyroPanel2, new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroPanel2.X, recDirectionalGyroParent.Y + recDirectionalGyroPanel2.Y, recDirectionalGyroPanel2.Width, recDirectionalGyroPanel2.Height), clrEnvironmentalLight);

                // These two sprites come after the second panel and so sit above it. They share
                // the same scale field as the first pair.
                spriteBatch.Draw(t2dDirectionalGyroIndicator3, new Vector2(recDirectionalGyroParent.X + vc4DirectionalGyroIndicator3.X, recDirectionalGyroParent.Y + vc4DirectionalGyroIndicator3.Y), null, clrEnvironmentalLight, fltDirectionalGyroIndicator3, new Vector2(vc4DirectionalGyroIndicator3.Z, vc4DirectionalGyroIndicator3.W), fltDirectionalGyroScale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dDirectionalGyroIndicator4, new Vector2(recDirectionalGyroParent.X + vc4DirectionalGyroIndicator4.X, recDirectionalGyroParent.Y + vc4DirectionalGyroIndicator4.Y), null, clrEnvironmentalLight, fltDirectionalGyroIndicator4, new Vector2(vc4DirectionalGyroIndicator4.Z, vc4DirectionalGyroIndicator4.W), fltDirectionalGyroScale, SpriteEffects.None, 1);

                // The readouts are drawn only when the global digital flag is true. When it is
                // false, the dials and input masks still draw.
                if (GlobalVariables.bolDigital == true)
                {
                    // Backing panel for the heading readout, tinted with the environmental light
                    // like the dial artwork.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recDirectionalGyroParent.X + recDGHeadingDigitalDisplay.X, recDirectionalGyroParent.Y + recDGHeadingDigitalDisplay.Y, recDGHeadingDigitalDisplay.Width, recDGHeadingDigitalDisplay.Height), clrEnvironmentalLight);
                    // Each digit takes its glyph from the shared digit sheet through a source
                    // rectangle (recDGHeadingDigitalDisplayPosition1 to 3). Its place comes from
                    // three nested offsets: parent, then readout, then the shared placement
                    // rectangle. With parent X 100, readout X 20 and placement X 5, the digit
                    // starts at X 125. Digits use Color.White, so they keep the sheet's own
                    // colours whatever the environmental light is.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGHeadingDigitalDisplay.X + recDigitalDisplayPlacement1.X, recDirectionalGyroParent.Y + recDGHeadingDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recDGHeadingDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGHeadingDigitalDisplay.X + recDigitalDisplayPlacement2.X, recDirectionalGyroParent.Y + recDGHeadingDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recDGHeadingDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGHeadingDigitalDisplay.X + recDigitalDisplayPlacement3.X, recDirectionalGyroParent.Y + recDGHeadingDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recDGHeadingDigitalDisplayPosition3, Color.White);

                    // The bug readout repeats the heading readout pattern at
                    // recDGBugDigitalDisplay and reuses the same three placement rectangles.
                    // Changing a placement rectangle therefore moves the digits in every readout
                    // that uses it.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recDirectionalGyroParent.X + recDGBugDigitalDisplay.X, recDirectionalGyroParent.Y + recDGBugDigitalDisplay.Y, recDGBugDigitalDisplay.Width, recDGBugDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGBugDigitalDisplay.X + recDigitalDisplayPlacement1.X, recDirectionalGyroParent.Y + recDGBugDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recDGBugDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGBugDigitalDisplay.X + recDigitalDisplayPlacement2.X, recDirectionalGyroParent.Y + recDGBugDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recDGBugDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recDirectionalGyroParent.X + recDGBugDigitalDisplay.X + recDigitalDisplayPlacement3.X, recDirectionalGyroParent.Y + recDGBugDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recDGBugDigitalDisplayPosition3, Color.White);
                }

                // Input masks are drawn last and untinted, so they lie over all dial and readout
                // layers of this instrument. Their rectangles are the input-region fields, offset
                // by the parent.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroHeadingInputRegion.X, recDirectionalGyroParent.Y + recDirectionalGyroHeadingInputRegion.Y, recDirectionalGyroHeadingInputRegion.Width, recDirectionalGyroHeadingInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroBugInputRegion.X, recDirectionalGyroParent.Y + recDirectionalGyroBugInputRegion.Y, recDirectionalGyroBugInputRegion.Width, recDirectionalGyroBugInputRegion.Height), Color.White);
            }
            catch (Exception err)
            {
                // Any exception ends this instrument's drawing at that point: sprites already
                // queued stay in the batch and the rest are skipped. One timestamped line carrying
                // code 3470 and the exception message is appended to the log. If the fault
                // persists, each call adds another line.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3470] Draw directional gyro.  " + err.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the radio altimeter in this order: a base panel with three rotating sprites, a
        /// second panel with a fourth, a light, an optional readout and one input mask.
        /// </summary>
        private void DrawRadioAltimeter()
        {
            try
            {
                spriteBatch.Draw(t2dRadioAltimeterPanel1, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterPanel1.X, recRadioAltimeterParent.Y + recRadioAltimeterPanel1.Y, recRadioAltimeterPanel1.Width, recRadioAltimeterPanel1.Height), clrEnvironmentalLight);

                // These three rotating sprites share the altimeter scale and follow the same pivot
                // rule as the gyro: the position is the parent plus X and Y, and the pivot is Z
                // and W.
                spriteBatch.Draw(t2dRadioAltimeterIndicator1, new Vector2(recRadioAltimeterParent.X + vc4RadioAltimeterIndicator1.X, recRadioAltimeterParent.Y + vc4RadioAltimeterIndicator1.Y), null, clrEnvironmentalLight, fltRadioAltimeterIndicator1, new Vector2(vc4RadioAltimeterIndicator1.Z, vc4RadioAltimeterIndicator1.W), fltRadioAltimeterScale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dRadioAltimeterIndicator2, new Vector2(recRadioAltimeterParent.X + vc4RadioAltimeterIndicator2.X, recRadioAltimeterParent.Y + vc4RadioAltimeterIndicator2.Y), null, clrEnvironmentalLight, fltRadioAltimeterIndicator2, new Vector2(vc4RadioAltimeterIndicator2.Z, vc4RadioAltimeterIndicator2.W), fltRadioAltimeterScale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dRadioAltimeterIndicator3, new Vector2(recRadioAltimeterParent.X + vc4RadioAltimeterIndicator3.X, recRadioAltimeterParent.Y + vc4RadioAltimeterIndicator3.Y), null, clrEnvironmentalLight, fltRadioAltimeterIndicator3, new Vector2(vc4RadioAltimeterIndicator3.Z, vc4RadioAltimeterIndicator3.W), fltRadioAltimeterScale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dRadioAltimeterPanel2, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterPanel2.X, recRadioAltimeterParent.Y + recRadioAltimeterPanel2.Y, recRadioAltimeterPanel2.Width, recRadioAltimeterPanel2.Height), clrEnvironmentalLight);

                // Drawn after the second panel, this is the only rotating sprite above it.
                spriteBatch.Draw(t2dRadioAltimeterIndicator4, new Vector2(recRadioAltimeterParent.X + vc4RadioAltimeterIndicator4.X, recRadioAltimeterParent.Y + vc4RadioAltimeterIndicator4.Y), null, clrEnvironmentalLight, fltRadioAltimeterIndicator4, new Vector2(vc4RadioAltimeterIndicator4.Z, vc4RadioAltimeterIndicator4.W), fltRadioAltimeterScale, SpriteEffects.None, 1);

                // The light is stretched into recRadioAltimeterIndicator5 with Color.White rather
                // than the environmental tint, so its brightness does not follow the ambient
                // light.
                spriteBatch.Draw(t2dRadioAltimeterLight, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterIndicator5.X, recRadioAltimeterParent.Y + recRadioAltimeterIndicator5.Y, recRadioAltimeterIndicator5.Width, recRadioAltimeterIndicator5.Height), Color.White);

                // A single three-digit readout, drawn only under the digital flag and after all
                // dial layers, so it sits above them.
                if (GlobalVariables.bolDigital == true)
                {
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterDigitalDisplay.X, recRadioAltimeterParent.Y + recRadioAltimeterDigitalDisplay.Y, recRadioAltimeterDigitalDisplay.Width, recRadioAltimeterDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterDigitalDisplay.X + recDigitalDisplayPlacement1.X, recRadioAltimeterParent.Y + recRadioAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recRadioAltimeterDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterDigitalDisplay.X + recDigitalDisplayPlacement2.X, recRadioAltimeterParent.Y + recRadioAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recRadioAltimeterDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterDigitalDisplay.X + recDigitalDisplayPlacement3.X, recRadioAltimeterParent.Y + recRadioAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recRadioAltimeterDigitalDisplayPosition3, Color.White);
                }

                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recRadioAltimeterParent.X + recRadioAltimeterInputRegion.X, recRadioAltimeterParent.Y + recRadioAltimeterInputRegion.Y, recRadioAltimeterInputRegion.Width, recRadioAltimeterInputRegion.Height), Color.White);
            }
            catch (Exception err)
            {
                // On failure, logs code 3480 and skips the remaining altimeter layers for this
                // call.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3480] Draw radio altimeter.  " + err.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the turn and bank, which has no digital readout and no input mask. It stacks a
        /// panel, a rotating sprite, a fixed sprite and a second rotating sprite, then draws a
        /// second panel over everything.
        /// </summary>
        private void DrawTurnAndBank()
        {
            try
            {
                spriteBatch.Draw(t2dTurnAndBankPanel1, new Rectangle(recTurnAndBankParent.X + recTurnAndBankPanel1.X, recTurnAndBankParent.Y + recTurnAndBankPanel1.Y, recTurnAndBankPanel1.Width, recTurnAndBankPanel1.Height), clrEnvironmentalLight);

                spriteBatch.Draw(t2dTurnAndBankIndicator1, new Vector2(recTurnAndBankParent.X + vc4TurnAndBankIndicator1.X, recTurnAndBankParent.Y + vc4TurnAndBankIndicator1.Y), null, clrEnvironmentalLight, fltTurnAndBankIndicator1, new Vector2(vc4TurnAndBankIndicator1.Z, vc4TurnAndBankIndicator1.W), fltTurnAndBankScale, SpriteEffects.None, 1);

                // Indicator2 uses the Rectangle overload, so it neither rotates nor scales. It
                // sits between the two rotating sprites in the stacking order.
                spriteBatch.Draw(t2dTurnAndBankIndicator2, new Rectangle(recTurnAndBankParent.X + recTurnAndBankIndicator2.X, recTurnAndBankParent.Y + recTurnAndBankIndicator2.Y, recTurnAndBankIndicator2.Width, recTurnAndBankIndicator2.Height), clrEnvironmentalLight);

                spriteBatch.Draw(t2dTurnAndBankIndicator3, new Vector2(recTurnAndBankParent.X + vc4TurnAndBankIndicator3.X, recTurnAndBankParent.Y + vc4TurnAndBankIndicator3.Y), null, clrEnvironmentalLight, fltTurnAndBankIndicator3, new Vector2(vc4TurnAndBankIndicator3.Z, vc4TurnAndBankIndicator3.W), fltTurnAndBankScale, SpriteEffects.None, 1);

                // The second panel comes last, so it covers all three indicators wherever it is
                // opaque.
                spriteBatch.Draw(t2dTurnAndBankPanel2, new Rectangle(recTurnAndBankParent.X + recTurnAndBankPanel2.X, recTurnAndBankParent.Y + recTurnAndBankPanel2.Y, recTurnAndBankPanel2.Width, recTurnAndBankPanel2.Height), clrEnvironmentalLight);
            }
            catch (Exception err)
            {
                // Code 3490 marks this instrument in the log.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3490] Draw turn and bank.  " + err.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the RMI: two rotating sprites between two panels, then an optional readout. No
        /// input mask is drawn for it.
        /// </summary>
        private void DrawRMI()
        {
            try
            {
                spriteBatch.Draw(t2dRMIPanel1, new Rectangle(recRMIParent.X + recRMIPanel1.X, recRMIParent.Y + recRMIPanel1.Y, recRMIPanel1.Width, recRMIPanel1.Height), clrEnvironmentalLight);

                // Both sprites use fltRMIScale, but each turns by its own angle field about its
                // own Z, W pivot.
                spriteBatch.Draw(t2dRMIIndicator1, new Vector2(recRMIParent.X + vc4RMIIndicator1.X, recRMIParent.Y + vc4RMIIndicator1.Y), null, clrEnvironmentalLight, fltRMIIndicator1, new Vector2(vc4RMIIndicator1.Z, vc4RMIIndicator1.W), fltRMIScale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dRMIIndicator2, new Vector2(recRMIParent.X + vc4RMIIndicator2.X, recRMIParent.Y + vc4RMIIndicator2.Y), null, clrEnvironmentalLight, fltRMIIndicator2, new Vector2(vc4RMIIndicator2.Z, vc4RMIIndicator2.W), fltRMIScale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dRMIPanel2, new Rectangle(recRMIParent.X + recRMIPanel2.X, recRMIParent.Y + recRMIPanel2.Y, recRMIPanel2.Width, recRMIPanel2.Height), clrEnvironmentalLight);

                // The readout is drawn after the second panel, so it appears above the dial.
                if (GlobalVariables.bolDigital == true)
                {
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recRMIParent.X + recRMIDigitalDisplay.X, recRMIParent.Y + recRMIDigitalDisplay.Y, recRMIDigitalDisplay.Width, recRMIDigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRMIParent.X + recRMIDigitalDisplay.X + recDigitalDisplayPlacement1.X, recRMIParent.Y + recRMIDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recRMIDigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRMIParent.X + recRMIDigitalDisplay.X + recDigitalDisplayPlacement2.X, recRMIParent.Y + recRMIDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recRMIDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recRMIParent.X + recRMIDigitalDisplay.X + recDigitalDisplayPlacement3.X, recRMIParent.Y + recRMIDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recRMIDigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception err)
            {
                // Code 3500 in the log identifies a failure here.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3500] Draw RMI.  " + err.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws NAV1, the deepest stack here: a base panel, two fixed holders, then three panel
        /// layers with rotating sprites between them, an optional readout and one input mask.
        /// </summary>
        private void DrawNAV1()
        {
            try
            {
                spriteBatch.Draw(t2dNAV1Panel1, new Rectangle(recNAV1Parent.X + recNAV1Panel1.X, recNAV1Parent.Y + recNAV1Panel1.Y, recNAV1Panel1.Width, recNAV1Panel1.Height), clrEnvironmentalLight);

                // The holders are fixed rectangles drawn under every rotating sprite and under the
                // second and third panels.
                spriteBatch.Draw(t2dNAV1Indicator1Holder, new Rectangle(recNAV1Parent.X + recNAV1Indicator1.X, recNAV1Parent.Y + recNAV1Indicator1.Y, recNAV1Indicator1.Width, recNAV1Indicator1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dNAV1Indicator2Holder, new Rectangle(recNAV1Parent.X + recNAV1Indicator2.X, recNAV1Parent.Y + recNAV1Indicator2.Y, recNAV1Indicator2.Width, recNAV1Indicator2.Height), clrEnvironmentalLight);

                // Indicators 3 and 4 lie under the second panel, indicator 5 lies between the
                // second and third panels, and indicator 6 sits above all panels. Moving a call
                // changes which layers hide which sprite. All four use fltNAV1Scale.
                spriteBatch.Draw(t2dNAV1Indicator3, new Vector2(recNAV1Parent.X + vc4NAV1Indicator3.X, recNAV1Parent.Y + vc4NAV1Indicator3.Y), null, clrEnvironmentalLight, fltNAV1Indicator3, new Vector2(vc4NAV1Indicator3.Z, vc4NAV1Indicator3.W), fltNAV1Scale, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dNAV1Indicator4, new Vector2(recNAV1Parent.X + vc4NAV1Indicator4.X, recNAV1Parent.Y + vc4NAV1Indicator4.Y), null, clrEnvironmentalLight, fltNAV1Indicator4, new Vector2(vc4NAV1Indicator4.Z, vc4NAV1Indicator4.W), fltNAV1Scale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dNAV1Panel2, new Rectangle(recNAV1Parent.X + recNAV1Panel2.X, recNAV1Parent.Y + recNAV1Panel2.Y, recNAV1Panel2.Width, recNAV1Panel2.Height), clrEnvironmentalLight);

                spriteBatch.Draw(t2dNAV1Indicator5, new Vector2(recNAV1Parent.X + vc4NAV1Indicator5.X, recNAV1Parent.Y + vc4NAV1Indicator5.Y), null, clrEnvironmentalLight, fltNAV1Indicator5, new Vector2(vc4NAV1Indicator5.Z, vc4NAV1Indicator5.W), fltNAV1Scale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dNAV1Panel3, new Rectangle(recNAV1Parent.X + recNAV1Panel3.X, recNAV1Parent.Y + recNAV1Panel3.Y, recNAV1Panel3.Width, recNAV1Panel3.Height), clrEnvironmentalLight);

                spriteBatch.Draw(t2dNAV1Indicator6, new Vector2(recNAV1Parent.X + vc4NAV1Indicator6.X, recNAV1Parent.Y + vc4NAV1Indicator6.Y), null, clrEnvironmentalLight, fltNAV1Indicator6, new Vector2(vc4NAV1Indicator6.Z, vc4NAV1Indicator6.W), fltNAV1Scale, SpriteEffects.None, 1);

                // The same three-digit readout pattern, using recNAV1DigitalDisplay and its three
                // source rectangles.
                if (GlobalVariables.bolDigital == true)
                {
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recNAV1Parent.X + recNAV1DigitalDisplay.X, recNAV1Parent.Y + recNAV1DigitalDisplay.Y, recNAV1DigitalDisplay.Width, recNAV1DigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV1Parent.X + recNAV1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recNAV1Parent.Y + recNAV1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recNAV1DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV1Parent.X + recNAV1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recNAV1Parent.Y + recNAV1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recNAV1DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recNAV1Parent.X + recNAV1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recNAV1Parent.Y + recNAV1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recNAV1DigitalDisplayPosition3, Color.White);
                }

                // The input mask is the final draw, which places it above the readout and all dial
                // layers.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recNAV1Parent.X + recNAV1InputRegion.X, recNAV1Parent.Y + recNAV1InputRegion.Y, recNAV1InputRegion.Width, recNAV1InputRegion.Height), Color.White);
            }
            catch (Exception err)
            {
                // Logs code 3510; the mask and any later layers are skipped for this call.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3510] Draw NAV1.  " + err.Message + Environment.NewLine;
            }
        }
    }
}
