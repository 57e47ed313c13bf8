/*
 * Turns the simulator values held in GlobalVariables.MyAlpha into what the cockpit panel draws:
 * switch and light textures, knob rotation angles, knob positions, and source rectangles that pick
 * single digits out of horizontal sprite strips. Each Update method writes its results into Game1
 * fields and has no return value, so the drawing code shows whatever the most recent call left
 * there, and any input value the code does not handle leaves the previous field value in place.
 * The digit helpers (GetDigit, GetDigital, GetDigitDecimal, GetDigit32x44,
 * InputPanelNumber50GetDigit) all compute the left edge of a cell as index times cell width. Draw
 * composes each frame inside one SpriteBatch Begin/End pair, and UpdateMouse and UpdateVolume
 * animate the cursor and drive the volume slider. Every method catches its own exceptions and
 * appends a timestamped line to GlobalVariables.strLog instead of rethrowing.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.FlightSimulator.SimConnect;
using VCCShared;
using VCCl2Data;
using VCCl2Graphics;
namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region methods

        #region control draw

        //Update the booster pump switch graphics
        private void UpdateBoosterPump()
        {
            // The two pump switches are mapped separately, and each one picks the off or on switch
            // texture for its own holder field.
            try
            {
                // Only the values 0 and 1 are handled, so any other value keeps the texture from
                // the previous call.
                switch (GlobalVariables.MyAlpha.intGENERALENGFUELPUMPSWITCH1)
                {
                    case 0:
                        t2dBoosterPump1SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dBoosterPump1SwitchHolder = t2dSwitchOn;
                        break;
                }

                switch (GlobalVariables.MyAlpha.intGENERALENGFUELPUMPSWITCH2)
                {
                    case 0:
                        t2dBoosterPump2SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dBoosterPump2SwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is not rethrown, so the caller and the frame carry on. The log
                // line holds the current time, the fixed error code and the exception message, and
                // strLog keeps growing with each failure.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1060] Update booster pump.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the radio master switch
        private void UpdateRadioMaster()
        {
            try
            {
                // Uses the same 0/1 pattern as the booster pumps: 0 gives the off texture, 1 gives
                // the on texture, and any other value leaves the holder unchanged.
                switch (GlobalVariables.MyAlpha.intAVIONICSMASTERSWITCH)
                {
                    case 0:
                        t2dRadioMasterSwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dRadioMasterSwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1070] Update radio master.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the generators
        private void UpdateGenerators()
        {
            try
            {
                // Both warning lights are cleared first. As a result they stay transparent
                // whenever the partial-panel electrical flag is nonzero, because the block below
                // is then skipped.
                t2dGeneratorsLight1Holder = t2dTransparent;
                t2dGeneratorsLight2Holder = t2dTransparent;

                // The lights are only evaluated while intPARTIALPANELELECTRICAL is 0. The
                // generator switch textures below are updated in either case.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // A generator counts as healthy only above 5.0 amps. For example, 3.2 A or
                    // exactly 5.0 A turns on the left light, and 5.1 A keeps it transparent.
                    if (GlobalVariables.MyAlpha.dblELECTRICALGENALTBUSAMPS1 > 5.0)
                        t2dGeneratorsLight1Holder = t2dTransparent;
                    else
                        t2dGeneratorsLight1Holder = t2dGeneratorLeftLightOn;

                    if (GlobalVariables.MyAlpha.dblELECTRICALGENALTBUSAMPS2 > 5.0)
                        t2dGeneratorsLight2Holder = t2dTransparent;
                    else
                        t2dGeneratorsLight2Holder = t2dGeneratorRightLightOn;
                }

                // The generator switch textures are chosen independently of the bus amps and of
                // the partial-panel flag.
                switch (GlobalVariables.MyAlpha.intGENERALENGGENERATORSWITCH1)
                {
                    case 0:
                        t2dGenerators1SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dGenerators1SwitchHolder = t2dSwitchOn;
                        break;
                }

                switch (GlobalVariables.MyAlpha.intGENERALENGGENERATORSWITCH2)
                {
                    case 0:
                        t2dGenerators2SwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dGenerators2SwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1080] Update generators.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the master battery lights and switch
        private void UpdateMasterBattery()
        {
            try
            {
                // The battery light and the battery switch always change together. A value of 1
                // shows the green light and the on switch, 0 shows a transparent light and the off
                // switch, and any other value changes neither.
                switch (GlobalVariables.MyAlpha.intELECTRICALMASTERBATTERY)
                {
                    case 0:
                        t2dMasterBatteryLightHolder = t2dTransparent;
                        t2dMasterBatterySwitchHolder = t2dSwitchOff;
                        break;
                    case 1:
                        t2dMasterBatteryLightHolder = t2dLightGreen34x34;
                        t2dMasterBatterySwitchHolder = t2dSwitchOn;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1090] Update master battery.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the starter graphics
        private void UpdateStarter()
        {
            try
            {
                // The three checks run in order and the last matching one wins. Both starters at 0
                // gives the center position, starter 1 at 1 gives left, and starter 2 at 1 gives
                // right, which also wins when both are 1. Any other combination keeps the previous
                // toggle texture.
                if (GlobalVariables.MyAlpha.intGENERALENGSTARTER1 + GlobalVariables.MyAlpha.intGENERALENGSTARTER2 == 0) t2dStarterToggleHolder = t2dStarterToggleCenter;
                if (GlobalVariables.MyAlpha.intGENERALENGSTARTER1 == 1) t2dStarterToggleHolder = t2dStarterToggleLeft;
                if (GlobalVariables.MyAlpha.intGENERALENGSTARTER2 == 1) t2dStarterToggleHolder = t2dStarterToggleRight;

                // Any nonzero ignition value counts as on. Only an exact 0 selects the off
                // texture.
                if (GlobalVariables.MyAlpha.intMASTERIGNITIONSWITCH == 0) t2dStarterPowerHolder = t2dStarterPowerOff;
                else t2dStarterPowerHolder = t2dStarterPowerOn;

                // The two magneto flags are packed into an index from 0 to 3 as right*2 + left.
                // For example, right=1 and left=0 gives 2, which sets a 62 degree angle. Indexes
                // outside 0–3 leave the angle unchanged.
                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO1 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO1)
                {
                    case 0:
                        fltStarterSwitchLeft = MathHelper.ToRadians(5);
                        break;
                    case 1:
                        fltStarterSwitchLeft = MathHelper.ToRadians(33);
                        break;
                    case 2:
                        fltStarterSwitchLeft = MathHelper.ToRadians(62);
                        break;
                    case 3:
                        fltStarterSwitchLeft = MathHelper.ToRadians(90);
                        break;
                }

                // The right knob uses the same index scheme with negated angles, so it turns the
                // opposite way from the left knob. For example, index 3 gives -90 degrees.
                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO2 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO2)
                {
                    case 0:
                        fltStarterSwitchRight = MathHelper.ToRadians(-5);
                        break;
                    case 1:
                        fltStarterSwitchRight = MathHelper.ToRadians(-33);
                        break;
                    case 2:
                        fltStarterSwitchRight = MathHelper.ToRadians(-62);
                        break;
                    case 3:
                        fltStarterSwitchRight = MathHelper.ToRadians(-90);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1100] Update starter.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the prop feather left knob
        private void UpdatePropFeatherLeft()
        {
            try
            {
                // Only the knob's Y coordinate is changed. A value of 0 places it at 102 and a
                // value of 1 places it at 77, both multiplied by the panel scale; with a scale of
                // 0.5 that is 51 or 38.5. Other values leave the knob where it was.
                switch (GlobalVariables.MyAlpha.intPROPFEATHERSWITCH1)
                {
                    case 0:
                        vc4PropFeatherLeftKnob.Y = 102 * fltPropFeatherLeftScale;
                        break;
                    case 1:
                        vc4PropFeatherLeftKnob.Y = 77 * fltPropFeatherLeftScale;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1110] Update prop feather left.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the prop feather right knob
        private void UpdatePropFeatherRight()
        {
            try
            {
                // Mirrors the left knob using the second feather switch and the right-hand scale
                // factor. The X coordinate is never touched here.
                switch (GlobalVariables.MyAlpha.intPROPFEATHERSWITCH2)
                {
                    case 0:
                        vc4PropFeatherRightKnob.Y = 102 * fltPropFeatherRightScale;
                        break;
                    case 1:
                        vc4PropFeatherRightKnob.Y = 77 * fltPropFeatherRightScale;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1120] Update prop feather right.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the wind direction
        private void UpdateWindDirection()
        {
            try
            {
                // When the partial-panel electrical flag is nonzero, the whole block is skipped,
                // so the arrow angle and the speed digits keep their last values.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    double dblWindDirection = 0;
                    // Magnetic variation and the gyro heading are subtracted from the wind
                    // direction, so the arrow is drawn relative to the aircraft's heading. The
                    // difference is passed to MathHelper.ToDegrees on the next line, so the three
                    // inputs are treated as radians; a difference of π/2 becomes 90 degrees.
                    dblWindDirection = GlobalVariables.MyAlpha.dblAMBIENTWINDDIRECTION - GlobalVariables.MyAlpha.dblMAGVAR - GlobalVariables.MyAlpha.dblPLANEHEADINGDEGREESGYRO;

                    // The result of GetCurrentDegreeNew is stored back into
                    // dblWindDirectionCurrentDegreeOld, so the next call starts from the angle
                    // this call produced. It is then converted to radians for drawing.
                    dblWindDirectionCurrentDegreeOld = GetCurrentDegreeNew(dblWindDirectionCurrentDegreeOld, MathHelper.ToDegrees((float)dblWindDirection), 3);
                    fltWindDirection = MathHelper.ToRadians((float)dblWindDirectionCurrentDegreeOld);

                    double dblWindVelocity = GlobalVariables.MyAlpha.dblAMBIENTWINDVELOCITY;

                    // The "000" format pads the speed to three characters and rounds it, for
                    // example 7.6 becomes "008". Each character becomes a 14x18 cell, so '8'
                    // starts at x=112. Only the first three characters are read, so a speed of
                    // 1000 or more shows its leading three digits.
                    string strDigit = dblWindVelocity.ToString("000");
                    recWindDirectionIndicatorDigitPosition1 = GetDigit(strDigit.Substring(0, 1), 14, 18);
                    recWindDirectionIndicatorDigitPosition2 = GetDigit(strDigit.Substring(1, 1), 14, 18);
                    recWindDirectionIndicatorDigitPosition3 = GetDigit(strDigit.Substring(2, 1), 14, 18);
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4460] Update wind direction.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the altimeter
        private void UpdateAltimeter()
        {
            try
            {
                // Rounds the inch setting to two decimals and splits it at the point. For example,
                // 29.92 gives "29" and "92". The code then reads two characters from each part, so
                // the integer part must be at least two characters long. If it is shorter,
                // Substring throws and the catch logs the error, and the remaining rectangles keep
                // their old values.
                string[] arySpliter = (System.Math.Round(GlobalVariables.MyAlpha.dblKOHLSMANSETTINGHG, 2).ToString("##.00", System.Globalization.CultureInfo.InvariantCulture)).Split('.');
                recAltimeterIndicator1DigitPosition1 = GetDigit(arySpliter[0].Substring(0, 1), 14, 18);
                recAltimeterIndicator1DigitPosition2 = GetDigit(arySpliter[0].Substring(1, 1), 14, 18);

                recAltimeterIndicator1DigitPosition3 = GetDigit(arySpliter[1].Substring(0, 1), 14, 18);
                recAltimeterIndicator1DigitPosition4 = GetDigit(arySpliter[1].Substring(1, 1), 14, 18);

                double dblKOHLSMANSETTINGMB = GlobalVariables.MyAlpha.dblKOHLSMANSETTINGMB;
                // The "0###" custom format rounds to a whole number and pads to at least four
                // digits, so 1013.25 gives "1013" and 950 gives "0950". This guarantees the four
                // Substring reads below.
                string intKOHLSMANSETTINGMB = dblKOHLSMANSETTINGMB.ToString("0###");
                recAltimeterIndicator2DigitPosition1 = GetDigit(intKOHLSMANSETTINGMB.Substring(0, 1), 14, 18);
                recAltimeterIndicator2DigitPosition2 = GetDigit(intKOHLSMANSETTINGMB.Substring(1, 1), 14, 18);
                recAltimeterIndicator2DigitPosition3 = GetDigit(intKOHLSMANSETTINGMB.Substring(2, 1), 14, 18);
                recAltimeterIndicator2DigitPosition4 = GetDigit(intKOHLSMANSETTINGMB.Substring(3, 1), 14, 18);

                // Stays 0 when the altimeter or pitot partial-panel flag is set. In that case the
                // needle angles keep their previous values and the digital readout below shows
                // 00000.
                double dblINDICATEDALTITUDE = 0;

                if (GlobalVariables.MyAlpha.intPARTIALPANELALTIMETER == 0 && GlobalVariables.MyAlpha.intPARTIALPANELPITOT == 0)
                {
                    switch (GlobalVariables.MyAlpha.intUNITSOFMEASURE)
                    {
                        case 0:
                            // Three needles turn at different rates: 0.36 degrees per unit gives
                            // one turn per 1000, 0.036 one turn per 10,000, and 0.0036 one turn
                            // per 100,000. For example, 2500 ft gives 900, 90 and 9 degrees for
                            // needles 5, 4 and 3.
                            fltAltimeter3 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.0036));
                            fltAltimeter4 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.036));
                            fltAltimeter5 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.36));
                            dblINDICATEDALTITUDE = GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf;
                            break;
                        // Unit setting 2 drives the same three needles from the metre altitude
                        // instead of the foot altitude, using the same factors.
                        case 2:
                            fltAltimeter3 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEm * 0.0036));
                            fltAltimeter4 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEm * 0.036));
                            fltAltimeter5 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEm * 0.36));
                            dblINDICATEDALTITUDE = GlobalVariables.MyAlpha.dblINDICATEDALTITUDEm;
                            break;
                        // Any unit value other than 2 falls back to the foot altitude, so this
                        // branch matches case 0 exactly.
                        default:
                            fltAltimeter3 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.0036));
                            fltAltimeter4 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.036));
                            fltAltimeter5 = MathHelper.ToRadians((float)(GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf * 0.36));
                            dblINDICATEDALTITUDE = GlobalVariables.MyAlpha.dblINDICATEDALTITUDEf;
                            break;
                    }
                }

                if (GlobalVariables.bolDigital)
                {
                    // The absolute value is padded to five digits, so 2500.4 gives "02500" and
                    // -120 gives "00120" with the sign dropped. Each character then goes to
                    // GetDigital. Because each one is a single digit, only GetDigital's default
                    // branch is used here.
                    String strdblINDICATEDALTITUDE = System.Math.Abs(dblINDICATEDALTITUDE).ToString("00000");
                    recAltimeterDigitalDisplayPosition1 = GetDigital(strdblINDICATEDALTITUDE.Substring(0, 1), 14, 18);
                    recAltimeterDigitalDisplayPosition2 = GetDigital(strdblINDICATEDALTITUDE.Substring(1, 1), 14, 18);
                    recAltimeterDigitalDisplayPosition3 = GetDigital(strdblINDICATEDALTITUDE.Substring(2, 1), 14, 18);
                    recAltimeterDigitalDisplayPosition4 = GetDigital(strdblINDICATEDALTITUDE.Substring(3, 1), 14, 18);
                    recAltimeterDigitalDisplayPosition5 = GetDigital(strdblINDICATEDALTITUDE.Substring(4, 1), 14, 18);
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1130] Update altimeter.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the digit display
        private Rectangle GetDigit(string _strDigit, int _intWidth, int _intHeight)
        {
            // The rectangle starts empty, so a non-numeric digit that makes Convert.ToInt32 throw
            // returns (0,0,0,0) after the error is logged.
            Rectangle recDigit = new Rectangle(0, 0, 0, 0);
            try
            {
                // The digit value is the cell index in a one-row strip. For example, "7" with a
                // width of 14 gives x=98, y=0, 14x18.
                recDigit = new Rectangle(
                    (Convert.ToInt32(_strDigit) * _intWidth), 0,
                    _intWidth, _intHeight);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1140] Update get digit.  " + ex.Message + System.Environment.NewLine;
            }
            return recDigit;
        }

        //Update the digital clock display
        private Rectangle GetDigital(string _strDigit, int _intWidth, int _intHeight)
        {
            Rectangle recDigit = new Rectangle(0, 0, 0, 0);
            try
            {
                // The first character chooses the section of a four-section strip. '.', '-' and
                // ':' add 10, 20 or 30 to the digit that follows them, so these three branches
                // need at least two characters.
                switch (_strDigit.Substring(0, 1))
                {
                    case ".":
                        // For example, ".5" with a width of 14 selects cell 15, at x=210.
                        recDigit = new Rectangle(
                            ((10 + Convert.ToInt32(_strDigit.Substring(1, 1))) * _intWidth), 0,
                            _intWidth, _intHeight);
                        break;
                    case "-":
                        recDigit = new Rectangle(
                            ((20 + Convert.ToInt32(_strDigit.Substring(1, 1))) * _intWidth), 0,
                            _intWidth, _intHeight);
                        break;
                    case ":":
                        recDigit = new Rectangle(
                            ((30 + Convert.ToInt32(_strDigit.Substring(1, 1))) * _intWidth), 0,
                            _intWidth, _intHeight);
                        break;
                    default:
                        // A plain digit selects a cell from 0 to 9 in the first section. For
                        // example, "3" at a width of 14 gives x=42.
                        recDigit = new Rectangle(
                            (Convert.ToInt32(_strDigit.Substring(0, 1)) * _intWidth), 0,
                            _intWidth, _intHeight);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1150] Update get digital.  " + ex.Message + System.Environment.NewLine;
            }
            return recDigit;
        }

        //Update the gyro drift decimal
        private Rectangle GetDigitDecimal(string _strDigit, int _intWidth, int _intHeight)
        {
            Rectangle recDigit = new Rectangle(0, 0, 0, 0);
            try
            {
                int intGetDigit = 0;
                // Maps two-character strings that step alternately by 2 and 3 ("00", "02", "05",
                // "07" … "97") onto consecutive cells 0 to 39. For example, "35" selects cell 14.
                // Any string not listed keeps index 0 and returns the first cell without an error.
                switch (_strDigit)
                {
                    case "00":
                        intGetDigit = 0;
                        break;
                    case "02":
                        intGetDigit = 1;
                        break;
                    case "05":
                        intGetDigit = 2;
                        break;
                    case "07":
                        intGetDigit = 3;
                        break;
                    case "10":
                        intGetDigit = 4;
                        break;
                    case "12":
                        intGetDigit = 5;
                        break;
                    case "15":
                        intGetDigit = 6;
                        break;
                    case "17":
                        intGetDigit = 7;
                        break;
                    case "20":
                        intGetDigit = 8;
                        break;
                    case "22":
                        intGetDigit = 9;
                        break;
                    case "25":
                        intGetDigit = 10;
                        break;
                    case "27":
                        intGetDigit = 11;
                        break;
                    case "30":
                        intGetDigit = 12;
                        break;
                    case "32":
                        intGetDigit = 13;
                        break;
                    case "35":
                        intGetDigit = 14;
                        break;
                    case "37":
                        intGetDigit = 15;
                        break;
                    case "40":
                        intGetDigit = 16;
                        break;
                    case "42":
                        intGetDigit = 17;
                        break;
                    case "45":
                        intGetDigit = 18;
                        break;
                    case "47":
                        intGetDigit = 19;
                        break;
                    case "50":
                        intGetDigit = 20;
                        break;
                    case "52":
                        intGetDigit = 21;
                        break;
                    case "55":
                        intGetDigit = 22;
                        break;
                    case "57":
                        intGetDigit = 23;
                        break;
                    case "60":
                        intGetDigit = 24;
                        break;
                    case "62":
                        intGetDigit = 25;
                        break;
                    case "65":
                        intGetDigit = 26;
                        break;
                    case "67":
                        intGetDigit = 27;
                        break;
                    case "70":
                        intGetDigit = 28;
                        break;
                    case "72":
                        intGetDigit = 29;
                        break;
                    case "75":
                        intGetDigit = 30;
                        break;
                    case "77":
                        intGetDigit = 31;
                        break;
                    case "80":
                        intGetDigit = 32;
                        break;
                    case "82":
                        intGetDigit = 33;
                        break;
                    case "85":
                        intGetDigit = 34;
                        break;
                    case "87":
                        intGetDigit = 35;
                        break;
                    case "90":
                        intGetDigit = 36;
                        break;
                    case "92":
                        intGetDigit = 37;
                        break;
                    case "95":
                        intGetDigit = 38;
                        break;
                    case "97":
                        intGetDigit = 39;
                        break;
                }

                // The cell index times the width gives the left edge. For example, index 14 with a
                // width of 14 gives x=196.
                recDigit = new Rectangle(
                    (intGetDigit * _intWidth), 0,
                    _intWidth, _intHeight);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1160] Update get digit decimal.  " + ex.Message + System.Environment.NewLine;
            }
            return recDigit;
        }

        //Get digits 32x44
        private Rectangle GetDigit32x44(string _strDigit)
        {
            Rectangle recDigit = new Rectangle(0, 0, 0, 0);
            try
            {
                // Uses a fixed 32x44 cell, so "3" starts at x=96. A non-numeric string is logged
                // and gives an empty rectangle.
                recDigit = new Rectangle(
                    (Convert.ToInt32(_strDigit) * 32), 0,
                    32, 44);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1170] Update get digit 32x44.  " + ex.Message + System.Environment.NewLine;
            }
            return recDigit;
        }

        //Get digit (Input Panel)
        private Rectangle InputPanelNumber50GetDigit(string _strDigit)
        {
            Rectangle recDigit = new Rectangle(0, 0, 0, 0);
            try
            {
                // The glyph is 50 wide and its height is fixed at 40.
                recDigit = new Rectangle(
                    (Convert.ToInt32(_strDigit) * 50), 0,
                    50, 40);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1180] Update input panel number 50 get digit.  " + ex.Message + System.Environment.NewLine;
            }
            return recDigit;
        }

        //Draw images
        protected override void Draw(GameTime gameTime)
        {
            // The back buffer is cleared to black before any sprites, so areas that no panel
            // covers stay black.
            GraphicsDevice.Clear(Color.Black);

            try
            {
                #region draw sprites


                // All sprites share this single Begin/End pair and are drawn in the order of the
                // calls below, so each later element is painted over the earlier ones.
                spriteBatch.Begin();

                #region VC4
                if (bolDisplayMain)
                    DrawMain();
                #endregion

                #region Menu
                // The menu is drawn on every frame, unlike the panels that follow, which each
                // depend on their own display flag.
                DrawMenu();
                #endregion

                #region Option panel
                if (bolDisplayOptionPanel)
                    DrawOptionPanel();
                #endregion

                #region Volume panel
                if (bolDisplayVolumePanel)
                    DrawVolumePanel();
                #endregion

                #region About panel
                if (bolDisplayAboutPanel)
                    DrawAboutPanel();
                #endregion

                #region Plane information
                if (bolDisplayInfoPanel)
                    DrawInfoPanel();
                #endregion

                #region Error panel
                if (bolDisplayErrorPanel)
                    DrawErrorPanel();
                #endregion

                #region Environmental lighting panel
                if (bolDisplayEnvironmentalLightingPanel)
                    DrawEnvironmentalLighting();
                #endregion

                #region Input panels
                // When an input panel is open, intMousePanelID chooses the texture, the parent
                // instrument rectangle and the panel rectangle. An ID that has no case draws no
                // input panel.
                if (bolInputPanel)
                {
                    switch (intMousePanelID)
                    {
                        case 3:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recAltimeterParent, recInputPanelInHG);
                            break;
                        case 4:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recAttitudeIndicatorParent, recInputPanelAttitude);
                            break;
                        case 10:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recDirectionalGyroParent, recInputPanelDirectionalGyroPush);
                            break;
                        case 11:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recDirectionalGyroParent, recInputPanelDirectionalGyroHDG);
                            break;
                        case 12:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRadioAltimeterParent, recInputPanelRadioAltimeter);
                            break;
                        case 13:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recNAV1Parent, recInputPanelNAV1);
                            break;
                        case 14:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recNAV2Parent, recInputPanelNAV2);
                            break;
                        case 15:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recSperryAutopilotCompassParent, recInputPanelSperryAutopilotCompassHeading);
                            break;
                        case 16:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recSperryAutopilotCompassParent, recInputPanelSperryAutopilotCompassGyroDrift);
                            break;
                        case 17:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recSperryAutopilotAHIParent, recInputPanelSperryAutopilotAHIIndicator1);
                            break;
                        case 18:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recSperryAutopilotAHIParent, recInputPanelSperryAutopilotAHIIndicator6);
                            break;
                        case 19:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recECURudderTrimParent, recInputPanelECURudderTrim);
                            break;
                        case 20:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recECUAileronTrimParent, recInputPanelECUAileronTrim);
                            break;
                        case 29:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recCowlFlapsParent, recInputPanelCowlFlapsLeft);
                            break;
                        case 30:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recCowlFlapsParent, recInputPanelCowlFlapsRight);
                            break;
                        case 31:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRadioDMEParent, recInputPanelRadioDME);
                            break;
                        case 32:
                            // IDs 32 to 35 use the dedicated NAV and Comm panel textures, while
                            // every other case uses the generic increase/decrease panel texture.
                            DrawInputPanel(t2dRSNAVInputPanel, recRSVHFNAV1Parent, recRSVHFNAV1InputPanel);
                            break;
                        case 33:
                            DrawInputPanel(t2dRSNAVInputPanel, recRSVHFNAV2Parent, recRSVHFNAV2InputPanel);
                            break;
                        case 34:
                            DrawInputPanel(t2dRSCommInputPanel, recRSVHFComm1Parent, recRSVHFComm1InputPanel);
                            break;
                        case 35:
                            DrawInputPanel(t2dRSCommInputPanel, recRSVHFComm2Parent, recRSVHFComm2InputPanel);
                            break;
                        case 36:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRSADFTuningMajor1Parent, recRSADFTuningMajor1InputPanel);
                            break;
                        case 37:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRSADFTuningMajor2Parent, recRSADFTuningMajor2InputPanel);
                            break;
                        case 38:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRSADFTuningMinor1Parent, recRSADFTuningMinor1InputPanel);
                            break;
                        case 39:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recRSADFTuningMinor2Parent, recRSADFTuningMinor2InputPanel);
                            break;
                        case 40:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recStarterParent, recStarterToggleInputPanel);
                            break;
                        case 41:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recStarterParent, recStarterLeftInputPanel);
                            break;
                        case 42:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recStarterParent, recStarterRightInputPanel);
                            break;
                        case 44:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recEnvironmentalLightingPanel, recEnvironmentalLightingPanelRInputPanel);
                            break;
                        case 45:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recEnvironmentalLightingPanel, recEnvironmentalLightingPanelGInputPanel);
                            break;
                        case 46:
                            DrawInputPanel(t2dIncreaseDecreasePanel, recEnvironmentalLightingPanel, recEnvironmentalLightingPanelBInputPanel);
                            break;
                    }
                }
                #endregion

                #region IR Press
                if (bolIRPress)
                    DrawIRPress();
                #endregion

                #region Mouse cursor
                // The cursor is drawn last so it appears on top of every panel and instrument.
                if (GlobalVariables.bolMouseCursor)
                    DrawMouseCursor();
                #endregion

                spriteBatch.End();

                #endregion
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "   Draw exception.  " + ex.Message + System.Environment.NewLine;
            }

            // This call sits outside the try block, so it runs even when drawing throws and the
            // error is logged.
            base.Draw(gameTime);
        }

        #endregion

        #region update mouse and sound

        //Update the mouse cursor
        private void UpdateMouse(int _intMouseX, int _intMouseY)
        {
            try
            {
                // The counter goes up once per call and the frame changes at every multiple of 5.
                // That shows each of the eight frames for five calls, in a 40-call cycle, and
                // aryMouseCursor needs at least eight entries.
                intMouseCursorGraphicPosition++;
                switch (intMouseCursorGraphicPosition)
                {
                    case 5:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[0];
                        break;
                    case 10:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[1];
                        break;
                    case 15:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[2];
                        break;
                    case 20:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[3];
                        break;
                    case 25:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[4];
                        break;
                    case 30:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[5];
                        break;
                    case 35:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[6];
                        break;
                    case 40:
                        t2dMouseCursor = (Texture2D)aryMouseCursor[7];
                        // Resetting to 0 at 40 restarts the cycle. The next frame change then
                        // happens at the fifth call after this one.
                        intMouseCursorGraphicPosition = 0;
                        break;
                }

                // Between frame changes, the rectangle uses whatever texture t2dMouseCursor
                // already holds. Its size follows that texture and its position follows the mouse
                // coordinates passed in.
                recMouseCursor = new Rectangle(_intMouseX, _intMouseY, t2dMouseCursor.Width, t2dMouseCursor.Height);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1190] Update mouse.  " + ex.Message + System.Environment.NewLine;
            }
        }

        //Update the volume panel
        private void UpdateVolume(int _intMouseX, int _intMouseY)
        {
            try
            {
                // A click on the scale sets the volume once and clears the press flag straight
                // away. A knob drag, handled below, keeps updating the volume until the button is
                // released.
                if (bolVolumeScalePress)
                {
                    // The volume is the fraction of the scale above the click point. For example,
                    // with a height of 200 and a scale top at y=100, a click at y=150 gives
                    // (200-50)/200 = 0.75.
                    GlobalVariables.fltVolume = (float)((recVolumeScale.Height - (_intMouseY - recVolumeScale.Y)) / (float)recVolumeScale.Height);
                    bolVolumeScalePress = false;
                    GlobalVariables.bolVolumeMute = false;
                    PlaySound();
                }
                else if (bolVolumeKnobPress)
                {
                    MouseState mouseState = Mouse.GetState();
                    // The position is rebuilt from the window origin plus the client mouse state,
                    // minus the offsets stored in GlobalVariables, so it lands in the same frame
                    // as the click coordinates.
                    int intMouseX = (this.Window.ClientBounds.X + mouseState.X) - GlobalVariables.intMouseX;
                    int intMouseY = (this.Window.ClientBounds.Y + mouseState.Y) - GlobalVariables.intMouseY;

                    if (mouseState.LeftButton == ButtonState.Pressed)
                    {
                        GlobalVariables.fltVolume = (float)((recVolumeScale.Height - (intMouseY - recVolumeScale.Y)) / (float)recVolumeScale.Height);
                        // While dragging, the pointer can leave the scale, so the result is
                        // clamped to the range 0 to 1.
                        if (GlobalVariables.fltVolume > 1)
                            GlobalVariables.fltVolume = 1;
                        else if (GlobalVariables.fltVolume < 0)
                            GlobalVariables.fltVolume = 0;
                        GlobalVariables.bolVolumeMute = false;
                    }
                    else
                    {
                        // Once the left button is no longer pressed, the drag ends and PlaySound
                        // runs once, rather than on every move.
                        bolVolumeKnobPress = false;
                        PlaySound();
                    }
                }

                // The knob's Y position is the inverse of the volume mapping. For example, a
                // volume of 0.75 with a scale height of 200 puts the knob top at panel Y + 228 -
                // 150 = panel Y + 78.
                recVolumeKnob = new Rectangle(recVolumePanel.X + 14, recVolumePanel.Y + 228 - (int)(GlobalVariables.fltVolume * recVolumeScale.Height), t2dVolumeKnob.Width, t2dVolumeKnob.Height);
                // Keeps element 0 of aryVolumePanelRec in step with the knob rectangle just
                // computed.
                aryVolumePanelRec[0] = recVolumeKnob;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1200] Update volume.  " + ex.Message + System.Environment.NewLine;
            }
        }
        #endregion
        
        #endregion
    }
}
