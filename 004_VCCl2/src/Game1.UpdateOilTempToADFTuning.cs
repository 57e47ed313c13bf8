/*
 * Turns simulator readings held in GlobalVariables.MyAlpha into draw state for twin-engine oil
 * temperature, carburettor temperature and EGT gauges and for a radio stack of NAV, COM, NAV audio
 * switch and ADF controls. Each needle or knob keeps its last drawn angle in an "Old" field and
 * moves toward the new target by a fixed step per call, so how often these methods run sets how
 * fast needles swing. The float rotation fields take that eased angle in radians. When
 * GlobalVariables.bolDigital is true, digit rectangles are rebuilt through GetDigital from the
 * eased angle, not from the raw reading. Each method catches its own exceptions and appends them
 * to GlobalVariables.strLog. The ADF minor knob method reads and rewrites dblLADF1KnobRotation,
 * and the ADF major methods keep frequency and band in fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.FlightSimulator.SimConnect;
using VCCl2Data;
using VCCl2Graphics;
using System.Deployment;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        #region engine instruments

        /// <summary>
        /// Updates both oil temperature needles and, when enabled, their three-digit readouts. Each
        /// engine goes through the same steps: gate the reading, map it to a dial angle, ease the
        /// stored angle toward that target, then set the rotation. Because the digits come from the
        /// eased angle, a readout lags the simulator value in step with its needle.
        /// </summary>
        private void UpdateOilTemp()
        {
            try
            {
                // Starts at 0, so a failed engine or a failed electrical system drops the needle
                // toward the bottom of the scale, not freezing it.
                double dblOilTemp1Reading = 0.00d;
                // Both partial-panel flags must be 0 for the real reading to be used.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblOilTemp1Reading = GlobalVariables.MyAlpha.dblENGOILTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                double dblOilTemp1DegreeTemp = 0.00d;
                // Piecewise scale with three slopes. From -50 to 50 the factor is 0.7, giving -35
                // to 35. From 50 to 100 it is 2.8, giving 35 to 175. From 100 to 150 it is 1.4,
                // giving 175 to 245. Readings below -50 map to 0 and readings of 150 or more map
                // to 280. For a reading of 75 the target is (75 - 50) * 2.8 + 35 = 105 degrees.
                if (dblOilTemp1Reading < -50) dblOilTemp1DegreeTemp = 0.00d;
                else if (dblOilTemp1Reading < 50) dblOilTemp1DegreeTemp = dblOilTemp1Reading * 0.7d;
                else if (dblOilTemp1Reading < 100) dblOilTemp1DegreeTemp = (dblOilTemp1Reading - 50) * 2.8d + 35;
                else if (dblOilTemp1Reading < 150) dblOilTemp1DegreeTemp = (dblOilTemp1Reading - 100) * 1.4d + 175;
                else dblOilTemp1DegreeTemp = 140 * 2;

                // Moves at most 0.166 degrees per call and clamps to the target so the step never
                // overshoots. An angle of 100 heading for 105 gives 100.166, then 100.332, and so
                // on. An exact match is copied unchanged.
                if (dblOilTemp1DegreeTemp < dblOilTempIndicator1Old)
                {
                    dblTmpAngle = dblOilTempIndicator1Old - 0.166d;
                    if (dblTmpAngle < dblOilTemp1DegreeTemp) dblTmpAngle = dblOilTemp1DegreeTemp;
                }
                else if (dblOilTemp1DegreeTemp > dblOilTempIndicator1Old)
                {
                    dblTmpAngle = dblOilTempIndicator1Old + 0.166d;
                    if (dblTmpAngle > dblOilTemp1DegreeTemp) dblTmpAngle = dblOilTemp1DegreeTemp;
                }
                else dblTmpAngle = dblOilTemp1DegreeTemp;

                // The stored eased angle is the state the next call starts from, and the readout
                // below also works from it.
                dblOilTempIndicator1Old = dblTmpAngle;
                // The 255-degree offset lines scale zero up with the dial texture. The stored
                // angle itself stays in scale units.
                fltOilTempIndicator1 = MathHelper.ToRadians((float)(dblOilTempIndicator1Old + 255));

                // The second engine repeats the first engine's steps with its own partial-panel
                // flag and its own stored angle. The local dblTmpAngle is reused.
                double dblOilTemp2Reading = 0.00d;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblOilTemp2Reading = GlobalVariables.MyAlpha.dblENGOILTEMPERATURE2;
                }

                double dblOilTemp2DegreeTemp = 0.00d;
                // Uses the same piecewise scale as engine 1, so any change to it must be made in
                // both places to keep the two needles consistent.
                if (dblOilTemp2Reading < -50) dblOilTemp2DegreeTemp = 0.00d;
                else if (dblOilTemp2Reading < 50) dblOilTemp2DegreeTemp = dblOilTemp2Reading * 0.7d;
                else if (dblOilTemp2Reading < 100) dblOilTemp2DegreeTemp = (dblOilTemp2Reading - 50) * 2.8d + 35;
                else if (dblOilTemp2Reading < 150) dblOilTemp2DegreeTemp = (dblOilTemp2Reading - 100) * 1.4d + 175;
                else dblOilTemp2DegreeTemp = 140 * 2;

                // Uses the same 0.166-degree per call easing as engine 1.
                if (dblOilTemp2DegreeTemp < dblOilTempIndicator2Old)
                {
                    dblTmpAngle = dblOilTempIndicator2Old - 0.166d;
                    if (dblTmpAngle < dblOilTemp2DegreeTemp) dblTmpAngle = dblOilTemp2DegreeTemp;
                }
                else if (dblOilTemp2DegreeTemp > dblOilTempIndicator2Old)
                {
                    dblTmpAngle = dblOilTempIndicator2Old + 0.166d;
                    if (dblTmpAngle > dblOilTemp2DegreeTemp) dblTmpAngle = dblOilTemp2DegreeTemp;
                }
                else dblTmpAngle = dblOilTemp2DegreeTemp;

                dblOilTempIndicator2Old = dblTmpAngle;
                // Uses the same 255-degree offset as engine 1.
                fltOilTempIndicator2 = MathHelper.ToRadians((float)(dblOilTempIndicator2Old + 255));

                // The readout is skipped entirely when digital display is off, and the rectangle
                // fields then keep their last values.
                if (GlobalVariables.bolDigital == true)
                {
                    double dblOilTemp1Digital = 0.00d;
                    // Inverts the needle scale piece by piece so the digits match the needle's
                    // position. An angle of 105 gives (105 - 35) / 2.8 + 50 = 75. Angles of 245 or
                    // more, including the 280 top stop, show 150.
                    if (dblOilTempIndicator1Old < 35) dblOilTemp1Digital = dblOilTempIndicator1Old / 0.7d;
                    else if (dblOilTempIndicator1Old < 175) dblOilTemp1Digital = (dblOilTempIndicator1Old - 35) / 2.8d + 50;
                    else if (dblOilTempIndicator1Old < 245) dblOilTemp1Digital = (dblOilTempIndicator1Old - 175) / 1.4d + 100;
                    else dblOilTemp1Digital = 150;
                    // Built from the absolute value so the sign can be added by the format string.
                    string strOilTemp1Digits = "";
                    // Below zero, the custom format "-000" writes a literal minus before three
                    // digits. For -20.3 this gives "-020", so the string is four characters long
                    // and the first slice takes the two characters "-0".
                    if (dblOilTemp1Digital < 0)
                    {
                        strOilTemp1Digits = Math.Abs(dblOilTemp1Digital).ToString("-000");
                        // The first slot gets the sign together with the hundreds digit. The next
                        // two slots take indexes 2 and 3.
                        recOilTemp1DigitalDisplayPosition1 = GetDigital(strOilTemp1Digits.Substring(0, 2), 14, 18);
                        recOilTemp1DigitalDisplayPosition2 = GetDigital(strOilTemp1Digits.Substring(2, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition3 = GetDigital(strOilTemp1Digits.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        // "000" rounds to whole degrees and pads with zeros, so 7.6 becomes "008".
                        // The lowest readout value is -50 and the highest is 150, so the string
                        // always has exactly three digits.
                        strOilTemp1Digits = dblOilTemp1Digital.ToString("000");
                        recOilTemp1DigitalDisplayPosition1 = GetDigital(strOilTemp1Digits.Substring(0, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition2 = GetDigital(strOilTemp1Digits.Substring(1, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition3 = GetDigital(strOilTemp1Digits.Substring(2, 1), 14, 18);
                    }

                    // Engine 2 uses the same inverse scale and slot layout as engine 1.
                    double dblOilTemp2Digital = 0.00d;
                    if (dblOilTempIndicator2Old < 35) dblOilTemp2Digital = dblOilTempIndicator2Old / 0.7d;
                    else if (dblOilTempIndicator2Old < 175) dblOilTemp2Digital = (dblOilTempIndicator2Old - 35) / 2.8d + 50;
                    else if (dblOilTempIndicator2Old < 245) dblOilTemp2Digital = (dblOilTempIndicator2Old - 175) / 1.4d + 100;
                    else dblOilTemp2Digital = 150;
                    // Holds engine 2's formatted digits. A negative value gets the minus from the
                    // "-000" format in the branch below.
                    string strOilTemp2Digits = "";
                    if (dblOilTemp2Digital < 0)
                    {
                        // The same four-character "-000" layout applies here, with sign and
                        // hundreds digit sharing the first slot.
                        strOilTemp2Digits = Math.Abs(dblOilTemp2Digital).ToString("-000");
                        recOilTemp2DigitalDisplayPosition1 = GetDigital(strOilTemp2Digits.Substring(0, 2), 14, 18);
                        recOilTemp2DigitalDisplayPosition2 = GetDigital(strOilTemp2Digits.Substring(2, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition3 = GetDigital(strOilTemp2Digits.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        // Non-negative values use the three-digit "000" layout, one digit per
                        // slot.
                        strOilTemp2Digits = dblOilTemp2Digital.ToString("000");
                        recOilTemp2DigitalDisplayPosition1 = GetDigital(strOilTemp2Digits.Substring(0, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition2 = GetDigital(strOilTemp2Digits.Substring(1, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition3 = GetDigital(strOilTemp2Digits.Substring(2, 1), 14, 18);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging. Any fields set before the throw keep
                // their new values, and the rest keep the previous call's values.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [720] Update oil temp.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Updates both carburettor temperature needles and readouts. It follows the same gate,
        /// map, ease and rotate sequence as the oil gauge, but with a single linear scale.
        /// </summary>
        private void UpdateCarbTemp()
        {
            try
            {
                double dblCarbTemp1Reading = 0.00d;
                // Uses the same gating as oil temperature, so an engine or electrical
                // partial-panel failure forces a reading of 0.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblCarbTemp1Reading = GlobalVariables.MyAlpha.dblRECIPCARBURETORTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                // Target angle on the carburettor scale.
                double dblCarbTemp1DegreeTemp = 0.00d;
                // The scale is a factor of 2 from -50 to 100, giving -100 to 200. Readings below
                // -50 map to -100 and readings of 100 or more map to 300. A reading of -10 targets
                // -20 degrees.
                if (dblCarbTemp1Reading < -50) dblCarbTemp1DegreeTemp = -100;
                else if (dblCarbTemp1Reading < 100) dblCarbTemp1DegreeTemp = dblCarbTemp1Reading * 2;
                else dblCarbTemp1DegreeTemp = 100 * 3;

                // Eases the needle by at most 0.166 degrees per call toward the target, clamped so
                // it does not overshoot.
                if (dblCarbTemp1DegreeTemp < dblCarbTempIndicator1Old)
                {
                    dblTmpAngle = dblCarbTempIndicator1Old - 0.166d;
                    if (dblTmpAngle < dblCarbTemp1DegreeTemp) dblTmpAngle = dblCarbTemp1DegreeTemp;
                }
                else if (dblCarbTemp1DegreeTemp > dblCarbTempIndicator1Old)
                {
                    dblTmpAngle = dblCarbTempIndicator1Old + 0.166d;
                    if (dblTmpAngle > dblCarbTemp1DegreeTemp) dblTmpAngle = dblCarbTemp1DegreeTemp;
                }
                else dblTmpAngle = dblCarbTemp1DegreeTemp;

                dblCarbTempIndicator1Old = dblTmpAngle;
                // This gauge adds a 310-degree offset to the eased angle before conversion, unlike
                // the 255-degree offset on the oil gauge.
                fltCarbTempIndicator1 = MathHelper.ToRadians((float)(dblCarbTempIndicator1Old + 310));

                // Engine 2 repeats engine 1's steps with its own flag, reading and stored angle.
                double dblCarbTemp2Reading = 0.00d;

                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblCarbTemp2Reading = GlobalVariables.MyAlpha.dblRECIPCARBURETORTEMPERATURE2;
                }

                double dblCarbTemp2DegreeTemp = 0.00d;
                // Uses the same scale as engine 1.
                if (dblCarbTemp2Reading < -50) dblCarbTemp2DegreeTemp = -100;
                else if (dblCarbTemp2Reading < 100) dblCarbTemp2DegreeTemp = dblCarbTemp2Reading * 2;
                else dblCarbTemp2DegreeTemp = 100 * 3;

                // Uses the same 0.166-degree per call easing as engine 1.
                if (dblCarbTemp2DegreeTemp < dblCarbTempIndicator2Old)
                {
                    dblTmpAngle = dblCarbTempIndicator2Old - 0.166d;
                    if (dblTmpAngle < dblCarbTemp2DegreeTemp) dblTmpAngle = dblCarbTemp2DegreeTemp;
                }
                else if (dblCarbTemp2DegreeTemp > dblCarbTempIndicator2Old)
                {
                    dblTmpAngle = dblCarbTempIndicator2Old + 0.166d;
                    if (dblTmpAngle > dblCarbTemp2DegreeTemp) dblTmpAngle = dblCarbTemp2DegreeTemp;
                }
                else dblTmpAngle = dblCarbTemp2DegreeTemp;

                dblCarbTempIndicator2Old = dblTmpAngle;
                // Uses the same 310-degree offset as engine 1.
                fltCarbTempIndicator2 = MathHelper.ToRadians((float)(dblCarbTempIndicator2Old + 310));

                if (GlobalVariables.bolDigital == true)
                {
                    // Halving the eased angle undoes the factor of 2, so -20 degrees shows -10 and
                    // 300 shows 150.
                    double dblCarbTemp1Digital = dblCarbTempIndicator1Old / 2;
                    string strCarbTemp1Digits = "";
                    // A negative value is formatted as "-000". For -10 this gives "-010", and the
                    // first slot takes "-0".
                    if (dblCarbTemp1Digital < 0)
                    {
                        strCarbTemp1Digits = Math.Abs(dblCarbTemp1Digital).ToString("-000");
                        recCarbTemp1DigitalDisplayPosition1 = GetDigital(strCarbTemp1Digits.Substring(0, 2), 14, 18);
                        recCarbTemp1DigitalDisplayPosition2 = GetDigital(strCarbTemp1Digits.Substring(2, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition3 = GetDigital(strCarbTemp1Digits.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        // Whole-degree, zero-padded three-digit layout, used when the value is not
                        // negative.
                        strCarbTemp1Digits = dblCarbTemp1Digital.ToString("000");
                        recCarbTemp1DigitalDisplayPosition1 = GetDigital(strCarbTemp1Digits.Substring(0, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition2 = GetDigital(strCarbTemp1Digits.Substring(1, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition3 = GetDigital(strCarbTemp1Digits.Substring(2, 1), 14, 18);
                    }

                    // Engine 2's readout is derived the same way from its own eased angle.
                    double dblCarbTemp2Digital = dblCarbTempIndicator2Old / 2;
                    string strCarbTemp2Digits = "";
                    if (dblCarbTemp2Digital < 0)
                    {
                        // Negative engine 2 values use the same four-character layout as engine 1.
                        strCarbTemp2Digits = Math.Abs(dblCarbTemp2Digital).ToString("-000");
                        recCarbTemp2DigitalDisplayPosition1 = GetDigital(strCarbTemp2Digits.Substring(0, 2), 14, 18);
                        recCarbTemp2DigitalDisplayPosition2 = GetDigital(strCarbTemp2Digits.Substring(2, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition3 = GetDigital(strCarbTemp2Digits.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        strCarbTemp2Digits = dblCarbTemp2Digital.ToString("000");
                        recCarbTemp2DigitalDisplayPosition1 = GetDigital(strCarbTemp2Digits.Substring(0, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition2 = GetDigital(strCarbTemp2Digits.Substring(1, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition3 = GetDigital(strCarbTemp2Digits.Substring(2, 1), 14, 18);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error and swallows it.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [730] Update carb temp.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Updates both EGT needles and their two-digit readouts. It uses the gate, map, ease and
        /// rotate sequence of the temperature gauges, but with a faster step.
        /// </summary>
        private void UpdateEGT()
        {
            try
            {
                double dblEGT1Reading = 0.00d;

                // Only the engine partial-panel flag is checked here. The electrical flag does not
                // zero EGT.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    dblEGT1Reading = GlobalVariables.MyAlpha.dblENGEXHAUSTGASTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                double dblEGT1DegreeTemp = 0.00d;
                // Readings below 300 sit at 0. From 300 to 900 the factor is 0.55, giving 0 to
                // 330, and readings of 900 or more stay at 330. A reading of 600 targets (600 -
                // 300) * 0.55 = 165 degrees.
                if (dblEGT1Reading < 300) dblEGT1DegreeTemp = 0.00d;
                else if (dblEGT1Reading < 900) dblEGT1DegreeTemp = (dblEGT1Reading - 300) * 0.55d;
                else dblEGT1DegreeTemp = 100 * 3.3d;

                // This needle steps 0.333 degrees per call, twice the temperature gauges' rate.
                if (dblEGT1DegreeTemp < dblEGTIndicator1Old)
                {
                    dblTmpAngle = dblEGTIndicator1Old - 0.333d;
                    if (dblTmpAngle < dblEGT1DegreeTemp) dblTmpAngle = dblEGT1DegreeTemp;
                }
                else if (dblEGT1DegreeTemp > dblEGTIndicator1Old)
                {
                    dblTmpAngle = dblEGTIndicator1Old + 0.333d;
                    if (dblTmpAngle > dblEGT1DegreeTemp) dblTmpAngle = dblEGT1DegreeTemp;
                }
                else dblTmpAngle = dblEGT1DegreeTemp;

                dblEGTIndicator1Old = dblTmpAngle;
                // The rotation adds a 195-degree offset to the eased angle.
                fltEGTIndicator1 = MathHelper.ToRadians((float)(dblEGTIndicator1Old + 195));

                // Engine 2 repeats engine 1's EGT steps with its own flag and stored angle.
                double dblEGT2Reading = 0.00d ;

                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    dblEGT2Reading = GlobalVariables.MyAlpha.dblENGEXHAUSTGASTEMPERATURE2;
                }

                double dblEGT2DegreeTemp = 0.00d;
                // Uses the same scale as engine 1.
                if (dblEGT2Reading < 300) dblEGT2DegreeTemp = 0.00d;
                else if (dblEGT2Reading < 900) dblEGT2DegreeTemp = (dblEGT2Reading - 300) * 0.55d;
                else dblEGT2DegreeTemp = 100 * 3.3d;

                // Uses the same 0.333-degree easing as engine 1.
                if (dblEGT2DegreeTemp < dblEGTIndicator2Old)
                {
                    dblTmpAngle = dblEGTIndicator2Old - 0.333d;
                    if (dblTmpAngle < dblEGT2DegreeTemp) dblTmpAngle = dblEGT2DegreeTemp;
                }
                else if (dblEGT2DegreeTemp > dblEGTIndicator2Old)
                {
                    dblTmpAngle = dblEGTIndicator2Old + 0.333d;
                    if (dblTmpAngle > dblEGT2DegreeTemp) dblTmpAngle = dblEGT2DegreeTemp;
                }
                else dblTmpAngle = dblEGT2DegreeTemp;

                dblEGTIndicator2Old = dblTmpAngle;
                fltEGTIndicator2 = MathHelper.ToRadians((float)(dblEGTIndicator2Old + 195));

                if (GlobalVariables.bolDigital == true)
                {
                    // Converts the eased angle to a two-digit value from 30 to 90. The example's
                    // 165 degrees gives 165 / 5.5 + 30 = 60, and a needle at rest shows 30.
                    double dblEGT1Digital = dblEGTIndicator1Old / 5.5d + 30;
                    // "00" rounds to a whole number, and because the value stays between 30 and 90
                    // the string always has two characters.
                    string strEGT1Digits = dblEGT1Digital.ToString("00");
                    recEGT1DigitalDisplayPosition1 = GetDigital(strEGT1Digits.Substring(0, 1), 14, 18);
                    recEGT1DigitalDisplayPosition2 = GetDigital(strEGT1Digits.Substring(1, 1), 14, 18);

                    // Engine 2's readout uses the same conversion as engine 1's.
                    double dblEGT2Digital = dblEGTIndicator2Old / 5.5d + 30;
                    string strEGT2Digits = dblEGT2Digital.ToString("00");
                    recEGT2DigitalDisplayPosition1 = GetDigital(strEGT2Digits.Substring(0, 1), 14, 18);
                    recEGT2DigitalDisplayPosition2 = GetDigital(strEGT2Digits.Substring(1, 1), 14, 18);
                }
            }
            catch (Exception ex)
            {
                // Logs the error and swallows it.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [740] Update EGT.  " + ex.Message + System.Environment.NewLine;    
            }     
        }

        #endregion 

        #region Radio Stack

        /// <summary>
        /// Sets the NAV1 digit rectangles, tuning knob angle and avionics lamp from the active NAV1
        /// frequency.
        /// </summary>
        private void UpdateRSVHFNAV1()
        {
            try
            {
                double dblRSVHFNAV1Frequency = GlobalVariables.MyAlpha.dblNAVACTIVEFREQUENCY1;

                // "000.00" always yields three integer digits, a separator and two decimals. Fixed
                // indexes can then pick out each part: 113.45 becomes "113.45".
                string strRSVHFNAV1Digits = Math.Abs(dblRSVHFNAV1Frequency).ToString("000.00");
                // Index 0, the hundreds digit, is not drawn. Indexes 1 and 2 give "1" and "3" for
                // 113.45.
                recRSVHFNAV1DigitPositionTen = GetDigit(strRSVHFNAV1Digits.Substring(1, 1), 14, 16);
                recRSVHFNAV1DigitPositionOne = GetDigit(strRSVHFNAV1Digits.Substring(2, 1), 14, 16);
                // Index 4 starts the two decimal digits, passed together as "45" to
                // GetDigitDecimal.
                recRSVHFNAV1DigitPositionDecimal = GetDigitDecimal(strRSVHFNAV1Digits.Substring(4, 2), 26, 16);
                // Integer division by 5 snaps the decimals to steps of 0.05. Decimals of 45 give 9
                // * 9.4737 - 90 = -4.74 degrees, so the knob spans -90 at .00 to +90 at .95.
                fltRSVHFNAV1Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strRSVHFNAV1Digits.Substring(4, 2)) / 5 * 9.473684210526317d - 90));

                // The lamp shows only when the electrical partial panel is clear and the avionics
                // circuit is on. Otherwise the transparent texture hides it.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSVHFNAV1LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSVHFNAV1LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSVHFNAV1LightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [750] Update VHF NAV1.  " + ex.Message + System.Environment.NewLine;    
            }     
        }

        /// <summary>
        /// Does the same for NAV2 using its own fields. Here the frequency is formatted directly,
        /// without Math.Abs.
        /// </summary>
        private void UpdateRSVHFNAV2()
        {
            try
            {
                double dblRSVHFNAV2Frequency = GlobalVariables.MyAlpha.dblNAVACTIVEFREQUENCY2;

                // Uses the same "000.00" layout and indexes as NAV1.
                string strRSVHFNAV2Digits = dblRSVHFNAV2Frequency.ToString("000.00");
                recRSVHFNAV2DigitPositionTen = GetDigit(strRSVHFNAV2Digits.Substring(1, 1), 14, 16);
                recRSVHFNAV2DigitPositionOne = GetDigit(strRSVHFNAV2Digits.Substring(2, 1), 14, 16);
                recRSVHFNAV2DigitPositionDecimal = GetDigitDecimal(strRSVHFNAV2Digits.Substring(4, 2), 26, 16);
                // Uses the same snapping to steps of 0.05 and the same knob span as NAV1.
                fltRSVHFNAV2Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strRSVHFNAV2Digits.Substring(4, 2)) / 5 * 9.473684210526317d - 90));

                // Uses the same lamp rule as NAV1.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSVHFNAV2LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSVHFNAV2LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSVHFNAV2LightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [760] Update VHF NAV2.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Sets the COM1 digit rectangles, knob angle and lamp from the active COM1 frequency.
        /// </summary>
        private void UpdateRSVHFComm1()
        {
            try
            {
                double dblRSVHFComm1Frequency = GlobalVariables.MyAlpha.dblCOMACTIVEFREQUENCY1;

                // Three decimals are formatted: 121.725 becomes "121.725".
                string strRSVHFComm1Digits = dblRSVHFComm1Frequency.ToString("000.000");
                recRSVHFComm1DigitPositionTen = GetDigit(strRSVHFComm1Digits.Substring(1, 1), 14, 16);
                recRSVHFComm1DigitPositionOne = GetDigit(strRSVHFComm1Digits.Substring(2, 1), 14, 16);
                // Only the first two decimals, "72", go to the decimal display.
                recRSVHFComm1DigitPositionDecimal = GetDigitDecimal(strRSVHFComm1Digits.Substring(4, 2), 26, 16);
                // The knob uses all three decimals and snaps them to steps of 25 by integer
                // division. 725 / 25 = 29 gives 29 * 4.6154 - 90 = 43.85 degrees, and 975 reaches
                // +90.
                fltRSVHFComm1Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strRSVHFComm1Digits.Substring(4, 3)) / 25  * 4.615384615384615d - 90));

                // Uses the same lamp rule as the NAV radios.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSVHFComm1LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSVHFComm1LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSVHFComm1LightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [770] Update VHF Comm1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Does the same for COM2 with its own fields, using the same "000.000" layout and knob
        /// steps of 25.
        /// </summary>
        private void UpdateRSVHFComm2()
        {
            try
            {
                double dblRSVHFComm2Frequency = GlobalVariables.MyAlpha.dblCOMACTIVEFREQUENCY2;

                string strRSVHFComm2Digits = dblRSVHFComm2Frequency.ToString("000.000");
                recRSVHFComm2DigitPositionTen = GetDigit(strRSVHFComm2Digits.Substring(1, 1), 14, 16);
                recRSVHFComm2DigitPositionOne = GetDigit(strRSVHFComm2Digits.Substring(2, 1), 14, 16);
                recRSVHFComm2DigitPositionDecimal = GetDigitDecimal(strRSVHFComm2Digits.Substring(4, 2), 26, 16);
                // Uses the same snapping to steps of 25 and the same knob span as COM1.
                fltRSVHFComm2Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strRSVHFComm2Digits.Substring(4, 3)) / 25 * 4.615384615384615d - 90));

                // Uses the same lamp rule as the NAV radios.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSVHFComm2LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSVHFComm2LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSVHFComm2LightHolder = t2dTransparent;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [780] Update VHF Comm2.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Chooses the NAV1 audio switch texture: down when the simulator sound flag is 0, up for
        /// any other value.
        /// </summary>
        private void UpdateRSNAVAudio1()
        {
            try
            {
                if (GlobalVariables.MyAlpha.intNAVSOUND1 == 0)
                {
                    t2dRSNAVAudio1SwitchHolder = t2dRSSwitchVerticalDown;
                }
                else
                {
                    t2dRSNAVAudio1SwitchHolder = t2dRSSwitchVerticalUp;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [790] Update NAV Audio1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Chooses the NAV2 audio switch texture by the same rule.
        /// </summary>
        private void UpdateRSNAVAudio2()
        {
            try
            {
                if (GlobalVariables.MyAlpha.intNAVSOUND2 == 0)
                {
                    t2dRSNAVAudio2SwitchHolder = t2dRSSwitchVerticalDown;
                }
                else
                {
                    t2dRSNAVAudio2SwitchHolder = t2dRSSwitchVerticalUp;
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [800] Update NAV Audio2.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Drives ADF1's band ring, band selector knob, ring mask, lamp and readout from the active
        /// ADF1 frequency. The frequency picks a band. The band sets the ring rotation directly and
        /// sets targets for the knob and mask, which then ease 3 degrees per call.
        /// </summary>
        private void UpdateRSADFTuningMajor1()
        {
            try
            {
                // Stored in a field, not a local, so the value outlasts this call.
                dblLADF1Frequency = GlobalVariables.MyAlpha.dblADFACTIVEFREQUENCY1;

                // The band comes from frequency alone. Examples: 189.9 or below gives 0, 415 gives
                // 1, 500 gives 2, and 1000 gives 3. Each boundary is exclusive because the tests
                // are strict "greater than" checks.
                if (dblLADF1Frequency > 969.9) { intLADF1BandSelectorKnob = 3; }
                else
                {
                    if (dblLADF1Frequency > 489.9) { intLADF1BandSelectorKnob = 2; }
                    else
                    {
                        if (dblLADF1Frequency > 189.9) { intLADF1BandSelectorKnob = 1; }
                        else { intLADF1BandSelectorKnob = 0; }
                    }
                }

                // The targets start at 0 and are always reassigned by the switch, since the band
                // is always 0 to 3.
                double dblRSADFTuningMajor1KnobDegreeTemp = 0;
                double dblTmpAngle = 0.00d;
                double dblRSADFTuningMajor1RingMaskDegreeTemp = 0;
                double dblRSADFTuningMajor1RingMaskDegreeTempNew = 0.00d;

                switch (intLADF1BandSelectorKnob)
                {
                    // Band 0 does not touch fltRSADFTuningMajor1Ring, so the ring keeps its last
                    // rotation.
                    case 0: //off
                        dblRSADFTuningMajor1KnobDegreeTemp = 235; //off
                        dblRSADFTuningMajor1RingMaskDegreeTemp = 180;
                        break;
                    case 1:
                        // The ring is set directly, not eased. For 190 the ring is at (190 - 170)
                        // * 1.2885 - 167.5 = -141.73 degrees.
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 170) * 1.288461538461538d) - 167.5f);
                        // -40 and 320 are the same knob position. The copy chosen sets the
                        // direction of travel. From 100 the target is -40, so the knob steps down
                        // through zero. From 125 or more the target is 320 and it steps straight
                        // down to it.
                        if (dblRSADFTuningMajor1KnobOld < 125) dblRSADFTuningMajor1KnobDegreeTemp = -40;
                        else dblRSADFTuningMajor1KnobDegreeTemp = 320;
                        // -90 and 270 are the same mask position. A mask below 90 heads for -90
                        // and crosses zero, while a mask at 90 or more heads for 270.
                        if (dblRSADFTuningMajor1RingMaskOld < 90) dblRSADFTuningMajor1RingMaskDegreeTemp = -90;
                        else dblRSADFTuningMajor1RingMaskDegreeTemp = 270;
                        break;
                    case 2:
                        // For 500 the band 2 ring is at (500 - 425) * 0.5583 - 167.5 = -125.63
                        // degrees.
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 425) * 0.5583333333333333d) - 167.5f);
                        // 40 and 400 are the same position. A knob above 235 climbs past 359 to
                        // 400 instead of unwinding back to 40.
                        if (dblRSADFTuningMajor1KnobOld > 235) dblRSADFTuningMajor1KnobDegreeTemp = 400;
                        else dblRSADFTuningMajor1KnobDegreeTemp = 40;
                        // 0 and 360 are the same mask position. A mask above 180 climbs to 360
                        // instead of unwinding back to 0.
                        if (dblRSADFTuningMajor1RingMaskOld > 180) dblRSADFTuningMajor1RingMaskDegreeTemp = 360;
                        else dblRSADFTuningMajor1RingMaskDegreeTemp = 0;
                        break;
                    case 3:
                        // For 1000 the band 3 ring is at (1000 - 850) * 0.3722 - 167.5 = -111.67
                        // degrees.
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 850) * 0.3722222222222222d) - 167.5f);
                        // Band 3 has a single knob target. The 450 mask target is 90 plus one
                        // turn, used when the mask sits above 270.
                        dblRSADFTuningMajor1KnobDegreeTemp = 125;
                        if (dblRSADFTuningMajor1RingMaskOld > 270) dblRSADFTuningMajor1RingMaskDegreeTemp = 450;
                        else dblRSADFTuningMajor1RingMaskDegreeTemp = 90;
                        break;
		        }

                // Eases the knob by at most 3 degrees per call, clamped to the target.
                if (dblRSADFTuningMajor1KnobDegreeTemp < dblRSADFTuningMajor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor1KnobOld - 3.00d;
                    if (dblTmpAngle < dblRSADFTuningMajor1KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMajor1KnobDegreeTemp;
                }
                else if (dblRSADFTuningMajor1KnobDegreeTemp > dblRSADFTuningMajor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor1KnobOld + 3.00d;
                    if (dblTmpAngle > dblRSADFTuningMajor1KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMajor1KnobDegreeTemp;
                }
                else dblTmpAngle = dblRSADFTuningMajor1KnobDegreeTemp;

                // An angle that stepped below zero is raised by a turn. Continuing the band 1
                // example: ..., 1, -2 becomes 358. On the next call the knob is at or above 125,
                // so the target becomes 320 and the knob eases down to it.
                if (dblTmpAngle > 359) dblTmpAngle = 360 - dblTmpAngle;
                else if (dblTmpAngle < 0) dblTmpAngle = 360 + dblTmpAngle;
                // The wrapped angle is what the next call compares against, so the band logic
                // always sees a value in dial range.
                dblRSADFTuningMajor1KnobOld = dblTmpAngle;
                fltRSADFTuningMajor1Knob = MathHelper.ToRadians((float)dblRSADFTuningMajor1KnobOld);

                // Eases the ring mask 3 degrees per call in its own variable, using the same
                // clamping as the knob.
                if (dblRSADFTuningMajor1RingMaskDegreeTemp < dblRSADFTuningMajor1RingMaskOld)
                {
                    dblRSADFTuningMajor1RingMaskDegreeTempNew = dblRSADFTuningMajor1RingMaskOld - 3.00d;
                    if (dblRSADFTuningMajor1RingMaskDegreeTempNew < dblRSADFTuningMajor1RingMaskDegreeTemp) dblRSADFTuningMajor1RingMaskDegreeTempNew = dblRSADFTuningMajor1RingMaskDegreeTemp;
                }
                else if (dblRSADFTuningMajor1RingMaskDegreeTemp > dblRSADFTuningMajor1RingMaskOld)
                {
                    dblRSADFTuningMajor1RingMaskDegreeTempNew = dblRSADFTuningMajor1RingMaskOld + 3.00d;
                    if (dblRSADFTuningMajor1RingMaskDegreeTempNew > dblRSADFTuningMajor1RingMaskDegreeTemp) dblRSADFTuningMajor1RingMaskDegreeTempNew = dblRSADFTuningMajor1RingMaskDegreeTemp;
                }
                else dblRSADFTuningMajor1RingMaskDegreeTempNew = dblRSADFTuningMajor1RingMaskDegreeTemp;

                // Uses the same wrap-below-zero rule as the knob, so -3 is stored as 357.
                if (dblRSADFTuningMajor1RingMaskDegreeTempNew > 359) dblRSADFTuningMajor1RingMaskDegreeTempNew = 360 - dblRSADFTuningMajor1RingMaskDegreeTempNew;
                else if (dblRSADFTuningMajor1RingMaskDegreeTempNew < 0) dblRSADFTuningMajor1RingMaskDegreeTempNew = 360 + dblRSADFTuningMajor1RingMaskDegreeTempNew;
                dblRSADFTuningMajor1RingMaskOld = dblRSADFTuningMajor1RingMaskDegreeTempNew;
                fltRSADFTuningMajor1RingMask = MathHelper.ToRadians((float)dblRSADFTuningMajor1RingMaskOld);

                // Uses the same lamp rule as the NAV radios.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSADFTuningMajor1LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSADFTuningMajor1LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSADFTuningMajor1LightHolder = t2dTransparent;
                }

                if (GlobalVariables.bolDigital == true)
                {
                    // The readout shows the raw frequency, not an eased value.
                    double dblRSADFTuningMajor1Frequency = dblLADF1Frequency;
                    // Invariant culture fixes the separator to ".". With "0000.0", 415.5 becomes
                    // "0415.5", always six characters.
                    string strRSADFTuningMajor1Digits = dblRSADFTuningMajor1Frequency.ToString("0000.0", System.Globalization.CultureInfo.InvariantCulture);
                    // Slots 1 to 4 take one integer digit each, so 415.5 gives "0", "4", "1" and
                    // "5".
                    recRSADFTuningMajor1DigitalDisplayPosition1 = GetDigital(strRSADFTuningMajor1Digits.Substring(0, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition2 = GetDigital(strRSADFTuningMajor1Digits.Substring(1, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition3 = GetDigital(strRSADFTuningMajor1Digits.Substring(2, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition4 = GetDigital(strRSADFTuningMajor1Digits.Substring(3, 1), 14, 18);
                    // The fifth slot receives ".5", the separator and the tenths digit together.
                    recRSADFTuningMajor1DigitalDisplayPosition5 = GetDigital(strRSADFTuningMajor1Digits.Substring(4, 2), 14, 18);
                }
            }
            catch (Exception ex)
            {
                // Logs the error and swallows it. When that happens the frequency and band fields
                // may already hold this call's values.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [810] Update ADF tuning major1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Does the same for ADF2 using its own frequency, band, knob, ring, mask, lamp and readout
        /// fields. The thresholds, angle choices, 3-degree step and readout layout are unchanged.
        /// </summary>
        private void UpdateRSADFTuningMajor2()
        {
            try
            {
                // Stored in a field, not a local, so the value outlasts this call.
                dblLADF2Frequency = GlobalVariables.MyAlpha.dblADFACTIVEFREQUENCY2;

                // Uses the same exclusive band thresholds as ADF1: 189.9, 489.9 and 969.9.
                if (dblLADF2Frequency > 969.9) { intLADF2BandSelectorKnob = 3; }
                else
                {
                    if (dblLADF2Frequency > 489.9) { intLADF2BandSelectorKnob = 2; }
                    else
                    {
                        if (dblLADF2Frequency > 189.9) { intLADF2BandSelectorKnob = 1; }
                        else { intLADF2BandSelectorKnob = 0; }
                    }
                }

                double dblRSADFTuningMajor2KnobDegreeTemp = 0;
                double dblTmpAngle = 0.00d;
                double dblRSADFTuningMajor2RingMaskDegreeTemp = 0;
                double dblRSADFTuningMajor2RingMaskDegreeTempNew = 0.00d;

                // Uses the same per-band ring formulas and same-position angle choices as ADF1.
                // Band 0 again leaves the ring untouched.
                switch (intLADF2BandSelectorKnob)
                {
                    case 0: //off
                        dblRSADFTuningMajor2KnobDegreeTemp = 235; //off
                        dblRSADFTuningMajor2RingMaskDegreeTemp = 180;
                        break;
                    case 1:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 170) * 1.288461538461538d) - 167.5f);
                        if (dblRSADFTuningMajor2KnobOld < 125) dblRSADFTuningMajor2KnobDegreeTemp = -40;
                        else dblRSADFTuningMajor2KnobDegreeTemp = 320;
                        if (dblRSADFTuningMajor2RingMaskOld < 90) dblRSADFTuningMajor2RingMaskDegreeTemp = -90;
                        else dblRSADFTuningMajor2RingMaskDegreeTemp = 270;
                        break;
                    case 2:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 425) * 0.5583333333333333d) - 167.5f);
                        if (dblRSADFTuningMajor2KnobOld > 235) dblRSADFTuningMajor2KnobDegreeTemp = 400;
                        else dblRSADFTuningMajor2KnobDegreeTemp = 40;
                        if (dblRSADFTuningMajor2RingMaskOld > 180) dblRSADFTuningMajor2RingMaskDegreeTemp = 360;
                        else dblRSADFTuningMajor2RingMaskDegreeTemp = 0;
                        break;
                    case 3:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 850) * 0.3722222222222222d) - 167.5f);
                        dblRSADFTuningMajor2KnobDegreeTemp = 125;
                        if (dblRSADFTuningMajor2RingMaskOld > 270) dblRSADFTuningMajor2RingMaskDegreeTemp = 450;
                        else dblRSADFTuningMajor2RingMaskDegreeTemp = 90;
                        break;
		        }

                // Eases the knob by at most 3 degrees per call, clamped to the target.
                if (dblRSADFTuningMajor2KnobDegreeTemp < dblRSADFTuningMajor2KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor2KnobOld - 3.00d;
                    if (dblTmpAngle < dblRSADFTuningMajor2KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMajor2KnobDegreeTemp;
                }
                else if (dblRSADFTuningMajor2KnobDegreeTemp > dblRSADFTuningMajor2KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor2KnobOld + 3.00d;
                    if (dblTmpAngle > dblRSADFTuningMajor2KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMajor2KnobDegreeTemp;
                }
                else dblTmpAngle = dblRSADFTuningMajor2KnobDegreeTemp;

                // Raises a negative angle by one turn, as for ADF1.
                if (dblTmpAngle > 359) dblTmpAngle = 360 - dblTmpAngle;
                else if (dblTmpAngle < 0) dblTmpAngle = 360 + dblTmpAngle;
                dblRSADFTuningMajor2KnobOld = dblTmpAngle;
                fltRSADFTuningMajor2Knob = MathHelper.ToRadians((float)dblRSADFTuningMajor2KnobOld);

                // Eases the ring mask 3 degrees per call, clamped, as for ADF1.
                if (dblRSADFTuningMajor2RingMaskDegreeTemp < dblRSADFTuningMajor2RingMaskOld)
                {
                    dblRSADFTuningMajor2RingMaskDegreeTempNew = dblRSADFTuningMajor2RingMaskOld - 3.00d;
                    if (dblRSADFTuningMajor2RingMaskDegreeTempNew < dblRSADFTuningMajor2RingMaskDegreeTemp) dblRSADFTuningMajor2RingMaskDegreeTempNew = dblRSADFTuningMajor2RingMaskDegreeTemp;
                }
                else if (dblRSADFTuningMajor2RingMaskDegreeTemp > dblRSADFTuningMajor2RingMaskOld)
                {
                    dblRSADFTuningMajor2RingMaskDegreeTempNew = dblRSADFTuningMajor2RingMaskOld + 3.00d;
                    if (dblRSADFTuningMajor2RingMaskDegreeTempNew > dblRSADFTuningMajor2RingMaskDegreeTemp) dblRSADFTuningMajor2RingMaskDegreeTempNew = dblRSADFTuningMajor2RingMaskDegreeTemp;
                }
                else dblRSADFTuningMajor2RingMaskDegreeTempNew = dblRSADFTuningMajor2RingMaskDegreeTemp;

                // Raises a negative mask angle by one turn, as for ADF1.
                if (dblRSADFTuningMajor2RingMaskDegreeTempNew > 359) dblRSADFTuningMajor2RingMaskDegreeTempNew = 360 - dblRSADFTuningMajor2RingMaskDegreeTempNew;
                else if (dblRSADFTuningMajor2RingMaskDegreeTempNew < 0) dblRSADFTuningMajor2RingMaskDegreeTempNew = 360 + dblRSADFTuningMajor2RingMaskDegreeTempNew;
                dblRSADFTuningMajor2RingMaskOld = dblRSADFTuningMajor2RingMaskDegreeTempNew;
                fltRSADFTuningMajor2RingMask = MathHelper.ToRadians((float)dblRSADFTuningMajor2RingMaskOld);

                // Uses the same lamp rule as the NAV radios.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    if (GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 0)
                    {
                        t2dRSADFTuningMajor2LightHolder = t2dTransparent;
                    }
                    else
                    {
                        t2dRSADFTuningMajor2LightHolder = t2dRSLightYellowOn;
                    }
                }
                else
                {
                    t2dRSADFTuningMajor2LightHolder = t2dTransparent;
                }

                if (GlobalVariables.bolDigital == true)
                {
                    double dblRSADFTuningMajor2Frequency = dblLADF2Frequency;
                    // Uses the same invariant "0000.0" layout, with the separator and tenths
                    // sharing the fifth slot.
                    string strRSADFTuningMajor2Digits = dblRSADFTuningMajor2Frequency.ToString("0000.0", System.Globalization.CultureInfo.InvariantCulture);
                    recRSADFTuningMajor2DigitalDisplayPosition1 = GetDigital(strRSADFTuningMajor2Digits.Substring(0, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition2 = GetDigital(strRSADFTuningMajor2Digits.Substring(1, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition3 = GetDigital(strRSADFTuningMajor2Digits.Substring(2, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition4 = GetDigital(strRSADFTuningMajor2Digits.Substring(3, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition5 = GetDigital(strRSADFTuningMajor2Digits.Substring(4, 2), 14, 18);
                }
            }
            catch (Exception ex)
            {
                // Logs the error and swallows it.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [820] Update ADF tuning major2.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        /// <summary>
        /// Eases the ADF1 fine tuning knob toward the rotation held in dblLADF1KnobRotation. It can
        /// rewrite that field to keep the target and the drawn angle within the same turn.
        /// </summary>
        private void UpdateRSADFTuningMinor1()
        {
            try
            {
                // The target is read from the field each call. It is not derived from the
                // frequency here.
                double dblRSADFTuningMinor1KnobDegreeTemp = dblLADF1KnobRotation;

                double dblTmpAngle = 0.00d;


                // The knob eases toward dblLADF1KnobRotation at no more than 6 degrees per call.
                if (dblRSADFTuningMinor1KnobDegreeTemp < dblRSADFTuningMinor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMinor1KnobOld - 6.00d;
                    if (dblTmpAngle < dblRSADFTuningMinor1KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMinor1KnobDegreeTemp;
                }
                else if (dblRSADFTuningMinor1KnobDegreeTemp > dblRSADFTuningMinor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMinor1KnobOld + 6.00d;
                    if (dblTmpAngle > dblRSADFTuningMinor1KnobDegreeTemp) dblTmpAngle = dblRSADFTuningMinor1KnobDegreeTemp;
                }
                else dblTmpAngle = dblRSADFTuningMinor1KnobDegreeTemp;

                // The eased value is wrapped into the 0 to 359 range, and the target with it.
                if (dblTmpAngle > 359)
                {
                    // Shifting the target by the same turn keeps the gap between them intact. With
                    // the knob at 357 and a target of 365, the step gives 363, and both become 3
                    // and 5. If only the angle wrapped, the next call would compare 3 against 365
                    // and sweep almost a full turn.
                    dblTmpAngle = dblTmpAngle - 360;
                    dblRSADFTuningMinor1KnobDegreeTemp = dblRSADFTuningMinor1KnobDegreeTemp - 360;
                }
                else if (dblTmpAngle < 0)
                {
                    dblTmpAngle = 360 + dblTmpAngle;
                    // The same applies downward. With the knob at 2 and a target of -5, the step
                    // gives -4, and both become 356 and 355.
                    dblRSADFTuningMinor1KnobDegreeTemp = 360 + dblRSADFTuningMinor1KnobDegreeTemp;
                }
                // The target is written back so the next call continues from the shifted turn.
                dblLADF1KnobRotation = dblRSADFTuningMinor1KnobDegreeTemp;

                dblRSADFTuningMinor1KnobOld = dblTmpAngle;

                // The rotation uses the wrapped angle directly, with no offset.
                fltRSADFTuningMinor1Knob = MathHelper.ToRadians((float)dblRSADFTuningMinor1KnobOld);
            }
            catch (Exception ex)
            {
                // Logs the error and swallows it. The rotation target may already have been
                // rewritten when this happens.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [830] Update ADF tuning minor1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        #endregion 


   }

}
