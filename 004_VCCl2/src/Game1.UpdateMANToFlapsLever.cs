/*
 * Drives the twin-engine cockpit panel textures, needles and click regions from the simulator
 * values in GlobalVariables.MyAlpha. Manifold-pressure needles, the fuel-gauge knob and needle,
 * and the ECU mixture indicator carry their last shown position in fields between calls, so each
 * call moves them only a limited step toward their targets. The methods are therefore meant to run
 * once per update tick. The ECU method also moves the matching rows in dtaMainClick so the click
 * areas follow the moved levers, and the mixture and fuel-selector logic queue rows onto
 * dtaSendData. Every method catches its own exceptions and appends a numbered line to
 * GlobalVariables.strLog instead of rethrowing.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Xml.Serialization;
using VCCShared;
#endregion
namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Metody

        /// <summary>
        /// Turns each engine's manifold pressure into a needle angle and moves the needle toward it
        /// by a limited step per call. When bolDigital is set, it also builds three digit
        /// rectangles per engine from the angle actually shown, not from the raw pressure. The step
        /// limit means the digital readout lags the simulator just as the needle does.
        /// </summary>
        private void UpdateMAN()
        { 
            // Any exception is logged under code 550 and the method returns. Fields already
            // written earlier in this call keep their new values.
            try
            {
                #region MAN indicator 1
                // top gear
                double dblMANIndicator1State = 0;
                double dblMANIndicator1Value = 0;
              
                // When the partial-panel flag is nonzero the value stays 0. That maps to state 0,
                // so the needle drifts back to its rest position instead of freezing.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE1 == 0)
                {
                    dblMANIndicator1Value = GlobalVariables.MyAlpha.dblENGMANIFOLDPRESSURE1;
                }
                // Pressure below 10 pins the needle at 0 degrees, and 50 or more pins it at 320
                // degrees.
                if (dblMANIndicator1Value < 10)
                {
                    dblMANIndicator1State = 0;
                }
                else if (dblMANIndicator1Value < 50)
                {
                    // Linear section, continuous with both clamps: 10 gives 0, 30 gives 160, and
                    // 50 would give 320.
                    dblMANIndicator1State = (dblMANIndicator1Value * 8) - 80;
                }
                else
                {
                    dblMANIndicator1State = 320;
                }

                // The needle moves at most 0.833 degrees per call and is clamped so it never
                // overshoots. For example, an old angle of 100 with a state of 100.5 steps to
                // 100.833, which is then clamped to 100.5.
                double dblMANIndicator1Final = 0;
                // ustalam stan przejsciowy; zmienna zmniejszana lub zwiekszana o 50" na sekunde
                if (dblMANIndicator1State < dblMANIndicator1CurrentDegreeOld)
                {
                    dblMANIndicator1Final = dblMANIndicator1CurrentDegreeOld - 0.833;
                    if (dblMANIndicator1Final < dblMANIndicator1State) dblMANIndicator1Final = dblMANIndicator1State;
                }
                else if (dblMANIndicator1State > dblMANIndicator1CurrentDegreeOld)
                {
                    dblMANIndicator1Final = dblMANIndicator1CurrentDegreeOld + 0.833;
                    if (dblMANIndicator1Final > dblMANIndicator1State) dblMANIndicator1Final = dblMANIndicator1State;
                }
                else
                {
                    dblMANIndicator1Final = dblMANIndicator1State;
                }
                // This field is the only memory of the shown angle, so the next call starts
                // stepping from here. The +200 below is added only when converting to radians, so
                // the stored value stays in the 0–320 range.
                dblMANIndicator1CurrentDegreeOld = dblMANIndicator1Final;
                // 200 interpretacja XML 
                fltMANIndicator1 = MathHelper.ToRadians((float)(dblMANIndicator1CurrentDegreeOld + 200));
                #endregion

                #region MAN indicator 2
                // bottom gear
                double dblMANIndicator2State = 0;
                // Same mapping and step limiting as indicator 1, using the second engine's
                // partial-panel flag and pressure and its own stored angle.
                double dblMANIndicator2Value = 0;
              
                // A nonzero flag leaves the value at 0, so this needle returns to rest.
                if (GlobalVariables.MyAlpha.intPARTIALPANELENGINE2 == 0)
                {
                    dblMANIndicator2Value = GlobalVariables.MyAlpha.dblENGMANIFOLDPRESSURE2;
                }
                if (dblMANIndicator2Value < 10)
                {
                    dblMANIndicator2State = 0;
                }
                else if (dblMANIndicator2Value < 50)
                {
                    dblMANIndicator2State = (dblMANIndicator2Value * 8) - 80;
                }
                else
                {
                    dblMANIndicator2State = 320;
                }

                double dblMANIndicator2Final = 0;
                // ustalam stan przejsciowy; zmienna zmniejszana lub zwiekszana o 50" na sekunde
                if (dblMANIndicator2State < dblMANIndicator2CurrentDegreeOld)
                {
                    dblMANIndicator2Final = dblMANIndicator2CurrentDegreeOld - 0.833;
                    if (dblMANIndicator2Final < dblMANIndicator2State) dblMANIndicator2Final = dblMANIndicator2State;
                }
                else if (dblMANIndicator2State > dblMANIndicator2CurrentDegreeOld)
                {
                    dblMANIndicator2Final = dblMANIndicator2CurrentDegreeOld + 0.833;
                    if (dblMANIndicator2Final > dblMANIndicator2State) dblMANIndicator2Final = dblMANIndicator2State;
                }
                else
                {
                    dblMANIndicator2Final = dblMANIndicator2State;
                }
                dblMANIndicator2CurrentDegreeOld = dblMANIndicator2Final;
                // 200 interpretacja XML 
                fltMANIndicator2 = MathHelper.ToRadians((float)(dblMANIndicator2CurrentDegreeOld + 200));
                #endregion

                // Reverses the needle mapping (angle / 8 + 10), so a shown angle of 160 reads as
                // 30. The clamp to 10–50 guards against anything outside the needle range.
                if (GlobalVariables.bolDigital)
                {
                    // downsample 10 - 50 i do textu + prefix
                    double dblMANIndicator1Text = dblMANIndicator1CurrentDegreeOld / 8 + 10;
                    if (dblMANIndicator1Text < 10) dblMANIndicator1Text = 10;
                    else if (dblMANIndicator1Text > 50) dblMANIndicator1Text = 50;
                    // The invariant culture keeps the point as the separator. Because of the
                    // clamp, "00.0" always yields four characters, from "10.0" to "50.0", so the
                    // substrings below stay in range.
                    string strMANIndicator1Text = dblMANIndicator1Text.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);

                    // The first two characters are the tens and units digits.
                    recMAN1DigitalDisplayPosition1 = GetDigital(strMANIndicator1Text.Substring(0, 1), 14, 18);
                    recMAN1DigitalDisplayPosition2 = GetDigital(strMANIndicator1Text.Substring(1, 1), 14, 18);
                    // The last two characters, the point plus the tenths digit (".0" in "30.0"),
                    // go to GetDigital as one piece.
                    recMAN1DigitalDisplayPosition3 = GetDigital(strMANIndicator1Text.Substring(2, 2), 14, 18);

                    // downsample 10 - 50 i do textu + prefix
                    double dblMANIndicator2Text = dblMANIndicator2CurrentDegreeOld / 8 + 10;
                    if (dblMANIndicator2Text < 10) dblMANIndicator2Text = 10;
                    else if (dblMANIndicator2Text > 50) dblMANIndicator2Text = 50;
                    string strMANIndicator2Text = dblMANIndicator2Text.ToString("00.0", System.Globalization.CultureInfo.InvariantCulture);

                    recMAN2DigitalDisplayPosition1 = GetDigital(strMANIndicator2Text.Substring(0, 1), 14, 18);
                    recMAN2DigitalDisplayPosition2 = GetDigital(strMANIndicator2Text.Substring(1, 1), 14, 18);
                    recMAN2DigitalDisplayPosition3 = GetDigital(strMANIndicator2Text.Substring(2, 2), 14, 18);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [550] Update MAN.  " + ex.Message + Environment.NewLine; }
        }

        #region G

        /// <summary>
        /// Shows the first lever texture while the handle position is below 50 and the second from
        /// 50 upward, so exactly 50 counts as the second.
        /// </summary>
        private void UpdateGearLever()
        {
            try
            {
                // Logged under code 560 on failure.
                if (GlobalVariables.MyAlpha.dblGEARHANDLEPOSITION < 50)
                {
                    t2dGearLeverIndicatorHolder = t2dGearLeverIndicator1;
                }
                else
                {
                    t2dGearLeverIndicatorHolder = t2dGearLeverIndicator2;
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [560] Update gear lever.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Sets the three gear light textures. The middle light is re-evaluated only on some calls
        /// and keeps its last texture in between. The outer two follow the gear positions on every
        /// call.
        /// </summary>
        private void UpdateGearLights()
        {
            try
            {
                // The bus counts as powered only above 17 volts. Exactly 17 counts as unpowered.
                int intElectric = 0;
                if (GlobalVariables.MyAlpha.dblELECTRICALMAINBUSVOLTAGE > 17)
                {
                    intElectric = 1;
                }

                // Re-evaluates the blinking light only once every 11 calls, which sets the blink
                // period.
                intGearRedLightCounter++;
                // The counter persists in a field and resets to 0 once it passes 10.
                if (intGearRedLightCounter > 10)
                {
                    intGearRedLightCounter = 0;

                    // wykrycie flankizmiany (by nadal blyskac lumpka)
                    int intFlank;
                    // Compares the left gear position with the value saved at the previous
                    // evaluation, 11 calls earlier. Any change over that span counts as movement.
                    if (GlobalVariables.MyAlpha.dblGEARLEFTPOSITION != dblGearLightsLeftOld)
                    {
                        intFlank = 1;
                    }
                    else
                    {
                        intFlank = 0;
                    }
                    dblGearLightsLeftOld = GlobalVariables.MyAlpha.dblGEARLEFTPOSITION;

                    // The product is 1 only when the bus is powered and the gear moved since the
                    // last evaluation. Either condition failing selects the transparent texture.
                    switch (intElectric * intFlank)
                    {
                        case 0:
                            t2dGearLightsIndicator2Holder = t2dTransparent;
                            break;
                        case 1:
                            t2dGearLightsIndicator2Holder = t2dGearLightsIndicator2;
                            break;
                    }
                }

                // Convert.ToInt32 rounds to the nearest integer, so a position from 99.5 up to
                // just under 100.5 lights the left indicator. These lights do not check bus
                // voltage.
                if (Convert.ToInt32(GlobalVariables.MyAlpha.dblGEARLEFTPOSITION) == 100)
                {
                    t2dGearLightsIndicator1Holder = t2dGearLightsIndicator1;
                }
                else
                {
                    t2dGearLightsIndicator1Holder = t2dTransparent;
                }

                // Same rounding rule for the right gear, driving the third indicator.
                if (Convert.ToInt32(GlobalVariables.MyAlpha.dblGEARRIGHTPOSITION) == 100)
                {
                    t2dGearLightsIndicator3Holder = t2dGearLightsIndicator3;
                }
                else
                {
                    t2dGearLightsIndicator3Holder = t2dTransparent;
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [570] Update gear lights.  " + ex.Message + Environment.NewLine; }
        }

        #endregion

        /// <summary>
        /// Positions ECU panel switches, levers and mixture indicators from simulator values, all
        /// scaled by fltECUScaleIndicator. For each moved control it rewrites the Y of its
        /// dtaMainClick row, matched by Action number, to the input region Y plus recECUParent.Y.
        /// In the mixture section it also queues mixture commands onto dtaSendData.
        /// </summary>
        private void UpdateECU()
        {
            try
            {
                #region Wheels Lock lights featherin switch colant

                // The Select runs on every call. If no row has this Action, the click row is
                // simply not moved.
                DataRow[] dtaWheelLock = dtaMainClick.Select("[Action] = 18", "", DataViewRowState.CurrentRows);
                // Only 0 and 1 are handled, and any other value leaves all positions as they were.
                // With a scale of 0.5, state 0 puts the indicator at 260 and the input region at
                // 304.
                switch (GlobalVariables.MyAlpha.intTAILWHEELLOCKON)
                {
                    case 0:
                        recECUIndicatorTailLock.Y = Convert.ToInt32(520f * fltECUScaleIndicator);
                        recECUInputRegion13.Y = Convert.ToInt32(607f * fltECUScaleIndicator);
                        if (dtaWheelLock.Length > 0) dtaWheelLock[0]["Y"] = recECUInputRegion13.Y + recECUParent.Y;
                        break;
                    case 1:
                        recECUIndicatorTailLock.Y = Convert.ToInt32(541f * fltECUScaleIndicator);
                        recECUInputRegion13.Y = Convert.ToInt32(628f * fltECUScaleIndicator);
                        if (dtaWheelLock.Length > 0) dtaWheelLock[0]["Y"] = recECUInputRegion13.Y + recECUParent.Y;
                        break;
                }

                // The lock light shows only when the general panel circuit, the master battery and
                // the tail-wheel lock all read 1.
                if (GlobalVariables.MyAlpha.intCIRCUITGENERALPANELON == 1 && GlobalVariables.MyAlpha.intELECTRICALMASTERBATTERY == 1 && GlobalVariables.MyAlpha.intTAILWHEELLOCKON == 1)
                    t2dECUIndicatorWheelLockLightHolder = t2dECUIndicatorWheelLockLight;
                else
                    t2dECUIndicatorWheelLockLightHolder = t2dTransparent;
                #endregion

                #region Auto Lean Lights - bug fix

                // The lights follow intECULeft, the same mode value the mixture section uses. Mode
                // 1 puts the mixture button texture in the rich slot and mode 2 in the lean slot.
                // Modes 0, 3 and 4 clear both slots, and values outside 0–4 leave them unchanged.
                switch (intECULeft)
                {
                    case 0:
                        t2dECUIndicatorAutoRichLeftHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanLeftHolder = t2dTransparent;
                        break;
                    case 1:
                        t2dECUIndicatorAutoRichLeftHolder = t2dECUIndicatorMixtureButtonLeft;
                        t2dECUIndicatorAutoLeanLeftHolder = t2dTransparent;
                        break;
                    case 2:
                        t2dECUIndicatorAutoRichLeftHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanLeftHolder = t2dECUIndicatorMixtureButtonLeft;
                        break;
                    case 3:
                        t2dECUIndicatorAutoRichLeftHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanLeftHolder = t2dTransparent;
                        break;
                    case 4:
                        t2dECUIndicatorAutoRichLeftHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanLeftHolder = t2dTransparent;
                        break;
                }
                
                // Right-engine copy of the mode-to-light mapping, driven by intECURight.
                switch (intECURight)
                {
                    case 0:
                        t2dECUIndicatorAutoRichRightHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanRightHolder = t2dTransparent;
                        break;
                    case 1:
                        t2dECUIndicatorAutoRichRightHolder = t2dECUIndicatorMixtureButtonRight;
                        t2dECUIndicatorAutoLeanRightHolder = t2dTransparent;
                        break;
                    case 2:
                        t2dECUIndicatorAutoRichRightHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanRightHolder = t2dECUIndicatorMixtureButtonRight;
                        break;
                    case 3:
                        t2dECUIndicatorAutoRichRightHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanRightHolder = t2dTransparent;
                        break;
                    case 4:
                        t2dECUIndicatorAutoRichRightHolder = t2dTransparent;
                        t2dECUIndicatorAutoLeanRightHolder = t2dTransparent;
                        break;
                }
                #endregion

                #region Carb Heat switch colanst

                // The left carb heat input region takes the same Y as its indicator: 376 or 440
                // scaled for positions 0 and 1. Other positions leave everything unchanged.
                DataRow[] dtaCarbHeatLeft = dtaMainClick.Select("[Action] = 39", "", DataViewRowState.CurrentRows);
                switch (GlobalVariables.MyAlpha.intGENERALENGANTIICEPOSITION1)
                {
                    case 0:
                        recECUIndicatorCarbHeatLeft.Y = Convert.ToInt32(376f * fltECUScaleIndicator);
                        recECUInputRegion14.Y = recECUIndicatorCarbHeatLeft.Y;
                        if (dtaCarbHeatLeft.Length > 0) dtaCarbHeatLeft[0]["Y"] = recECUInputRegion14.Y + recECUParent.Y;
                        break;
                    case 1:
                        recECUIndicatorCarbHeatLeft.Y = Convert.ToInt32(440f * fltECUScaleIndicator);
                        recECUInputRegion14.Y = recECUIndicatorCarbHeatLeft.Y;
                        if (dtaCarbHeatLeft.Length > 0) dtaCarbHeatLeft[0]["Y"] = recECUInputRegion14.Y + recECUParent.Y;
                        break;
                }

                // Right carb heat uses 385 and 449 scaled and updates the Action 40 click row.
                DataRow[] dtaCarbHeatRight = dtaMainClick.Select("[Action] = 40", "", DataViewRowState.CurrentRows);
                switch (GlobalVariables.MyAlpha.intGENERALENGANTIICEPOSITION2)
                {
                    case 0:
                        recECUIndicatorCarbHeatRight.Y = Convert.ToInt32(385f * fltECUScaleIndicator);
                        recECUInputRegion15.Y = recECUIndicatorCarbHeatRight.Y;
                        if (dtaCarbHeatRight.Length > 0) dtaCarbHeatRight[0]["Y"] = recECUInputRegion15.Y + recECUParent.Y;
                        break;
                    case 1:
                        recECUIndicatorCarbHeatRight.Y = Convert.ToInt32(449f * fltECUScaleIndicator);
                        recECUInputRegion15.Y = recECUIndicatorCarbHeatRight.Y;
                        if (dtaCarbHeatRight.Length > 0) dtaCarbHeatRight[0]["Y"] = recECUInputRegion15.Y + recECUParent.Y;
                        break;
                }
                #endregion

                #region RPM Propa dzia³aj¹ce na granicy uk³adu wspó³rzêdnych XNA i FS. Nie u¿ywane dalej wiêc mo¿na tu ustaliæ wartoœæ absolutn¹?
                // A higher lever position moves the indicator up the screen. At scale 1, position
                // 0 gives 481 and position 100 gives 481 − 225 = 256.
                vc4ECUIndicatorPropLeft.Y = (float)(481f * fltECUScaleIndicator - (GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION1 * (2.25 * fltECUScaleIndicator)));
                // The base and the offset are rounded separately, so the input region can sit one
                // pixel off from a single rounding of the difference.
                recECUInputRegion19.Y = Convert.ToInt32(252f * fltECUScaleIndicator) - Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION1 * (2.25 * fltECUScaleIndicator));
                DataRow[] dtaPropLeft = dtaMainClick.Select("[Action] = 41", "", DataViewRowState.CurrentRows);
                if (dtaPropLeft.Length > 0) dtaPropLeft[0]["Y"] = recECUInputRegion19.Y + recECUParent.Y;

                // Right propeller lever: the same 2.25 pixels per percent, with its input region
                // based at 231 and linked to Action 42.
                vc4ECUIndicatorPropRight.Y = (float)(481f * fltECUScaleIndicator - (GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION2 * (2.25 * fltECUScaleIndicator)));
                recECUInputRegion17.Y = Convert.ToInt32(231f * fltECUScaleIndicator) - Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION2 * (2.25 * fltECUScaleIndicator));
                DataRow[] dtaPropRight = dtaMainClick.Select("[Action] = 42", "", DataViewRowState.CurrentRows);
                if (dtaPropRight.Length > 0) dtaPropRight[0]["Y"] = recECUInputRegion17.Y + recECUParent.Y;

                // Throttle travel is 1.5 pixels per percent. At scale 1, position 100 gives 406 −
                // 150 = 256.
                vc4ECUIndicatorThrottleLeft.Y = (float)(406 * fltECUScaleIndicator - (GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION1 * (1.5 * fltECUScaleIndicator)));
                recECUInputRegion16.Y = Convert.ToInt32(150f * fltECUScaleIndicator) - Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION1 * (1.5 * fltECUScaleIndicator));
                DataRow[] dtaThrottleLeft = dtaMainClick.Select("[Action] = 44", "", DataViewRowState.CurrentRows);
                if (dtaThrottleLeft.Length > 0) dtaThrottleLeft[0]["Y"] = recECUInputRegion16.Y + recECUParent.Y;

                // Right throttle mirrors the left one, with its input region based at 150 and its
                // click row on Action 45.
                vc4ECUIndicatorThrottleRight.Y = (float)(406 * fltECUScaleIndicator - (GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION2 * (1.5 * fltECUScaleIndicator)));
                recECUInputRegion18.Y = Convert.ToInt32(150f * fltECUScaleIndicator) - Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION2 * (1.5 * fltECUScaleIndicator));
                DataRow[] dtaThrottleRight = dtaMainClick.Select("[Action] = 45", "", DataViewRowState.CurrentRows);
                if (dtaThrottleRight.Length > 0) dtaThrottleRight[0]["Y"] = recECUInputRegion18.Y + recECUParent.Y;
                #endregion

                #region Mixture

                // The left mixture indicator target (S4) depends on the mode in intECULeft: 3 is
                // full lean, 4 is full rich, 0 follows the simulator lever, and 1 or 2 are the
                // auto modes.
                double dblECUIndicatorMixtureLeft_XNA;
                // The lever position is divided by the ambient density squared. Because these are
                // doubles, a density of 0 does not throw: it gives Infinity, or NaN when the lever
                // is also 0.
                double dblECUIndicatorMixtureRaw = GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1 / (GlobalVariables.MyAlpha.dblAMBIENTDENSITY * GlobalVariables.MyAlpha.dblAMBIENTDENSITY);

                // FULL LEAN
                if (intECULeft == 3)
                {
                    // Full lean and full rich queue a row on every call while selected, with 0 and
                    // 16384 as the end values. The indicator target becomes 0 or 100.
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(51, 0);
                    dblECUIndicatorMixtureS4Left = 0;
                }
                // FULL RICH
                else if (intECULeft == 4)
                {
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(51, 16384);
                    dblECUIndicatorMixtureS4Left = 100;
                }
                else if (intECULeft == 0)
                {
                    // In manual mode the indicator just follows the simulator lever percentage.
                    dblECUIndicatorMixtureS4Left = GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1;
                }
                // AUTO LEAN/AUTO RICH
                else
                {
                    // Each auto mode sets a low threshold (S6), a high threshold (S7) and a fixed
                    // indicator position (S8). These are fields, so they keep their values after
                    // the mode changes.
                    switch (intECULeft)
                    {
                        case 1:
                            dblECUIndicatorMixtureS6Left = 44.5;
                            dblECUIndicatorMixtureS7Left = 45.3;
                            dblECUIndicatorMixtureS8Left = 62;
                            break;
                        case 2:
                            dblECUIndicatorMixtureS6Left = 35;
                            dblECUIndicatorMixtureS7Left = 36;
                            dblECUIndicatorMixtureS8Left = 24;
                            break;
                    }
                    // Below S6 the lever is nudged up, above S7 it is nudged down, and between
                    // them nothing is sent. NaN fails both comparisons and sends nothing, while
                    // Infinity takes the lean branch.
                    if (dblECUIndicatorMixtureRaw < dblECUIndicatorMixtureS6Left)
                    {
                        // Multiplying by 163.84 converts percent to the 0–16384 range used above.
                        // A lever at 50 gives 51.2 × 163.84 = 8388.608.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(51, (1.02 * GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1 + 0.2) * 163.84);
                    }
                    else if (dblECUIndicatorMixtureRaw > dblECUIndicatorMixtureS7Left)
                    {
                        // At 50 percent this sends 49 × 163.84 = 8028.16.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(51, (0.98 * GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1) * 163.84);
                    }
                    // In auto mode the indicator shows the fixed S8 position (62 or 24), not the
                    // actual lever.
                    dblECUIndicatorMixtureS4Left = dblECUIndicatorMixtureS8Left;
                }
                // At scale 1, a target of 100 becomes 150 pixels.
                dblECUIndicatorMixtureLeft_XNA = dblECUIndicatorMixtureS4Left * (1.5 * fltECUScaleIndicator);

                // Each call appends one target to the delay table. The steps below consume entries
                // from its front, so the table is never empty when Rows[0] is read.
                dtaECUIndicatorMixtureDelayLeft.Rows.Add(dblECUIndicatorMixtureLeft_XNA);

                // oczyszczam jeœli by³ reset FSa
                double dblECUIndicatorMixturePixelTemp = 0;
                int intDeleteCounter = 0;

                // Moves the shown pixel value toward the oldest queued target by at most
                // PixelPerCycle × scale. While stepping up, queued targets the step passes are
                // counted for removal and the value snaps to each one. With a current value of
                // 148, a step of 5 and a front entry of 150, the value becomes 150, that entry is
                // removed, and the scan stops at the next entry equal to 150.
                if (dblECUIndicatorMixturePixelOldLeft < (double)dtaECUIndicatorMixtureDelayLeft.Rows[0]["Pixel"])
                {
                    dblECUIndicatorMixturePixelTemp = dblECUIndicatorMixturePixelOldLeft + (dblECUIndicatorMixturePixelPerCycleLeft * fltECUScaleIndicator);
                    // The scan stops at the first entry the step does not pass, so only a
                    // contiguous run from the front is removed.
                    for (int intIndex = 0; intIndex < dtaECUIndicatorMixtureDelayLeft.Rows.Count; intIndex++)
                    {
                        if (dblECUIndicatorMixturePixelTemp > (double)dtaECUIndicatorMixtureDelayLeft.Rows[intIndex]["Pixel"])
                        {
                            intDeleteCounter += 1;
                            dblECUIndicatorMixturePixelTemp = (double)dtaECUIndicatorMixtureDelayLeft.Rows[intIndex]["Pixel"];
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // When stepping down or equal, the comparison is <=, so front entries equal to
                    // the current value are also consumed. A run of identical targets drains in
                    // one call once it is reached.
                    dblECUIndicatorMixturePixelTemp = dblECUIndicatorMixturePixelOldLeft - (dblECUIndicatorMixturePixelPerCycleLeft * fltECUScaleIndicator);
                    for (int intIndex = 0; intIndex < dtaECUIndicatorMixtureDelayLeft.Rows.Count; intIndex++)
                    {
                        if (dblECUIndicatorMixturePixelTemp <= (double)dtaECUIndicatorMixtureDelayLeft.Rows[intIndex]["Pixel"])
                        {
                            intDeleteCounter += 1;
                            dblECUIndicatorMixturePixelTemp = (double)dtaECUIndicatorMixtureDelayLeft.Rows[intIndex]["Pixel"];
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // The stored value is the only position memory, and the next call steps from here.
                dblECUIndicatorMixturePixelOldLeft = dblECUIndicatorMixturePixelTemp;

                // Removes the counted entries from the front one at a time, always through
                // Rows[0].
                for (int intIndex = 0; intIndex < intDeleteCounter; intIndex++)
                                    dtaECUIndicatorMixtureDelayLeft.Rows[0].Delete();

                // The indicator Y is 406 scaled minus the shown pixels. The input region uses base
                // 182 and links to Action 47.
                vc4ECUIndicatorMixtureLeft.Y = (float)(406 * fltECUScaleIndicator - dblECUIndicatorMixturePixelOldLeft);
                recECUInputRegion20.Y = Convert.ToInt32(182f * fltECUScaleIndicator) - Convert.ToInt32(dblECUIndicatorMixturePixelOldLeft);
                DataRow[] dtaMixtureLeft = dtaMainClick.Select("[Action] = 47", "", DataViewRowState.CurrentRows);
                if (dtaMixtureLeft.Length > 0) dtaMixtureLeft[0]["Y"] = recECUInputRegion20.Y + recECUParent.Y;


                // Right-engine copy of the mixture logic: intECURight, send index 52, its own
                // delay table and stored pixel value, input region 21 at base 199, and Action 48.
                double dblECUIndicatorMixtureRight_XNA;
                double dblECUIndicatorMixtureRawr = GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2 / (GlobalVariables.MyAlpha.dblAMBIENTDENSITY * GlobalVariables.MyAlpha.dblAMBIENTDENSITY);

                // FULL LEAN
                if (intECURight == 3)
                {
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(52, 0);
                    dblECUIndicatorMixtureS4Right = 0;
                }
                // FULL RICH
                else if (intECURight == 4)
                {
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(52, 16384);
                    dblECUIndicatorMixtureS4Right = 100;
                }
                else if (intECURight == 0)
                {
                    dblECUIndicatorMixtureS4Right = GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2;
                }
                // AUTO LEAN/AUTO RICH
                else
                {
                    switch (intECURight)
                    {
                        case 1:
                            dblECUIndicatorMixtureS6Right = 44.5;
                            dblECUIndicatorMixtureS7Right = 45.3;
                            dblECUIndicatorMixtureS8Right = 62;
                            break;
                        case 2:
                            dblECUIndicatorMixtureS6Right = 35;
                            dblECUIndicatorMixtureS7Right = 36;
                            dblECUIndicatorMixtureS8Right = 24;
                            break;
                    }
                    if (dblECUIndicatorMixtureRawr < dblECUIndicatorMixtureS6Right)
                    {
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(52, (1.02 * GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2 + 0.2) * 163.84);
                    }
                    else if (dblECUIndicatorMixtureRawr > dblECUIndicatorMixtureS7Right)
                    {
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(52, (0.98 * GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2) * 163.84);
                    }
                    dblECUIndicatorMixtureS4Right = dblECUIndicatorMixtureS8Right;
                }
                dblECUIndicatorMixtureRight_XNA = dblECUIndicatorMixtureS4Right * (1.5 * fltECUScaleIndicator);

                dtaECUIndicatorMixtureDelayRight.Rows.Add(dblECUIndicatorMixtureRight_XNA);

                // oczyszczam jeœli by³ reset FSa
                double dblECUIndicatorMixturePixelTempr = 0;
                int intDeleteCounterr = 0;

                // Same rising and falling step-and-consume rules as on the left, applied to the
                // right delay table.
                if (dblECUIndicatorMixturePixelOldRight < (double)dtaECUIndicatorMixtureDelayRight.Rows[0]["Pixel"])
                {
                    dblECUIndicatorMixturePixelTempr = dblECUIndicatorMixturePixelOldRight + (dblECUIndicatorMixturePixelPerCycleRight * fltECUScaleIndicator);
                    for (int Indexx = 0; Indexx < dtaECUIndicatorMixtureDelayRight.Rows.Count; Indexx++)
                    {
                        if (dblECUIndicatorMixturePixelTempr > (double)dtaECUIndicatorMixtureDelayRight.Rows[Indexx]["Pixel"])
                        {
                            intDeleteCounterr += 1;
                            dblECUIndicatorMixturePixelTempr = (double)dtaECUIndicatorMixtureDelayRight.Rows[Indexx]["Pixel"];
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    dblECUIndicatorMixturePixelTempr = dblECUIndicatorMixturePixelOldRight - (dblECUIndicatorMixturePixelPerCycleRight * fltECUScaleIndicator);
                    for (int Indexx = 0; Indexx < dtaECUIndicatorMixtureDelayRight.Rows.Count; Indexx++)
                    {
                        if (dblECUIndicatorMixturePixelTempr <= (double)dtaECUIndicatorMixtureDelayRight.Rows[Indexx]["Pixel"])
                        {
                            intDeleteCounterr += 1;
                            dblECUIndicatorMixturePixelTempr = (double)dtaECUIndicatorMixtureDelayRight.Rows[Indexx]["Pixel"];
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                dblECUIndicatorMixturePixelOldRight = dblECUIndicatorMixturePixelTempr;

                for (int Indexx = 0; Indexx < intDeleteCounterr; Indexx++)
                    dtaECUIndicatorMixtureDelayRight.Rows[0].Delete();

                vc4ECUIndicatorMixtureRight.Y = (float)(406 * fltECUScaleIndicator - dblECUIndicatorMixturePixelOldRight);
                recECUInputRegion21.Y = Convert.ToInt32(199f * fltECUScaleIndicator) - Convert.ToInt32(dblECUIndicatorMixturePixelOldRight);
                DataRow[] dtaMixtureRight = dtaMainClick.Select("[Action] = 48", "", DataViewRowState.CurrentRows);
                if (dtaMixtureRight.Length > 0) dtaMixtureRight[0]["Y"] = recECUInputRegion21.Y + recECUParent.Y;
                #endregion
                #region EVS
                // The pitch trim indicator moves 5.5 scaled pixels per unit of trim from a base of
                // 462. Positive trim moves it down the screen; at scale 1, trim 10 gives 517.
                vc4ECUIndicatorPitch.Y = (float)((GlobalVariables.MyAlpha.dblELEVATORTRIMPOSITION * (5.5 * fltECUScaleIndicator)) + (462 * fltECUScaleIndicator));
                #endregion
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [580] Update ECU.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Turns the selected tank into a knob target angle and a needle value, steps both toward
        /// their targets, and queues fuel-selector commands. The knob and needle angles persist in
        /// fields between calls.
        /// </summary>
        private void UpdateFuelGauge()
        {
            try
            {
                double dblFuelGaugeKnobScala = 0;
                double dblFuelGaugeValue = 0;

                // Values 0–3 select left main, right main, center and center 2. Any other value
                // leaves the needle value and the knob target at 0.
                switch (intFuelGaugeSelection)
                {
                    case 0:
                        dblFuelGaugeValue = GlobalVariables.MyAlpha.dblFUELTANKLEFTMAINLEVEL * 205;
                        // −45 and 315 point the same way. The one picked depends on which side of
                        // 135 the knob is, so it turns the short way instead of back through 0.
                        if (dblFuelGaugeKnobOld < 135) dblFuelGaugeKnobScala = -45;
                        else dblFuelGaugeKnobScala = 315;
                        break;
                    case 1:
                        dblFuelGaugeValue = GlobalVariables.MyAlpha.dblFUELTANKRIGHTMAINLEVEL * 205;
                        // 405 is the same direction as 45 and is used when the knob is past 225,
                        // so it keeps turning forward through 360.
                        if (dblFuelGaugeKnobOld > 225) dblFuelGaugeKnobScala = 405;
                        else dblFuelGaugeKnobScala = 45;
                        break;
                    case 2:
                        dblFuelGaugeValue = GlobalVariables.MyAlpha.dblFUELTANKCENTERLEVEL * 202;
                        dblFuelGaugeKnobScala = 135;
                        break;
                    case 3:
                        dblFuelGaugeValue = GlobalVariables.MyAlpha.dblFUELTANKCENTER2LEVEL * 202;
                        dblFuelGaugeKnobScala = 225;
                        break;
                }

                // The knob moves at most 3 degrees per call toward its target and never
                // overshoots.
                double dblFuelGaugeKnobFinal = 0;
                // ustalam stan przejsciowy; zmienna zmniejszana lub zwiekszana o 3" na sekunde
                if (dblFuelGaugeKnobScala < dblFuelGaugeKnobOld)
                {
                    dblFuelGaugeKnobFinal = dblFuelGaugeKnobOld - 3;
                    if (dblFuelGaugeKnobFinal < dblFuelGaugeKnobScala) dblFuelGaugeKnobFinal = dblFuelGaugeKnobScala;
                }
                else if (dblFuelGaugeKnobScala > dblFuelGaugeKnobOld)
                {
                    dblFuelGaugeKnobFinal = dblFuelGaugeKnobOld + 3;
                    if (dblFuelGaugeKnobFinal > dblFuelGaugeKnobScala) dblFuelGaugeKnobFinal = dblFuelGaugeKnobScala;
                }
                else
                {
                    dblFuelGaugeKnobFinal = dblFuelGaugeKnobScala;
                }
                // Keeps the stored angle in range. Climbing from 225 toward 405, the knob reaches
                // exactly 360, which becomes 0, and the next call then targets 45. Falling below
                // 0, −3 becomes 357, and the next call then targets 315.
                if (dblFuelGaugeKnobFinal > 359) dblFuelGaugeKnobFinal = 360 - dblFuelGaugeKnobFinal;
                else if (dblFuelGaugeKnobFinal < 0) dblFuelGaugeKnobFinal = 360 + dblFuelGaugeKnobFinal;
                dblFuelGaugeKnobOld = dblFuelGaugeKnobFinal;
                // The stored angle in degrees is converted to radians for drawing.
                fltFuelGaugeIndicatorKnob = MathHelper.ToRadians((float)dblFuelGaugeKnobOld);

                #region indicator
                // wartoœci w XML od -70 do + 70 w stopniach. FS liczy -70 w 3 o clock
                if (GlobalVariables.MyAlpha.intPARTIALPANELFUELINDICATOR == 0)
                {
                    // dzielnik: 70" * stan baku FS w procentach
                    double dblFuelGaugeNeedleScala = 0;
                    
                    // Runs only while the fuel-indicator partial-panel flag is 0, otherwise the
                    // needle fields are left as they were. With electrical partial panel set, the
                    // target stays 0 and the needle sinks.
                    if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                    {
                        // A value of 200 or more pins the needle at 140 degrees.
                        if (dblFuelGaugeValue >= 200)
                        {
                            dblFuelGaugeNeedleScala = 140;
                        }
                        else
                        {
                            // A left main level of 0.5 gives 102.5, which becomes 71.75 degrees.
                            // After the −70 shift below, that is 1.75 degrees.
                            dblFuelGaugeNeedleScala = (dblFuelGaugeValue / 200) * 140;
                        }
                    }

                    // The needle moves at most 0.167 degrees per call, so a full sweep of 140
                    // degrees takes about 840 calls.
                    double dblFuelGaugeNeedleFinal = 0;
                    // ustalam stan przejsciowy; zmienna zmniejszana lub zwiekszana o 0,167" na sekunde
                    if (dblFuelGaugeNeedleScala < dblFuelGaugeCurrentDegreeOld)
                    {
                        dblFuelGaugeNeedleFinal = dblFuelGaugeCurrentDegreeOld - 0.167;
                        if (dblFuelGaugeNeedleFinal < dblFuelGaugeNeedleScala) dblFuelGaugeNeedleFinal = dblFuelGaugeNeedleScala;
                    }
                    else if (dblFuelGaugeNeedleScala > dblFuelGaugeCurrentDegreeOld)
                    {
                        dblFuelGaugeNeedleFinal = dblFuelGaugeCurrentDegreeOld + 0.167;
                        if (dblFuelGaugeNeedleFinal > dblFuelGaugeNeedleScala) dblFuelGaugeNeedleFinal = dblFuelGaugeNeedleScala;
                    }
                    else
                    {
                        dblFuelGaugeNeedleFinal = dblFuelGaugeNeedleScala;
                    }
                    dblFuelGaugeCurrentDegreeOld = dblFuelGaugeNeedleFinal;
                    // 70 interpretacja XML 
                    fltFuelGaugeIndicatorNeedle = MathHelper.ToRadians((float)(dblFuelGaugeCurrentDegreeOld - 70));
                }
                #endregion

                #region toggle
                // przy ka¿dym tiku cyklu FS je¿eli powy¿ej odpowiedniego progu, przekreciæ w dó³.
                if (GlobalVariables.MyAlpha.intFUELTANKSELECTOR1 == 1)
                {
                    // A row is queued on every call while the selector reads 1, not only when it
                    // first changes. The second selector queues index 37 the same way.
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(31, 0);
                }

                if (GlobalVariables.MyAlpha.intFUELTANKSELECTOR2 == 1)
                {
                    GlobalVariables.MyAlpha.dtaSendData.Rows.Add(37, 0);
                }
                #endregion
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [590] Update fuel gauge.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// All four lights are cleared first, so each one shows only on calls where its own
        /// condition holds. A nonzero electrical partial-panel flag keeps all four off.
        /// </summary>
        private void UpdateLowFuel()
        {
            try
            {
                // Reset every call, so no light stays lit after its tank refills.
                t2dLowFuelIndicatorLeftAuxHolder = t2dTransparent;
                t2dLowFuelIndicatorLeftMainHolder = t2dTransparent;
                t2dLowFuelIndicatorRightAuxHolder = t2dTransparent;
                t2dLowFuelIndicatorRightMainHolder = t2dTransparent;

                // The aux lights use the center tanks with a 5.25 percent threshold, and the main
                // lights use the main tanks with 20.833 percent.
                if (GlobalVariables.MyAlpha.intPARTIALPANELELECTRICAL == 0)
                {
                    // tu uwaga, sekcja 40%, mo¿e modu³a nie wystarczyæ
                    if (GlobalVariables.MyAlpha.dblFUELTANKCENTERLEVEL * 100 < 5.25)
                        t2dLowFuelIndicatorLeftAuxHolder = t2dLowFuelIndicatorLeftAux;

                    // A level of 0.2 gives 20, which is below 20.833 and turns the left main light
                    // on.
                    if (GlobalVariables.MyAlpha.dblFUELTANKLEFTMAINLEVEL * 100 < 20.833)
                        t2dLowFuelIndicatorLeftMainHolder = t2dLowFuelIndicatorLeftMain;

                    if (GlobalVariables.MyAlpha.dblFUELTANKCENTER2LEVEL * 100 < 5.25)
                        t2dLowFuelIndicatorRightAuxHolder = t2dLowFuelIndicatorRightAux;

                    if (GlobalVariables.MyAlpha.dblFUELTANKRIGHTMAINLEVEL * 100 < 20.833)
                        t2dLowFuelIndicatorRightMainHolder = t2dLowFuelIndicatorRightMain;
                }                
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [600] Update low fuel.  " + ex.Message + Environment.NewLine; }
        }

        #region F

        /// <summary>
        /// Scales the indicator bar height by the left trailing-edge flap percentage.
        /// </summary>
        private void UpdateFlapsPosition()
        {
            try
            {
                // The cast truncates, so a full height of 120 at 37.5 percent gives 45, and 37.9
                // percent gives 45 as well.
                recFlapsPositionIndicator.Height = (int)(intFlapsPositionIndicatorHeight * (GlobalVariables.MyAlpha.dblTRAILINGEDGEFLAPSLEFTPERCENT / 100));
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [610] Update flaps position.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Picks the lever texture from how far the handle setting is from the actual left flap
        /// position. Any gap of 1.99 percent or less shows the middle texture.
        /// </summary>
        private void UpdateFlapsLever()
        {
            try
            {
                // A negative gap means the flaps are further out than the handle, so the up
                // texture shows. With the handle at 50 and the flaps at 40, the gap is +10 and the
                // down texture shows.
                if (GlobalVariables.MyAlpha.dblFLAPSHANDLEPERCENT - GlobalVariables.MyAlpha.dblTRAILINGEDGEFLAPSLEFTPERCENT < -1.99)
                {
                    t2dFlapsLeverIndicatorHolder = t2dFlapsLeverIndicatorUp;
                }
                else if (GlobalVariables.MyAlpha.dblFLAPSHANDLEPERCENT - GlobalVariables.MyAlpha.dblTRAILINGEDGEFLAPSLEFTPERCENT > 1.99)
                {
                    t2dFlapsLeverIndicatorHolder = t2dFlapsLeverIndicatorDown;
                }
                else
                {
                    t2dFlapsLeverIndicatorHolder = t2dFlapsLeverIndicatorMiddle;
                }
            }
            catch (Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [620] Update flaps lever.  " + ex.Message + Environment.NewLine; }
        }
        #endregion
        #endregion
    }
}
