using System;
using Microsoft.Xna.Framework;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Update gauges

        /// <summary>
        /// Moves a needle angle at most _dblStep degrees from _dblOld toward _dblTarget, never past
        /// it, the same easing the RPM and ammeter needles use.
        /// </summary>
        private double GetEaseDegree(double _dblOld, double _dblTarget, double _dblStep)
        {
            if (_dblTarget < _dblOld) return Math.Max(_dblOld - _dblStep, _dblTarget);
            return Math.Min(_dblOld + _dblStep, _dblTarget);
        }

        /// <summary>
        /// Airspeed needle at 1.5 degrees per knot, pinned at 330 (220 knots), eased 1 degree per
        /// update. The two counters show indicated and true airspeed. A failed airspeed indicator
        /// or pitot system holds the needle.
        /// </summary>
        private void UpdateASI()
        {
            try
            {
                double dblASIDegreeTemp = dblASICurrentDegreeOld;
                if (GlobalVariables.MyAlpha.intPARTIALPANELAIRSPEED == 0 && GlobalVariables.MyAlpha.intPARTIALPANELPITOT == 0)
                    dblASIDegreeTemp = Math.Min(Math.Max(GlobalVariables.MyAlpha.dblAIRSPEEDINDICATED * 1.5, 0), 330);

                dblASICurrentDegreeOld = GetEaseDegree(dblASICurrentDegreeOld, dblASIDegreeTemp, 1);
                fltASI = MathHelper.ToRadians((float)dblASICurrentDegreeOld);

                // "000" pads to three drum digits, so 95.4 knots reads 0, 9, 5.
                string strASITemp = Math.Min(Math.Max(GlobalVariables.MyAlpha.dblAIRSPEEDINDICATED, 0), 999).ToString("000");
                recASIIndicator1DigitPosition1 = GetDigit(strASITemp.Substring(0, 1), 14, 18);
                recASIIndicator1DigitPosition2 = GetDigit(strASITemp.Substring(1, 1), 14, 18);
                recASIIndicator1DigitPosition3 = GetDigit(strASITemp.Substring(2, 1), 14, 18);

                strASITemp = Math.Min(Math.Max(GlobalVariables.MyAlpha.dblAIRSPEEDTRUE, 0), 999).ToString("000");
                recASIIndicator2DigitPosition1 = GetDigit(strASITemp.Substring(0, 1), 14, 18);
                recASIIndicator2DigitPosition2 = GetDigit(strASITemp.Substring(1, 1), 14, 18);
                recASIIndicator2DigitPosition3 = GetDigit(strASITemp.Substring(2, 1), 14, 18);
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [380] Update ASI.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Vertical speed needle at 0.09 degrees per foot per minute (2000 ft/min gives 180), held
        /// within plus or minus 175 and eased 1.5 degrees per update; a climb turns it clockwise. A
        /// failed instrument or pitot system holds the needle.
        /// </summary>
        private void UpdateVSI()
        {
            try
            {
                double dblVSIDegreeTemp = dblVSICurrentDegreeOld;
                if (GlobalVariables.MyAlpha.intPARTIALPANELVERTICALVELOCITY == 0 && GlobalVariables.MyAlpha.intPARTIALPANELPITOT == 0)
                    dblVSIDegreeTemp = Math.Min(Math.Max(GlobalVariables.MyAlpha.dblFSX_VERTICAL_SPEED * 0.09, -175), 175);

                dblVSICurrentDegreeOld = GetEaseDegree(dblVSICurrentDegreeOld, dblVSIDegreeTemp, 1.5);
                fltVSI = MathHelper.ToRadians((float)dblVSICurrentDegreeOld);
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [390] Update VSI.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// The bank (radians) turns the outer part and the clipped horizon. Pitch moves the horizon
        /// from the outer part's pivot at half the Sperry AHI's 2.344 px per degree, since the
        /// attitude pitch bar range is half the AHI's; positive pitch (nose down) moves it up.
        /// </summary>
        private void UpdateAttitude()
        {
            try
            {
                fltAttitudeIndicatorIndicator1 = (float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES1;
                fltAttitudeIndicatorIndicator2 = (float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORBANKDEGREES1;
                vc4AttitudeIndicatorIndicator2.Y = vc4AttitudeIndicatorIndicator1.Y - MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblATTITUDEINDICATORPITCHDEGREES1) * (1.172f * fltAttitudeScale);
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [400] Update attitude.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// The card turns against the indicated heading and the bug sits on the card at the
        /// autopilot heading; the two knobs turn with the card and the bug they set. A failed
        /// heading indicator holds card and bug. The readouts show heading and bug.
        /// </summary>
        private void UpdateDirectionalGyro()
        {
            try
            {
                if (GlobalVariables.MyAlpha.intPARTIALPANELHEADING == 0)
                {
                    fltDirectionalGyroIndicator1 = -(float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR;
                    fltDirectionalGyroIndicator2 = (float)(GlobalVariables.MyAlpha.dblAUTOPILOTHEADINGLOCKDIR - GlobalVariables.MyAlpha.dblHEADINGINDICATOR);
                    fltDirectionalGyroIndicator3 = (float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR;
                }
                fltDirectionalGyroIndicator4 = (float)GlobalVariables.MyAlpha.dblAUTOPILOTHEADINGLOCKDIR;

                if (GlobalVariables.bolDigital)
                {
                    // A heading that rounds to "360" is shown as "000", as on the Sperry compass.
                    string strDGTemp = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR).ToString("000");
                    if (strDGTemp == "360") strDGTemp = "000";
                    recDGHeadingDigitalDisplayPosition1 = GetDigital(strDGTemp.Substring(0, 1), 14, 18);
                    recDGHeadingDigitalDisplayPosition2 = GetDigital(strDGTemp.Substring(1, 1), 14, 18);
                    recDGHeadingDigitalDisplayPosition3 = GetDigital(strDGTemp.Substring(2, 1), 14, 18);

                    strDGTemp = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblAUTOPILOTHEADINGLOCKDIR).ToString("000");
                    if (strDGTemp == "360") strDGTemp = "000";
                    recDGBugDigitalDisplayPosition1 = GetDigital(strDGTemp.Substring(0, 1), 14, 18);
                    recDGBugDigitalDisplayPosition2 = GetDigital(strDGTemp.Substring(1, 1), 14, 18);
                    recDGBugDigitalDisplayPosition3 = GetDigital(strDGTemp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [410] Update directional gyro.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// Height needle and decision height bug on one scale: 0.36 degrees per foot up to 500
        /// feet (180 degrees), then 0.06 per foot up to 2500 feet (300 degrees), eased 1 degree per
        /// update. Indicators 2 and 4 turn with the needle and the bug. The light shows at or below
        /// the decision height. Without electrical power the needle sinks to the stop and the light
        /// goes out.
        /// </summary>
        private void UpdateRadioAltimeter()
        {
            try
            {
                double dblRadioAltimeterTemp1 = 0;
                double dblRadioAltimeterTemp3 = dblRadioAltimeterIndicator3CurrentDegreeOld;
                t2dRadioAltimeterLight = t2dTransparent;
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    double dblHeight = GlobalVariables.MyAlpha.dblRADIOHEIGHT;
                    dblRadioAltimeterTemp1 = dblHeight < 0 ? 0 : dblHeight < 500 ? dblHeight * 0.36 : dblHeight < 2500 ? 180 + (dblHeight - 500) * 0.06 : 300;
                    double dblDecision = GlobalVariables.MyAlpha.dblDECISIONHEIGHT;
                    dblRadioAltimeterTemp3 = dblDecision < 0 ? 0 : dblDecision < 500 ? dblDecision * 0.36 : dblDecision < 2500 ? 180 + (dblDecision - 500) * 0.06 : 300;
                    if (dblHeight <= dblDecision) t2dRadioAltimeterLight = t2dLightRed34x34;
                }

                dblRadioAltimeterIndicator1CurrentDegreeOld = GetEaseDegree(dblRadioAltimeterIndicator1CurrentDegreeOld, dblRadioAltimeterTemp1, 1);
                dblRadioAltimeterIndicator3CurrentDegreeOld = GetEaseDegree(dblRadioAltimeterIndicator3CurrentDegreeOld, dblRadioAltimeterTemp3, 1);
                fltRadioAltimeterIndicator1 = MathHelper.ToRadians((float)dblRadioAltimeterIndicator1CurrentDegreeOld);
                fltRadioAltimeterIndicator2 = fltRadioAltimeterIndicator1;
                fltRadioAltimeterIndicator3 = MathHelper.ToRadians((float)dblRadioAltimeterIndicator3CurrentDegreeOld);
                fltRadioAltimeterIndicator4 = fltRadioAltimeterIndicator3;

                if (GlobalVariables.bolDigital)
                {
                    // The three-digit readout stops at 999 feet.
                    string strRadioAltimeterTemp = Math.Min(Math.Max(GlobalVariables.MyAlpha.dblRADIOHEIGHT, 0), 999).ToString("000");
                    recRadioAltimeterDigitalDisplayPosition1 = GetDigital(strRadioAltimeterTemp.Substring(0, 1), 14, 18);
                    recRadioAltimeterDigitalDisplayPosition2 = GetDigital(strRadioAltimeterTemp.Substring(1, 1), 14, 18);
                    recRadioAltimeterDigitalDisplayPosition3 = GetDigital(strRadioAltimeterTemp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [420] Update radio altimeter.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// The turn needle rests at 180 degrees and leans 5 degrees per degree per second of turn
        /// (a standard rate turn gives 15), held within 30; a failed turn coordinator returns it to
        /// rest. The ball swings 15 degrees at full deflection (127). Both ease 0.5 degrees per
        /// update.
        /// </summary>
        private void UpdateTurnAndBank()
        {
            try
            {
                double dblTurnAndBankTemp1 = 180;
                if (GlobalVariables.MyAlpha.intPARTIALPANELTURNCOORDINATOR == 0)
                    dblTurnAndBankTemp1 = 180 + Math.Min(Math.Max(MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblDELTAHEADINGRATE) * 5, -30), 30);
                double dblTurnAndBankTemp3 = -GlobalVariables.MyAlpha.dblTURNCOORDINATORBALL * (15.0 / 127);

                dblTurnAndBankIndicator1CurrentDegreeOld = GetEaseDegree(dblTurnAndBankIndicator1CurrentDegreeOld, dblTurnAndBankTemp1, 0.5);
                dblTurnAndBankIndicator3CurrentDegreeOld = GetEaseDegree(dblTurnAndBankIndicator3CurrentDegreeOld, dblTurnAndBankTemp3, 0.5);
                fltTurnAndBankIndicator1 = MathHelper.ToRadians((float)dblTurnAndBankIndicator1CurrentDegreeOld);
                fltTurnAndBankIndicator3 = MathHelper.ToRadians((float)dblTurnAndBankIndicator3CurrentDegreeOld);
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [430] Update turn and bank.  " + ex.Message + System.Environment.NewLine; }
        }

        /// <summary>
        /// The card turns against the indicated heading. The needle points to the station the
        /// NAV1/ADF1 selector picks (0 VOR, 1 ADF): the radial plus 180 is the bearing to it, made
        /// relative to the heading and eased 2 degrees per update through GetCurrentDegreeNew. The
        /// readout shows that bearing.
        /// </summary>
        private void UpdateRMI()
        {
            try
            {
                double dblRMIHeading = MathHelper.ToDegrees((float)GlobalVariables.MyAlpha.dblHEADINGINDICATOR);
                if (GlobalVariables.MyAlpha.intPARTIALPANELHEADING == 0)
                    fltRMIIndicator1 = MathHelper.ToRadians((float)-dblRMIHeading);

                double dblRMIBearing = (intLRMI1Select == 0 ? GlobalVariables.MyAlpha.dblNAVRADIAL1 : GlobalVariables.MyAlpha.dblADFRADIAL1) + 180;
                // GetCurrentDegreeNew works in -180 to 180.
                double dblRMIRelative = dblRMIBearing - dblRMIHeading;
                while (dblRMIRelative > 180) dblRMIRelative -= 360;
                while (dblRMIRelative < -180) dblRMIRelative += 360;
                dblRMICurrentDegreeOld = GetCurrentDegreeNew(dblRMICurrentDegreeOld, dblRMIRelative, 2);
                fltRMIIndicator2 = MathHelper.ToRadians((float)dblRMICurrentDegreeOld);

                if (GlobalVariables.bolDigital)
                {
                    string strRMITemp = (dblRMIBearing % 360).ToString("000");
                    if (strRMITemp == "360") strRMITemp = "000";
                    recRMIDigitalDisplayPosition1 = GetDigital(strRMITemp.Substring(0, 1), 14, 18);
                    recRMIDigitalDisplayPosition2 = GetDigital(strRMITemp.Substring(1, 1), 14, 18);
                    recRMIDigitalDisplayPosition3 = GetDigital(strRMITemp.Substring(2, 1), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [440] Update RMI.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion
    }
}
