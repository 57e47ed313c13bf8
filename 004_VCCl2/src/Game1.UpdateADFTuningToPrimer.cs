/*
 * Turns simulator readings in GlobalVariables.MyAlpha and the panel's own fields into what the
 * panel draws: knob and needle angles in radians, texture holders for switches and lights, glyph
 * rectangles for the call sign, and digit rectangles for the compass. Each knob or needle method
 * reads a target angle in degrees and moves a stored "Old" angle toward it by a fixed step on each
 * call, so repeated calls animate the motion. The stored angle is then converted to radians for
 * drawing. Every method catches its own exceptions and appends a timestamped line with a numeric
 * code to GlobalVariables.strLog, so one failing gauge does not stop the others.
 */
using System;
using System.Windows.Forms;
using System.Deployment.Application;
using DevComponents.DotNetBar;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VCCShared;
using VCCl2Graphics;
using Microsoft.FlightSimulator.SimConnect;

namespace VCCl2
{
    public partial class Game1 : Game
    {

        /// <summary>
        /// Eases the second ADF tuning knob toward the angle held in dblLADF2KnobRotation, by at
        /// most 6 degrees per call. Example: with the stored angle at 10 and a target of 25, one
        /// call stores 16, the next 22, and the third stops at 25. When the stored angle crosses 0
        /// or 360, both it and the target are shifted by one whole turn. This keeps the knob
        /// turning the short way instead of spinning back around.
        /// </summary>
        private void UpdateRSADFTuningMinor2()
        {
            try
            {
                //Proper rotation
                double rotation = dblLADF2KnobRotation;

                // Every branch below assigns visualrotation, so the initial 0 is never used.
                double visualrotation = 0;
                // If the target is below the stored angle, step down; if above, step up; if equal,
                // hold.
                if (rotation < dblRSADFTuningMinor2KnobOld)
                {
                    // Example: stored angle 20, target 17: 20 - 6 = 14 would overshoot, so the
                    // clamp on the next line gives 17.
                    visualrotation = dblRSADFTuningMinor2KnobOld - 6;
                    if (visualrotation < rotation) visualrotation = rotation;
                }
                else if (rotation > dblRSADFTuningMinor2KnobOld)
                {
                    visualrotation = dblRSADFTuningMinor2KnobOld + 6;
                    if (visualrotation > rotation) visualrotation = rotation;
                }
                else visualrotation = rotation;

                // The eased value is wrapped into the 0 to 359 range, and the target with it.
                if (visualrotation > 359)
                {
                    // Only one turn is removed. Example: stored 357, target 370: the eased value
                    // 363 becomes 3 and the target becomes 10, so later calls go on from 3 up to
                    // 10. A value of exactly 359 is not wrapped; a value above it is.
                    visualrotation = visualrotation - 360;
                    rotation = rotation - 360;
                }
                else if (visualrotation < 0)
                {
                    // Example: stored 2, target -10: the eased value -4 becomes 356 and the target
                    // becomes 350.
                    visualrotation = 360 + visualrotation;
                    rotation = 360 + rotation;
                }

                // The target, shifted by the same whole turn as the eased value, is written back
                // into the source rotation, so the knob goes on from the wrapped angle until it
                // reaches the target.
                dblLADF2KnobRotation = rotation;

                // This stored angle is the starting point for the next call's step, so it must be
                // saved every time, even when the knob is already at its target.
                dblRSADFTuningMinor2KnobOld = visualrotation;
                // XNA's MathHelper.ToRadians takes a float, so the double is narrowed before
                // conversion.
                fltRSADFTuningMinor2Knob = MathHelper.ToRadians((float)dblRSADFTuningMinor2KnobOld);

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [840] Update ADF tuning minor2.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Turns the first ADF audio mute state into a knob angle. A value of 0 aims at 405 degrees
        /// and 1 aims at 270; any other value leaves the target at 0. The knob moves 6 degrees per
        /// call and has no wrap. Going from 270 to 405 therefore covers 135 degrees, which takes 23
        /// calls (22 full steps plus a clamped last one). The value 405 is kept as it is and drawn
        /// like 45 degrees.
        /// </summary>
        private void UpdateRSADFAudio1()
        {
            try
            {
                double rotation = 0;
                // Only 0 and 1 are handled; any other value keeps the target at 0, so the knob
                // winds back toward 0 degrees.
                switch (intLADF1AudioMute)
                {
                    case 0:
                        rotation = 405.0;
                        break;
                    case 1:
                        rotation = 270.0;
                        break;
                }

                // This is the same step-and-clamp easing as the tuning knob, without wrapping,
                // because both targets are fixed and the stored angle stays between them.
                double visualrotation = 0;
                if (rotation < dblRSADFAudio1KnobOld)
                {
                    visualrotation = dblRSADFAudio1KnobOld - 6;
                    if (visualrotation < rotation) visualrotation = rotation;
                }
                else if (rotation > dblRSADFAudio1KnobOld)
                {
                    visualrotation = dblRSADFAudio1KnobOld + 6;
                    if (visualrotation > rotation) visualrotation = rotation;
                }
                else visualrotation = rotation;

                // The stored angle keeps the animation's position from one call to the next.
                dblRSADFAudio1KnobOld = visualrotation;
                fltRSADFAudio1Knob = MathHelper.ToRadians((float)dblRSADFAudio1KnobOld);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [850] Update ADF audio1.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same mapping and easing as the first ADF audio knob (0 gives 405 degrees, 1
        /// gives 270, any other value gives 0), driven by intLADF2AudioMute and logged under code
        /// 860.
        /// </summary>
        private void UpdateRSADFAudio2()
        {
            try
            {
                double rotation = 0;
                switch (intLADF2AudioMute)
                {
                    case 0:
                        rotation = 405.0;
                        break;
                    case 1:
                        rotation = 270.0;
                        break;
                }

                double visualrotation = 0;
                if (rotation < dblRSADFAudio2KnobOld)
                {
                    visualrotation = dblRSADFAudio2KnobOld - 6;
                    if (visualrotation < rotation) visualrotation = rotation;
                }
                else if (rotation > dblRSADFAudio2KnobOld)
                {
                    visualrotation = dblRSADFAudio2KnobOld + 6;
                    if (visualrotation > rotation) visualrotation = rotation;
                }
                else visualrotation = rotation;

                dblRSADFAudio2KnobOld = visualrotation;
                fltRSADFAudio2Knob = MathHelper.ToRadians((float)dblRSADFAudio2KnobOld);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [860] Update ADF audio2.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Sets the marker sound knob: an intMARKERSOUND of 0 aims at 330 degrees and any non-zero
        /// value aims at 390. This knob moves only 3 degrees per call, so the 60-degree swing
        /// between its two positions takes 20 calls.
        /// </summary>
        private void UpdateRSMarker()
        {
            try
            {
                double rotation = 0;
                // Only 0 counts as off; every other value, not just 1, selects the 390-degree
                // position.
                if (GlobalVariables.MyAlpha.intMARKERSOUND == 0)
                    rotation = 330.0;
                else
                    rotation = 390.0;


                // The easing is the same as the other knobs but with a 3-degree step and no wrap;
                // 390 is left unwrapped and drawn like 30 degrees.
                double visualrotation = 0;
                if (rotation < dblRSMarkerKnobOld)
                {
                    visualrotation = dblRSMarkerKnobOld - 3;
                    if (visualrotation < rotation) visualrotation = rotation;
                }
                else if (rotation > dblRSMarkerKnobOld)
                {
                    visualrotation = dblRSMarkerKnobOld + 3;
                    if (visualrotation > rotation) visualrotation = rotation;
                }
                else visualrotation = rotation;

                dblRSMarkerKnobOld = visualrotation;
                fltRSMarkerKnob = MathHelper.ToRadians((float)dblRSMarkerKnobOld);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [870] Update marker.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Drives the signal meter needle from one of two ADF signal readings. A piecewise-linear
        /// scale squeezes a wide range of signal values into 0 to 90 degrees. Each band adds about
        /// 15 degrees: below 1000 gives 0 to 15, 1000 to 2500 gives 15 to 30, 2500 to 7500 gives 30
        /// to 45, then three wider bands climb toward 90. Any reading of 200000 or more gives 90.
        /// Example: a signal of 5000 falls in the third band and gives (5000 - 2500) * 0.003 + 30 =
        /// 37.5 degrees.
        /// </summary>
        private void UpdateRSADFTuneToMax()
        {
            try
            {
                double rotation = 0;
                // A selector of 0 reads the first signal; every other value reads the second.
                if (intLADFSignalMeterSelect == 0)
                {
                    // A negative reading falls into this first band and gives a negative angle,
                    // which the easing follows like any other target.
                    if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 1000)
                        rotation = GlobalVariables.MyAlpha.dblADFSIGNAL1 * 0.015;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 2500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL1 - 1000) * 0.01 + 15;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 7500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL1 - 2500) * 0.003 + 30;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 25000)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL1 - 7500) * 0.00086 + 45;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 67500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL1 - 25000) * 0.00035 + 60;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL1 < 200000)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL1 - 67500) * 0.00011 + 75;
                    else
                        rotation = 90;
                }
                else
                {
                    // This is the same band table applied to the second signal. Example: 30000
                    // gives (30000 - 25000) * 0.00035 + 60 = 61.75 degrees.
                    if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 1000)
                        rotation = GlobalVariables.MyAlpha.dblADFSIGNAL2 * 0.015;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 2500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL2 - 1000) * 0.01 + 15;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 7500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL2 - 2500) * 0.003 + 30;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 25000)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL2 - 7500) * 0.00086 + 45;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 67500)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL2 - 25000) * 0.00035 + 60;
                    else if (GlobalVariables.MyAlpha.dblADFSIGNAL2 < 200000)
                        rotation = (GlobalVariables.MyAlpha.dblADFSIGNAL2 - 67500) * 0.00011 + 75;
                    else
                        rotation = 90;
                }


                // The needle eases by at most 6 degrees per call, using the same step-and-clamp as
                // the knobs. Example: a jump from 0 to 37.5 takes 7 calls.
                double visualrotation = 0;
                if (rotation < dblRSADFTuneToMaxNeedleOld)
                {
                    visualrotation = dblRSADFTuneToMaxNeedleOld - 6;
                    if (visualrotation < rotation) visualrotation = rotation;
                }
                else if (rotation > dblRSADFTuneToMaxNeedleOld)
                {
                    visualrotation = dblRSADFTuneToMaxNeedleOld + 6;
                    if (visualrotation > rotation) visualrotation = rotation;
                }
                else visualrotation = rotation;

                // The stored angle stays on the 0 to 90 meter scale, so the next call compares
                // targets against unshifted values; the 45-degree offset is applied only to the
                // drawn angle.
                dblRSADFTuneToMaxNeedleOld = visualrotation;
                
                //The 45 degree game world is to get it centred around the white midline
                fltRSADFTuneToMaxNeedle = MathHelper.ToRadians((float)dblRSADFTuneToMaxNeedleOld - 45f);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [880] Update ADF tune to max.  " + ex.Message + Environment.NewLine;
            }
        }


        /// <summary>
        /// Sets the first RMI select switch and its two indicator lights. A selector of 0 shows the
        /// switch to the left and 1 shows it to the right; any other value leaves the previous
        /// switch texture in place. The lights show only when intPARTIALPANELELECTRICAL is 0 and
        /// intCIRCUITAVIONICSON is non-zero. Then the green light is on the side matching the
        /// switch and the other side is transparent.
        /// </summary>
        private void UpdateRSNAV1ADF1Select()
        {
            try
            {
                switch (intLRMI1Select)
                {
                    case 0:
                        t2dRSNAV1ADF1SelectSwitchHolder = t2dRSSwitchHorizontalLeft;
                        break;
                    case 1:
                        t2dRSNAV1ADF1SelectSwitchHolder = t2dRSSwitchHorizontalRight;
                        break;
                }
                // Without this power condition both lights are cleared, whatever the switch
                // position, so an unpowered panel never shows a selection light.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0 && GlobalVariables.MyAlpha.intCIRCUITAVIONICSON != 0)
                {
                    // Under power, a selector value other than 0 or 1 leaves both light holders as
                    // they were.
                    switch (intLRMI1Select)
                    {
                        case 0:
                            t2dRSNAV1ADF1SelectLightLeftHolder = t2dRSLightGreenOn;
                            t2dRSNAV1ADF1SelectLightRightHolder = t2dTransparent;
                            break;
                        case 1:
                            t2dRSNAV1ADF1SelectLightLeftHolder = t2dTransparent;
                            t2dRSNAV1ADF1SelectLightRightHolder = t2dRSLightGreenOn;
                            break;
                    }
                }
                else
                {
                    t2dRSNAV1ADF1SelectLightLeftHolder = t2dTransparent;
                    t2dRSNAV1ADF1SelectLightRightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [890] Update NAV1 ADF1 select.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This mirrors the first select method for the second RMI select (intLRMI2Select), with
        /// the same power condition, and logs under code 900.
        /// </summary>
        private void UpdateRSNAV2ADF2Select()
        {
            try
            {
                switch (intLRMI2Select)
                {
                    case 0:
                        t2dRSNAV2ADF2SelectSwitchHolder = t2dRSSwitchHorizontalLeft;
                        break;
                    case 1:
                        t2dRSNAV2ADF2SelectSwitchHolder = t2dRSSwitchHorizontalRight;
                        break;
                }
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0 && GlobalVariables.MyAlpha.intCIRCUITAVIONICSON != 0)
                {
                    switch (intLRMI2Select)
                    {
                        case 0:
                            t2dRSNAV2ADF2SelectLightLeftHolder = t2dRSLightGreenOn;
                            t2dRSNAV2ADF2SelectLightRightHolder = t2dTransparent;
                            break;
                        case 1:
                            t2dRSNAV2ADF2SelectLightLeftHolder = t2dTransparent;
                            t2dRSNAV2ADF2SelectLightRightHolder = t2dRSLightGreenOn;
                            break;
                    }
                }
                else
                {
                    t2dRSNAV2ADF2SelectLightLeftHolder = t2dTransparent;
                    t2dRSNAV2ADF2SelectLightRightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [900] Update NAV2 ADF2 select.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Sets the COM transmit select switch and its lights from intCOMTRANSMIT1. The mapping is
        /// the reverse of the RMI selects: a value of 0 shows the switch and green light on the
        /// right, and any non-zero value shows them on the left. The lights use the same power
        /// condition as the RMI selects.
        /// </summary>
        private void UpdateRSComm1_2Select()
        {
            try
            {
                if (GlobalVariables.MyAlpha.intCOMTRANSMIT1 == 0)
                    t2dRSComm1_2SelectSwitchHolder = t2dRSSwitchHorizontalRight;
                else
                    t2dRSComm1_2SelectSwitchHolder = t2dRSSwitchHorizontalLeft;

                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0 && GlobalVariables.MyAlpha.intCIRCUITAVIONICSON != 0)
                {
                    // The light side always follows the switch side chosen above for the same
                    // value.
                    if (GlobalVariables.MyAlpha.intCOMTRANSMIT1 == 0)
                    {
                        t2dRSComm1_2SelectLightLeftHolder = t2dTransparent;
                        t2dRSComm1_2SelectLightRightHolder = t2dRSLightGreenOn;
                    }
                    else
                    {
                        t2dRSComm1_2SelectLightLeftHolder = t2dRSLightGreenOn;
                        t2dRSComm1_2SelectLightRightHolder = t2dTransparent;
                    }
                }
                else
                {
                    t2dRSComm1_2SelectLightLeftHolder = t2dTransparent;
                    t2dRSComm1_2SelectLightRightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [910] Update Comm1_2 select.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Rebuilds the glyph rectangles for the call sign, but only when strATCID differs from the
        /// last string processed. Each character maps to a source rectangle in a single-row sprite
        /// sheet 28 pixels high, and the glyphs sit side by side. Example: A covers x 0 to 21 and B
        /// starts at 22. The scaled glyph widths are summed so the text can be centred in
        /// recCallSignPanel1.
        /// </summary>
        private void UpdateCallSign()
        {
            try
            {
                // A plain string compare, so an unchanged call sign costs nothing. A null strATCID
                // that differs from the stored value throws on Length below and is logged under
                // code 920.
                if (GlobalVariables.MyAlpha.strATCID != strCallSignOld)
                {
                    // The length is kept in a field as well as driving the loop below.
                    intCallSignLength = GlobalVariables.MyAlpha.strATCID.Length;

                    // The list is cleared so that entry i matches character i, which the width
                    // lookup below relies on.
                    aryCallSignRectangle.Clear();

                    int callsignSpritesheetWidth = 0;

                    for (int i = 0; i < intCallSignLength; i++)
                    {

                        // Upper-casing lets lower-case letters share the capital glyphs.
                        switch (GlobalVariables.MyAlpha.strATCID.Substring(i, 1).ToUpper())
                        {

                            // Letters come first, then digits from x 517. Each case's x equals the
                            // previous case's x plus its width.
                            case "A":
                                aryCallSignRectangle.Add(new Rectangle(0, 0, 22, 28));
                                break;
                            case "B":
                                aryCallSignRectangle.Add(new Rectangle(22, 0, 19, 28));
                                break;
                            case "C":
                                aryCallSignRectangle.Add(new Rectangle(41, 0, 21, 28));
                                break;
                            case "D":
                                aryCallSignRectangle.Add(new Rectangle(62, 0, 20, 28));
                                break;
                            case "E":
                                aryCallSignRectangle.Add(new Rectangle(82, 0, 18, 28));
                                break;
                            case "F":
                                aryCallSignRectangle.Add(new Rectangle(100, 0, 17, 28));
                                break;
                            case "G":
                                aryCallSignRectangle.Add(new Rectangle(117, 0, 23, 28));
                                break;
                            case "H":
                                aryCallSignRectangle.Add(new Rectangle(140, 0, 19, 28));
                                break;
                            case "I":
                                aryCallSignRectangle.Add(new Rectangle(159, 0, 6, 28));
                                break;
                            case "J":
                                aryCallSignRectangle.Add(new Rectangle(165, 0, 14, 28));
                                break;
                            case "K":
                                aryCallSignRectangle.Add(new Rectangle(179, 0, 20, 28));
                                break;
                            case "L":
                                aryCallSignRectangle.Add(new Rectangle(199, 0, 16, 28));
                                break;
                            case "M":
                                aryCallSignRectangle.Add(new Rectangle(215, 0, 24, 28));
                                break;
                            case "N":
                                aryCallSignRectangle.Add(new Rectangle(239, 0, 19, 28));
                                break;
                            case "O":
                                aryCallSignRectangle.Add(new Rectangle(258, 0, 23, 28));
                                break;
                            case "P":
                                aryCallSignRectangle.Add(new Rectangle(281, 0, 19, 28));
                                break;
                            case "Q":
                                aryCallSignRectangle.Add(new Rectangle(300, 0, 24, 28));
                                break;
                            case "R":
                                aryCallSignRectangle.Add(new Rectangle(324, 0, 21, 28));
                                break;
                            case "S":
                                aryCallSignRectangle.Add(new Rectangle(345, 0, 20, 28));
                                break;
                            case "T":
                                aryCallSignRectangle.Add(new Rectangle(365, 0, 19, 28));
                                break;
                            case "U":
                                aryCallSignRectangle.Add(new Rectangle(384, 0, 19, 28));
                                break;
                            case "V":
                                aryCallSignRectangle.Add(new Rectangle(403, 0, 22, 28));
                                break;
                            case "W":
                                aryCallSignRectangle.Add(new Rectangle(425, 0, 29, 28));
                                break;
                            case "X":
                                aryCallSignRectangle.Add(new Rectangle(454, 0, 22, 28));
                                break;
                            case "Y":
                                aryCallSignRectangle.Add(new Rectangle(476, 0, 21, 28));
                                break;
                            case "Z":
                                aryCallSignRectangle.Add(new Rectangle(497, 0, 20, 28));
                                break;
                            case "0":
                                aryCallSignRectangle.Add(new Rectangle(517, 0, 17, 28));
                                break;
                            case "1":
                                aryCallSignRectangle.Add(new Rectangle(534, 0, 10, 28));
                                break;
                            case "2":
                                aryCallSignRectangle.Add(new Rectangle(544, 0, 17, 28));
                                break;
                            case "3":
                                aryCallSignRectangle.Add(new Rectangle(561, 0, 17, 28));
                                break;
                            case "4":
                                aryCallSignRectangle.Add(new Rectangle(578, 0, 17, 28));
                                break;
                            case "5":
                                aryCallSignRectangle.Add(new Rectangle(595, 0, 16, 28));
                                break;
                            case "6":
                                aryCallSignRectangle.Add(new Rectangle(611, 0, 16, 28));
                                break;
                            case "7":
                                aryCallSignRectangle.Add(new Rectangle(627, 0, 16, 28));
                                break;
                            case "8":
                                aryCallSignRectangle.Add(new Rectangle(643, 0, 16, 28));
                                break;
                            case "9":
                                aryCallSignRectangle.Add(new Rectangle(659, 0, 16, 28));
                                break;
                            // Any character that is not a letter or digit, such as a dash or a
                            // space, uses the last glyph at x 675, 17 pixels wide.
                            default:
                                aryCallSignRectangle.Add(new Rectangle(675, 0, 17, 28));
                                break;
                        }

                        // The list returns plain objects, so the entry just added is cast back to
                        // Rectangle before its width is read.
                        Rectangle rect = (Rectangle)aryCallSignRectangle[i];
                        // Each width is scaled and truncated on its own, so rounding losses add
                        // up. Example: at scale 1.5, "AB" gives 33 + 28 = 61 pixels, because 19 *
                        // 1.5 = 28.5 truncates to 28.
                        callsignSpritesheetWidth += (int)(Convert.ToDouble(rect.Width) * fltCallSignScale);
                    }

                    // The new call sign is recorded only after every glyph is built. If an
                    // exception occurs mid-loop, the old value stays and the next call rebuilds
                    // from scratch.
                    strCallSignOld = GlobalVariables.MyAlpha.strATCID;

                    // Centres horizontally with integer division. Example: a panel 200 wide and a
                    // total of 41 gives (200 - 41) / 2 = 79. Text wider than the panel gives a
                    // negative start.
                    intCallSignStartX = (recCallSignPanel1.Width - callsignSpritesheetWidth) / 2;
                    // Centres vertically using the scaled 28-pixel glyph height. Example: a panel
                    // 40 high at scale 1 gives (40 - 28) / 2 = 6.
                    intCallSignY = (recCallSignPanel1.Height - (int)(28d * fltCallSignScale)) / 2;

                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [920] Update call sign.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Positions the compass tape from the indicated heading. The offset is 864 minus 2.4
        /// pixels per degree, so 0 degrees gives 864, 90 gives 648, and 360 gives 0. When
        /// GlobalVariables.bolDigital is set, the heading is also shown as three digit rectangles
        /// obtained from GetDigital.
        /// </summary>
        private void UpdateWhiskeyCompass()
        {
            try
            {
                // The tape offset is computed every call, whether or not the digital readout is
                // shown.
                fltWhiskeyCompassTape = 864f - (float)GlobalVariables.MyAlpha.dblWISKEYCOMPASSINDICATIONDEGREES * 2.4f;
                if (GlobalVariables.bolDigital)
                {
                    double dblDegrees = GlobalVariables.MyAlpha.dblWISKEYCOMPASSINDICATIONDEGREES;
                    // Only one whole turn is removed, so 360 to 719.x maps to 0 to 359.x.
                    if (dblDegrees >= 360)
                        dblDegrees = dblDegrees - 360;

                    // The "000" format pads to three digits and rounds to a whole number. Example:
                    // 7.4 gives "007".
                    string strDigital = dblDegrees.ToString("000");

                    // Rounding can still reach 360. Example: 359.6 formats as "360", which is
                    // shown as "000" instead.
                    if (strDigital == "360")
                        strDigital = "000";

                    // Each of the three characters is passed separately to GetDigital, with the
                    // same 14 and 18 arguments for every position.
                    recWhiskeyCompassDigitalDisplayPosition1 = GetDigital(strDigital.Substring(0, 1), 14, 18);
                    recWhiskeyCompassDigitalDisplayPosition2 = GetDigital(strDigital.Substring(1, 1), 14, 18);
                    recWhiskeyCompassDigitalDisplayPosition3 = GetDigital(strDigital.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [930] Update whiskey compass.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Turns the left fuel tank selector into an indicator angle. Selector values 0, 2, 3, 6
        /// and 7 give 180, 324, 36, 252 and 108 degrees, five positions 72 degrees apart. Any other
        /// value leaves the indicator where it was.
        /// </summary>
        private void UpdateECUFuelLeft()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intFUELTANKSELECTOR1)
                {
                    // Value 1 does not move the indicator; see the row added in its case.
                    case 0:
                        fltECUFuelLeftIndicator = MathHelper.ToRadians(180.0f);
                        break;
                    case 1:
                        // While the selector reads 1, each call adds another row holding 31 and 0
                        // to MyAlpha.dtaSendData, and the indicator keeps its previous angle.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 31, 0 });
                        break;
                    case 2:
                        fltECUFuelLeftIndicator = MathHelper.ToRadians(180.0f + 144.0f);
                        break;
                    case 3:
                        fltECUFuelLeftIndicator = MathHelper.ToRadians(36.0f);
                        break;
                    // 180 + 72 = 252 degrees; case 7 below is the mirror position at 108.
                    case 6:
                        fltECUFuelLeftIndicator = MathHelper.ToRadians(180.0f + 72.0f);
                        break;
                    case 7:
                        fltECUFuelLeftIndicator = MathHelper.ToRadians(180.0f - 72.0f);
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [940] Update ECU fuel left.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This mirrors the left selector for intFUELTANKSELECTOR2, with the same five angles. The
        /// row queued for value 1 holds 37 instead of 31.
        /// </summary>
        private void UpdateECUFuelRight()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intFUELTANKSELECTOR2)
                {
                    case 0:
                        fltECUFuelRightIndicator = MathHelper.ToRadians(180.0f);
                        break;
                    case 1:
                        // As on the left side, each call while the selector reads 1 adds a new
                        // row.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 37, 0 });
                        break;
                    case 2:
                        fltECUFuelRightIndicator = MathHelper.ToRadians(180.0f + 144.0f);
                        break;
                    case 3:
                        fltECUFuelRightIndicator = MathHelper.ToRadians(36.0f);
                        break;
                    case 6:
                        fltECUFuelRightIndicator = MathHelper.ToRadians(180.0f + 72.0f);
                        break;
                    case 7:
                        fltECUFuelRightIndicator = MathHelper.ToRadians(180.0f - 72.0f);
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [950] Update ECU fuel right.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Rotates the rudder trim indicator 9 degrees per unit of dblRUDDERTRIM. Example: a trim
        /// of 5 gives 45 degrees, and a negative trim turns the indicator the other way.
        /// </summary>
        private void UpdateECURudderTrim()
        {
            try
            {
                fltECURudderTrimIndicator = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblRUDDERTRIM * 9));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [960] Update ECU rudder trim.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Uses the same 9-degrees-per-unit scale as rudder trim. Example: an aileron trim of -2
        /// gives -18 degrees.
        /// </summary>
        private void UpdateECUAileronTrim()
        {
            try
            {
                fltECUAileronTrimIndicator = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblAILERONTRIM * 9));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [970] Update ECU aileron trim.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Shows the red cabin door light only when intPARTIALPANELELECTRICAL is 0 and
        /// dblCANOPYOPEN is above 0.5. An opening of exactly 0.5 leaves the light off. The door
        /// switch texture follows the panel field intCabinDoorsSwitch, not a simulator value.
        /// </summary>
        private void UpdateCabinDoors()
        {
            try
            {
                // doorLight is only ever 0 or 1, so the switch below always assigns a light
                // texture.
                int doorLight = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                    if (GlobalVariables.MyAlpha.dblCANOPYOPEN > 0.5)
                        doorLight = 1;
                switch (doorLight)
                {
                    case 0:
                        t2dCabinDoorsLightHolder = t2dTransparent;
                        break;
                    case 1:
                        t2dCabinDoorsLightHolder = t2dLightRed34x34;
                        break;
                }
                // For the door switch, only 0 and 1 are handled; any other value keeps the
                // previous texture.
                switch (intCabinDoorsSwitch)
                {
                    case 0:
                        t2dCabinDoorsSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dCabinDoorsSwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [980] Update cabin doors.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Maps the beacon light state to a switch texture: 0 shows off and 1 shows on. Any other
        /// value keeps the previous texture; the same holds for every single switch method below.
        /// </summary>
        private void UpdateBeaconLight()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intLIGHTBEACON)
                {
                    case 0:
                        t2dBeaconLightSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dBeaconLightSwitchHolder = t2dSwitchOn;
                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [990] Update beacon light.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same off/on mapping, driven by intLIGHTNAV and logged under code 1000.
        /// </summary>
        private void UpdateNAVLights()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intLIGHTNAV)
                {
                    case 0:
                        t2dNAVLightsSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dNAVLightsSwitchHolder = t2dSwitchOn;
                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1000] Update NAV lights.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same off/on mapping, driven by intLIGHTLANDING and logged under code 1010.
        /// </summary>
        private void UpdateLandLights()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intLIGHTLANDING)
                {
                    case 0:
                        t2dLandLightsSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dLandLightsSwitchHolder = t2dSwitchOn;
                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1010] Update land lights.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same off/on mapping, driven by intPROPDEICESWITCH and logged under code
        /// 1020.
        /// </summary>
        private void UpdatePropIce()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intPROPDEICESWITCH)
                {
                    case 0:
                        t2dPropIceSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dPropIceSwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1020] Update prop ice.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same off/on mapping, driven by intPITOTHEAT and logged under code 1030.
        /// </summary>
        private void UpdatePitotHeat()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intPITOTHEAT)
                {
                    case 0:
                        t2dPitotHeatSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dPitotHeatSwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1030] Update pitot heat.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// This is the same off/on mapping, driven by intLIGHTPANEL and logged under code 1040.
        /// </summary>
        private void UpdatePanelLights()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intLIGHTPANEL)
                {
                    case 0:
                        t2dPanelLightsSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dPanelLightsSwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1040] Update light panel.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Sets the two primer switch textures independently from intRECIPENGPRIMER1 and
        /// intRECIPENGPRIMER2. An exception in the first switch skips the second, because both
        /// share one try block.
        /// </summary>
        private void UpdatePrimer()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intRECIPENGPRIMER1)
                {
                    case 0:
                        t2dPrimer1SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dPrimer1SwitchHolder = t2dSwitchOn;
                        break;
                }
                switch (GlobalVariables.MyAlpha.intRECIPENGPRIMER2)
                {
                    case 0:
                        t2dPrimer2SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dPrimer2SwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1050] Update primer.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
