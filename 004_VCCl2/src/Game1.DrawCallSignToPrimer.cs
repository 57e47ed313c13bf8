/*
 * Draws a run of cockpit instruments and switches into a sprite batch that is already begun: a
 * call-sign plate, a whiskey compass, left and right ECU fuel selectors, rudder and aileron trim,
 * and single-switch panels for doors, lights, heat and primer. Every method places its pieces by
 * adding a parent rectangle's X and Y to per-part offsets, so moving the parent moves the whole
 * instrument. Panel art and needles are tinted with clrEnvironmentalLight, while input-region
 * masks and digital digits use Color.White. Every method wraps its drawing in a try block and
 * appends a timestamped line to GlobalVariables.strLog, tagged with its own bracketed number from
 * 3980 to 4110 in steps of 10. DrawWhiskeyCompass ends and restarts the batch to clip its tape
 * with a scissor rectangle.
 */
using System;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Call Sign
        /// <summary>
        /// Draws the call-sign backing plate, then lays the call-sign characters out left to right
        /// as glyphs cut from one atlas texture.
        /// </summary>
        private void DrawCallSign()
        {
            try
            {
                #region Draw call sign background
                // The plate is submitted before the glyphs. The batch draws in submission order,
                // so the glyphs appear on top of it.
                spriteBatch.Draw(t2dCallSignPanel1, new Rectangle(recCallSignParent.X + recCallSignPanel1.X, recCallSignParent.Y + recCallSignPanel1.Y, recCallSignPanel1.Width, recCallSignPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw call sign
                // Running horizontal offset, in screen pixels, from intCallSignStartX. Each glyph
                // adds its scaled width. Example: with widths 10 and 12 and a scale of 1.5, the
                // first glyph is drawn at offset 0 and is 15 wide. The second is drawn at 15 and
                // is 18 wide, and the offset becomes 33.
                int intPixelPosition = 0;
                // intCallSignLength must not exceed the number of entries in aryCallSignRectangle.
                // An out-of-range index throws into the catch below, and any glyphs already queued
                // still draw.
                for (int i = 0; i < intCallSignLength; i++)
                {
                    // The entries are cast to Rectangle, so the collection must hold Rectangle
                    // values. Each one is a source rectangle selecting one character inside
                    // t2dCallSignAlphaNumber.
                    Rectangle recCallSign = (Rectangle)aryCallSignRectangle[i];
                    // The destination size is the source size times fltCallSignScale, truncated to
                    // an int. All glyphs share the same top edge, intCallSignY, whatever their
                    // height.
                    spriteBatch.Draw(t2dCallSignAlphaNumber, new Rectangle(recCallSignParent.X + intCallSignStartX + intPixelPosition, recCallSignParent.Y + intCallSignY, (int)(Convert.ToDouble(recCallSign.Width) * fltCallSignScale), (int)(Convert.ToDouble(recCallSign.Height) * fltCallSignScale)), recCallSign, clrEnvironmentalLight);
                    // The advance uses the same truncated width as the draw above, so neighbouring
                    // glyphs touch with no gap or overlap from rounding.
                    intPixelPosition = intPixelPosition + (int)(Convert.ToDouble(recCallSign.Width) * fltCallSignScale);
                }
                #endregion
            }
            catch (Exception e)
            {
                // Failures are only logged, so a broken call sign shows up as a missing or partial
                // plate plus a [3980] entry, not as a crash.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3980] Draw call sign.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Whiskey Compass
        /// <summary>
        /// Draws the compass tape clipped to a window, then the compass panel over it, then an
        /// optional three-digit readout.
        /// </summary>
        private void DrawWhiskeyCompass()
        {
            try
            {
                #region Draw whiskey compass tape
                // Ending the batch flushes everything queued so far while scissor testing is still
                // off, so earlier instruments are not clipped by the window set next.
                spriteBatch.End();
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;
                // The scissor rectangle is in screen pixels: the parent position plus the
                // tape-window offset. Only tape pixels inside it reach the screen.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassTapeScissors.X, recWhiskeyCompassParent.Y + recWhiskeyCompassTapeScissors.Y, recWhiskeyCompassTapeScissors.Width, recWhiskeyCompassTapeScissors.Height);
                spriteBatch.Begin();
                // The tape is anchored at a fixed screen point. Its origin X is
                // vc4WhiskeyCompassTape.Z plus fltWhiskeyCompassTape, so changing that value
                // slides the tape sideways under the window. Example: with Z at 100 and the value
                // at 40, texture column 140 lands on the anchor point. The origin is in texture
                // pixels and is scaled along with the tape by fltWhiskeyCompassScale.
                spriteBatch.Draw(t2dWhiskeyCompassTape, new Vector2(recWhiskeyCompassParent.X + vc4WhiskeyCompassTape.X, recWhiskeyCompassParent.Y + vc4WhiskeyCompassTape.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4WhiskeyCompassTape.Z + fltWhiskeyCompassTape, vc4WhiskeyCompassTape.W), fltWhiskeyCompassScale, SpriteEffects.None, 1);
                // This End flushes the tape alone while the scissor test is on. Without it, the
                // tape would be drawn after the test was switched off and would spill outside the
                // window.
                spriteBatch.End();
                // The test must be disabled before the batch restarts, or every later draw this
                // frame would also be clipped to the tape window.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;
                spriteBatch.Begin();
                #endregion
                #region Draw whiskey compass background
                // The panel is submitted after the tape, so the panel art covers the tape's edges.
                spriteBatch.Draw(t2dWhiskeyCompassPanel1, new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassPanel1.X, recWhiskeyCompassParent.Y + recWhiskeyCompassPanel1.Y, recWhiskeyCompassPanel1.Width, recWhiskeyCompassPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw whiskey compass digital display
                // The readout is drawn only when GlobalVariables.bolDigital is set: a box first,
                // then three digits on top.
                if (GlobalVariables.bolDigital)
                {
                    //digital display background
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassDigitalDisplay.X, recWhiskeyCompassParent.Y + recWhiskeyCompassDigitalDisplay.Y, recWhiskeyCompassDigitalDisplay.Width, recWhiskeyCompassDigitalDisplay.Height),clrEnvironmentalLight);
                    //digital display numbers
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassDigitalDisplay.X + recDigitalDisplayPlacement1.X, recWhiskeyCompassParent.Y + recWhiskeyCompassDigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recWhiskeyCompassDigitalDisplayPosition1, Color.White);
                    // Each digit pairs a placement rectangle, offset inside the display box, with
                    // a source rectangle into t2dDigitalDisplayIndicator. Those source rectangles
                    // are not set here, so this method only positions them. White keeps the digits
                    // undimmed by the environmental tint.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassDigitalDisplay.X + recDigitalDisplayPlacement2.X, recWhiskeyCompassParent.Y + recWhiskeyCompassDigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recWhiskeyCompassDigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recWhiskeyCompassParent.X + recWhiskeyCompassDigitalDisplay.X + recDigitalDisplayPlacement3.X, recWhiskeyCompassParent.Y + recWhiskeyCompassDigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recWhiskeyCompassDigitalDisplayPosition3, Color.White);
                }
                #endregion
            }
            catch (Exception e)
            {
                // A failure after End and before a Begin is logged like any other error, with tag
                // [3990].
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3990] Draw whiskey compass.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region ECU Fuel Left
        /// <summary>
        /// Draws the left ECU fuel selector in three layers: the panel, a rotating indicator, and
        /// five input-region masks.
        /// </summary>
        private void DrawECUFuelLeft()
        {
            try
            {
                #region Draw ECU fuel left background
                spriteBatch.Draw(t2dECUFuelLeftPanel1, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftPanel1.X, recECUFuelLeftParent.Y + recECUFuelLeftPanel1.Y, recECUFuelLeftPanel1.Width, recECUFuelLeftPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw ECU fuel left indicator
                // fltECUFuelLeftIndicator is the rotation in radians around the texture point (Z,
                // W) of vc4ECUFuelLeftIndicator. That pivot is placed at the parent position plus
                // (X, Y), so the indicator turns in place. fltECUFuelLeftScale sizes it.
                spriteBatch.Draw(t2dECUFuelIndicator, new Vector2(recECUFuelLeftParent.X + vc4ECUFuelLeftIndicator.X, recECUFuelLeftParent.Y + vc4ECUFuelLeftIndicator.Y), null, clrEnvironmentalLight, fltECUFuelLeftIndicator, new Vector2(vc4ECUFuelLeftIndicator.Z, vc4ECUFuelLeftIndicator.W), fltECUFuelLeftScale, SpriteEffects.None, 1);
                #endregion
                #region Draw ECU fuel left input regions
                // The same mask texture is drawn untinted at five rectangles: left main, right
                // main, right aux, off and left aux. They are submitted last, so they draw above
                // the indicator.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftLeftMainInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftLeftMainInputRegion.Y, recECUFuelLeftLeftMainInputRegion.Width, recECUFuelLeftLeftMainInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftRightMainInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftRightMainInputRegion.Y, recECUFuelLeftRightMainInputRegion.Width, recECUFuelLeftRightMainInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftRightAuxInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftRightAuxInputRegion.Y, recECUFuelLeftRightAuxInputRegion.Width, recECUFuelLeftRightAuxInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftOffInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftOffInputRegion.Y, recECUFuelLeftOffInputRegion.Width, recECUFuelLeftOffInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelLeftParent.X + recECUFuelLeftLeftAuxInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftLeftAuxInputRegion.Y, recECUFuelLeftLeftAuxInputRegion.Width, recECUFuelLeftLeftAuxInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4000] marks a failure in the left selector.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4000] Draw ECU fuel left.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region ECU Fuel Right
        /// <summary>
        /// Mirrors DrawECUFuelLeft for the right selector. It shares t2dECUFuelIndicator but uses
        /// its own parent, angle, scale and five region rectangles.
        /// </summary>
        private void DrawECUFuelRight()
        {
            try
            {
                #region Draw ECU fuel right background
                spriteBatch.Draw(t2dECUFuelRightPanel1, new Rectangle(recECUFuelRightParent.X + recECUFuelRightPanel1.X, recECUFuelRightParent.Y + recECUFuelRightPanel1.Y, recECUFuelRightPanel1.Width, recECUFuelRightPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw ECU fuel right indicator
                // The rotation is in radians about the pivot (Z, W) of vc4ECUFuelRightIndicator,
                // with its own scale, independent of the left selector.
                spriteBatch.Draw(t2dECUFuelIndicator, new Vector2(recECUFuelRightParent.X + vc4ECUFuelRightIndicator.X, recECUFuelRightParent.Y + vc4ECUFuelRightIndicator.Y), null, clrEnvironmentalLight, fltECUFuelRightIndicator, new Vector2(vc4ECUFuelRightIndicator.Z, vc4ECUFuelRightIndicator.W), fltECUFuelRightScale, SpriteEffects.None, 1);
                #endregion
                #region Draw ECU fuel right input regions
                // The five masks cover the same selector positions as the left unit, in the same
                // order, measured from the right parent.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelRightParent.X + recECUFuelRightLeftMainInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightLeftMainInputRegion.Y, recECUFuelRightLeftMainInputRegion.Width, recECUFuelRightLeftMainInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelRightParent.X + recECUFuelRightRightMainInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightRightMainInputRegion.Y, recECUFuelRightRightMainInputRegion.Width, recECUFuelRightRightMainInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelRightParent.X + recECUFuelRightRightAuxInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightRightAuxInputRegion.Y, recECUFuelRightRightAuxInputRegion.Width, recECUFuelRightRightAuxInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelRightParent.X + recECUFuelRightOffInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightOffInputRegion.Y, recECUFuelRightOffInputRegion.Width, recECUFuelRightOffInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUFuelRightParent.X + recECUFuelRightLeftAuxInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightLeftAuxInputRegion.Y, recECUFuelRightLeftAuxInputRegion.Width, recECUFuelRightLeftAuxInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4010] marks a failure in the right selector.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4010] Draw ECU fuel right.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region ECU Rudder Trim
        /// <summary>
        /// Draws the rudder trim panel, its rotating indicator and one mask over the area named as
        /// its mouse region.
        /// </summary>
        private void DrawECURudderTrim()
        {
            try
            {
                #region Draw ECU rudder trim background
                spriteBatch.Draw(t2dECURudderTrimPanel1, new Rectangle(recECURudderTrimParent.X + recECURudderTrimPanel1.X, recECURudderTrimParent.Y + recECURudderTrimPanel1.Y, recECURudderTrimPanel1.Width, recECURudderTrimPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw ECU rudder trim indicator
                // t2dECUTrimIndicator is shared with aileron trim. The angle
                // fltECURudderTrimIndicator and the pivot (Z, W) turn it about a fixed point.
                spriteBatch.Draw(t2dECUTrimIndicator, new Vector2(recECURudderTrimParent.X + vc4ECURudderTrimIndicator.X, recECURudderTrimParent.Y + vc4ECURudderTrimIndicator.Y), null, clrEnvironmentalLight, fltECURudderTrimIndicator, new Vector2(vc4ECURudderTrimIndicator.Z, vc4ECURudderTrimIndicator.W), fltECURudderTrimScaleIndicator, SpriteEffects.None, 1);
                #endregion
                #region Draw ECU rudder trim input regions
                // A single mask covers the whole rudder trim mouse region rather than separate
                // per-position rectangles.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECURudderTrimParent.X + recECURudderTrimMouseRegion.X, recECURudderTrimParent.Y + recECURudderTrimMouseRegion.Y, recECURudderTrimMouseRegion.Width, recECURudderTrimMouseRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4020] marks a rudder trim failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4020] Draw ECU rudder trim.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region ECU Aileron Trim
        /// <summary>
        /// Same layout as rudder trim, with aileron fields and the same indicator texture.
        /// </summary>
        private void DrawECUAileronTrim()
        {
            try
            {
                #region Draw ECU aileron trim background
                spriteBatch.Draw(t2dECUAileronTrimPanel1, new Rectangle(recECUAileronTrimParent.X + recECUAileronTrimPanel1.X, recECUAileronTrimParent.Y + recECUAileronTrimPanel1.Y, recECUAileronTrimPanel1.Width, recECUAileronTrimPanel1.Height), clrEnvironmentalLight);
                #endregion
                #region Draw ECU aileron trim indicator
                // The rotation fltECUAileronTrimIndicator and the scale are separate from rudder
                // trim, so the two needles move independently.
                spriteBatch.Draw(t2dECUTrimIndicator, new Vector2(recECUAileronTrimParent.X + vc4ECUAileronTrimIndicator.X, recECUAileronTrimParent.Y + vc4ECUAileronTrimIndicator.Y), null, clrEnvironmentalLight, fltECUAileronTrimIndicator, new Vector2(vc4ECUAileronTrimIndicator.Z, vc4ECUAileronTrimIndicator.W), fltECUAileronTrimScaleIndicator, SpriteEffects.None, 1);
                #endregion
                #region Draw ECU aileron trim input regions
                // One mask over the aileron trim mouse region, drawn above the needle.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUAileronTrimParent.X + recECUAileronTrimMouseRegion.X, recECUAileronTrimParent.Y + recECUAileronTrimMouseRegion.Y, recECUAileronTrimMouseRegion.Width, recECUAileronTrimMouseRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4030] marks an aileron trim failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4030] Draw ECU aileron trim.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Cabin Doors
        /// <summary>
        /// Draws the cabin doors panel from three stacked background pieces and one input mask.
        /// </summary>
        private void DrawCabinDoors()
        {
            try
            {
                #region Draw cabin doors background
                // The panel, light holder and switch holder are submitted in that order. Later
                // pieces draw over earlier ones where they overlap.
                spriteBatch.Draw(t2dCabinDoorsPanel1, new Rectangle(recCabinDoorsParent.X + recCabinDoorsPanel1.X, recCabinDoorsParent.Y + recCabinDoorsPanel1.Y, recCabinDoorsPanel1.Width, recCabinDoorsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dCabinDoorsLightHolder, new Rectangle(recCabinDoorsParent.X + recCabinDoorsLightHolder.X, recCabinDoorsParent.Y + recCabinDoorsLightHolder.Y, recCabinDoorsLightHolder.Width, recCabinDoorsLightHolder.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dCabinDoorsSwitchHolder, new Rectangle(recCabinDoorsParent.X + recCabinDoorsSwitchHolder.X, recCabinDoorsParent.Y + recCabinDoorsSwitchHolder.Y, recCabinDoorsSwitchHolder.Width, recCabinDoorsSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw cabin doors input regions
                // The mask is drawn after the holders so it sits on top of the switch area.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recCabinDoorsParent.X + recCabinDoorsInputRegion.X, recCabinDoorsParent.Y + recCabinDoorsInputRegion.Y, recCabinDoorsInputRegion.Width, recCabinDoorsInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4040] marks a cabin doors failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4040] Draw cabin doors.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Beacon Light
        /// <summary>
        /// Draws the beacon panel and switch holder, then one input mask. The light, heat and
        /// primer switch panels below follow the same pattern.
        /// </summary>
        private void DrawBeaconLight()
        {
            try
            {
                #region Draw beacon light background
                // Both pieces use the environmental tint, so they dim together with the rest of
                // the cockpit art.
                spriteBatch.Draw(t2dBeaconLightPanel1, new Rectangle(recBeaconLightParent.X + recBeaconLightPanel1.X, recBeaconLightParent.Y + recBeaconLightPanel1.Y, recBeaconLightPanel1.Width, recBeaconLightPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dBeaconLightSwitchHolder, new Rectangle(recBeaconLightParent.X + recBeaconLightSwitchHolder.X, recBeaconLightParent.Y + recBeaconLightSwitchHolder.Y, recBeaconLightSwitchHolder.Width, recBeaconLightSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw beacon input regions
                // The mask is untinted, unlike the panel art above it.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recBeaconLightParent.X + recBeaconLightInputRegion.X, recBeaconLightParent.Y + recBeaconLightInputRegion.Y, recBeaconLightInputRegion.Width, recBeaconLightInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4050] marks a beacon failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4050] Draw beacon light.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region NAV Lights
        /// <summary>
        /// Navigation-light switch panel: background, holder, mask, all offset from
        /// recNAVLightsParent.
        /// </summary>
        private void DrawNAVLights()
        {
            try
            {
                #region Draw NAV lights background
                spriteBatch.Draw(t2dNAVLightsPanel1, new Rectangle(recNAVLightsParent.X + recNAVLightsPanel1.X, recNAVLightsParent.Y + recNAVLightsPanel1.Y, recNAVLightsPanel1.Width, recNAVLightsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dNAVLightsSwitchHolder, new Rectangle(recNAVLightsParent.X + recNAVLightsSwitchHolder.X, recNAVLightsParent.Y + recNAVLightsSwitchHolder.Y, recNAVLightsSwitchHolder.Width, recNAVLightsSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw NAV lights input regions
                // The input mask is submitted last, above the holder.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recNAVLightsParent.X + recNAVLightsInputRegion.X, recNAVLightsParent.Y + recNAVLightsInputRegion.Y, recNAVLightsInputRegion.Width, recNAVLightsInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4060] marks a NAV lights failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4060] Draw NAV lights.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Landing Lights
        /// <summary>
        /// Landing-light switch panel, laid out like the other single-switch panels.
        /// </summary>
        private void DrawLandLights()
        {
            try
            {
                #region Draw landing lights background
                spriteBatch.Draw(t2dLandLightsPanel1, new Rectangle(recLandLightsParent.X + recLandLightsPanel1.X, recLandLightsParent.Y + recLandLightsPanel1.Y, recLandLightsPanel1.Width, recLandLightsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dLandLightsSwitchHolder, new Rectangle(recLandLightsParent.X + recLandLightsSwitchHolder.X, recLandLightsParent.Y + recLandLightsSwitchHolder.Y, recLandLightsSwitchHolder.Width, recLandLightsSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw landing lights input regions
                // The mask rectangle is offset from recLandLightsParent like the art, so moving
                // the parent keeps them aligned.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recLandLightsParent.X + recLandLightsInputRegion.X, recLandLightsParent.Y + recLandLightsInputRegion.Y, recLandLightsInputRegion.Width, recLandLightsInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4070] marks a landing lights failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4070] Draw land lights.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Prop Ice
        /// <summary>
        /// Prop ice switch panel: background and holder tinted, then an untinted mask.
        /// </summary>
        private void DrawPropIce()
        {
            try
            {
                #region Draw prop ice background
                spriteBatch.Draw(t2dPropIcePanel1, new Rectangle(recPropIceParent.X + recPropIcePanel1.X, recPropIceParent.Y + recPropIcePanel1.Y, recPropIcePanel1.Width, recPropIcePanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dPropIceSwitchHolder, new Rectangle(recPropIceParent.X + recPropIceSwitchHolder.X, recPropIceParent.Y + recPropIceSwitchHolder.Y, recPropIceSwitchHolder.Width, recPropIceSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw prop ice input regions
                // The mask is drawn over the prop ice input region.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recPropIceParent.X + recPropIceInputRegion.X, recPropIceParent.Y + recPropIceInputRegion.Y, recPropIceInputRegion.Width, recPropIceInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4080] marks a prop ice failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4080] Draw prop ice.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Pitot Heat
        /// <summary>
        /// Pitot heat switch panel with the same three-draw layout.
        /// </summary>
        private void DrawPitotHeat()
        {
            try
            {
                #region Draw pitot heat background
                spriteBatch.Draw(t2dPitotHeatPanel1, new Rectangle(recPitotHeatParent.X + recPitotHeatPanel1.X, recPitotHeatParent.Y + recPitotHeatPanel1.Y, recPitotHeatPanel1.Width, recPitotHeatPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dPitotHeatSwitchHolder, new Rectangle(recPitotHeatParent.X + recPitotHeatSwitchHolder.X, recPitotHeatParent.Y + recPitotHeatSwitchHolder.Y, recPitotHeatSwitchHolder.Width, recPitotHeatSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw pitot heat input regions
                // The mask over the pitot heat input region is drawn last.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recPitotHeatParent.X + recPitotHeatInputRegion.X, recPitotHeatParent.Y + recPitotHeatInputRegion.Y, recPitotHeatInputRegion.Width, recPitotHeatInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4090] marks a pitot heat failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4090] Draw pitot heat.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Panel Lights
        /// <summary>
        /// Panel-lights switch panel, drawn with the environmental tint like the others. Its own
        /// switch state does not change the tint here.
        /// </summary>
        private void DrawPanelLights()
        {
            try
            {
                #region Draw panel lights background
                spriteBatch.Draw(t2dPanelLightsPanel1, new Rectangle(recPanelLightsParent.X + recPanelLightsPanel1.X, recPanelLightsParent.Y + recPanelLightsPanel1.Y, recPanelLightsPanel1.Width, recPanelLightsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dPanelLightsSwitchHolder, new Rectangle(recPanelLightsParent.X + recPanelLightsSwitchHolder.X, recPanelLightsParent.Y + recPanelLightsSwitchHolder.Y, recPanelLightsSwitchHolder.Width, recPanelLightsSwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw panel lights input regions
                // The mask over the panel-lights input region is submitted after the holder.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recPanelLightsParent.X + recPanelLightsInputRegion.X, recPanelLightsParent.Y + recPanelLightsInputRegion.Y, recPanelLightsInputRegion.Width, recPanelLightsInputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4100] marks a panel lights failure.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4100] Draw panel lights.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion

        #region Primer
        /// <summary>
        /// Draws a primer panel that holds two switches, each with its own holder texture and its
        /// own input mask.
        /// </summary>
        private void DrawPrimer()
        {
            try
            {
                #region Draw primer background
                spriteBatch.Draw(t2dPrimerPanel1, new Rectangle(recPrimerParent.X + recPrimerPanel1.X, recPrimerParent.Y + recPrimerPanel1.Y, recPrimerPanel1.Width, recPrimerPanel1.Height), clrEnvironmentalLight);
                // The two holders use separate textures and rectangles, so each switch can be
                // drawn or positioned independently.
                spriteBatch.Draw(t2dPrimer1SwitchHolder, new Rectangle(recPrimerParent.X + recPrimer1SwitchHolder.X, recPrimerParent.Y + recPrimer1SwitchHolder.Y, recPrimer1SwitchHolder.Width, recPrimer1SwitchHolder.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dPrimer2SwitchHolder, new Rectangle(recPrimerParent.X + recPrimer2SwitchHolder.X, recPrimerParent.Y + recPrimer2SwitchHolder.Y, recPrimer2SwitchHolder.Width, recPrimer2SwitchHolder.Height), clrEnvironmentalLight);
                #endregion
                #region Draw primer input regions
                // The first mask matches switch 1 and the second matches switch 2. Both are
                // untinted and drawn above the holders.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recPrimerParent.X + recPrimer1InputRegion.X, recPrimerParent.Y + recPrimer1InputRegion.Y, recPrimer1InputRegion.Width, recPrimer1InputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recPrimerParent.X + recPrimer2InputRegion.X, recPrimerParent.Y + recPrimer2InputRegion.Y, recPrimer2InputRegion.Width, recPrimer2InputRegion.Height), Color.White);
                #endregion
            }
            catch (Exception e)
            {
                // Tag [4110] marks a primer failure. An exception in any draw skips the remaining
                // primer draws for this call.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [4110] Draw primer.  " + e.Message + System.Environment.NewLine;
            }
        }
        #endregion
    }
}
