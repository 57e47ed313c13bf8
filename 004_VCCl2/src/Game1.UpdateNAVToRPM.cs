/*
 * Updates the cockpit instruments for each call: the NAV1 and NAV2 indicators, clock and timer,
 * ammeter, voltmeter, outside-air temperature, autopilot compass and attitude display, and two RPM
 * gauges. Each method reads simulator values from GlobalVariables.MyAlpha and writes needle angles
 * in radians, texture holders, positions and digit rectangles into Game1 fields. Many needles are
 * rate-limited: a persistent CurrentDegreeOld field moves a fixed step toward a target on each
 * call, so needle speed depends on how often these methods run. Partial-panel flags either force a
 * target to zero or freeze it at its last value. Digit rectangles come from GetDigital or
 * GetDigit32x44, and only when GlobalVariables.bolDigital is set. Each method catches any
 * exception and appends a timestamped error line to GlobalVariables.strLog instead of rethrowing.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using ContentManager = Microsoft.Xna.Framework.Content.ContentManager;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using VCCl2;
using VCCShared;
#endregion
namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Moves the angle _dblCurrentDegreeOld at most _dblCurrentDegreeDelay toward
        /// _dblCurrentDegreeTemp and returns the new angle; nothing in this class state changes.
        /// The wrap-around distances are computed only when the two angles have opposite signs. In
        /// every other case both distances stay 0 and the plain step-toward-target branch runs.
        /// </summary>
        private double GetCurrentDegreeNew(double _dblCurrentDegreeOld, double _dblCurrentDegreeTemp, double _dblCurrentDegreeDelay)
        {
            // This is also the value returned if the body throws, so a failure yields 0 rather
            // than the old angle.
            double GetCurrentDegreeNewTemp = 0;
            try
            {
                double dblRClockwiseDifference = 0;
                double dblRCounterClockwiseDifference = 0;

                // Old negative, target positive: the clockwise measure subtracts the old magnitude
                // from the target's distance to 360. For example, old -170 and target 170 give 190
                // - 170 = 20 clockwise and 340 counter-clockwise.
                if ((_dblCurrentDegreeOld < 0) && (_dblCurrentDegreeTemp > 0))
                {
                    dblRClockwiseDifference = Math.Abs(_dblCurrentDegreeTemp - 360) - Math.Abs(_dblCurrentDegreeOld);
                    dblRCounterClockwiseDifference = Math.Abs(_dblCurrentDegreeOld) + Math.Abs(_dblCurrentDegreeTemp);
                }
                else if ((_dblCurrentDegreeOld > 0) && (_dblCurrentDegreeTemp < 0))
                {
                    // Mirror case, old positive and target negative. For example, old 170 and
                    // target -170 give 340 clockwise and 190 - 170 = 20 counter-clockwise. Old 10
                    // and target -10 give 20 and 340.
                    dblRClockwiseDifference = Math.Abs(_dblCurrentDegreeOld) + Math.Abs(_dblCurrentDegreeTemp);
                    dblRCounterClockwiseDifference = Math.Abs(_dblCurrentDegreeTemp + 360) - Math.Abs(_dblCurrentDegreeOld);
                }

                // The shorter measure picks the direction. With old 10, target -10 and delay 5,
                // the clockwise branch gives 5, which is above -10, so 5 is kept.
                if (dblRClockwiseDifference < dblRCounterClockwiseDifference)
                {
                    GetCurrentDegreeNewTemp = _dblCurrentDegreeOld - _dblCurrentDegreeDelay;
                    // The clamp stops overshoot. When old is negative and the target positive, old
                    // minus the delay is always below the target, so the result lands on the
                    // target in one call. For example, -170 with delay 5 gives -175, which becomes
                    // 170.
                    if (GetCurrentDegreeNewTemp < _dblCurrentDegreeTemp) GetCurrentDegreeNewTemp = _dblCurrentDegreeTemp;
                }
                else if (dblRClockwiseDifference > dblRCounterClockwiseDifference)
                {
                    GetCurrentDegreeNewTemp = _dblCurrentDegreeOld + _dblCurrentDegreeDelay;
                    if (GetCurrentDegreeNewTemp > _dblCurrentDegreeTemp) GetCurrentDegreeNewTemp = _dblCurrentDegreeTemp;
                }
                else
                {
                    // Reached when the two distances are equal, including the same-sign case where
                    // both are 0. The step then goes straight toward the target without wrapping,
                    // and equal angles return the target itself.
                    if (_dblCurrentDegreeTemp < _dblCurrentDegreeOld)
                    {
                        GetCurrentDegreeNewTemp = _dblCurrentDegreeOld - _dblCurrentDegreeDelay;
                        if (GetCurrentDegreeNewTemp < _dblCurrentDegreeTemp) GetCurrentDegreeNewTemp = _dblCurrentDegreeTemp;
                    }
                    else if (_dblCurrentDegreeTemp > _dblCurrentDegreeOld)
                    {
                        GetCurrentDegreeNewTemp = _dblCurrentDegreeOld + _dblCurrentDegreeDelay;
                        if (GetCurrentDegreeNewTemp > _dblCurrentDegreeTemp) GetCurrentDegreeNewTemp = _dblCurrentDegreeTemp;
                    }
                    else GetCurrentDegreeNewTemp = _dblCurrentDegreeTemp;
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [450] Get current degree new.  " + ex.Message + System.Environment.NewLine; }
            return GetCurrentDegreeNewTemp;
        }

        /// <summary>
        /// Sets the NAV1 instrument. It chooses the flag textures, eases the glideslope and course
        /// needles toward their signal-based targets by 0.25 degrees per call, sets the OBS card
        /// rotations, and optionally builds a three-digit OBS readout.
        /// </summary>
        private void UpdateNAV1()
        {
            try
            {
                // The glideslope flag takes precedence. When it is non-zero, the TO/FROM value is
                // not consulted for this holder at all.
                if (GlobalVariables.MyAlpha.intNAVHASGLIDESLOPE1 != 0) t2dNAV1Indicator1Holder = t2dNAV1Indicator1GS;
                else
                {
                    switch (GlobalVariables.MyAlpha.intNAVTOFROM1)
                    {
                        //TO
                        case 1:
                            t2dNAV1Indicator1Holder = t2dNAV1Indicator1Up;
                            break;
                        //FROM
                        case 2:
                            t2dNAV1Indicator1Holder = t2dNAV1Indicator1Down;
                            break;
                        //No Flag
                        default:
                            t2dNAV1Indicator1Holder = t2dNAV1Indicator1_2Blank;
                            break;
                    }
                }
                // The second holder shows only whether a NAV1 signal is present; otherwise it
                // shares the blank texture used by the flag.
                if (GlobalVariables.MyAlpha.intNAVHASNAV1 != 0) t2dNAV1Indicator2Holder = t2dNAV1Indicator2; else t2dNAV1Indicator2Holder = t2dNAV1Indicator1_2Blank;

                double dblNAV1Indicator3TempDegree = 0;
                double dblNAV1Indicator4TempDegree = 0;
                // Order matters. Electrical or avionics failure centres both needles at 0. A
                // NAV1-only failure freezes them at their current angle. With no failure and no
                // signal, both targets stay 0.
                if ((GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL != 0) || (GlobalVariables.MyAlpha.intPARTIALPANELAVIONICS != 0))
                {
                    dblNAV1Indicator3TempDegree = 0;
                    dblNAV1Indicator4TempDegree = 0;
                }
                else if (GlobalVariables.MyAlpha.intPARTIALPANELNAV1 != 0)
                {
                    dblNAV1Indicator3TempDegree = dblNAV1Indicator3CurrentDegreeOld;
                    dblNAV1Indicator4TempDegree = dblNAV1Indicator4CurrentDegreeOld;
                }
                else if (GlobalVariables.MyAlpha.intNAVHASNAV1 != 0)
                {
                    // Raw deflections are negated and scaled to degrees. A CDI of 127 gives -127 ×
                    // 70/254 = -35 degrees, and a GSI of 102 gives -30 degrees.
                    dblNAV1Indicator3TempDegree = -GlobalVariables.MyAlpha.dblNAVGSI1 * (30.0 / 102);
                    dblNAV1Indicator4TempDegree = -GlobalVariables.MyAlpha.dblNAVCDI1 * (70.0 / 254);
                }

                double dblNAV1Indicator3TempDegreeNew = 0;
                // Rate limit of 0.25 degrees per call, clamped so the needle never passes its
                // target. Going from 0 to -35 takes 140 calls.
                if (dblNAV1Indicator3TempDegree < dblNAV1Indicator3CurrentDegreeOld)
                {
                    dblNAV1Indicator3TempDegreeNew = dblNAV1Indicator3CurrentDegreeOld - 0.25;
                    if (dblNAV1Indicator3TempDegreeNew < dblNAV1Indicator3TempDegree) dblNAV1Indicator3TempDegreeNew = dblNAV1Indicator3TempDegree;
                }
                else if (dblNAV1Indicator3TempDegree > dblNAV1Indicator3CurrentDegreeOld)
                {
                    dblNAV1Indicator3TempDegreeNew = dblNAV1Indicator3CurrentDegreeOld + 0.25;
                    if (dblNAV1Indicator3TempDegreeNew > dblNAV1Indicator3TempDegree) dblNAV1Indicator3TempDegreeNew = dblNAV1Indicator3TempDegree;
                }
                else dblNAV1Indicator3TempDegreeNew = dblNAV1Indicator3TempDegree;

                // The eased angle is saved for the next call before conversion. The field is both
                // this call's output and the next call's starting point.
                dblNAV1Indicator3CurrentDegreeOld = dblNAV1Indicator3TempDegreeNew;
                fltNAV1Indicator3 = MathHelper.ToRadians((float)dblNAV1Indicator3CurrentDegreeOld);

                double dblNAV1Indicator4TempDegreeNew = 0;
                if (dblNAV1Indicator4TempDegree < dblNAV1Indicator4CurrentDegreeOld)
                {
                    dblNAV1Indicator4TempDegreeNew = dblNAV1Indicator4CurrentDegreeOld - 0.25;
                    if (dblNAV1Indicator4TempDegreeNew < dblNAV1Indicator4TempDegree) dblNAV1Indicator4TempDegreeNew = dblNAV1Indicator4TempDegree;
                }
                else if (dblNAV1Indicator4TempDegree > dblNAV1Indicator4CurrentDegreeOld)
                {
                    dblNAV1Indicator4TempDegreeNew = dblNAV1Indicator4CurrentDegreeOld + 0.25;
                    if (dblNAV1Indicator4TempDegreeNew > dblNAV1Indicator4TempDegree) dblNAV1Indicator4TempDegreeNew = dblNAV1Indicator4TempDegree;
                }
                else dblNAV1Indicator4TempDegreeNew = dblNAV1Indicator4TempDegree;

                dblNAV1Indicator4CurrentDegreeOld = dblNAV1Indicator4TempDegreeNew;
                fltNAV1Indicator4 = MathHelper.ToRadians((float)dblNAV1Indicator4CurrentDegreeOld);

                // The two fields get equal and opposite rotations of the OBS value.
                fltNAV1Indicator5 = MathHelper.ToRadians((float)(-GlobalVariables.MyAlpha.dblNAVOBS1));
                fltNAV1Indicator6 = MathHelper.ToRadians((float)GlobalVariables.MyAlpha.dblNAVOBS1);

                if (GlobalVariables.bolDigital)
                {
                    var dblNAV1Temp = GlobalVariables.MyAlpha.dblNAVOBS1;
                    // Only one 360 is removed, so 360 reads as 0. The split into three characters
                    // below assumes the value lies between 0 and 999.
                    if (dblNAV1Temp >= 360) dblNAV1Temp -= 360;
                    // The "000" format rounds and pads, so 45.4 becomes "045". Each character is
                    // mapped to a digit rectangle.
                    var strNAV1Temp = dblNAV1Temp.ToString("000");
                    recNAV1DigitalDisplayPosition1 = GetDigital(strNAV1Temp.Substring(0, 1), 14, 18);
                    recNAV1DigitalDisplayPosition2 = GetDigital(strNAV1Temp.Substring(1, 1), 14, 18);
                    recNAV1DigitalDisplayPosition3 = GetDigital(strNAV1Temp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [460] Update NAV1.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Sets the NAV2 instrument the same way as NAV1, but with no glideslope and with a single
        /// course needle. It also shows an off flag when intLNAV2Switch is non-zero while power and
        /// avionics are working.
        /// </summary>
        private void UpdateNAV2()
        {
            try
            {
                switch (GlobalVariables.MyAlpha.intNAVTOFROM2)
                {
                    //TO
                    case 1:
                        t2dNAV2Indicator1Holder = t2dNAV2Indicator1Up;
                        break;
                    //FROM
                    case 2:
                        t2dNAV2Indicator1Holder = t2dNAV2Indicator1Down;
                        break;
                    //No Flag
                    default:
                        // NAV2 reuses the NAV1 blank texture for its no-flag state.
                        t2dNAV2Indicator1Holder = t2dNAV1Indicator1_2Blank;
                        break;
                }
                // This check runs after the TO/FROM switch, so the off texture replaces whichever
                // flag was just chosen. It is applied only when neither electrical nor avionics is
                // failed.
                if ((GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0) && (GlobalVariables.MyAlpha.intPARTIALPANELAVIONICS == 0))
                {
                    if (intLNAV2Switch != 0) t2dNAV2Indicator1Holder = t2dNAV2Indicator1Off;
                }

                double dblNAV2Indicator2TempDegree = 0;
                if ((GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL != 0) || (GlobalVariables.MyAlpha.intPARTIALPANELAVIONICS != 0))
                {
                    dblNAV2Indicator2TempDegree = 0;
                }
                else if (GlobalVariables.MyAlpha.intPARTIALPANELNAV2 != 0)
                {
                    dblNAV2Indicator2TempDegree = dblNAV2Indicator2CurrentDegreeOld;
                }
                else if (GlobalVariables.MyAlpha.intNAVHASNAV2 != 0)
                {
                    // Uses the same scaling as NAV1: a CDI of 254 maps to -70 degrees.
                    dblNAV2Indicator2TempDegree = -GlobalVariables.MyAlpha.dblNAVCDI2 * (70.0 / 254);
                }

                double dblNAV2Indicator2TempDegreeNew = 0;
                // The course needle eases 0.25 degrees per call toward its target, with the same
                // clamp as NAV1.
                if (dblNAV2Indicator2TempDegree < dblNAV2Indicator2CurrentDegreeOld)
                {
                    dblNAV2Indicator2TempDegreeNew = dblNAV2Indicator2CurrentDegreeOld - 0.25;
                    if (dblNAV2Indicator2TempDegreeNew < dblNAV2Indicator2TempDegree) dblNAV2Indicator2TempDegreeNew = dblNAV2Indicator2TempDegree;
                }
                else if (dblNAV2Indicator2TempDegree > dblNAV2Indicator2CurrentDegreeOld)
                {
                    dblNAV2Indicator2TempDegreeNew = dblNAV2Indicator2CurrentDegreeOld + 0.25;
                    if (dblNAV2Indicator2TempDegreeNew > dblNAV2Indicator2TempDegree) dblNAV2Indicator2TempDegreeNew = dblNAV2Indicator2TempDegree;
                }
                else dblNAV2Indicator2TempDegreeNew = dblNAV2Indicator2TempDegree;

                dblNAV2Indicator2CurrentDegreeOld = dblNAV2Indicator2TempDegreeNew;
                fltNAV2Indicator2 = MathHelper.ToRadians((float)dblNAV2Indicator2CurrentDegreeOld);

                fltNAV2Indicator3 = MathHelper.ToRadians((float)(-GlobalVariables.MyAlpha.dblNAVOBS2));
                fltNAV2Indicator4 = MathHelper.ToRadians((float)GlobalVariables.MyAlpha.dblNAVOBS2);

                if (GlobalVariables.bolDigital)
                {
                    var dblNAV2Temp = GlobalVariables.MyAlpha.dblNAVOBS2;
                    if (dblNAV2Temp >= 360) dblNAV2Temp -= 360;
                    var strNAV2Temp = dblNAV2Temp.ToString("000");
                    recNAV2DigitalDisplayPosition1 = GetDigital(strNAV2Temp.Substring(0, 1), 14, 18);
                    recNAV2DigitalDisplayPosition2 = GetDigital(strNAV2Temp.Substring(1, 1), 14, 18);
                    recNAV2DigitalDisplayPosition3 = GetDigital(strNAV2Temp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [470] Update NAV2.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Turns the simulator local time, held as fractional hours, into clock hand angles. It
        /// advances a stopwatch by one second whenever the whole-second value changes while
        /// bolTimerStart is set, and fills the timer and optional digital clock rectangles.
        /// </summary>
        private void UpdateClockTimer()
        {
            try
            {
                var dblLocalTimeHH = GlobalVariables.MyAlpha.dblLOCALTIME;
                // The hour value is left unfloored so the hour hand moves continuously. For
                // 13.5125 h, the minutes are 0.5125 × 60 = 30.75 and the seconds are floor(0.75 ×
                // 60) = 45.
                var dblLocalTimeMM = (GlobalVariables.MyAlpha.dblLOCALTIME - Math.Floor(dblLocalTimeHH)) * 60;
                var dblLocalTimeSS = Math.Floor((dblLocalTimeMM - Math.Floor(dblLocalTimeMM)) * 60);

                // Six degrees per minute or second and 30 per hour. In the example, the minute
                // hand is at 184.5 degrees, the hour hand at 405.375 degrees (which wraps to
                // 45.375), and the second hand at 270.
                fltClockIndicator1 = MathHelper.ToRadians((float)(dblLocalTimeMM * 6));
                fltClockIndicator2 = MathHelper.ToRadians((float)(dblLocalTimeHH * 30));
                fltClockIndicator3 = MathHelper.ToRadians((float)(dblLocalTimeSS * 6));

                // The timer advances one step for each change in the simulator's second, not per
                // elapsed second. A jump of several seconds between calls counts only once.
                if ((bolTimerStart) && (dblClockSecondOld != dblLocalTimeSS))
                {
                    intTimerSecond++;
                    if (intTimerSecond > 59)
                    {
                        intTimerSecond = 0;
                        intTimerMinute++;
                        if (intTimerMinute > 59)
                        {
                            intTimerMinute = 0;
                            intTimerHour++;
                            // The hour count wraps from 99 back to 0, which keeps it within the
                            // two digits shown.
                            if (intTimerHour > 99) intTimerHour = 0;
                        }
                    }
                }

                // "0#" pads to two characters, for example 5 becomes "05". All timer counters stay
                // at or below 99, so Substring(1, 1) is always valid.
                var strIndicator1Temp = intTimerHour.ToString("0#");
                recTimerIndicator1DigitPosition1 = GetDigit32x44(strIndicator1Temp.Substring(0, 1));
                recTimerIndicator1DigitPosition2 = GetDigit32x44(strIndicator1Temp.Substring(1, 1));

                var strIndicator2Temp = intTimerMinute.ToString("0#");
                recTimerIndicator2DigitPosition1 = GetDigit32x44(strIndicator2Temp.Substring(0, 1));
                recTimerIndicator2DigitPosition2 = GetDigit32x44(strIndicator2Temp.Substring(1, 1));

                var strIndicator3Temp = intTimerSecond.ToString("0#");
                recTimerIndicator3DigitPosition1 = GetDigit32x44(strIndicator3Temp.Substring(0, 1));
                recTimerIndicator3DigitPosition2 = GetDigit32x44(strIndicator3Temp.Substring(1, 1));

                // Updated after the comparison above, so the next call detects the next change of
                // second.
                dblClockSecondOld = dblLocalTimeSS;
                if (GlobalVariables.bolDigital)
                {
                    // The colon is a literal in these numeric formats, so 13:30:45 produces the
                    // eight-character string "13:30:45".
                    var strClockTemp = Math.Floor(dblLocalTimeHH).ToString("00") + Math.Floor(dblLocalTimeMM).ToString(":00") + dblLocalTimeSS.ToString(":00");
                    recClockDigitalDisplayPosition1 = GetDigital(strClockTemp.Substring(0, 1), 14, 18);
                    recClockDigitalDisplayPosition2 = GetDigital(strClockTemp.Substring(1, 1), 14, 18);
                    // The two-character slices take a colon together with the following digit, for
                    // example ":3" and ":4". GetDigital therefore receives those pairs as single
                    // tokens.
                    recClockDigitalDisplayPosition3 = GetDigital(strClockTemp.Substring(2, 2), 14, 18);
                    recClockDigitalDisplayPosition4 = GetDigital(strClockTemp.Substring(4, 1), 14, 18);
                    recClockDigitalDisplayPosition5 = GetDigital(strClockTemp.Substring(5, 2), 14, 18);
                    recClockDigitalDisplayPosition6 = GetDigital(strClockTemp.Substring(7, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [490] Update clock timer.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Moves the ammeter needle toward a value built from the number of active electrical loads
        /// and the bus voltage. It limits the needle to 0–75 degrees, eases it 1 degree per call,
        /// and centres the range on zero rotation.
        /// </summary>
        private void UpdateAmmeter()
        {
            try
            {
                double dblAmmeterDegreeTemp = 0;
                // With an electrical failure, the target stays 0 and the needle eases back to its
                // lowest position.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // The landing light counts as four loads. The load total is multiplied by 10.
                    dblAmmeterDegreeTemp = ((GlobalVariables.MyAlpha.intLIGHTPANEL + GlobalVariables.MyAlpha.intLIGHTNAV + GlobalVariables.MyAlpha.intLIGHTBEACON + GlobalVariables.MyAlpha.intPITOTHEAT + GlobalVariables.MyAlpha.intLIGHTSTROBE + (GlobalVariables.MyAlpha.intLIGHTLANDING * 4) + GlobalVariables.MyAlpha.intLIGHTTAXI + intSeatBeltSign + intSmokingSign + GlobalVariables.MyAlpha.intAUTOPILOTMASTER) * 10);

                    var dblAmmeterDegreeTemp2 = 0.0;
                    // The voltage term is piecewise, with V/16 below 12 V and V/48 + 0.5 from 12 V
                    // upward. At 14 V it is 0.79.
                    if (GlobalVariables.MyAlpha.dblELECTRICALMAINBUSVOLTAGE < 12.0)
                    {
                        dblAmmeterDegreeTemp2 = GlobalVariables.MyAlpha.dblELECTRICALMAINBUSVOLTAGE / 16.0;
                    }
                    else
                    {
                        dblAmmeterDegreeTemp2 = GlobalVariables.MyAlpha.dblELECTRICALMAINBUSVOLTAGE / 48.0 + 0.5;
                    }

                    // Averages the load term and the voltage term. Nav and beacon on at 14 V give
                    // (20 + 0.79) × 0.5 = 10.40 degrees.
                    dblAmmeterDegreeTemp = (dblAmmeterDegreeTemp + dblAmmeterDegreeTemp2) * 0.5;

                    if (dblAmmeterDegreeTemp < 0) dblAmmeterDegreeTemp = 0;
                    else if (dblAmmeterDegreeTemp > 75) dblAmmeterDegreeTemp = 75;
                }

                // Eases the needle 1 degree per call toward the target, clamped at the target.
                double dblAmmeterDegreeTempNew = 0;
                if (dblAmmeterDegreeTemp < dblAmmeterCurrentDegreeOld)
                {
                    dblAmmeterDegreeTempNew = dblAmmeterCurrentDegreeOld - 1;
                    if (dblAmmeterDegreeTempNew < dblAmmeterDegreeTemp) dblAmmeterDegreeTempNew = dblAmmeterDegreeTemp;
                }
                else if (dblAmmeterDegreeTemp > dblAmmeterCurrentDegreeOld)
                {
                    dblAmmeterDegreeTempNew = dblAmmeterCurrentDegreeOld + 1;
                    if (dblAmmeterDegreeTempNew > dblAmmeterDegreeTemp) dblAmmeterDegreeTempNew = dblAmmeterDegreeTemp;
                }
                else dblAmmeterDegreeTempNew = dblAmmeterDegreeTemp;

                dblAmmeterCurrentDegreeOld = dblAmmeterDegreeTempNew;
                // Subtracting 37.5 maps the 0–75 range onto -37.5 to +37.5 degrees.
                fltAmmeterIndicator1 = MathHelper.ToRadians((float)(dblAmmeterCurrentDegreeOld - 37.5));

                if (GlobalVariables.bolDigital)
                {
                    // The readout uses the eased angle doubled, 0–150, so it lags together with
                    // the needle. 10.40 becomes "021".
                    var dblAmmeterTemp = dblAmmeterCurrentDegreeOld * 2;
                    var strAmmeterTemp = dblAmmeterTemp.ToString("000");
                    recAmmeterDigitalDisplayPosition1 = GetDigital(strAmmeterTemp.Substring(0, 1), 14, 18);
                    recAmmeterDigitalDisplayPosition2 = GetDigital(strAmmeterTemp.Substring(1, 1), 14, 18);
                    recAmmeterDigitalDisplayPosition3 = GetDigital(strAmmeterTemp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [480] Update ammeter.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Converts bus voltage to a needle angle at 1.875 degrees per volt, limited to 0–75
        /// degrees (0–40 V). The needle eases 1 degree per call and is offset to centre the range.
        /// </summary>
        private void UpdateVoltmeter()
        {
            try
            {
                double dblVoltmeterDegreeTemp = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // For example, 14 V gives 26.25 degrees, and any value above 40 V is held at
                    // 75.
                    dblVoltmeterDegreeTemp = GlobalVariables.MyAlpha.dblELECTRICALMAINBUSVOLTAGE * 1.875;
                    if (dblVoltmeterDegreeTemp < 0) dblVoltmeterDegreeTemp = 0;
                    else if (dblVoltmeterDegreeTemp > 75) dblVoltmeterDegreeTemp = 75;
                }

                double dblVoltmeterDegreeTempNew = 0;
                if (dblVoltmeterDegreeTemp < dblVoltmeterCurrentDegreeOld)
                {
                    dblVoltmeterDegreeTempNew = dblVoltmeterCurrentDegreeOld - 1;
                    if (dblVoltmeterDegreeTempNew < dblVoltmeterDegreeTemp) dblVoltmeterDegreeTempNew = dblVoltmeterDegreeTemp;
                }
                else if (dblVoltmeterDegreeTemp > dblVoltmeterCurrentDegreeOld)
                {
                    dblVoltmeterDegreeTempNew = dblVoltmeterCurrentDegreeOld + 1;
                    if (dblVoltmeterDegreeTempNew > dblVoltmeterDegreeTemp) dblVoltmeterDegreeTempNew = dblVoltmeterDegreeTemp;
                }
                else dblVoltmeterDegreeTempNew = dblVoltmeterDegreeTemp;

                dblVoltmeterCurrentDegreeOld = dblVoltmeterDegreeTempNew;
                // The same -37.5 centring as the ammeter.
                fltVoltmeterIndicator1 = MathHelper.ToRadians((float)(dblVoltmeterCurrentDegreeOld - 37.5));

                if (GlobalVariables.bolDigital)
                {
                    // Divides the eased angle back into volts. The clamp keeps this value between
                    // 0 and 40, so "00" always yields exactly two characters.
                    var dblVoltmeterTemp = dblVoltmeterCurrentDegreeOld / 1.875;
                    var strVoltmeterTemp = dblVoltmeterTemp.ToString("00");
                    recVoltmeterDigitalDisplayPosition1 = GetDigital(strVoltmeterTemp.Substring(0, 1), 14, 18);
                    recVoltmeterDigitalDisplayPosition2 = GetDigital(strVoltmeterTemp.Substring(1, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [500] Update voltmeter.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Maps ambient temperature linearly to a needle angle with no easing, limited to -143 to
        /// +143 degrees. It optionally shows a signed two-digit readout recovered from the limited
        /// angle.
        /// </summary>
        private void UpdateOAT()
        {
            try
            {
                // Equals 2.86 × (T - 10). For example, 10 gives 0 degrees and 20 gives 28.6, while
                // the ±143 limit corresponds to temperatures from -40 to 60.
                var dblOATTemp1 = GlobalVariables.MyAlpha.dblAMBIENTTEMPERATURE * 2.86 - 28.6;
                if (dblOATTemp1 < -143) dblOATTemp1 = -143;
                else if (dblOATTemp1 > 143) dblOATTemp1 = 143;
                fltOATIndicator1 = MathHelper.ToRadians((float)dblOATTemp1);

                if (GlobalVariables.bolDigital)
                {
                    // Inverting the limited angle makes the readout saturate at -40 and 60
                    // together with the needle.
                    var dblOATTemp2 = (dblOATTemp1 + 28.6) / 2.86;
                    var strOATTemp = "";
                    if (dblOATTemp2 < 0)
                    {
                        // Negative values are formatted with an explicit minus sign, so -5 gives
                        // "-05". The first rectangle gets the two-character "-0" and the second
                        // gets "5".
                        strOATTemp = Math.Abs(dblOATTemp2).ToString("-00");
                        recOATDigitalDisplayPosition1 = GetDigital(strOATTemp.Substring(0, 2), 14, 18);
                        recOATDigitalDisplayPosition2 = GetDigital(strOATTemp.Substring(2, 1), 14, 18);
                    }
                    else
                    {
                        strOATTemp = dblOATTemp2.ToString("00");
                        recOATDigitalDisplayPosition1 = GetDigital(strOATTemp.Substring(0, 1), 14, 18);
                        recOATDigitalDisplayPosition2 = GetDigital(strOATTemp.Substring(1, 1), 14, 18);
                    }
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [510] Update OAT.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Sets the autopilot compass. It computes two scroll offsets from the heading-lock
        /// direction and the heading indicator, which are in radians here. It also sets the
        /// autopilot-engaged texture and a switch angle, and optionally builds two three-digit
        /// heading readouts.
        /// </summary>
        private void UpdateSperryAutopilotCompass()
        {
            try
            {
                // The offset is 576 minus 1.6 per degree. A heading of 90 degrees gives 576 - 144
                // = 432, and 360 degrees gives 0.
                fltSperryAutopilotCompassIndicator1Top = 36 * 16 - MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblAUTOPILOTHEADINGLOCKDIR) * 1.6f;
                fltSperryAutopilotCompassIndicator1Bottom = 36 * 16 - MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR) * 1.6f;

                // Transparent is set first, so with an electrical failure the indicator stays
                // hidden whatever the autopilot state.
                t2dSperryAutopilotCompassIndicator2Holder = t2dTransparent;
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intAUTOPILOTMASTER == 1) t2dSperryAutopilotCompassIndicator2Holder = t2dSperryAutopilotCompassIndicator2;
                    else t2dSperryAutopilotCompassIndicator2Holder = t2dTransparent;
                }

                // A master value of 0 gives -35 degrees and 1 gives +35 degrees.
                fltSperryAutopilotCompassIndicator4 = MathHelper.ToRadians((float)((GlobalVariables.MyAlpha.intAUTOPILOTMASTER * 70) - 35));

                if (GlobalVariables.bolDigital)
                {
                    var dblSperryAutopilotCompassHeadingTemp = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblAUTOPILOTHEADINGLOCKDIR);
                    var strSperryAutopilotCompassHeadingTemp = dblSperryAutopilotCompassHeadingTemp.ToString("000");
                    // Rounding with "000" turns 359.5 degrees and above into "360", which is shown
                    // as "000".
                    if (strSperryAutopilotCompassHeadingTemp == "360") strSperryAutopilotCompassHeadingTemp = "000";
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition1 = GetDigital(strSperryAutopilotCompassHeadingTemp.Substring(0, 1), 14, 18);
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition2 = GetDigital(strSperryAutopilotCompassHeadingTemp.Substring(1, 1), 14, 18);
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition3 = GetDigital(strSperryAutopilotCompassHeadingTemp.Substring(2, 1), 14, 18);

                    var dblSperryAutopilotCompassHeadingTemp2 = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR);
                    var strSperryAutopilotCompassHeadingTemp2 = dblSperryAutopilotCompassHeadingTemp2.ToString("000");
                    if (strSperryAutopilotCompassHeadingTemp2 == "360") strSperryAutopilotCompassHeadingTemp2 = "000";
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition1 = GetDigital(strSperryAutopilotCompassHeadingTemp2.Substring(0, 1), 14, 18);
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition2 = GetDigital(strSperryAutopilotCompassHeadingTemp2.Substring(1, 1), 14, 18);
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition3 = GetDigital(strSperryAutopilotCompassHeadingTemp2.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [520] Update sperry autopilot compass.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Sets the autopilot attitude display. Bank drives two rotations, limited to ±90 degrees.
        /// Scaled pitch shifts an indicator position from a fixed base offset, and the pitch-hold
        /// reference places a second marker on the same vertical scale.
        /// </summary>
        private void UpdateSperryAutopilotAHI()
        {
            try
            {
                // The bank check is done in degrees, but the stored rotation is radians. Beyond
                // ±90 degrees, both rotations are held at ±90.
                if (MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES2) > 90)
                {
                    fltSperryAutopilotAHIIndicator2 = MathHelper.ToRadians(90);
                    fltSperryAutopilotAHIIndicator3 = MathHelper.ToRadians(90);
                }
                else if (MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES2) < -90)
                {
                    fltSperryAutopilotAHIIndicator2 = MathHelper.ToRadians(-90);
                    fltSperryAutopilotAHIIndicator3 = MathHelper.ToRadians(-90);
                }
                else
                {
                    // Within range, the radian value is used directly with no conversion.
                    fltSperryAutopilotAHIIndicator2 = (float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES2;
                    fltSperryAutopilotAHIIndicator3 = (float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES2;
                }

                // The scale factor is applied before the degree conversion. The ±90 limit below
                // tests unscaled pitch and replaces the value with an unscaled 90.
                float fltSperryAutopilotAHITemp1 = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORPITCHDEGREES2 * fltSperryAutopilotAHIScale);
                if (MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORPITCHDEGREES2) > 90) fltSperryAutopilotAHITemp1 = 90;
                else if (MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORPITCHDEGREES2) < -90) fltSperryAutopilotAHITemp1 = -90;

                // The horizontal shift follows the sign of the bank. A positive bank adds the
                // pitch term and any other bank subtracts it, measured from 138 + 12 scaled units.
                if (GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES2 > 0) vc4SperryAutopilotAHIIndicator3.X = 276 * fltSperryAutopilotAHIScale / 2 + 12 * fltSperryAutopilotAHIScale + fltSperryAutopilotAHITemp1;
                else vc4SperryAutopilotAHIIndicator3.X = 276 * fltSperryAutopilotAHIScale / 2 + 12 * fltSperryAutopilotAHIScale - fltSperryAutopilotAHITemp1;

                // At a scale of 1 with 5 degrees of pitch, Y = 138 + 24 - 5 × 2.344 = 150.28.
                vc4SperryAutopilotAHIIndicator3.Y = 276 * fltSperryAutopilotAHIScale / 2 + 24 * fltSperryAutopilotAHIScale - fltSperryAutopilotAHITemp1 * 2.344f;
                // Here the 2.344 factor is multiplied by the scale, whereas the pitch term above
                // already has the scale applied.
                vc4SperryAutopilotAHIIndicator4.Y = 276 * fltSperryAutopilotAHIScale / 2 + 24 * fltSperryAutopilotAHIScale - MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblAUTOPILOTPITCHHOLDREF) * (2.344f * fltSperryAutopilotAHIScale);
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [530] Update sperry autopilot AHI.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Maps each engine's RPM onto a two-slope scale up to 330 degrees. It eases both needles
        /// 0.833 degrees per call and rotates them by a 195-degree base. It optionally shows each
        /// eased value converted back into hundreds of RPM with one decimal place.
        /// </summary>
        private void UpdateRPM()
        {
            try
            {
                double dblRPM1DegreeTemp = 0;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    // Measured in hundreds of RPM, 0–10 maps at 5.5 degrees each (0–55) and 10–35
                    // at 11 each (55–330), meeting at both breaks. For example, 2400 RPM gives 24
                    // × 11 - 55 = 209 degrees.
                    if (GlobalVariables.MyAlpha.dblGENERALENGRPM1 / 100 < 0) dblRPM1DegreeTemp = 0;
                    else if (GlobalVariables.MyAlpha.dblGENERALENGRPM1 / 100 < 10) dblRPM1DegreeTemp = (GlobalVariables.MyAlpha.dblGENERALENGRPM1 / 100) * (55.0 / 10);
                    else if (GlobalVariables.MyAlpha.dblGENERALENGRPM1 / 100 < 35) dblRPM1DegreeTemp = (GlobalVariables.MyAlpha.dblGENERALENGRPM1 / 100) * 11 - 55;
                    else dblRPM1DegreeTemp = 330;
                }

                // Eases the needle 0.833 degrees per call toward the target, clamped at the
                // target.
                double dblRPM1DegreeTempNew = 0;
                if (dblRPM1DegreeTemp < dblRPMIndicator1CurrentDegreeOld)
                {
                    dblRPM1DegreeTempNew = dblRPMIndicator1CurrentDegreeOld - 0.833;
                    if (dblRPM1DegreeTempNew < dblRPM1DegreeTemp) dblRPM1DegreeTempNew = dblRPM1DegreeTemp;
                }
                else if (dblRPM1DegreeTemp > dblRPMIndicator1CurrentDegreeOld)
                {
                    dblRPM1DegreeTempNew = dblRPMIndicator1CurrentDegreeOld + 0.833;
                    if (dblRPM1DegreeTempNew > dblRPM1DegreeTemp) dblRPM1DegreeTempNew = dblRPM1DegreeTemp;
                }
                else dblRPM1DegreeTempNew = dblRPM1DegreeTemp;

                dblRPMIndicator1CurrentDegreeOld = dblRPM1DegreeTempNew;
                // Adds the 195-degree base. In the example, 209 + 195 = 404 degrees, which wraps
                // to 44.
                fltRPMIndicator1 = MathHelper.ToRadians((float)(dblRPMIndicator1CurrentDegreeOld + 195));

                double dblRPM2DegreeTemp = 0;
                // The second engine uses the same mapping and easing, with its own failure flag
                // and stored angle.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    if (GlobalVariables.MyAlpha.dblGENERALENGRPM2 / 100 < 0) dblRPM2DegreeTemp = 0;
                    else if (GlobalVariables.MyAlpha.dblGENERALENGRPM2 / 100 < 10) dblRPM2DegreeTemp = (GlobalVariables.MyAlpha.dblGENERALENGRPM2 / 100) * (55.0 / 10);
                    else if (GlobalVariables.MyAlpha.dblGENERALENGRPM2 / 100 < 35) dblRPM2DegreeTemp = (GlobalVariables.MyAlpha.dblGENERALENGRPM2 / 100) * 11 - 55;
                    else dblRPM2DegreeTemp = 330;
                }

                double dblRPM2DegreeTempNew = 0;
                if (dblRPM2DegreeTemp < dblRPMIndicator2CurrentDegreeOld)
                {
                    dblRPM2DegreeTempNew = dblRPMIndicator2CurrentDegreeOld - 0.833;
                    if (dblRPM2DegreeTempNew < dblRPM2DegreeTemp) dblRPM2DegreeTempNew = dblRPM2DegreeTemp;
                }
                else if (dblRPM2DegreeTemp > dblRPMIndicator2CurrentDegreeOld)
                {
                    dblRPM2DegreeTempNew = dblRPMIndicator2CurrentDegreeOld + 0.833;
                    if (dblRPM2DegreeTempNew > dblRPM2DegreeTemp) dblRPM2DegreeTempNew = dblRPM2DegreeTemp;
                }
                else dblRPM2DegreeTempNew = dblRPM2DegreeTemp;

                dblRPMIndicator2CurrentDegreeOld = dblRPM2DegreeTempNew;
                fltRPMIndicator2 = MathHelper.ToRadians((float)(dblRPMIndicator2CurrentDegreeOld + 195));

                if (GlobalVariables.bolDigital)
                {
                    double dblRPM1Temp = 0;
                    // Inverts the two slopes. An angle of 209 gives (209 - 55) / 11 + 10 = 24, and
                    // anything at 330 or above reads 35.
                    if (dblRPMIndicator1CurrentDegreeOld < 55) dblRPM1Temp = dblRPMIndicator1CurrentDegreeOld / (55.0 / 10);
                    else if (dblRPMIndicator1CurrentDegreeOld < 330) dblRPM1Temp = (dblRPMIndicator1CurrentDegreeOld - 55) / 11 + 10;
                    else dblRPM1Temp = 35;

                    if (dblRPM1Temp < 0) dblRPM1Temp = 0;
                    // The invariant culture forces a period as the decimal separator. Because
                    // values stay between 0 and 35, the result is always four characters such as
                    // "24.0".
                    var strRPM1Temp = dblRPM1Temp.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);
                    recRPM1DigitalDisplayPosition1 = GetDigital(strRPM1Temp.Substring(0, 1), 14, 18);
                    recRPM1DigitalDisplayPosition2 = GetDigital(strRPM1Temp.Substring(1, 1), 14, 18);
                    // The third rectangle takes the decimal point together with the tenths digit,
                    // for example ".0", as one token.
                    recRPM1DigitalDisplayPosition3 = GetDigital(strRPM1Temp.Substring(2, 2), 14, 18);

                    double dblRPM2Temp = 0;
                    if (dblRPMIndicator2CurrentDegreeOld < 55) dblRPM2Temp = dblRPMIndicator2CurrentDegreeOld / (55.0 / 10);
                    else if (dblRPMIndicator2CurrentDegreeOld < 330) dblRPM2Temp = (dblRPMIndicator2CurrentDegreeOld - 55) / 11 + 10;
                    else dblRPM2Temp = 35;

                    if (dblRPM2Temp < 0) dblRPM2Temp = 0;
                    var strRPM2Temp = dblRPM2Temp.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);
                    recRPM2DigitalDisplayPosition1 = GetDigital(strRPM2Temp.Substring(0, 1), 14, 18);
                    recRPM2DigitalDisplayPosition2 = GetDigital(strRPM2Temp.Substring(1, 1), 14, 18);
                    // The second engine's readout is split the same way, with the point and tenths
                    // digit passed together.
                    recRPM2DigitalDisplayPosition3 = GetDigital(strRPM2Temp.Substring(2, 2), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [540] Update RPM.  " + ex.Message + System.Environment.NewLine; }
        }
    }
}
