/*
 * Updates the cockpit instruments for the brake lever, DME radio, cowl flaps, marker lights,
 * warning lights, auto-coordination button and the oil pressure, fuel pressure and cylinder head
 * temperature gauges. Each method reads simulator values from GlobalVariables.MyAlpha and works
 * out a target angle, position or texture. Needles and knobs are moved toward their target by a
 * fixed step per call, with the current value kept in an "Old" field between calls, so they glide
 * rather than jump. The eased value is converted to radians, or split into digits for digital
 * readouts, and stored in fields for drawing. The cowl flap method also queues rows to
 * dtaSendData. Any exception is appended to GlobalVariables.strLog and not rethrown.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using T2DDll;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Update brake lever.
        /// </summary>
        private void UpdateBrakeLever()
        {
            try
            {
                // Lowest indicator position in scaled units; with fltBrakeLeverScale 1 this is 81,
                // against a resting position of 56 set below.
                float fltMaxBrakeIndicatorPositionDegree = 81 * fltBrakeLeverScale;

                // Setting the parking brake moves in two phases: the indicator first slides down
                // 0.3 per call until it reaches the maximum, and only then starts to rotate.
                if (GlobalVariables.MyAlpha.intBRAKEPARKINGPOSITION == 1)
                {
                    vc4BrakeLeverIndicator.Y = vc4BrakeLeverIndicator.Y + 0.3f;
                    // Clamping to the maximum makes the equality test below exact; steps of 0.3
                    // would otherwise overshoot and the rotation phase could never begin.
                    if (vc4BrakeLeverIndicator.Y > fltMaxBrakeIndicatorPositionDegree) vc4BrakeLeverIndicator.Y = fltMaxBrakeIndicatorPositionDegree;
                    if (vc4BrakeLeverIndicator.Y == fltMaxBrakeIndicatorPositionDegree)
                    {
                        // Rotates one degree per call, capped at 30, so a full swing takes 30
                        // calls after the slide ends.
                        fltBrakeLeverIndicatorDegree = fltBrakeLeverIndicatorDegree + 1;
                        if (fltBrakeLeverIndicatorDegree > 30f) fltBrakeLeverIndicatorDegree = 30f;
                    }
                }
                else
                {
                    // Releasing reverses the order: the indicator rotates back to 0 degrees first,
                    // and only then slides back up.
                    fltBrakeLeverIndicatorDegree -= 1;
                    if (fltBrakeLeverIndicatorDegree < 0f) fltBrakeLeverIndicatorDegree = 0f;
                    if (fltBrakeLeverIndicatorDegree == 0f)
                    {
                        vc4BrakeLeverIndicator.Y = vc4BrakeLeverIndicator.Y - 0.3f;
                        // The slide stops at 56 times the scale, the resting position.
                        if (vc4BrakeLeverIndicator.Y < (56f * fltBrakeLeverScale)) vc4BrakeLeverIndicator.Y = 56f * fltBrakeLeverScale;
                    }
                }
                // Z follows the rotation: 74 at 0 degrees and 74 + 30 / 2.5 = 86 at the 30 degree
                // cap.
                vc4BrakeLeverIndicator.Z = 74f + (fltBrakeLeverIndicatorDegree / 2.5f);
                fltBrakeLeverIndicatorRadian = MathHelper.ToRadians(fltBrakeLeverIndicatorDegree);
            }
            catch (Exception ex)
            {
                // Errors are logged with a timestamp and a numeric code, then swallowed. Fields
                // set before the failing line keep their new values and the frame continues.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [630] Update brake lever.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update radio DME.
        /// </summary>
        private void UpdateRadioDME()
        {
            try
            {
                // The distance is refreshed only while both the electrical and the avionics
                // partial-panel flags are 0. Otherwise dblLDMEMiles keeps its last value, and the
                // digits below are still rebuilt from it.
                if ((GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0) && (GlobalVariables.MyAlpha.intPARTIALPANELAVIONICS == 0))
                {
                    if (intLDMESwitch != (int)CONST.DME.Off)
                    {
                        if (intLDMESwitch == (int)CONST.DME.NAV1)
                        {
                            // When the GPS drives NAV1, the GPS waypoint distance is used instead
                            // of the NAV1 DME. It is taken only while a waypoint is active;
                            // without one, the previous distance stays.
                            if (GlobalVariables.MyAlpha.intGPSDRIVESNAV1 != 0)
                            {
                                // Clamped to 0 through 999.9 so that it fits the four digits of
                                // the "000.0" format below.
                                if (GlobalVariables.MyAlpha.intGPSISACTIVEWAYPOINT != 0) dblLDMEMiles = Math.Max(Math.Min(GlobalVariables.MyAlpha.dblGPSWPDISTANCE, 999.9), 0);
                            }
                            else
                            {
                                // The NAV1 DME distance is taken only when the station has DME and
                                // intLNAV1Switch equals FlipFlopSwitch.Off; otherwise the old
                                // distance stays.
                                if ((GlobalVariables.MyAlpha.intNAVHASDME1 != 0) && (intLNAV1Switch == (int)CONST.FlipFlopSwitch.Off)) dblLDMEMiles = Math.Max(Math.Min(GlobalVariables.MyAlpha.dblNAVDME1, 999.9), 0);
                            }
                        }
                        else
                        {
                            // Any switch value other than Off and NAV1 reads the NAV2 DME under
                            // the same has-DME and flip-flop conditions.
                            if ((GlobalVariables.MyAlpha.intNAVHASDME2 != 0) && (intLNAV2Switch == (int)CONST.FlipFlopSwitch.Off)) dblLDMEMiles = Math.Max(Math.Min(GlobalVariables.MyAlpha.dblNAVDME2, 999.9), 0);
                        }
                    }
                }

                // Formats with at least three integer digits and one decimal under the current
                // culture; for example 12.34 becomes "012.3".
                string strMiles = dblLDMEMiles.ToString("000.0");
                // Each character is passed with 14 and 18 to GetDigit, and the result is stored
                // for one of the four digit positions.
                recRadioDMEIndicatorDigitPosition1 = GetDigit(strMiles.Substring(0, 1), 14, 18);
                recRadioDMEIndicatorDigitPosition2 = GetDigit(strMiles.Substring(1, 1), 14, 18);
                recRadioDMEIndicatorDigitPosition3 = GetDigit(strMiles.Substring(2, 1), 14, 18);
                // Index 3 holds the decimal separator, so the fourth digit is read from index 4,
                // the tenths.
                recRadioDMEIndicatorDigitPosition4 = GetDigit(strMiles.Substring(4, 1), 14, 18);

                double dblKnobDegree = 0;
                double dblDir = 0;

                // Target knob angles are 180 for Off, 360 for NAV1 and 420 for NAV2. A switch
                // value outside these leaves the target at 0.
                switch (intLDMESwitch)
                {
                    case (int)CONST.DME.Off: dblKnobDegree = 180; break;
                    case (int)CONST.DME.NAV1: dblKnobDegree = 360; break;
                    case (int)CONST.DME.NAV2: dblKnobDegree = 420; break;
                }

                // The knob moves 3 degrees per call toward the target and is clamped so it lands
                // exactly on it. For example, going from Off (180) to NAV1 (360) takes 60 calls:
                // 183, 186, ... 360.
                if (dblKnobDegree < dblRadioDMEKnobOld)
                {
                    dblDir = dblRadioDMEKnobOld - 3;
                    if (dblDir < dblKnobDegree) dblDir = dblKnobDegree;
                }
                else
                {
                    if (dblKnobDegree > dblRadioDMEKnobOld)
                    {
                        dblDir = dblRadioDMEKnobOld + 3;
                        if (dblDir > dblKnobDegree) dblDir = dblKnobDegree;
                    }
                    else
                    {
                        dblDir = dblKnobDegree;
                    }
                }
                // Stored so the next call continues from the current angle.
                dblRadioDMEKnobOld = dblDir;
                fltRadioDMEIndicatorKnob = MathHelper.ToRadians((float)dblRadioDMEKnobOld);

                // The DME enum values are reused here as three lamp states: Off means transparent,
                // NAV1 means lit and NAV2 means pushed.
                int intMarkerIs = (int)CONST.DME.Off;
                // While intRadioDMEGVar1 is above 1, the lamp shows the pushed texture and the
                // counter drops by one. It stops at 1, so a value of 5 shows "pushed" for 4 calls
                // before the normal logic resumes.
                if (intRadioDMEGVar1 > 1)
                {
                    intRadioDMEGVar1 -= 1;
                    intMarkerIs = (int)CONST.DME.NAV2;
                }
                else
                {
                    if (GlobalVariables.MyAlpha.intMARKERSOUND == 1)
                    {
                        // The lamp lights only when the marker sound is on, the DME switch is not
                        // Off and the avionics circuit is on.
                        if ((intLDMESwitch != (int)CONST.DME.Off) && (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 1)) intMarkerIs = (int)CONST.DME.NAV1;
                    }
                }

                switch (intMarkerIs)
                {
                    case (int)CONST.DME.Off: t2dRadioDMEIndicatorMarkerHolder = t2dTransparent; break;
                    case (int)CONST.DME.NAV1: t2dRadioDMEIndicatorMarkerHolder = t2dRadioDMEIndicatorMarkerOn; break;
                    case (int)CONST.DME.NAV2: t2dRadioDMEIndicatorMarkerHolder = t2dRadioDMEIndicatorMarkerPushed; break;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [640] Update radio DME.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update cowl flaps.
        /// </summary>
        private void UpdateCowlFlaps()
        {
            try
            {
                // Either engine's cowl flap position changing since the last call queues one row
                // holding the average of both, scaled by 163.8. For example, 50 and 100 average to
                // 75, which sends 12285.
                if ((dblCowlFlapsEng1Old != GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION1) || (dblCowlFlapsEng2Old != GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION2))
                {
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add((int)CONST.FSForm.CowlFlapsPosition, (GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION1 + GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION2) / 2 * 163.8);
                }
                // The previous values are recorded after the comparison, so a change is sent once
                // and not repeated on later calls.
                dblCowlFlapsEng1Old = GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION1;
                dblCowlFlapsEng2Old = GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION2;

                double dblKnobDegree1 = 0;
                double dblDir1 = 0;
                double dblLever1 = 0;
                double dblBarDir1 = 0;

                // An engine 1 partial-panel failure forces the left goal to Closed and the left
                // position to 3 on every call.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 != 0)
                {
                    intCowlFlapsPositionLeft = 3;
                    intCowlFlapsGVar6 = (int)CONST.GoalCowlFlap.Closed;
                }

                // Each goal maps to a knob angle and a lever target. Open, Cruise and FullRich set
                // lever values of 16383, 4576 and 312; Closed and Climb leave the lever target at
                // 0.
                switch (intCowlFlapsGVar6)
                {
                    case (int)CONST.GoalCowlFlap.Open:
                        dblKnobDegree1 = 270;
                        dblLever1 = 16383;
                        intCowlFlapsPositionLeft = (int)CONST.CowlFlaps.Open;
                        break;
                    case (int)CONST.GoalCowlFlap.Closed:
                        dblKnobDegree1 = 225;
                        intCowlFlapsPositionLeft = (int)CONST.CowlFlaps.Closed;
                        break;
                    case (int)CONST.GoalCowlFlap.Cruise:
                        dblKnobDegree1 = 180;
                        dblLever1 = 4576;
                        intCowlFlapsPositionLeft = (int)CONST.CowlFlaps.Cruise;
                        break;
                    case (int)CONST.GoalCowlFlap.Climb:
                        dblKnobDegree1 = 135;
                        intCowlFlapsPositionLeft = (int)CONST.CowlFlaps.Climb;
                        break;
                    case (int)CONST.GoalCowlFlap.FullRich:
                        dblKnobDegree1 = 90;
                        dblLever1 = 312;
                        intCowlFlapsPositionLeft = (int)CONST.CowlFlaps.FullRich;
                        break;
                }

                // The left knob eases 3 degrees per call toward its angle. For example, moving
                // from Climb (135) to Open (270) takes 45 calls.
                if (dblKnobDegree1 < dblCowlFlapsIndicatorLeftOld)
                {
                    dblDir1 = dblCowlFlapsIndicatorLeftOld - 3;
                    if (dblDir1 < dblKnobDegree1) dblDir1 = dblKnobDegree1;
                }
                else
                {
                    if (dblKnobDegree1 > dblCowlFlapsIndicatorLeftOld)
                    {
                        dblDir1 = dblCowlFlapsIndicatorLeftOld + 3;
                        if (dblDir1 > dblKnobDegree1) dblDir1 = dblKnobDegree1;
                    }
                    else
                    {
                        dblDir1 = dblKnobDegree1;
                    }
                }

                dblCowlFlapsIndicatorLeftOld = dblDir1;
                // The eased angle becomes the left knob rotation in radians.
                fltCowlFlapsIndicatorLeft = MathHelper.ToRadians((float)dblCowlFlapsIndicatorLeftOld);

                double dblKnobDegree2 = 0;
                double dblDir2 = 0;
                double dblLever2 = 0;
                double dblBarDir2 = 0;

                // An engine 2 partial-panel failure resets the right goal variable to 0 and the
                // position to 3. The same goal mapping and knob easing as on the left then run on
                // the right-side fields.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 != 0)
                {
                    intCowlFlapsPositionRight = 3;
                    intCowlFlapsGVar2 = 0;
                }

                switch (intCowlFlapsGVar2)
                {
                    case (int)CONST.GoalCowlFlap.Open:
                        dblKnobDegree2 = 270;
                        dblLever2 = 16383;
                        intCowlFlapsPositionRight = (int)CONST.CowlFlaps.Open;
                        break;
                    case (int)CONST.GoalCowlFlap.Closed:
                        dblKnobDegree2 = 225;
                        intCowlFlapsPositionRight = (int)CONST.CowlFlaps.Closed;
                        break;
                    case (int)CONST.GoalCowlFlap.Cruise:
                        dblKnobDegree2 = 180;
                        dblLever2 = 4576;
                        intCowlFlapsPositionRight = (int)CONST.CowlFlaps.Cruise;
                        break;
                    case (int)CONST.GoalCowlFlap.Climb:
                        dblKnobDegree2 = 135;
                        intCowlFlapsPositionRight = (int)CONST.CowlFlaps.Climb;
                        break;
                    case (int)CONST.GoalCowlFlap.FullRich:
                        dblKnobDegree2 = 90;
                        dblLever2 = 312;
                        intCowlFlapsPositionRight = (int)CONST.CowlFlaps.FullRich;
                        break;
                }

                if (dblKnobDegree2 < dblCowlFlapsIndicatorRightOld)
                {
                    dblDir2 = dblCowlFlapsIndicatorRightOld - 3;
                    if (dblDir2 < dblKnobDegree2) dblDir2 = dblKnobDegree2;
                }
                else
                {
                    if (dblKnobDegree2 > dblCowlFlapsIndicatorRightOld)
                    {
                        dblDir2 = dblCowlFlapsIndicatorRightOld + 3;
                        if (dblDir2 > dblKnobDegree2) dblDir2 = dblKnobDegree2;
                    }
                    else
                    {
                        dblDir2 = dblKnobDegree2;
                    }
                }

                dblCowlFlapsIndicatorRightOld = dblDir2;
                fltCowlFlapsIndicatorRight = MathHelper.ToRadians((float)dblCowlFlapsIndicatorRightOld);

                // While intCowlFlapsGVar8 is 1, the left lever value moves 274 units per call
                // toward dblLever1, and every call that moves it queues a CowlFlapsPosition1 row.
                // Going from 0 to 4576 sends 17 rows: 274, 548, ... 4384, then 4658 clamped to
                // 4576. Once the value equals the target, nothing more is sent.
                if (intCowlFlapsGVar8 == 1)
                {
                    if (dblLever1 < dblCowlFlapsIndicatorLeftBarOld)
                    {
                        dblBarDir1 = dblCowlFlapsIndicatorLeftBarOld - 274;
                        if (dblBarDir1 < dblLever1) dblBarDir1 = dblLever1;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add((int)CONST.FSForm.CowlFlapsPosition1, dblBarDir1);
                    }
                    else
                    {
                        if (dblLever1 > dblCowlFlapsIndicatorLeftBarOld)
                        {
                            dblBarDir1 = dblCowlFlapsIndicatorLeftBarOld + 274;
                            if (dblBarDir1 > dblLever1) dblBarDir1 = dblLever1;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add((int)CONST.FSForm.CowlFlapsPosition1, dblBarDir1);
                        }
                        else
                        {
                            dblBarDir1 = dblLever1;
                        }
                    }
                    // Written only inside this branch, so while the flag is not 1 the last lever
                    // value is held.
                    dblCowlFlapsIndicatorLeftBarOld = dblBarDir1;
                }
                // The bar is driven by the simulator's reported flap position, not by the eased
                // lever value: position / 100 * 50 degrees. For example, 40 gives 20 degrees and
                // 100 gives 50.
                fltCowlFlapsIndicatorBarLeft = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION1 / 100 * 50));

                // The right lever runs the same 274-step ramp under intCowlFlapsGVar4, sending
                // CowlFlapsPosition2 rows.
                if (intCowlFlapsGVar4 == 1)
                {
                    if (dblLever2 < dblCowlFlapsIndicatorRightBarOld)
                    {
                        dblBarDir2 = dblCowlFlapsIndicatorRightBarOld - 274;
                        if (dblBarDir2 < dblLever2) dblBarDir2 = dblLever2;
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add((int)CONST.FSForm.CowlFlapsPosition2, dblBarDir2);
                    }
                    else
                    {
                        if (dblLever2 > dblCowlFlapsIndicatorRightBarOld)
                        {
                            dblBarDir2 = dblCowlFlapsIndicatorRightBarOld + 274;
                            if (dblBarDir2 > dblLever2) dblBarDir2 = dblLever2;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add((int)CONST.FSForm.CowlFlapsPosition2, dblBarDir2);
                        }
                        else
                        {
                            dblBarDir2 = dblLever2;
                        }
                    }
                    dblCowlFlapsIndicatorRightBarOld = dblBarDir2;
                }
                // The right bar angle comes from engine 2's reported position with the same
                // scaling as the left.
                fltCowlFlapsIndicatorBarRight = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblRECIPENGCOWLFLAPPOSITION2 / 100 * 50));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [650] Update cowl flaps.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update OMI.
        /// </summary>
        private void UpdateOMI()
        {
            try
            {
                // A marker sound value other than 0 or 1 leaves the switch texture from the
                // previous call.
                switch (GlobalVariables.MyAlpha.intMARKERSOUND)
                {
                    case 0: t2dOMIIndicatorSwitch = t2dSwitchOff; break;
                    case 1: t2dOMIIndicatorSwitch = t2dSwitchOn; break;
                }

                // All three lamps are reset to transparent on every call, so they stay dark during
                // an electrical partial-panel failure.
                t2dOMIIndicatorOHolder = t2dTransparent;
                t2dOMIIndicatorMHolder = t2dTransparent;
                t2dOMIIndicatorIHolder = t2dTransparent;
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // Each lamp is lit only when its own marker flag is exactly 1.
                    switch (GlobalVariables.MyAlpha.intOUTERMARKER)
                    {
                        case 0: t2dOMIIndicatorOHolder = t2dTransparent; break;
                        case 1: t2dOMIIndicatorOHolder = t2dOMIIndicatorO; break;
                    }

                    switch (GlobalVariables.MyAlpha.intMIDDLEMARKER)
                    {
                        case 0: t2dOMIIndicatorMHolder = t2dTransparent; break;
                        case 1: t2dOMIIndicatorMHolder = t2dOMIIndicatorM; break;
                    }

                    switch (GlobalVariables.MyAlpha.intINNERMARKER)
                    {
                        case 0: t2dOMIIndicatorIHolder = t2dTransparent; break;
                        case 1: t2dOMIIndicatorIHolder = t2dOMIIndicatorI; break;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [660] Update OMI.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update fuel oil press.
        /// </summary>
        private void UpdateFuelOilPress()
        {
            try
            {
                // Warning lights start dark on each call; an electrical partial-panel failure
                // skips the checks below and leaves them dark.
                t2dFuelOilPressIndicatorOilLeftHolder = t2dTransparent;
                t2dFuelOilPressIndicatorOilRightHolder = t2dTransparent;
                t2dFuelOilPressIndicatorFuelLeftHolder = t2dTransparent;
                t2dFuelOilPressIndicatorFuelRightHolder = t2dTransparent;

                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // The oil light shows when pressure is below 50 or above 100; exactly 50 or
                    // 100 count as normal.
                    if ((GlobalVariables.MyAlpha.dblENGOILPRESSURE1 < 50) || (GlobalVariables.MyAlpha.dblENGOILPRESSURE1 > 100)) t2dFuelOilPressIndicatorOilLeftHolder = t2dFuelOilPressIndicatorOilLeft;
                    else t2dFuelOilPressIndicatorOilLeftHolder = t2dTransparent;

                    if ((GlobalVariables.MyAlpha.dblENGOILPRESSURE2 < 50) || (GlobalVariables.MyAlpha.dblENGOILPRESSURE2 > 100)) t2dFuelOilPressIndicatorOilRightHolder = t2dFuelOilPressIndicatorOilRight;
                    else t2dFuelOilPressIndicatorOilRightHolder = t2dTransparent;

                    // The fuel light shows when fuel pressure is below 7; exactly 7 counts as
                    // normal.
                    if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE1 < 7) t2dFuelOilPressIndicatorFuelLeftHolder = t2dFuelOilPressIndicatorFuelLeft;
                    else t2dFuelOilPressIndicatorFuelLeftHolder = t2dTransparent;

                    if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE2 < 7) t2dFuelOilPressIndicatorFuelRightHolder = t2dFuelOilPressIndicatorFuelRight;
                    else t2dFuelOilPressIndicatorFuelRightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [670] Update fuel oil press.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update auto CRD.
        /// </summary>
        private void UpdateAutoCRD()
        {
            try
            {
                // While the click delay is positive, the pushed texture is shown and the delay
                // drops by one per call. A delay of 3 shows "pushed" for three calls.
                if (intAutoCRDClickDelay > 0)
                {
                    intAutoCRDClickDelay -= 1;
                    t2dAutoCRDIndicatorHolder = t2dAutoCRDIndicatorPush;
                }
                else
                {
                    // Once the delay has run out, the texture follows the auto-coordination flag;
                    // values other than 0 or 1 keep the last texture.
                    switch (GlobalVariables.MyAlpha.intAUTOCOORDINATION)
                    {
                        case 0: t2dAutoCRDIndicatorHolder = t2dTransparent; break;
                        case 1: t2dAutoCRDIndicatorHolder = t2dAutoCRDIndicatorOn; break;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [680] Update auto CRD.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update oil pressure.
        /// </summary>
        void UpdateOilPressure()
        {
            try
            {
                // The target needle angle is pressure times 1.8, clamped to 0 through 270, so 150
                // reaches full scale and 60 gives 108. With an engine 1 partial-panel failure the
                // target stays 0 and the needle sinks.
                double dblOilPressureIs = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    if (GlobalVariables.MyAlpha.dblENGOILPRESSURE1 < 0) dblOilPressureIs = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblENGOILPRESSURE1 < 150) dblOilPressureIs = GlobalVariables.MyAlpha.dblENGOILPRESSURE1 * 1.8;
                        else dblOilPressureIs = 270;
                    }
                }
                // The needle eases 1 degree per call, so a full 270-degree sweep takes 270 calls.
                double dblDir = 0;
                if (dblOilPressureIs < dblOilPressureIndicator1Old)
                {
                    dblDir = dblOilPressureIndicator1Old - 1;
                    if (dblDir < dblOilPressureIs) dblDir = dblOilPressureIs;
                }
                else
                {
                    if (dblOilPressureIs > dblOilPressureIndicator1Old)
                    {
                        dblDir = dblOilPressureIndicator1Old + 1;
                        if (dblDir > dblOilPressureIs) dblDir = dblOilPressureIs;
                    }
                    else
                    {
                        dblDir = dblOilPressureIs;
                    }
                }
                dblOilPressureIndicator1Old = dblDir;
                // The needle's zero sits at 225 degrees, so a target of 108 is drawn at 333
                // degrees.
                fltOilPressureIndicator1 = MathHelper.ToRadians((float)(dblOilPressureIndicator1Old + 225));

                // Engine 2 repeats the same scaling, easing and offset using its own fields.
                double dblOilPressureIs2 = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    if (GlobalVariables.MyAlpha.dblENGOILPRESSURE2 < 0) dblOilPressureIs2 = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblENGOILPRESSURE2 < 150) dblOilPressureIs2 = GlobalVariables.MyAlpha.dblENGOILPRESSURE2 * 1.8;
                        else dblOilPressureIs2 = 270;
                    }
                }
                double dblDir2 = 0;
                if (dblOilPressureIs2 < dblOilPressureIndicator2Old)
                {
                    dblDir2 = dblOilPressureIndicator2Old - 1;
                    if (dblDir2 < dblOilPressureIs2) dblDir2 = dblOilPressureIs2;
                }
                else
                {
                    if (dblOilPressureIs2 > dblOilPressureIndicator2Old)
                    {
                        dblDir2 = dblOilPressureIndicator2Old + 1;
                        if (dblDir2 > dblOilPressureIs2) dblDir2 = dblOilPressureIs2;
                    }
                    else
                    {
                        dblDir2 = dblOilPressureIs2;
                    }
                }
                dblOilPressureIndicator2Old = dblDir2;
                fltOilPressureIndicator2 = MathHelper.ToRadians((float)(dblOilPressureIndicator2Old + 225));

                // The digital readout is worked back from the eased needle angle, not the raw
                // pressure, so it lags with the needle. For example, 108 / 1.8 gives 60, shown as
                // "060".
                if (GlobalVariables.bolDigital)
                {
                    double dblOilPressure1IsDigital = 0;
                    if (dblOilPressureIndicator1Old < 0) dblOilPressure1IsDigital = 0;
                    else
                    {
                        if (dblOilPressureIndicator1Old < 270) dblOilPressure1IsDigital = dblOilPressureIndicator1Old / 1.8;
                        else dblOilPressure1IsDigital = 150;
                    }
                    // "000" rounds to a whole number, and values stay within 0 through 150, so the
                    // string has three characters. Each is passed to GetDigital, which differs
                    // from the GetDigit used for the DME.
                    string strOilPressure1 = dblOilPressure1IsDigital.ToString("000");
                    recOilPressure1DigitalDisplayPosition1 = GetDigital(strOilPressure1.Substring(0, 1), 14, 18);
                    recOilPressure1DigitalDisplayPosition2 = GetDigital(strOilPressure1.Substring(1, 1), 14, 18);
                    recOilPressure1DigitalDisplayPosition3 = GetDigital(strOilPressure1.Substring(2, 1), 14, 18);

                    double dblOilPressure2IsDigital = 0;
                    if (dblOilPressureIndicator2Old < 0) dblOilPressure2IsDigital = 0;
                    else
                    {
                        if (dblOilPressureIndicator2Old < 270) dblOilPressure2IsDigital = dblOilPressureIndicator2Old / 1.8;
                        else dblOilPressure2IsDigital = 150;
                    }
                    string strOilPressure2 = dblOilPressure2IsDigital.ToString("000");
                    recOilPressure2DigitalDisplayPosition1 = GetDigital(strOilPressure2.Substring(0, 1), 14, 18);
                    recOilPressure2DigitalDisplayPosition2 = GetDigital(strOilPressure2.Substring(1, 1), 14, 18);
                    recOilPressure2DigitalDisplayPosition3 = GetDigital(strOilPressure2.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [690] Update oil pressure.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update fuel pressure.
        /// </summary>
        void UpdateFuelPressure()
        {
            try
            {
                // One fuel-indicator partial-panel flag covers both engines. The target is
                // pressure times 12, clamped to 0 through 300, which is reached at 25; for
                // example, 5 gives 60.
                double dblFuelPressureIs = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELFUELINDICATOR == 0)
                {
                    if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE1 < 0) dblFuelPressureIs = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE1 < 25) dblFuelPressureIs = GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE1 * 12;
                        else dblFuelPressureIs = 300;
                    }
                }
                // The needle eases 0.333 degrees per call, so a full 300-degree sweep needs about
                // 901 calls.
                double dblDir = 0;
                if (dblFuelPressureIs < dblFuelPressureIndicator1Old)
                {
                    dblDir = dblFuelPressureIndicator1Old - 0.333;
                    if (dblDir < dblFuelPressureIs) dblDir = dblFuelPressureIs;
                }
                else
                {
                    if (dblFuelPressureIs > dblFuelPressureIndicator1Old)
                    {
                        dblDir = dblFuelPressureIndicator1Old + 0.333;
                        if (dblDir > dblFuelPressureIs) dblDir = dblFuelPressureIs;
                    }
                    else
                    {
                        dblDir = dblFuelPressureIs;
                    }
                }
                dblFuelPressureIndicator1Old = dblDir;
                // The needle's zero sits at 210 degrees.
                fltFuelPressureIndicator1 = MathHelper.ToRadians((float)(dblFuelPressureIndicator1Old + 210));

                double dblFuelPressureIs2 = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELFUELINDICATOR == 0)
                {
                    if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE2 < 0) dblFuelPressureIs2 = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE2 < 25) dblFuelPressureIs2 = GlobalVariables.MyAlpha.dblGENERALENGFUELPRESSURE2 * 12;
                        else dblFuelPressureIs2 = 300;
                    }
                }
                double dblDir2 = 0;
                if (dblFuelPressureIs2 < dblFuelPressureIndicator2Old)
                {
                    dblDir2 = dblFuelPressureIndicator2Old - 0.333;
                    if (dblDir2 < dblFuelPressureIs2) dblDir2 = dblFuelPressureIs2;
                }
                else
                {
                    if (dblFuelPressureIs2 > dblFuelPressureIndicator2Old)
                    {
                        dblDir2 = dblFuelPressureIndicator2Old + 0.333;
                        if (dblDir2 > dblFuelPressureIs2) dblDir2 = dblFuelPressureIs2;
                    }
                    else
                    {
                        dblDir2 = dblFuelPressureIs2;
                    }
                }
                dblFuelPressureIndicator2Old = dblDir2;
                fltFuelPressureIndicator2 = MathHelper.ToRadians((float)(dblFuelPressureIndicator2Old + 210));

                if (GlobalVariables.bolDigital)
                {
                    double dblFuelPressure1IsDigital = 0;
                    if (dblFuelPressureIndicator1Old < 0) dblFuelPressure1IsDigital = 0;
                    else
                    {
                        // The readout divides the eased angle by 12 to get pressure back; for
                        // example, 60 gives 5.
                        if (dblFuelPressureIndicator1Old < 300) dblFuelPressure1IsDigital = dblFuelPressureIndicator1Old / 12;
                        else dblFuelPressure1IsDigital = 25;
                    }
                    // The invariant culture makes the separator a '.'; for example, 5 becomes
                    // "05.0" and the maximum of 25 becomes "25.0".
                    string strFuelPressure1 = dblFuelPressure1IsDigital.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);
                    recFuelPressure1DigitalDisplayPosition1 = GetDigital(strFuelPressure1.Substring(0, 1), 14, 18);
                    recFuelPressure1DigitalDisplayPosition2 = GetDigital(strFuelPressure1.Substring(1, 1), 14, 18);
                    // The third position receives two characters, the decimal point and the tenths
                    // digit together, such as ".0".
                    recFuelPressure1DigitalDisplayPosition3 = GetDigital(strFuelPressure1.Substring(2, 2), 14, 18);

                    double dblFuelPressure2IsDigital = 0;
                    if (dblFuelPressureIndicator2Old < 0) dblFuelPressure2IsDigital = 0;
                    else
                    {
                        if (dblFuelPressureIndicator2Old < 300) dblFuelPressure2IsDigital = dblFuelPressureIndicator2Old / 12;
                        else dblFuelPressure2IsDigital = 25;
                    }
                    // Engine 2's readout is built the same way from its own eased needle angle.
                    string strFuelPressure2 = dblFuelPressure2IsDigital.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);
                    recFuelPressure2DigitalDisplayPosition1 = GetDigital(strFuelPressure2.Substring(0, 1), 14, 18);
                    recFuelPressure2DigitalDisplayPosition2 = GetDigital(strFuelPressure2.Substring(1, 1), 14, 18);
                    recFuelPressure2DigitalDisplayPosition3 = GetDigital(strFuelPressure2.Substring(2, 2), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [700] Update fuel pressure.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Update CHT.
        /// </summary>
        void UpdateCHT()
        {
            try
            {
                // Here dblFuelPressureIs holds the cylinder head temperature, clamped to 0 through
                // 300 and used unscaled as the needle angle. An engine 1 partial-panel failure
                // leaves it at 0.
                double dblFuelPressureIs = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    if (GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE1 < 0) dblFuelPressureIs = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE1 < 300) dblFuelPressureIs = GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE1;
                        else dblFuelPressureIs = 300;
                    }
                }
                // The needle eases only 0.033 degrees per call, so moving from 0 to 300 takes
                // about 9091 calls.
                double dblDir = 0;
                if (dblFuelPressureIs < dblCHTIndicator1Old)
                {
                    dblDir = dblCHTIndicator1Old - 0.033;
                    if (dblDir < dblFuelPressureIs) dblDir = dblFuelPressureIs;
                }
                else
                {
                    if (dblFuelPressureIs > dblCHTIndicator1Old)
                    {
                        dblDir = dblCHTIndicator1Old + 0.033;
                        if (dblDir > dblFuelPressureIs) dblDir = dblFuelPressureIs;
                    }
                    else
                    {
                        dblDir = dblFuelPressureIs;
                    }
                }
                dblCHTIndicator1Old = dblDir;
                // As on the fuel gauge, the needle's zero sits at 210 degrees.
                fltCHTIndicator1 = MathHelper.ToRadians((float)(dblCHTIndicator1Old + 210));

                // Engine 2 uses the same clamp, easing and offset, gated by its own partial-panel
                // flag.
                double dblFuelPressureIs2 = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    if (GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE2 < 0) dblFuelPressureIs2 = 0;
                    else
                    {
                        if (GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE2 < 300) dblFuelPressureIs2 = GlobalVariables.MyAlpha.dblRECIPENGCYLINDERHEADTEMPERATURE2;
                        else dblFuelPressureIs2 = 300;
                    }
                }
                double dblDir2 = 0;
                if (dblFuelPressureIs2 < dblCHTIndicator2Old)
                {
                    dblDir2 = dblCHTIndicator2Old - 0.033;
                    if (dblDir2 < dblFuelPressureIs2) dblDir2 = dblFuelPressureIs2;
                }
                else
                {
                    if (dblFuelPressureIs2 > dblCHTIndicator2Old)
                    {
                        dblDir2 = dblCHTIndicator2Old + 0.033;
                        if (dblDir2 > dblFuelPressureIs2) dblDir2 = dblFuelPressureIs2;
                    }
                    else
                    {
                        dblDir2 = dblFuelPressureIs2;
                    }
                }
                dblCHTIndicator2Old = dblDir2;
                fltCHTIndicator2 = MathHelper.ToRadians((float)(dblCHTIndicator2Old + 210));

                // The digital readout shows the eased value, clamped to 0 through 300 and rounded
                // by "000"; for example, 185.6 becomes "186".
                if (GlobalVariables.bolDigital)
                {
                    double dblFuelPressure1IsDigital = 0;
                    if (dblCHTIndicator1Old < 0) dblFuelPressure1IsDigital = 0;
                    else
                    {
                        if (dblCHTIndicator1Old < 300) dblFuelPressure1IsDigital = dblCHTIndicator1Old;
                        else dblFuelPressure1IsDigital = 300;
                    }
                    string strFuelPressure1 = dblFuelPressure1IsDigital.ToString("000");
                    recCHT1DigitalDisplayPosition1 = GetDigital(strFuelPressure1.Substring(0, 1), 14, 18);
                    recCHT1DigitalDisplayPosition2 = GetDigital(strFuelPressure1.Substring(1, 1), 14, 18);
                    recCHT1DigitalDisplayPosition3 = GetDigital(strFuelPressure1.Substring(2, 1), 14, 18);

                    double dblFuelPressure2IsDigital = 0;
                    if (dblCHTIndicator2Old < 0) dblFuelPressure2IsDigital = 0;
                    else
                    {
                        if (dblCHTIndicator2Old < 300) dblFuelPressure2IsDigital = dblCHTIndicator2Old;
                        else dblFuelPressure2IsDigital = 300;
                    }
                    string strFuelPressure2 = dblFuelPressure2IsDigital.ToString("000");
                    recCHT2DigitalDisplayPosition1 = GetDigital(strFuelPressure2.Substring(0, 1), 14, 18);
                    recCHT2DigitalDisplayPosition2 = GetDigital(strFuelPressure2.Substring(1, 1), 14, 18);
                    recCHT2DigitalDisplayPosition3 = GetDigital(strFuelPressure2.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex)
            {
                // As in the other methods, the failure is logged and the fields already set this
                // call keep their values.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now.ToString() + "  [ERROR] [710] Update CHT.  " + ex.Message + System.Environment.NewLine;
            }
        }
    }
}
