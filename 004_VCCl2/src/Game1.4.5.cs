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

        private void UpdateOilTemp()
        {
            try
            {
                double dblTmp0033 = 0.00d;
                // The reading is used only when the engine 1 gauge and the electrical panel have
                // not failed. Otherwise the target is 0, so the needle falls back to its rest
                // position.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblTmp0033 = GlobalVariables.MyAlpha.dblENGOILTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                double dblTmpFLOAT0034 = 0.00d;
                // The oil temperature is turned into a needle angle over three bands with
                // different slopes. Readings below -50 are pinned to 0, and 150 or more are pinned
                // to 280. Example: 75 gives (75 - 50) * 2.8 + 35 = 105.
                if (dblTmp0033 < -50) dblTmpFLOAT0034 = 0.00d;
                else if (dblTmp0033 < 50) dblTmpFLOAT0034 = dblTmp0033 * 0.7d;
                else if (dblTmp0033 < 100) dblTmpFLOAT0034 = (dblTmp0033 - 50) * 2.8d + 35;
                else if (dblTmp0033 < 150) dblTmpFLOAT0034 = (dblTmp0033 - 100) * 1.4d + 175;
                else dblTmpFLOAT0034 = 140 * 2;

                // The needle moves at most 0.166 degrees per call toward the target and stops on
                // the target without passing it, so sudden jumps in the data become a steady
                // sweep.
                if (dblTmpFLOAT0034 < dblOilTempIndicator1Old)
                {
                    dblTmpAngle = dblOilTempIndicator1Old - 0.166d;
                    if (dblTmpAngle < dblTmpFLOAT0034) dblTmpAngle = dblTmpFLOAT0034;
                }
                else if (dblTmpFLOAT0034 > dblOilTempIndicator1Old)
                {
                    dblTmpAngle = dblOilTempIndicator1Old + 0.166d;
                    if (dblTmpAngle > dblTmpFLOAT0034) dblTmpAngle = dblTmpFLOAT0034;
                }
                else dblTmpAngle = dblTmpFLOAT0034;

                dblOilTempIndicator1Old = dblTmpAngle;
                // The +255 offset turns the gauge angle into a sprite rotation. Example: an angle
                // of 105 is drawn at 360 degrees.
                fltOilTempIndicator1 = MathHelper.ToRadians((float)(dblOilTempIndicator1Old + 255));

                double dblTmp0035 = 0.00d;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblTmp0035 = GlobalVariables.MyAlpha.dblENGOILTEMPERATURE2;
                }

                double dblTmp036 = 0.00d;
                if (dblTmp0035 < -50) dblTmp036 = 0.00d;
                else if (dblTmp0035 < 50) dblTmp036 = dblTmp0035 * 0.7d;
                else if (dblTmp0035 < 100) dblTmp036 = (dblTmp0035 - 50) * 2.8d + 35;
                else if (dblTmp0035 < 150) dblTmp036 = (dblTmp0035 - 100) * 1.4d + 175;
                else dblTmp036 = 140 * 2;

                if (dblTmp036 < dblOilTempIndicator2Old)
                {
                    dblTmpAngle = dblOilTempIndicator2Old - 0.166d;
                    if (dblTmpAngle < dblTmp036) dblTmpAngle = dblTmp036;
                }
                else if (dblTmp036 > dblOilTempIndicator2Old)
                {
                    dblTmpAngle = dblOilTempIndicator2Old + 0.166d;
                    if (dblTmpAngle > dblTmp036) dblTmpAngle = dblTmp036;
                }
                else dblTmpAngle = dblTmp036;

                dblOilTempIndicator2Old = dblTmpAngle;
                fltOilTempIndicator2 = MathHelper.ToRadians((float)(dblOilTempIndicator2Old + 255));

                if (GlobalVariables.bolDigital == true)
                {
                    double dblTmp0037 = 0.00d;
                    // This reverses the angle mapping so the digital readout shows the eased
                    // needle, not the raw reading. It tops out at 245, so angles from 245 up to
                    // 280 all read 150, while the needle still moves.
                    if (dblOilTempIndicator1Old < 35) dblTmp0037 = dblOilTempIndicator1Old / 0.7d;
                    else if (dblOilTempIndicator1Old < 175) dblTmp0037 = (dblOilTempIndicator1Old - 35) / 2.8d + 50;
                    else if (dblOilTempIndicator1Old < 245) dblTmp0037 = (dblOilTempIndicator1Old - 175) / 1.4d + 100;
                    else dblTmp0037 = 150;
                    string strTmpDigit0037 = "";
                    if (dblTmp0037 < 0)
                    {
                        // A negative value is written as '-' plus three digits, so the first
                        // segment takes "-d" as two characters and the other two take one each.
                        strTmpDigit0037 = Math.Abs(dblTmp0037).ToString("-000");
                        recOilTemp1DigitalDisplayPosition1 = GetDigital(strTmpDigit0037.Substring(0, 2), 14, 18);
                        recOilTemp1DigitalDisplayPosition2 = GetDigital(strTmpDigit0037.Substring(2, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition3 = GetDigital(strTmpDigit0037.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        // A rounded value of 1000 or more would produce four characters, and only
                        // the first three would be shown.
                        strTmpDigit0037 = dblTmp0037.ToString("000");
                        recOilTemp1DigitalDisplayPosition1 = GetDigital(strTmpDigit0037.Substring(0, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition2 = GetDigital(strTmpDigit0037.Substring(1, 1), 14, 18);
                        recOilTemp1DigitalDisplayPosition3 = GetDigital(strTmpDigit0037.Substring(2, 1), 14, 18);
                    }

                    double dblTmp038 = 0.00d;
                    if (dblOilTempIndicator2Old < 35) dblTmp038 = dblOilTempIndicator2Old / 0.7d;
                    else if (dblOilTempIndicator2Old < 175) dblTmp038 = (dblOilTempIndicator2Old - 35) / 2.8d + 50;
                    else if (dblOilTempIndicator2Old < 245) dblTmp038 = (dblOilTempIndicator2Old - 175) / 1.4d + 100;
                    else dblTmp038 = 150;
                    string strTmpDigit038 = "";
                    if (dblTmp038 < 0)
                    {
                        strTmpDigit038 = Math.Abs(dblTmp038).ToString("-000");
                        recOilTemp2DigitalDisplayPosition1 = GetDigital(strTmpDigit038.Substring(0, 2), 14, 18);
                        recOilTemp2DigitalDisplayPosition2 = GetDigital(strTmpDigit038.Substring(2, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition3 = GetDigital(strTmpDigit038.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        strTmpDigit038 = dblTmp038.ToString("000");
                        recOilTemp2DigitalDisplayPosition1 = GetDigital(strTmpDigit038.Substring(0, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition2 = GetDigital(strTmpDigit038.Substring(1, 1), 14, 18);
                        recOilTemp2DigitalDisplayPosition3 = GetDigital(strTmpDigit038.Substring(2, 1), 14, 18);
                    }
                }
            }
            catch (Exception ex)
            {
                // Each failure adds a line with a timestamp and a numeric code to the shared log
                // string. The code leaves the affected instrument values as they were for that
                // frame.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [720] Update oil temp.  " + ex.Message + System.Environment.NewLine;
            }
        }

        private void UpdateCarbTemp()
        {
            try
            {
                double dblTmp0039 = 0.00d;
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblTmp0039 = GlobalVariables.MyAlpha.dblRECIPCARBURETORTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                double dblTmp040 = 0.00d;
                // Readings below -50 go to -100. The doubled range runs up to 200, and anything at
                // 100 or more goes to 300, which leaves a step from 200 to 300 at the top.
                if (dblTmp0039 < -50) dblTmp040 = -100;
                else if (dblTmp0039 < 100) dblTmp040 = dblTmp0039 * 2;
                else dblTmp040 = 100 * 3;

                if (dblTmp040 < dblCarbTempIndicator1Old)
                {
                    dblTmpAngle = dblCarbTempIndicator1Old - 0.166d;
                    if (dblTmpAngle < dblTmp040) dblTmpAngle = dblTmp040;
                }
                else if (dblTmp040 > dblCarbTempIndicator1Old)
                {
                    dblTmpAngle = dblCarbTempIndicator1Old + 0.166d;
                    if (dblTmpAngle > dblTmp040) dblTmpAngle = dblTmp040;
                }
                else dblTmpAngle = dblTmp040;

                dblCarbTempIndicator1Old = dblTmpAngle;
                fltCarbTempIndicator1 = MathHelper.ToRadians((float)(dblCarbTempIndicator1Old + 310));

                double dblTmp0041 = 0.00d;

                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0 && GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    dblTmp0041 = GlobalVariables.MyAlpha.dblRECIPCARBURETORTEMPERATURE2;
                }

                double dblTmp042 = 0.00d;
                if (dblTmp0041 < -50) dblTmp042 = -100;
                else if (dblTmp0041 < 100) dblTmp042 = dblTmp0041 * 2;
                else dblTmp042 = 100 * 3;

                if (dblTmp042 < dblCarbTempIndicator2Old)
                {
                    dblTmpAngle = dblCarbTempIndicator2Old - 0.166d;
                    if (dblTmpAngle < dblTmp042) dblTmpAngle = dblTmp042;
                }
                else if (dblTmp042 > dblCarbTempIndicator2Old)
                {
                    dblTmpAngle = dblCarbTempIndicator2Old + 0.166d;
                    if (dblTmpAngle > dblTmp042) dblTmpAngle = dblTmp042;
                }
                else dblTmpAngle = dblTmp042;

                dblCarbTempIndicator2Old = dblTmpAngle;
                fltCarbTempIndicator2 = MathHelper.ToRadians((float)(dblCarbTempIndicator2Old + 310));

                if (GlobalVariables.bolDigital == true)
                {
                    // Halving undoes the doubling above. The value is rounded by ToString, so -0.4
                    // takes the negative branch and is shown as "-000".
                    double dblTmp0043 = dblCarbTempIndicator1Old / 2;
                    string strTmpDigit0043 = "";
                    if (dblTmp0043 < 0)
                    {
                        strTmpDigit0043 = Math.Abs(dblTmp0043).ToString("-000");
                        recCarbTemp1DigitalDisplayPosition1 = GetDigital(strTmpDigit0043.Substring(0, 2), 14, 18);
                        recCarbTemp1DigitalDisplayPosition2 = GetDigital(strTmpDigit0043.Substring(2, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition3 = GetDigital(strTmpDigit0043.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        strTmpDigit0043 = dblTmp0043.ToString("000");
                        recCarbTemp1DigitalDisplayPosition1 = GetDigital(strTmpDigit0043.Substring(0, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition2 = GetDigital(strTmpDigit0043.Substring(1, 1), 14, 18);
                        recCarbTemp1DigitalDisplayPosition3 = GetDigital(strTmpDigit0043.Substring(2, 1), 14, 18);
                    }

                    double dblTmp044 = dblCarbTempIndicator2Old / 2;
                    string strTmpDigit044 = "";
                    if (dblTmp044 < 0)
                    {
                        strTmpDigit044 = Math.Abs(dblTmp044).ToString("-000");
                        recCarbTemp2DigitalDisplayPosition1 = GetDigital(strTmpDigit044.Substring(0, 2), 14, 18);
                        recCarbTemp2DigitalDisplayPosition2 = GetDigital(strTmpDigit044.Substring(2, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition3 = GetDigital(strTmpDigit044.Substring(3, 1), 14, 18);
                    }
                    else
                    {
                        strTmpDigit044 = dblTmp044.ToString("000");
                        recCarbTemp2DigitalDisplayPosition1 = GetDigital(strTmpDigit044.Substring(0, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition2 = GetDigital(strTmpDigit044.Substring(1, 1), 14, 18);
                        recCarbTemp2DigitalDisplayPosition3 = GetDigital(strTmpDigit044.Substring(2, 1), 14, 18);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [730] Update carb temp.  " + ex.Message + System.Environment.NewLine;
            }
        }

        private void UpdateEGT()
        {
            try
            {
                double dblTmp0125 = 0.00d;

                // EGT checks only the engine partial-panel flag and not electrical. So this needle
                // still reads when the electrical panel fails, unlike oil and carb temperature.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    dblTmp0125 = GlobalVariables.MyAlpha.dblENGEXHAUSTGASTEMPERATURE1;
                }

                double dblTmpAngle = 0.00d;

                double dblTmp0126 = 0.00d;
                // Readings below 300 sit at 0, and readings above the range map at 0.55 per unit
                // up to 900. Example: 600 gives 165. The cap of 330 matches (900 - 300) * 0.55.
                if (dblTmp0125 < 300) dblTmp0126 = 0.00d;
                else if (dblTmp0125 < 900) dblTmp0126 = (dblTmp0125 - 300) * 0.55d;
                else dblTmp0126 = 100 * 3.3d;

                if (dblTmp0126 < dblEGTIndicator1Old)
                {
                    // EGT moves twice as fast as the oil needle, at 0.333 per call.
                    dblTmpAngle = dblEGTIndicator1Old - 0.333d;
                    if (dblTmpAngle < dblTmp0126) dblTmpAngle = dblTmp0126;
                }
                else if (dblTmp0126 > dblEGTIndicator1Old)
                {
                    dblTmpAngle = dblEGTIndicator1Old + 0.333d;
                    if (dblTmpAngle > dblTmp0126) dblTmpAngle = dblTmp0126;
                }
                else dblTmpAngle = dblTmp0126;

                dblEGTIndicator1Old = dblTmpAngle;
                fltEGTIndicator1 = MathHelper.ToRadians((float)(dblEGTIndicator1Old + 195));

                double dblTmp0127 = 0.00d ;

                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    dblTmp0127 = GlobalVariables.MyAlpha.dblENGEXHAUSTGASTEMPERATURE2;
                }

                double dblTmp0128 = 0.00d;
                if (dblTmp0127 < 300) dblTmp0128 = 0.00d;
                else if (dblTmp0127 < 900) dblTmp0128 = (dblTmp0127 - 300) * 0.55d;
                else dblTmp0128 = 100 * 3.3d;

                if (dblTmp0128 < dblEGTIndicator2Old)
                {
                    dblTmpAngle = dblEGTIndicator2Old - 0.333d;
                    if (dblTmpAngle < dblTmp0128) dblTmpAngle = dblTmp0128;
                }
                else if (dblTmp0128 > dblEGTIndicator2Old)
                {
                    dblTmpAngle = dblEGTIndicator2Old + 0.333d;
                    if (dblTmpAngle > dblTmp0128) dblTmpAngle = dblTmp0128;
                }
                else dblTmpAngle = dblTmp0128;

                dblEGTIndicator2Old = dblTmpAngle;
                fltEGTIndicator2 = MathHelper.ToRadians((float)(dblEGTIndicator2Old + 195));

                if (GlobalVariables.bolDigital == true)
                {
                    // The readout scale is angle / 5.5 + 30, so it runs from 30 to 90. "00" gives
                    // two digits, and a result of 100 or more would only show its first two
                    // characters.
                    double dblTmp0129 = dblEGTIndicator1Old / 5.5d + 30;
                    string strTmpDigit0129 = dblTmp0129.ToString("00");
                    recEGT1DigitalDisplayPosition1 = GetDigital(strTmpDigit0129.Substring(0, 1), 14, 18);
                    recEGT1DigitalDisplayPosition2 = GetDigital(strTmpDigit0129.Substring(1, 1), 14, 18);

                    double dblTmp0130 = dblEGTIndicator2Old / 5.5d + 30;
                    string strTmpDigit0130 = dblTmp0130.ToString("00");
                    recEGT2DigitalDisplayPosition1 = GetDigital(strTmpDigit0130.Substring(0, 1), 14, 18);
                    recEGT2DigitalDisplayPosition2 = GetDigital(strTmpDigit0130.Substring(1, 1), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [740] Update EGT.  " + ex.Message + System.Environment.NewLine;    
            }     
        }

        #endregion 

        #region Radio Stack

        private void UpdateRSVHFNAV1()
        {
            try
            {
                double dblTmp0324 = GlobalVariables.MyAlpha.dblNAVACTIVEFREQUENCY1;

                // Digit 0 of the "000.00" string is skipped, so only the tens and units digits and
                // the two decimals are drawn. Example: 113.45 becomes "113.45", which shows 1, 3
                // and "45".
                string strTmpDigit0324 = Math.Abs(dblTmp0324).ToString("000.00");
                recRSVHFNAV1DigitPositionTen = GetDigit(strTmpDigit0324.Substring(1, 1), 14, 16);
                recRSVHFNAV1DigitPositionOne = GetDigit(strTmpDigit0324.Substring(2, 1), 14, 16);
                recRSVHFNAV1DigitPositionDecimal = GetDigitDecimal(strTmpDigit0324.Substring(4, 2), 26, 16);
                // Integer division by 5 comes first, so the knob turns in 0.05 steps and sits
                // still between them. Example: ".37" gives 37 / 5 = 7, then 7 * 9.4736... - 90 =
                // about -23.7 degrees.
                fltRSVHFNAV1Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strTmpDigit0324.Substring(4, 2)) / 5 * 9.473684210526317d - 90));

                // The lamp is lit only when the electrical panel works and the avionics circuit is
                // on. Any other case uses the transparent texture.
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

        private void UpdateRSVHFNAV2()
        {
            try
            {
                double dblTmp0325 = GlobalVariables.MyAlpha.dblNAVACTIVEFREQUENCY2;

                // Unlike NAV1 there is no Math.Abs here, so a negative frequency would put a '-'
                // at index 0 and shift every Substring by one.
                string strTmpDigit0325 = dblTmp0325.ToString("000.00");
                recRSVHFNAV2DigitPositionTen = GetDigit(strTmpDigit0325.Substring(1, 1), 14, 16);
                recRSVHFNAV2DigitPositionOne = GetDigit(strTmpDigit0325.Substring(2, 1), 14, 16);
                recRSVHFNAV2DigitPositionDecimal = GetDigitDecimal(strTmpDigit0325.Substring(4, 2), 26, 16);
                fltRSVHFNAV2Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strTmpDigit0325.Substring(4, 2)) / 5 * 9.473684210526317d - 90));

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

        private void UpdateRSVHFComm1()
        {
            try
            {
                double dblTmp0326 = GlobalVariables.MyAlpha.dblCOMACTIVEFREQUENCY1;

                string strTmpDigit0326 = dblTmp0326.ToString("000.000");
                recRSVHFComm1DigitPositionTen = GetDigit(strTmpDigit0326.Substring(1, 1), 14, 16);
                recRSVHFComm1DigitPositionOne = GetDigit(strTmpDigit0326.Substring(2, 1), 14, 16);
                // Only the first two of the three decimals are drawn, so the last decimal digit
                // never shows.
                recRSVHFComm1DigitPositionDecimal = GetDigitDecimal(strTmpDigit0326.Substring(4, 2), 26, 16);
                // Three decimal digits are divided by 25 with integer division, so the knob only
                // moves in 0.025 steps. Example: ".725" gives 725 / 25 = 29, then 29 * 4.615... -
                // 90 = about 43.8 degrees.
                fltRSVHFComm1Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strTmpDigit0326.Substring(4, 3)) / 25  * 4.615384615384615d - 90));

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

        private void UpdateRSVHFComm2()
        {
            try
            {
                double dblTmp0327 = GlobalVariables.MyAlpha.dblCOMACTIVEFREQUENCY2;

                string strTmpDigit0327 = dblTmp0327.ToString("000.000");
                recRSVHFComm2DigitPositionTen = GetDigit(strTmpDigit0327.Substring(1, 1), 14, 16);
                recRSVHFComm2DigitPositionOne = GetDigit(strTmpDigit0327.Substring(2, 1), 14, 16);
                recRSVHFComm2DigitPositionDecimal = GetDigitDecimal(strTmpDigit0327.Substring(4, 2), 26, 16);
                fltRSVHFComm2Knob = MathHelper.ToRadians((float)(Convert.ToInt32(strTmpDigit0327.Substring(4, 3)) / 25 * 4.615384615384615d - 90));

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

        private void UpdateRSNAVAudio1()
        {
            try
            {
                if (GlobalVariables.MyAlpha.intNAVSOUND1 == 0)
                {
                    // A value of 0 means the switch is shown down, and any other value shows it
                    // up.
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

        private void UpdateRSADFTuningMajor1()
        {
            try
            {
                dblLADF1Frequency = GlobalVariables.MyAlpha.dblADFACTIVEFREQUENCY1;

                // Band edges are read top-down: above 969.9 is band 3, above 489.9 band 2, above
                // 189.9 band 1, and anything lower, including 0, is band 0 (off).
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

                double dblTmp0330 = 0;
                double dblTmpAngle = 0.00d;
                double dblTmp0332 = 0;
                double dblTmpAngle0332 = 0.00d;

                switch (intLADF1BandSelectorKnob)
                {
                    // When the band is off, the ring angle is left as it was and only the knob and
                    // mask head to their rest angles.
                    case 0: //off
                        dblTmp0330 = 235; //off
                        dblTmp0332 = 180;
                        break;
                    case 1:
                        // The ring is a separate angle for each band. Example: 300 gives (300 -
                        // 170) * 1.2884... - 167.5, which is about 0 degrees.
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 170) * 1.288461538461538d) - 167.5f);
                        // Knob targets are picked by how far the knob has already turned. Below
                        // 125 it goes to -40, otherwise to 320. Both show the same dial position,
                        // and the choice lets the knob reach it without swinging back through 0.
                        if (dblRSADFTuningMajor1KnobOld < 125) dblTmp0330 = -40;
                        else dblTmp0330 = 320;
                        if (dblRSADFTuningMajor1RingMaskOld < 90) dblTmp0332 = -90;
                        else dblTmp0332 = 270;
                        break;
                    case 2:
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 425) * 0.5583333333333333d) - 167.5f);
                        if (dblRSADFTuningMajor1KnobOld > 235) dblTmp0330 = 400;
                        else dblTmp0330 = 40;
                        if (dblRSADFTuningMajor1RingMaskOld > 180) dblTmp0332 = 360;
                        else dblTmp0332 = 0;
                        break;
                    case 3:
                        fltRSADFTuningMajor1Ring = MathHelper.ToRadians((float)((dblLADF1Frequency - 850) * 0.3722222222222222d) - 167.5f);
                        dblTmp0330 = 125;
                        // The mask target of 450 only holds for one frame, because values above
                        // 359 are folded by the rule below.
                        if (dblRSADFTuningMajor1RingMaskOld > 270) dblTmp0332 = 450;
                        else dblTmp0332 = 90;
                        break;
		        }

                if (dblTmp0330 < dblRSADFTuningMajor1KnobOld)
                {
                    // The knob and the ring mask each turn at up to 3 degrees per call toward
                    // their band targets.
                    dblTmpAngle = dblRSADFTuningMajor1KnobOld - 3.00d;
                    if (dblTmpAngle < dblTmp0330) dblTmpAngle = dblTmp0330;
                }
                else if (dblTmp0330 > dblRSADFTuningMajor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor1KnobOld + 3.00d;
                    if (dblTmpAngle > dblTmp0330) dblTmpAngle = dblTmp0330;
                }
                else dblTmpAngle = dblTmp0330;

                // This is not a modulo. An angle of 400 becomes -40 and 360 becomes 0, and only
                // values from 0 to 359 pass through unchanged.
                if (dblTmpAngle > 359) dblTmpAngle = 360 - dblTmpAngle;
                else if (dblTmpAngle < 0) dblTmpAngle = 360 + dblTmpAngle;
                dblRSADFTuningMajor1KnobOld = dblTmpAngle;
                fltRSADFTuningMajor1Knob = MathHelper.ToRadians((float)dblRSADFTuningMajor1KnobOld);

                if (dblTmp0332 < dblRSADFTuningMajor1RingMaskOld)
                {
                    dblTmpAngle0332 = dblRSADFTuningMajor1RingMaskOld - 3.00d;
                    if (dblTmpAngle0332 < dblTmp0332) dblTmpAngle0332 = dblTmp0332;
                }
                else if (dblTmp0332 > dblRSADFTuningMajor1RingMaskOld)
                {
                    dblTmpAngle0332 = dblRSADFTuningMajor1RingMaskOld + 3.00d;
                    if (dblTmpAngle0332 > dblTmp0332) dblTmpAngle0332 = dblTmp0332;
                }
                else dblTmpAngle0332 = dblTmp0332;

                // The same folding rule as for the knob is applied to the ring mask angle.
                if (dblTmpAngle0332 > 359) dblTmpAngle0332 = 360 - dblTmpAngle0332;
                else if (dblTmpAngle0332 < 0) dblTmpAngle0332 = 360 + dblTmpAngle0332;
                dblRSADFTuningMajor1RingMaskOld = dblTmpAngle0332;
                fltRSADFTuningMajor1RingMask = MathHelper.ToRadians((float)dblRSADFTuningMajor1RingMaskOld);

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
                    double dblTmp0333 = dblLADF1Frequency;
                    // With "0000.0", index 4 is the decimal point, so the last segment passes ".d"
                    // as two characters. A frequency of 10000 or more would add a digit and shift
                    // every position.
                    string strTmpDigit0334 = dblTmp0333.ToString("0000.0", System.Globalization.CultureInfo.InvariantCulture);
                    recRSADFTuningMajor1DigitalDisplayPosition1 = GetDigital(strTmpDigit0334.Substring(0, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition2 = GetDigital(strTmpDigit0334.Substring(1, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition3 = GetDigital(strTmpDigit0334.Substring(2, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition4 = GetDigital(strTmpDigit0334.Substring(3, 1), 14, 18);
                    recRSADFTuningMajor1DigitalDisplayPosition5 = GetDigital(strTmpDigit0334.Substring(4, 2), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [810] Update ADF tuning major1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        private void UpdateRSADFTuningMajor2()
        {
            try
            {
                dblLADF2Frequency = GlobalVariables.MyAlpha.dblADFACTIVEFREQUENCY2;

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

                double dblTmp0335 = 0;
                double dblTmpAngle = 0.00d;
                double dblTmp0337 = 0;
                double dblTmpAngle0337 = 0.00d;

                switch (intLADF2BandSelectorKnob)
                {
                    case 0: //off
                        dblTmp0335 = 235; //off
                        dblTmp0337 = 180;
                        break;
                    case 1:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 170) * 1.288461538461538d) - 167.5f);
                        if (dblRSADFTuningMajor2KnobOld < 125) dblTmp0335 = -40;
                        else dblTmp0335 = 320;
                        if (dblRSADFTuningMajor2RingMaskOld < 90) dblTmp0337 = -90;
                        else dblTmp0337 = 270;
                        break;
                    case 2:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 425) * 0.5583333333333333d) - 167.5f);
                        if (dblRSADFTuningMajor2KnobOld > 235) dblTmp0335 = 400;
                        else dblTmp0335 = 40;
                        if (dblRSADFTuningMajor2RingMaskOld > 180) dblTmp0337 = 360;
                        else dblTmp0337 = 0;
                        break;
                    case 3:
                        fltRSADFTuningMajor2Ring = MathHelper.ToRadians((float)((dblLADF2Frequency - 850) * 0.3722222222222222d) - 167.5f);
                        dblTmp0335 = 125;
                        if (dblRSADFTuningMajor2RingMaskOld > 270) dblTmp0337 = 450;
                        else dblTmp0337 = 90;
                        break;
		        }

                if (dblTmp0335 < dblRSADFTuningMajor2KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor2KnobOld - 3.00d;
                    if (dblTmpAngle < dblTmp0335) dblTmpAngle = dblTmp0335;
                }
                else if (dblTmp0335 > dblRSADFTuningMajor2KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMajor2KnobOld + 3.00d;
                    if (dblTmpAngle > dblTmp0335) dblTmpAngle = dblTmp0335;
                }
                else dblTmpAngle = dblTmp0335;

                if (dblTmpAngle > 359) dblTmpAngle = 360 - dblTmpAngle;
                else if (dblTmpAngle < 0) dblTmpAngle = 360 + dblTmpAngle;
                dblRSADFTuningMajor2KnobOld = dblTmpAngle;
                fltRSADFTuningMajor2Knob = MathHelper.ToRadians((float)dblRSADFTuningMajor2KnobOld);

                if (dblTmp0337 < dblRSADFTuningMajor2RingMaskOld)
                {
                    dblTmpAngle0337 = dblRSADFTuningMajor2RingMaskOld - 3.00d;
                    if (dblTmpAngle0337 < dblTmp0337) dblTmpAngle0337 = dblTmp0337;
                }
                else if (dblTmp0337 > dblRSADFTuningMajor2RingMaskOld)
                {
                    dblTmpAngle0337 = dblRSADFTuningMajor2RingMaskOld + 3.00d;
                    if (dblTmpAngle0337 > dblTmp0337) dblTmpAngle0337 = dblTmp0337;
                }
                else dblTmpAngle0337 = dblTmp0337;

                if (dblTmpAngle0337 > 359) dblTmpAngle0337 = 360 - dblTmpAngle0337;
                else if (dblTmpAngle0337 < 0) dblTmpAngle0337 = 360 + dblTmpAngle0337;
                dblRSADFTuningMajor2RingMaskOld = dblTmpAngle0337;
                fltRSADFTuningMajor2RingMask = MathHelper.ToRadians((float)dblRSADFTuningMajor2RingMaskOld);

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
                    double dblTmp0336 = dblLADF2Frequency;
                    string strTmpDigit0336 = dblTmp0336.ToString("0000.0", System.Globalization.CultureInfo.InvariantCulture);
                    recRSADFTuningMajor2DigitalDisplayPosition1 = GetDigital(strTmpDigit0336.Substring(0, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition2 = GetDigital(strTmpDigit0336.Substring(1, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition3 = GetDigital(strTmpDigit0336.Substring(2, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition4 = GetDigital(strTmpDigit0336.Substring(3, 1), 14, 18);
                    recRSADFTuningMajor2DigitalDisplayPosition5 = GetDigital(strTmpDigit0336.Substring(4, 2), 14, 18);
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [820] Update ADF tuning major2.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        private void UpdateRSADFTuningMinor1()
        {
            try
            {
                double dblTmp0339 = dblLADF1KnobRotation;

                double dblTmpAngle = 0.00d;


                // The knob eases toward dblLADF1KnobRotation at no more than 6 degrees per call.
                if (dblTmp0339 < dblRSADFTuningMinor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMinor1KnobOld - 6.00d;
                    if (dblTmpAngle < dblTmp0339) dblTmpAngle = dblTmp0339;
                }
                else if (dblTmp0339 > dblRSADFTuningMinor1KnobOld)
                {
                    dblTmpAngle = dblRSADFTuningMinor1KnobOld + 6.00d;
                    if (dblTmpAngle > dblTmp0339) dblTmpAngle = dblTmp0339;
                }
                else dblTmpAngle = dblTmp0339;

                // The eased value is wrapped into the 0 to 359 range, and the target with it.
                if (dblTmpAngle > 359)
                {
                    dblTmpAngle = dblTmpAngle - 360;
                    dblTmp0339 = dblTmp0339 - 360;
                }
                else if (dblTmpAngle < 0)
                {
                    dblTmpAngle = 360 + dblTmpAngle;
                    dblTmp0339 = 360 + dblTmp0339;
                }
                dblLADF1KnobRotation = dblTmp0339;

                dblRSADFTuningMinor1KnobOld = dblTmpAngle;

                fltRSADFTuningMinor1Knob = MathHelper.ToRadians((float)dblRSADFTuningMinor1KnobOld);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [830] Update ADF tuning minor1.  " + ex.Message + System.Environment.NewLine;     
            }     
        }

        #endregion 


   }

}
