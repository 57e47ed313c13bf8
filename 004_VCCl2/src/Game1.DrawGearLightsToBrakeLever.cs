/*
 * Draws the side panel's instruments with the shared SpriteBatch: gear lights, the ECU, fuel
 * gauge, low fuel lights, flap position, flap lever and brake lever. Each part's screen position
 * is its own offset added to the X and Y of its instrument's parent rectangle, so moving a parent
 * moves the whole instrument, while width and height come from the part alone. Panel faces and
 * moving indicators are tinted with clrEnvironmentalLight, whereas the gear, ECU and low fuel
 * holder textures and the square button mask over input regions are drawn in white and keep their
 * texture colours. Every method must run between the batch's Begin and End. Each method catches
 * its own exceptions and appends a coded, timestamped line to GlobalVariables.strLog instead of
 * rethrowing.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using Microsoft.FlightSimulator.SimConnect;
using DevComponents.DotNetBar;

using VCCShared;

using System.Data.OleDb;

using System.Deployment.Application;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        
        #region Side Panel
        /// <summary>
        /// Draws the tinted gear lights panel first, then the three indicator holders on top of it.
        /// Each holder field is drawn as it stands at call time, so whatever texture was assigned
        /// to it beforehand is what appears. Example: parent at (800, 40) and indicator 1 at (12,
        /// 30, 24, 24) gives a destination of (812, 70, 24, 24), because the parent's own width and
        /// height are never used.
        /// </summary>
        private void DrawGearLights()
        {
            // The try covers all four draws. An exception from one skips the rest of this
            // instrument for the frame, but the other instruments' methods still run.
            try
            {
                // The colour argument modulates the texture, so the panel takes on the
                // environmental light tint while the holders that follow use white and show their
                // own colours.
                spriteBatch.Draw(t2dGearLightsPanel1, new Rectangle(recGearLightsParent.X + recGearLightsPanel1.X, recGearLightsParent.Y + recGearLightsPanel1.Y, recGearLightsPanel1.Width, recGearLightsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dGearLightsIndicator1Holder, new Rectangle(recGearLightsParent.X + recGearLightsIndicator1.X, recGearLightsParent.Y + recGearLightsIndicator1.Y, recGearLightsIndicator1.Width, recGearLightsIndicator1.Height), Color.White);
                spriteBatch.Draw(t2dGearLightsIndicator2Holder, new Rectangle(recGearLightsParent.X + recGearLightsIndicator2.X, recGearLightsParent.Y + recGearLightsIndicator2.Y, recGearLightsIndicator2.Width, recGearLightsIndicator2.Height), Color.White);
                spriteBatch.Draw(t2dGearLightsIndicator3Holder, new Rectangle(recGearLightsParent.X + recGearLightsIndicator3.X, recGearLightsParent.Y + recGearLightsIndicator3.Y, recGearLightsIndicator3.Width, recGearLightsIndicator3.Height), Color.White);
            }
            catch (Exception e)
            {
                // The bracketed number differs in each method (3630 through 3690 in this section),
                // which is how a log entry is traced back to the instrument that failed. The line
                // is appended, so a failure that repeats every frame adds a line every frame.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3630] Draw gear lights.  " + e.Message + Environment.NewLine;  }
        }

        /// <summary>
        /// Draws the ECU parts in a fixed sequence, and when the batch draws in call order each
        /// later draw covers earlier ones where they overlap. The tail lock indicator therefore
        /// lies beneath panel 1. Most masks are drawn right after the indicator they pair with. The
        /// input region numbers do not follow screen order, so the pairings below have to be read
        /// from the code rather than from the numbering.
        /// </summary>
        private void DrawECU()
        {
            // One try spans every ECU draw, so a failure part way through leaves the remaining ECU
            // parts undrawn for that frame.
            try
            {
                //tail lock 
                spriteBatch.Draw(t2dECUIndicatorTailLock, new Rectangle(recECUParent.X + recECUIndicatorTailLock.X, recECUParent.Y + recECUIndicatorTailLock.Y, recECUIndicatorTailLock.Width, recECUIndicatorTailLock.Height), clrEnvironmentalLight);
                //wheel lock
                spriteBatch.Draw(t2dECUPanel1, new Rectangle(recECUParent.X + recECUPanel1.X, recECUParent.Y + recECUPanel1.Y, recECUPanel1.Width, recECUPanel1.Height), clrEnvironmentalLight);
                // Region 13's mask is drawn before the wheel lock holder on the next line, so
                // where the two overlap the holder lies on top. This is the reverse of the
                // holder-then-mask order used for the rich and lean indicators.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion13.X, recECUParent.Y + recECUInputRegion13.Y, recECUInputRegion13.Width, recECUInputRegion13.Height), Color.White);
                spriteBatch.Draw(t2dECUIndicatorWheelLockLightHolder, new Rectangle(recECUParent.X + recECUIndicatorWheelLockLight.X, recECUParent.Y + recECUIndicatorWheelLockLight.Y, recECUIndicatorWheelLockLight.Width, recECUIndicatorWheelLockLight.Height), Color.White);
                //Rich-Left
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion2.X, recECUParent.Y + recECUInputRegion2.Y, recECUInputRegion2.Width, recECUInputRegion2.Height), Color.White);
                //Rich-Right
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion3.X, recECUParent.Y + recECUInputRegion3.Y, recECUInputRegion3.Width, recECUInputRegion3.Height), Color.White);
                //Left-Rich
                spriteBatch.Draw(t2dECUIndicatorAutoRichLeftHolder, new Rectangle(recECUParent.X + recECUIndicatorAutoRichLeft.X, recECUParent.Y + recECUIndicatorAutoRichLeft.Y, recECUIndicatorAutoRichLeft.Width, recECUIndicatorAutoRichLeft.Height), Color.White);
                // The auto rich and lean holders pair with regions 4, 5, 6 and 7 for left rich,
                // right rich, left lean and right lean. Regions 2, 3, 8 and 9 get a mask with no
                // holder drawn beside them.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion4.X, recECUParent.Y + recECUInputRegion4.Y, recECUInputRegion4.Width, recECUInputRegion4.Height), Color.White);
                //Right-Rich
                spriteBatch.Draw(t2dECUIndicatorAutoRichRightHolder, new Rectangle(recECUParent.X + recECUIndicatorAutoRichRight.X, recECUParent.Y + recECUIndicatorAutoRichRight.Y, recECUIndicatorAutoRichRight.Width, recECUIndicatorAutoRichRight.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion5.X, recECUParent.Y + recECUInputRegion5.Y, recECUInputRegion5.Width, recECUInputRegion5.Height), Color.White);
                //Left-Lean
                spriteBatch.Draw(t2dECUIndicatorAutoLeanLeftHolder, new Rectangle(recECUParent.X + recECUIndicatorAutoLeanLeft.X, recECUParent.Y + recECUIndicatorAutoLeanLeft.Y, recECUIndicatorAutoLeanLeft.Width, recECUIndicatorAutoLeanLeft.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion6.X, recECUParent.Y + recECUInputRegion6.Y, recECUInputRegion6.Width, recECUInputRegion6.Height), Color.White);
                //Right-Lean
                spriteBatch.Draw(t2dECUIndicatorAutoLeanRightHolder, new Rectangle(recECUParent.X + recECUIndicatorAutoLeanRight.X, recECUParent.Y + recECUIndicatorAutoLeanRight.Y, recECUIndicatorAutoLeanRight.Width, recECUIndicatorAutoLeanRight.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion7.X, recECUParent.Y + recECUInputRegion7.Y, recECUInputRegion7.Width, recECUInputRegion7.Height), Color.White);
                //Left-Off
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion8.X, recECUParent.Y + recECUInputRegion8.Y, recECUInputRegion8.Width, recECUInputRegion8.Height), Color.White);
                //Right-Off
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion9.X, recECUParent.Y + recECUInputRegion9.Y, recECUInputRegion9.Width, recECUInputRegion9.Height), Color.White);
                //Carb heat right
                spriteBatch.Draw(t2dECUIndicatorCarbHeatRight, new Rectangle(recECUParent.X + recECUIndicatorCarbHeatRight.X, recECUParent.Y + recECUIndicatorCarbHeatRight.Y, recECUIndicatorCarbHeatRight.Width, recECUIndicatorCarbHeatRight.Height), clrEnvironmentalLight);
                //Carb heat left
                spriteBatch.Draw(t2dECUIndicatorCarbHeatLeft, new Rectangle(recECUParent.X + recECUIndicatorCarbHeatLeft.X, recECUParent.Y + recECUIndicatorCarbHeatLeft.Y, recECUIndicatorCarbHeatLeft.Width, recECUIndicatorCarbHeatLeft.Height), clrEnvironmentalLight);
                //menu select button
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion14.X, recECUParent.Y + recECUInputRegion14.Y, recECUInputRegion14.Width, recECUInputRegion14.Height), Color.White);
                //menu adjust button
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion15.X, recECUParent.Y + recECUInputRegion15.Y, recECUInputRegion15.Width, recECUInputRegion15.Height), Color.White);
                //Mixture-Right
                spriteBatch.Draw(t2dECUIndicatorMixtureRight, new Vector2(recECUParent.X + vc4ECUIndicatorMixtureRight.X, recECUParent.Y + vc4ECUIndicatorMixtureRight.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorMixtureRight.Z, vc4ECUIndicatorMixtureRight.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                // The Mixture-Right indicator above uses the position overload. The Vector4's X
                // and Y are added to the parent's corner to place the origin point, Z and W give
                // that origin in unscaled texture pixels, rotation is zero, and
                // fltECUScaleIndicator scales the whole texture (null source rectangle) about the
                // origin. Example: scale 0.5 on a 40 by 120 texture gives a 20 by 60 sprite whose
                // origin lands on the parent corner plus (X, Y).
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion21.X, recECUParent.Y + recECUInputRegion21.Y, recECUInputRegion21.Width, recECUInputRegion21.Height), Color.White);
                //Mixture-Left
                spriteBatch.Draw(t2dECUIndicatorMixtureLeft, new Vector2(recECUParent.X + vc4ECUIndicatorMixtureLeft.X, recECUParent.Y + vc4ECUIndicatorMixtureLeft.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorMixtureLeft.Z, vc4ECUIndicatorMixtureLeft.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                // The layer depth of 1 passed to these indicator draws only matters if the batch
                // was begun in a depth-sorted mode; otherwise call order alone decides what is on
                // top.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion20.X, recECUParent.Y + recECUInputRegion20.Y, recECUInputRegion20.Width, recECUInputRegion20.Height), Color.White);
                //Prop-Left
                spriteBatch.Draw(t2dECUIndicatorPropLeft, new Vector2(recECUParent.X + vc4ECUIndicatorPropLeft.X, recECUParent.Y + vc4ECUIndicatorPropLeft.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorPropLeft.Z, vc4ECUIndicatorPropLeft.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion19.X, recECUParent.Y + recECUInputRegion19.Y, recECUInputRegion19.Width, recECUInputRegion19.Height), Color.White);
                //Throttle-Right
                spriteBatch.Draw(t2dECUIndicatorThrottleRight, new Vector2(recECUParent.X + vc4ECUIndicatorThrottleRight.X, recECUParent.Y + vc4ECUIndicatorThrottleRight.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorThrottleRight.Z, vc4ECUIndicatorThrottleRight.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion18.X, recECUParent.Y + recECUInputRegion18.Y, recECUInputRegion18.Width, recECUInputRegion18.Height), Color.White);
                //Prop-Right
                spriteBatch.Draw(t2dECUIndicatorPropRight, new Vector2(recECUParent.X + vc4ECUIndicatorPropRight.X, recECUParent.Y + vc4ECUIndicatorPropRight.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorPropRight.Z, vc4ECUIndicatorPropRight.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion17.X, recECUParent.Y + recECUInputRegion17.Y, recECUInputRegion17.Width, recECUInputRegion17.Height), Color.White);
                //Throttle-left
                spriteBatch.Draw(t2dECUIndicatorThrottleLeft, new Vector2(recECUParent.X + vc4ECUIndicatorThrottleLeft.X, recECUParent.Y + vc4ECUIndicatorThrottleLeft.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorThrottleLeft.Z, vc4ECUIndicatorThrottleLeft.W), fltECUScaleIndicator, SpriteEffects.None, 1);
                // The six mixture, prop and throttle indicators all use this origin-and-scale
                // form, paired with regions 21 down to 16 in that drawing order. Changing
                // fltECUScaleIndicator resizes all six together, along with the pitch wheel strip
                // and the pitch indicator.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion16.X, recECUParent.Y + recECUInputRegion16.Y, recECUInputRegion16.Width, recECUInputRegion16.Height), Color.White);
                //Prop-Link
                spriteBatch.Draw(t2dECUIndicatorPropLinkHolder, new Rectangle(recECUParent.X + recECUIndicatorPropLink.X, recECUParent.Y + recECUIndicatorPropLink.Y, recECUIndicatorPropLink.Width, recECUIndicatorPropLink.Height), Color.White);
                // The prop, throttle and mixture link holders follow the holder-then-mask pairing
                // with regions 10, 11 and 12. Unlike the lever indicators, they are sized by
                // rectangles and drawn untinted.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion10.X, recECUParent.Y + recECUInputRegion10.Y, recECUInputRegion10.Width, recECUInputRegion10.Height), Color.White);
                //Throttle-Link
                spriteBatch.Draw(t2dECUIndicatorThrottleLinkHolder, new Rectangle(recECUParent.X + recECUIndicatorThrottleLink.X, recECUParent.Y + recECUIndicatorThrottleLink.Y, recECUIndicatorThrottleLink.Width, recECUIndicatorThrottleLink.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion11.X, recECUParent.Y + recECUInputRegion11.Y, recECUInputRegion11.Width, recECUInputRegion11.Height), Color.White);
                //Mixture-Link
                spriteBatch.Draw(t2dECUIndicatorMixtureLinkHolder, new Rectangle(recECUParent.X + recECUIndicatorMixtureLink.X, recECUParent.Y + recECUIndicatorMixtureLink.Y, recECUIndicatorMixtureLink.Width, recECUIndicatorMixtureLink.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion12.X, recECUParent.Y + recECUInputRegion12.Y, recECUInputRegion12.Width, recECUInputRegion12.Height), Color.White);
                //Pitch-Wheel
                spriteBatch.Draw(t2dECUIndicatorPitchWheel, new Rectangle(recECUParent.X + recECUIndicatorPitchWheel.X, recECUParent.Y + recECUIndicatorPitchWheel.Y, recECUIndicatorPitchWheel.Width, recECUIndicatorPitchWheel.Height), new Rectangle(0, (8 + intECUIndicatorPitchWheelMovement), (Convert.ToInt32(60.0f * fltECUScaleIndicator)), (Convert.ToInt32(550.0f * fltECUScaleIndicator))), clrEnvironmentalLight);
                // The pitch wheel above draws only a strip of its texture. The source rectangle
                // starts at x 0 and y 8 plus intECUIndicatorPitchWheelMovement, with width and
                // height of 60 and 550 times fltECUScaleIndicator, and that strip is stretched
                // into the destination rectangle. Changing the movement value slides the strip
                // along the texture. Example: movement 12 and scale 0.75 give source (0, 20, 45,
                // 412), since Convert.ToInt32 rounds 412.5 to the even 412.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion0.X, recECUParent.Y + recECUInputRegion0.Y, recECUInputRegion0.Width, recECUInputRegion0.Height), Color.White);
                // Regions 0 and 1 are drawn after the wheel but before the pitch indicator, so
                // where they overlap the indicator lies above both masks.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recECUParent.X + recECUInputRegion1.X, recECUParent.Y + recECUInputRegion1.Y, recECUInputRegion1.Width, recECUInputRegion1.Height), Color.White);
                //Pitch
                spriteBatch.Draw(t2dECUIndicatorPitch, new Vector2(recECUParent.X + vc4ECUIndicatorPitch.X, recECUParent.Y + vc4ECUIndicatorPitch.Y), null, clrEnvironmentalLight, 0.0f, new Vector2(vc4ECUIndicatorPitch.Z, vc4ECUIndicatorPitch.W), fltECUScaleIndicator, SpriteEffects.None, 1);
            }
            catch (Exception e)
            {
                // Any failure among the ECU draws lands here under the single code 3640, so the
                // entry names the instrument but not the part that failed.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3640] Draw ECU.  " + e.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Layers the fuel gauge as panel 1, needle, panel 2, knob, then four mouse region masks.
        /// When the batch draws in call order, panel 2 covers the needle where they overlap and the
        /// knob sits above panel 2. The needle and knob turn about their Z,W origins by
        /// fltFuelGaugeIndicatorNeedle and fltFuelGaugeIndicatorKnob, which XNA reads as radians,
        /// clockwise on screen. Both are sized by fltFuelGaugeScale.
        /// </summary>
        private void DrawFuelGauge()
        {
            // The needle's rotation is read once per call. A value of pi/2 turns it a quarter turn
            // about its origin, and a value of zero shows the texture as drawn.
            try
            {
                //Panel 1
                spriteBatch.Draw(t2dFuelGaugePanel1, new Rectangle(recFuelGaugeParent.X + recFuelGaugePanel1.X, recFuelGaugeParent.Y + recFuelGaugePanel1.Y, recFuelGaugePanel1.Width, recFuelGaugePanel1.Height), clrEnvironmentalLight);
                //Gauge
                spriteBatch.Draw(t2dFuelGaugeIndicatorNeedle, new Vector2(recFuelGaugeParent.X + vc4FuelGaugeIndicatorNeedle.X, recFuelGaugeParent.Y + vc4FuelGaugeIndicatorNeedle.Y), null, clrEnvironmentalLight, fltFuelGaugeIndicatorNeedle, new Vector2(vc4FuelGaugeIndicatorNeedle.Z, vc4FuelGaugeIndicatorNeedle.W), fltFuelGaugeScale, SpriteEffects.None, 1);
                //Panel2
                spriteBatch.Draw(t2dFuelGaugePanel2, new Rectangle(recFuelGaugeParent.X + recFuelGaugePanel2.X, recFuelGaugeParent.Y + recFuelGaugePanel2.Y, recFuelGaugePanel2.Width, recFuelGaugePanel2.Height), clrEnvironmentalLight);
                //Gauge setting knob
                spriteBatch.Draw(t2dFuelGaugeIndicatorKnob, new Vector2(recFuelGaugeParent.X + vc4FuelGaugeIndicatorKnob.X, recFuelGaugeParent.Y + vc4FuelGaugeIndicatorKnob.Y), null, clrEnvironmentalLight, fltFuelGaugeIndicatorKnob, new Vector2(vc4FuelGaugeIndicatorKnob.Z, vc4FuelGaugeIndicatorKnob.W), fltFuelGaugeScale, SpriteEffects.None, 1);
                //Mouse regions
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFuelGaugeParent.X + recFuelGaugeLeftMainMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeLeftMainMouseRegion.Y, recFuelGaugeLeftMainMouseRegion.Width, recFuelGaugeLeftMainMouseRegion.Height), Color.White);
                // The four masks cover the left main, right main, right aux and left aux regions.
                // Their relative order only matters where those regions overlap.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFuelGaugeParent.X + recFuelGaugeRightMainMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeRightMainMouseRegion.Y, recFuelGaugeRightMainMouseRegion.Width, recFuelGaugeRightMainMouseRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFuelGaugeParent.X + recFuelGaugeRightAuxMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeRightAuxMouseRegion.Y, recFuelGaugeRightAuxMouseRegion.Width, recFuelGaugeRightAuxMouseRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFuelGaugeParent.X + recFuelGaugeLeftAuxMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeLeftAuxMouseRegion.Y, recFuelGaugeLeftAuxMouseRegion.Width, recFuelGaugeLeftAuxMouseRegion.Height), Color.White);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3650] Draw fuel gauge.  " + e.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws the tinted low fuel panel, then four untinted holders for left aux, left main,
        /// right aux and right main. Like the gear lights, the holders show whatever textures they
        /// reference when this runs.
        /// </summary>
        private void DrawLowFuel()
        {
            try
            {
                //Panel
                spriteBatch.Draw(t2dLowFuelPanel1, new Rectangle(recLowFuelParent.X + recLowFuelPanel1.X, recLowFuelParent.Y + recLowFuelPanel1.Y, recLowFuelPanel1.Width, recLowFuelPanel1.Height), clrEnvironmentalLight);
                //Low fuel lights
                spriteBatch.Draw(t2dLowFuelIndicatorLeftAuxHolder, new Rectangle(recLowFuelParent.X + recLowFuelIndicatorLeftAux.X, recLowFuelParent.Y + recLowFuelIndicatorLeftAux.Y, recLowFuelIndicatorLeftAux.Width, recLowFuelIndicatorLeftAux.Height), Color.White);
                spriteBatch.Draw(t2dLowFuelIndicatorLeftMainHolder, new Rectangle(recLowFuelParent.X + recLowFuelIndicatorLeftMain.X, recLowFuelParent.Y + recLowFuelIndicatorLeftMain.Y, recLowFuelIndicatorLeftMain.Width, recLowFuelIndicatorLeftMain.Height), Color.White);
                spriteBatch.Draw(t2dLowFuelIndicatorRightAuxHolder, new Rectangle(recLowFuelParent.X + recLowFuelIndicatorRightAux.X, recLowFuelParent.Y + recLowFuelIndicatorRightAux.Y, recLowFuelIndicatorRightAux.Width, recLowFuelIndicatorRightAux.Height), Color.White);
                spriteBatch.Draw(t2dLowFuelIndicatorRightMainHolder, new Rectangle(recLowFuelParent.X + recLowFuelIndicatorRightMain.X, recLowFuelParent.Y + recLowFuelIndicatorRightMain.Y, recLowFuelIndicatorRightMain.Width, recLowFuelIndicatorRightMain.Height), Color.White);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3660] Draw low fuel.  " + e.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws the panel and then the indicator, both tinted and both sized by rectangles. The
        /// indicator is stretched to recFlapsPositionIndicator's width and height rather than
        /// scaled about an origin, and no input region is drawn for this instrument.
        /// </summary>
        private void DrawFlapsPosition()
        {
            try
            {
                //Panel
                spriteBatch.Draw(t2dFlapsPositionPanel1, new Rectangle(recFlapsPositionParent.X + recFlapsPositionPanel1.X, recFlapsPositionParent.Y + recFlapsPositionPanel1.Y, recFlapsPositionPanel1.Width, recFlapsPositionPanel1.Height), clrEnvironmentalLight);
                //Flaps position indicator
                spriteBatch.Draw(t2dFlapsPositionIndicator, new Rectangle(recFlapsPositionParent.X + recFlapsPositionIndicator.X, recFlapsPositionParent.Y + recFlapsPositionIndicator.Y, recFlapsPositionIndicator.Width, recFlapsPositionIndicator.Height), clrEnvironmentalLight);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3670] Draw flaps position.  " + e.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws no panel of its own, only the lever holder and two mouse region masks. The holder
        /// here is tinted with clrEnvironmentalLight rather than drawn in white, unlike the gear,
        /// ECU and low fuel holders.
        /// </summary>
        private void DrawFlapsLever()
        {
            try
            {
                //Flaps Lever indicator
                spriteBatch.Draw(t2dFlapsLeverIndicatorHolder, new Rectangle(recFlapsLeverParent.X + recFlapsLeverIndicator.X, recFlapsLeverParent.Y + recFlapsLeverIndicator.Y, recFlapsLeverIndicator.Width, recFlapsLeverIndicator.Height), clrEnvironmentalLight);
                //Flaps Lever indicator mouse regions
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFlapsLeverParent.X + recFlapsLeverIndicatorMouseRegion1.X, recFlapsLeverParent.Y + recFlapsLeverIndicatorMouseRegion1.Y, recFlapsLeverIndicatorMouseRegion1.Width, recFlapsLeverIndicatorMouseRegion1.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recFlapsLeverParent.X + recFlapsLeverIndicatorMouseRegion2.X, recFlapsLeverParent.Y + recFlapsLeverIndicatorMouseRegion2.Y, recFlapsLeverIndicatorMouseRegion2.Width, recFlapsLeverIndicatorMouseRegion2.Height), Color.White);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3680] Draw flaps lever.  " + e.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws the panel, then the lever indicator rotated by fltBrakeLeverIndicatorRadian about
        /// its Z,W origin and scaled by fltBrakeLeverScale, then a mask over the same rectangle as
        /// panel 1. Example: a radian value of pi/2 swings the lever a quarter turn clockwise about
        /// its origin, with the origin placed at the parent's corner plus (X, Y).
        /// </summary>
        private void DrawBrakeLever()
        {
            try
            {
                //Panel
                spriteBatch.Draw(t2dBrakeLeverPanel1, new Rectangle(recBrakeLeverParent.X + recBrakeLeverPanel1.X, recBrakeLeverParent.Y + recBrakeLeverPanel1.Y, recBrakeLeverPanel1.Width, recBrakeLeverPanel1.Height), clrEnvironmentalLight);
                //Brake lever position indicator
                spriteBatch.Draw(t2dBrakeLeverIndicator, new Vector2(recBrakeLeverParent.X + vc4BrakeLeverIndicator.X, recBrakeLeverParent.Y + vc4BrakeLeverIndicator.Y), null, clrEnvironmentalLight, fltBrakeLeverIndicatorRadian, new Vector2(vc4BrakeLeverIndicator.Z, vc4BrakeLeverIndicator.W), fltBrakeLeverScale, SpriteEffects.None, 1);
                //Brake lever indicator mouse region
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recBrakeLeverParent.X + recBrakeLeverPanel1.X, recBrakeLeverParent.Y + recBrakeLeverPanel1.Y, recBrakeLeverPanel1.Width, recBrakeLeverPanel1.Height), Color.White);
            }
            catch (Exception e)
            {
                // As in the other methods, the exception is logged and not rethrown, so the caller
                // carries on drawing any instruments that come after this one.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3690] Draw brake lever.  " + e.Message + Environment.NewLine; }
        }
        #endregion

    }
}
