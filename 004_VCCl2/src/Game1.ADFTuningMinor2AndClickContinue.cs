/*
 * Turns held mouse presses on the input panel and engine levers into repeated actions, mostly by
 * adding (selection id, value) rows to GlobalVariables.MyAlpha.dtaSendData.
 * InputPanelClickContinue is called with the frame time. It waits out an initial delay, then fires
 * one action per repeat interval by switching on intInputPanelSelection; some selections only
 * change local gauge or lighting fields. The second ADF's half-unit tuning steps wrap within the
 * band chosen by intLADF2BandSelectorKnob, and the repeat handler queues the new frequency right
 * after each step. The six lever handlers act on every N-th call, map vertical mouse travel onto
 * 0–16383, queue only changed values and can mirror the move to the other engine.
 */
using System;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using VCCShared;
using VCCl2Data;
using VCCl2Graphics;

namespace VCCl2 {
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game {

        //--------------------------------------------------------------
        private void InputPanelRSADFTuningMinor2Decrease() {
            //--------------------------------------------------------------
            try {
                //*************************************************************************************
                dblLADF2KnobRotation       -= 10;

                // The knob angle above moves 10 units per step in every band. The frequency then
                // drops by 0.5 and is wrapped by the band check below.
                dblLADF2Frequency -= .5;
                // Bands by selector value: 0 covers 100–189.5, 1 covers 190–420, 2 covers
                // 490–969.5 and 3 covers 970–1700. Going below a band's floor wraps to its top.
                // For example, band 1 at 190.0 steps to 189.5, which is under 190, so it becomes
                // 420.0. Any other selector value leaves the decremented frequency unchecked.
                switch (intLADF2BandSelectorKnob) {
                    case 0:
                        if (dblLADF2Frequency < 100) {
                            dblLADF2Frequency = 189.5;
                        }
                        break;
                    case 1:
                        if (dblLADF2Frequency < 190) {
                            dblLADF2Frequency = 420.0;
                        }
                        break;
                    case 2:
                        if (dblLADF2Frequency < 490) {
                            dblLADF2Frequency = 969.5;
                        }
                        break;
                    case 3:
                        if (dblLADF2Frequency < 970) {
                            dblLADF2Frequency = 1700.0;
                        }
                        break;
                }
            } catch (Exception excep) {
                // Exceptions are appended to the shared log string with a timestamp and the tag
                // 3330 instead of propagating, so the caller's frame carries on.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3330] Input panel RS ADF tuning minor2 decrease.  " + excep.Message + Environment.NewLine;
            }
        }

        //--------------------------------------------------------------
        private void InputPanelRSADFTuningMinor2Increase() {
            //--------------------------------------------------------------
            try {
                //*************************************************************************************
                dblLADF2KnobRotation       += 10;

                // Mirror of the decrease: the frequency rises by 0.5, and passing a band's ceiling
                // wraps to its floor. For band 0, 189.5 steps to 190.0, which is over 189.5, so it
                // becomes 100.0.
                dblLADF2Frequency += .5;
                // The ceiling tests use a strict greater-than, so each band's top value (189.5,
                // 420, 969.5, 1700) is itself reachable before the wrap.
                switch (intLADF2BandSelectorKnob) {
                    case 0:
                        if (dblLADF2Frequency > 189.5) {
                            dblLADF2Frequency = 100.0;
                        }
                        break;
                    case 1:
                        if (dblLADF2Frequency > 420) {
                            dblLADF2Frequency = 190.0;
                        }
                        break;
                    case 2:
                        if (dblLADF2Frequency > 969.5) {
                            dblLADF2Frequency = 490.0;
                        }
                        break;
                    case 3:
                        if (dblLADF2Frequency > 1700) {
                            dblLADF2Frequency = 970.0;
                        }
                        break;
                }
            } catch (Exception excep) {
                // Logged with tag 3340, in the same way as the decrease path.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3340] Input panel RS ADF tuning minor2 increase.  " + excep.Message + Environment.NewLine;
            }
        }

        //--------------------------------------------------------------
        private void InputPanelClickContinue(int _intMouseX, int _intMouseY, TimeSpan _tspGameTime, int _intIncDecThreshold) {
        //--------------------------------------------------------------
            try {
                //*************************************************************************************
                intMouseClickDelay += _tspGameTime.Milliseconds;
                // intMouseClickDelay accumulates the Milliseconds component of the frame time,
                // which is only the 0–999 part of the TimeSpan but equals the whole span for
                // sub-second frames. Nothing repeats until it reaches intMouseClickDelayThreshold.
                // After that, intMouseClickContinueTimer accumulates too, and an action fires once
                // it exceeds _intIncDecThreshold. With 16 ms frames and a repeat threshold of 100,
                // an action fires every seventh frame, since 7 × 16 = 112.
                if (intMouseClickDelay >= intMouseClickDelayThreshold) {
                    intMouseClickContinueTimer += _tspGameTime.Milliseconds;
                    if (intMouseClickContinueTimer > _intIncDecThreshold) {
                        // Many selections queue a row holding only their own id with a value of 0;
                        // others change local fields and queue nothing. Selections listed with an
                        // empty body, and any unlisted value, do nothing, yet the repeat timer is
                        // still reset below.
                        switch (intInputPanelSelection) {
                            case 1:  //*** Left ADF tuning major dec
                            case 2:  //*** Left ADF tuning major inc
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            break;
                            case 3:  //*** Attitude Indicator Pitch trim down
                                // The attitude indicator's pitch trim moves locally only, and no
                                // row is queued. The step and the lower limit are both multiplied
                                // by fltAttitudeScale, so the clamp holds at the same scaled size.
                                fltAttitudeIndicatorIndicator3 -= 0.551f * fltAttitudeScale;       // 0.338 * x where x = 1.63
                                if (fltAttitudeIndicatorIndicator3 < dblAttitudeIndicatorIndicator3Min * fltAttitudeScale) {
                                    fltAttitudeIndicatorIndicator3 = (float)dblAttitudeIndicatorIndicator3Min * fltAttitudeScale;
                                }
                            break;
                            case 4:  //*** Attitude Indicator Pitch trim up
                                // Same scaled step upward, clamped to the scaled maximum.
                                fltAttitudeIndicatorIndicator3 += 0.551f * fltAttitudeScale;          //  0.338 * x where x = 1.63
                                if (fltAttitudeIndicatorIndicator3 > dblAttitudeIndicatorIndicator3Max * fltAttitudeScale) {
                                    fltAttitudeIndicatorIndicator3 = (float)dblAttitudeIndicatorIndicator3Max * fltAttitudeScale;
                                }
                            break;
                            case 7:  case 8:
                                case 5:  case 6:
                                case 9:  case 10:
                                case 11: case 12:
                                case 13: case 14:
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            break;
                            // Selections 15 and 20 take no repeated action here.
                            case 15:  case 20:
                            break;
                            case 16:  case 17:
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            break;
                            case 18:  //*** Sperry autopilot attitude indicator pitch trim down
                                // Local-only Sperry pitch trim step of 2.344 times
                                // fltSperryAutopilotAHIScale, clamped to the scaled minimum; no
                                // row is queued.
                                fltSperryAutopilotAHIIndicator5 -= 2.344f * fltSperryAutopilotAHIScale;
                                if (fltSperryAutopilotAHIIndicator5 < dblSperryAutopilotAHIIndicator5Min * fltSperryAutopilotAHIScale) {
                                    fltSperryAutopilotAHIIndicator5 = (float)dblSperryAutopilotAHIIndicator5Min * fltSperryAutopilotAHIScale;
                                }
                            break;
                            case 19:  //*** Sperry autopilot attitude indicator pitch trim up
                                // Upward counterpart, clamped to the scaled maximum.
                                fltSperryAutopilotAHIIndicator5 += 2.344f * fltSperryAutopilotAHIScale;
                                if (fltSperryAutopilotAHIIndicator5 > dblSperryAutopilotAHIIndicator5Max * fltSperryAutopilotAHIScale) {
                                    fltSperryAutopilotAHIIndicator5 = (float)dblSperryAutopilotAHIIndicator5Max * fltSperryAutopilotAHIScale;
                                }
                            break;

                            case 41: case 42:
                            case 43: case 44:
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                        break;
                            //*** Elevator trim CW (down)
                            case 53:
                                // The wheel animation counter only moves while the elevator trim
                                // position read into MyAlpha is below 14.9. It steps by -2 and
                                // wraps to 0 after -8, cycling 0, -2, -4, -6, -8, 0. The command
                                // row below is queued whether or not the wheel moved.
                                if (GlobalVariables.MyAlpha.dblELEVATORTRIMPOSITION < 14.9) {
                                    intECUIndicatorPitchWheelMovement         -= 2;
                                    if (intECUIndicatorPitchWheelMovement     < -8) intECUIndicatorPitchWheelMovement = 0;
                                }
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, 0}); 
                            break;
                            //*** Elevator trim CCW (up)
                            case 54:
                                // Upward counterpart: the wheel moves only while the trim position
                                // is above -14.9, cycling 0, 2, 4, 6, 8, 0.
                                if (GlobalVariables.MyAlpha.dblELEVATORTRIMPOSITION > -14.9) {
                                    intECUIndicatorPitchWheelMovement         += 2;
                                    if (intECUIndicatorPitchWheelMovement     > 8) intECUIndicatorPitchWheelMovement = 0;
                                }
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, 0}); 
                            break;
                            // Selections 63–78 queue only their own id with a zero value on each
                            // repeat.
                            case 63: case 64:
                            case 65: case 66:
                            case 67: case 68:
                            case 69: case 70:
                            case 71: case 72:
                            case 73: case 74:
                            case 75: case 76:
                            case 77: case 78:
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, 0}); 
                            break;
                            case 83:
                                // The tuning step runs first, so the queued value is the new
                                // frequency. It is scaled by 10000 and truncated to uint before
                                // being handed to HornerScheme with 10 and 16; for example, 189.5
                                // gives 1895000.
                                InputPanelRSADFTuningMinor1Decrease();
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, HornerScheme((uint)(dblLADF1Frequency * 10000), 10, 16)}); 
                            break;
                            case 84:
                                InputPanelRSADFTuningMinor1Increase();
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, HornerScheme((uint)(dblLADF1Frequency * 10000), 10, 16)}); 
                            break;
                            case 85:
                                // Same pattern for the second ADF, using the wrap-around tuning
                                // methods in this file.
                                InputPanelRSADFTuningMinor2Decrease();
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, HornerScheme((uint)(dblLADF2Frequency * 10000), 10, 16)}); 
                            break;
                            case 86:
                                InputPanelRSADFTuningMinor2Increase();
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] {intInputPanelSelection, HornerScheme((uint)(dblLADF2Frequency * 10000), 10, 16)}); 
                            break;
                            case 111:
                                // The two magneto flags are packed as right × 2 + left, giving 0–3
                                // when each is 0 or 1; flag values outside that match no case and
                                // queue nothing. For 111 the mapping is: 0 sends 114, 1 sends 111,
                                // 2 sends 111 then 113, and 3 sends 111 then 112. Rows are queued
                                // in that order.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO1 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO1) {
                                    case 0:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 114, 0 });
                                    break;

                                    case 1:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                    break;

                                    case 2:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 113, 0 });
                                    break;

                                    case 3:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 112, 0 });
                                    break;
                                }
                            break;
                            case 112:
                                // For 112, with the same packed state: 0 sends 111 then 113, 1
                                // sends 111 then 112, 2 sends 114, and 3 sends 111.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO1 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO1) {
                                    case 0:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 113, 0 });
                                    break;

                                    case 1:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 112, 0 });
                                    break;

                                    case 2:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 114, 0 });
                                    break;

                                    case 3:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 111, 0 });
                                    break;
                                }
                            break;
                            case 115:
                                // Second magneto pair. This table is 112's with every sent id
                                // raised by 4; for example, state 2 sends 118 where 112 sends 114.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO2 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO2) {
                                    case 0:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 117, 0 });
                                    break;

                                    case 1:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 116, 0 });
                                    break;

                                    case 2:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 118, 0 });
                                    break;

                                    case 3:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                    break;
                                }
                            break;
                            case 116:
                                // This table is 111's with every sent id raised by 4; for example,
                                // state 0 sends 118 where 111 sends 114.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO2 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO2) {
                                    case 0:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 118, 0 });
                                    break;

                                    case 1:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                    break;

                                    case 2:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 117, 0 });
                                    break;

                                    case 3:
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 115, 0 });
                                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 116, 0 });
                                    break;
                                }
                            break;
                            case 121:
                                    // The red, green and blue temp values for the lighting panel
                                    // step by one and wrap within 0–255. Stepping 0 down gives -1,
                                    // which becomes 255; stepping 255 up gives 256, which becomes
                                    // 0. Nothing is queued.
                                    intEnvironmentalLightingPanelLightRTemp --;
                                if (intEnvironmentalLightingPanelLightRTemp < 0) intEnvironmentalLightingPanelLightRTemp = 255;
                            break;
                            case 122:
                                intEnvironmentalLightingPanelLightRTemp ++;
                                if (intEnvironmentalLightingPanelLightRTemp > 255) intEnvironmentalLightingPanelLightRTemp = 0;
                            break;
                            case 123:
                                    intEnvironmentalLightingPanelLightGTemp--;
                                if (intEnvironmentalLightingPanelLightGTemp < 0) intEnvironmentalLightingPanelLightGTemp = 255;
                            break;
                            case 124:
                                intEnvironmentalLightingPanelLightGTemp ++;
                                if (intEnvironmentalLightingPanelLightGTemp > 255) intEnvironmentalLightingPanelLightGTemp = 0;
                            break;
                            case 125:
                                    intEnvironmentalLightingPanelLightBTemp--;
                                if (intEnvironmentalLightingPanelLightBTemp < 0) intEnvironmentalLightingPanelLightBTemp = 255;
                            break;
                            case 126:
                                intEnvironmentalLightingPanelLightBTemp ++;
                                if (intEnvironmentalLightingPanelLightBTemp > 255) intEnvironmentalLightingPanelLightBTemp = 0;
                            break;
                            case 21:  case 22:  case 23:  case 24:  case 25:
                            case 26:  case 27:  case 28:  case 29:  case 30:
                            case 31:  case 32:  case 33:  case 34:  case 35:
                            case 36:  case 37:  case 38:  case 39:  case 40:
                                //*** Autopilot numeral keypad
                            break;
                            // These selections, like 79–82 below, take no repeated action.
                            case 45:  case 46:  case 47:  case 48:  case 49:
                            case 50:  case 51:  case 52:
                            break;
                            case 55:  case 56:  
                            case 57:  case 58:  case 59:
                            case 60:  case 61:  case 62:
                            break;
                            case 79: case 80: 
                            case 81: case 82: 
                            break;
                        default:
                            break;
                    }
                    // Resetting here means the next action waits a full repeat interval, whichever
                    // selection fired.
                    intMouseClickContinueTimer = 0;
                }
                // Pinning the delay at its threshold keeps it from growing without bound while the
                // button is held. Since the next frame adds more time, the delay stays at or past
                // the threshold, so the initial wait is paid only once per press unless something
                // else lowers it.
                intMouseClickDelay = intMouseClickDelayThreshold;
                }
            } catch (Exception excep) {
                // Logged with tag 3350. An exception skips both the timer reset and the delay pin.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3350] Input panel click continue.  " + excep.Message + Environment.NewLine;
            }
        }

        // We can change the prop setting by dragging the prop up and down or throttle up and down or mixture up and down
        //--------------------------------------------------------------
        private void ECUPropLeftClickContinue(int _intMouseY) {
        //--------------------------------------------------------------
            intECUPropLeftLimitValue ++;
            // Each call counts up, and the body runs only when the count equals
            // intECUPropLeftLimitTarget, after which the count restarts from 0. With a target of
            // 3, the lever is updated on calls 3, 6, 9 and so on.
            if (intECUPropLeftLimitValue == intECUPropLeftLimitTarget) {
                intECUPropLeftLimitValue = 0;
                try {
                    // The value is the last sim value plus the upward mouse travel from the
                    // lever's anchor Y, times 72.813, so moving up raises it. Convert.ToInt32
                    // rounds to nearest: for example, 20 pixels up adds 1456.26, which becomes
                    // 1456. About 225 pixels span the full 0–16383 range.
                    int intResult = intECUIndicatorPropLeftFSXValue + Convert.ToInt32((intECUIndictorPropLeftY - _intMouseY) * 72.813);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    // Only a changed value is queued, so holding the mouse still adds no duplicate
                    // rows.
                    if (intECUPropLeftOld != intResult) {
                        intECUPropLeftOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // When linked, the right prop gets its own last sim value plus the same
                        // offset, queued under id 48. It is sent each time the left value changes,
                        // without a change check of its own.
                        if (bolECUIndicatorPropLink) {
                            int intPropRight = intECUIndicatorPropRightFSXValue + Convert.ToInt32((intECUIndictorPropLeftY - _intMouseY) * 72.813);
                            if (intPropRight > 16383) intPropRight = 16383;
                            else if (intPropRight < 0) intPropRight = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 48, intPropRight });
                        }
                    }
                } catch (Exception excep) {
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3360] ECU prop left click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }

        //--------------------------------------------------------------
        private void ECUPropRightClickContinue(int _intMouseY) {
            //--------------------------------------------------------------
            intECUPropRightLimitValue ++;
            // Same counter gate as the left prop, using the right-side fields.
            if (intECUPropRightLimitValue == intECUPropRightLimitTarget) {
                intECUPropRightLimitValue = 0;
                try {
                    // Same 72.813 scale, measured from the right lever's anchor.
                    int intResult = intECUIndicatorPropRightFSXValue + Convert.ToInt32((intECUIndictorPropRightY - _intMouseY) * 72.813);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    if (intECUPropRightOld != intResult) {
                        intECUPropRightOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // When linked, the left prop is mirrored under id 47.
                        if (bolECUIndicatorPropLink) {
                            int intPropLeft = intECUIndicatorPropLeftFSXValue + Convert.ToInt32((intECUIndictorPropRightY - _intMouseY) * 72.813);
                            if (intPropLeft > 16383) intPropLeft = 16383;
                            else if (intPropLeft < 0) intPropLeft = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 47, intPropLeft });
                        }
                    }
                } catch (Exception excep) {
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3370] ECU prop right click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }

        //--------------------------------------------------------------
        private void ECUThrottleLeftClickContinue(int _intMouseY) {
        //--------------------------------------------------------------
            intECUThrottleLeftLimitValue ++;
            // Throttles use the same every-N-th-call gate as the props.
            if (intECUThrottleLeftLimitValue == intECUThrottleLeftLimitTarget) {
                intECUThrottleLeftLimitValue = 0;
                try {
                    // Throttle travel is scaled by 109.22, so exactly 150 pixels cover 0–16383
                    // (150 × 109.22 = 16383). For example, 10 pixels up adds 1092.2, which becomes
                    // 1092.
                    int intResult = intECUIndicatorThrottleLeftFSXValue + Convert.ToInt32((intECUIndictorThrottleLeftY - _intMouseY) * 109.22);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    if (intECUThrottleLeftOld != intResult) {
                        intECUThrottleLeftOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // Linked throttles mirror to the right throttle under id 50.
                        if (bolECUIndicatorThrottleLink) {
                            int intThrottleRight = intECUIndicatorThrottleRightFSXValue + Convert.ToInt32((intECUIndictorThrottleLeftY - _intMouseY) * 109.22);
                            if (intThrottleRight > 16383) intThrottleRight = 16383;
                            else if (intThrottleRight < 0) intThrottleRight = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 50, intThrottleRight });
                        }
                    }
                } catch (Exception excep) {
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3380] ECU throttle left click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }

        //--------------------------------------------------------------
        private void ECUThrottleRightClickContinue(int _intMouseY) {
        //--------------------------------------------------------------
            intECUThrottleRightLimitValue ++;
            if (intECUThrottleRightLimitValue == intECUThrottleRightLimitTarget) {
                intECUThrottleRightLimitValue = 0;
                try {
                    // Right throttle, measured from its own anchor with the same 109.22 scale.
                    int intResult = intECUIndicatorThrottleRightFSXValue + Convert.ToInt32((intECUIndictorThrottleRightY - _intMouseY) * 109.22);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    if (intECUThrottleRightOld != intResult) {
                        intECUThrottleRightOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // Linked throttles mirror to the left throttle under id 49.
                        if (bolECUIndicatorThrottleLink) {
                            int intThrottleLeft = intECUIndicatorThrottleLeftFSXValue + Convert.ToInt32((intECUIndictorThrottleRightY - _intMouseY) * 109.22);
                            if (intThrottleLeft > 16383) intThrottleLeft = 16383;
                            else if (intThrottleLeft < 0) intThrottleLeft = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 49, intThrottleLeft });
                        }
                    }
                } catch (Exception excep) {
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3390] ECU throttle right click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }

        //--------------------------------------------------------------
        private void ECUMixtureLeftClickContinue(int _intMouseY) {
        //--------------------------------------------------------------
            intECUMixtureLeftLimitValue ++;
            if (intECUMixtureLeftLimitValue == intECUMixtureLeftLimitTarget) {
                intECUMixtureLeftLimitValue = 0;
                try {
                    // While intECULeft is 1 or 2, the drag is ignored. The call counter was
                    // already reset above, so the next attempt waits another full N calls. Any
                    // other value is forced to 0 before the mixture moves.
                    if ((intECULeft == 1) || (intECULeft == 2)) return;
                    intECULeft = 0;
                    // Same 109.22 scale as the throttles, clamped to 0–16383.
                    int intResult = intECUIndicatorMixtureLeftFSXValue + Convert.ToInt32((intECUIndictorMixtureLeftY - _intMouseY) * 109.22);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    if (intECUMixtureLeftOld != intResult) {
                        intECUMixtureLeftOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // Linked mixtures mirror to the right mixture under id 52.
                        if (bolECUIndicatorMixtureLink) {
                            int intMixtureRight = intECUIndicatorMixtureRightFSXValue + Convert.ToInt32((intECUIndictorMixtureLeftY - _intMouseY) * 109.22);
                            if (intMixtureRight > 16383) intMixtureRight = 16383;
                            else if (intMixtureRight < 0) intMixtureRight = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 52, intMixtureRight });
                        }
                    }
                } catch (Exception excep) {
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3400] ECU mixture left click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }

        //--------------------------------------------------------------
        private void ECUMixtureRightClickContinue(int _intMouseY) {
        //--------------------------------------------------------------
            intECUMixtureRightLimitValue ++;
            if (intECUMixtureRightLimitValue == intECUMixtureRightLimitTarget) {
                intECUMixtureRightLimitValue = 0;
                try {
                    // Right-side gate on intECURight, following the same rule as the left mixture.
                    if ((intECURight == 1) || (intECURight == 2)) return;
                    intECURight = 0;
                    int intResult = intECUIndicatorMixtureRightFSXValue + Convert.ToInt32((intECUIndictorMixtureRightY - _intMouseY) * 109.22);
                    if (intResult > 16383) intResult = 16383;
                    else if (intResult < 0) intResult = 0;
                    if (intECUMixtureRightOld != intResult) {
                        intECUMixtureRightOld = intResult;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, intResult });
                        // Linked mixtures mirror to the left mixture under id 51.
                        if (bolECUIndicatorMixtureLink) {
                            int intMixtureLeft = intECUIndicatorMixtureLeftFSXValue + Convert.ToInt32((intECUIndictorMixtureRightY - _intMouseY) * 109.22);
                            if (intMixtureLeft > 16383) intMixtureLeft = 16383;
                            else if (intMixtureLeft < 0) intMixtureLeft = 0;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 51, intMixtureLeft });
                        }
                    }
                } catch (Exception excep) {
                    // Logged with tag 3410; each lever handler logs under its own tag.
                    GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3410] ECU mixture right click continue.  " + excep.Message + Environment.NewLine;
                }
            }
        }
    }
}
