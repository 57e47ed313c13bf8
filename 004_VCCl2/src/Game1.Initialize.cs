/*
 * Sets up the game's state and its startup sequence. A long run of per-gauge fields holds
 * indicator values, previous readings and draw scales, and data tables and lists hold panels,
 * menus and click regions. The constructor points the graphics device and the mouse at a host
 * window handle, keeps the game's own window hidden, and hooks the device and resize events. XNA
 * then calls Initialize, which builds the data tables before base.Initialize leads into
 * LoadContent. LoadContent loads sounds, fonts and cursors, runs each panel's create routine, and
 * picks the button masks last, while any client size change runs ResizeAll.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // DortaTra Variables
        private int intLNAV1Switch = 0;
        private int intLNAV2Switch = 0;
        /// <summary>
        /// Both RMI selectors start at 1, while the NAV switches above them start at 0.
        /// </summary>
        private int intLRMI1Select = 1;
        private int intLRMI2Select = 1;

        /// <summary>
        /// Frequencies start at 0 and each band selector knob starts at 1, so neither ADF begins on
        /// band 0.
        /// </summary>
        private double dblLADF1Frequency = 0;
        private int intLADF1BandSelectorKnob = 1;
        private double dblLADF2Frequency = 0;
        private int intLADF2BandSelectorKnob = 1;

        /// <summary>
        /// The knob rotations are doubles starting at 0, kept per ADF unit.
        /// </summary>
        private double dblLADF1KnobRotation = 0;
        private double dblLADF2KnobRotation = 0;

        /// <summary>
        /// Both audio mute values start at 0.
        /// </summary>
        private int intLADF1AudioMute = 0;
        private int intLADF2AudioMute = 0;

        private int intLADFSignalMeterSelect = 0;

        // End of DortaTra Variables

        // Digital Display Locations
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement1 = new Microsoft.Xna.Framework.Rectangle(4, 4, 14, 18);
        /// <summary>
        /// Each placement is 14 wide and 18 high at y 4, and each x is 14 past the one before (4,
        /// 18, 32 ... 88). The seven slots therefore sit edge to edge with no gap and together span
        /// x 4 to 102.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement2 = new Microsoft.Xna.Framework.Rectangle(18, 4, 14, 18);
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement3 = new Microsoft.Xna.Framework.Rectangle(32, 4, 14, 18);
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement4 = new Microsoft.Xna.Framework.Rectangle(46, 4, 14, 18);
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement5 = new Microsoft.Xna.Framework.Rectangle(60, 4, 14, 18);
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement6 = new Microsoft.Xna.Framework.Rectangle(74, 4, 14, 18);
        private Microsoft.Xna.Framework.Rectangle recDigitalDisplayPlacement7 = new Microsoft.Xna.Framework.Rectangle(88, 4, 14, 18);
        // End of Digital Display Locations
        
        // Environmental Lighting Variables
        private Microsoft.Xna.Framework.Graphics.Color clrEnvironmentalLight = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255);
        // End of Environmental Lighting Variables

        // Input Variables
        // Infrared Press Variables
        private Microsoft.Xna.Framework.Rectangle recIRPress = new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0);
        /// <summary>
        /// The press flag and count start cleared, and the rectangle above starts at the origin
        /// with zero width and height, so it covers no point until it is reassigned.
        /// </summary>
        private bool bolIRPress = false;
        private int intIRPressCount = 0;
        // End of Infrared Press Variables
        
        private int intMouseClickDelay = 0;
        /// <summary>
        /// Both mouse timers start at zero.
        /// </summary>
        private int intMouseClickContinueTimer = 0;

        /// <summary>
        /// The mouse panel ID starts at 2, not 0.
        /// </summary>
        private int intMousePanelID = 2;

        // End of Input Variables

        // Connection Variables
        private double dblConnectionTimer = 0;
        // End of Connection Variables

        private DataTable dtaIncreaseDecreasePanelClick = new DataTable();
        /// <summary>
        /// Every DataTable field here is created empty, with no columns or rows until code fills
        /// it.
        /// </summary>
        private DataTable dtaIncreaseDecreaseQuadPanelClick = new DataTable();

        // Input Panel Variables
        private bool bolInputPanel = false;
        /// <summary>
        /// The input panel starts closed with selection 0.
        /// </summary>
        private int intInputPanelSelection = 0;
        // End of Input Panel Variables

        // Fixed Gauge Variables
        private float fltAltimeter3 = 0;
        /// <summary>
        /// Most gauge groups below pair float indicator fields with double fields ending in Old,
        /// plus one scale field. Every scale starts at 1 except the ECU indicator scale, which
        /// starts at 0.6.
        /// </summary>
        private float fltAltimeter4 = 0;
        private float fltAltimeter5 = 0;
        private float fltAltimeterScale = 1;

        private float fltASI = 0;
        private double dblASICurrentDegreeOld = 0;
        private float fltASIScale = 1;

        private float fltVSI = 0;
        private double dblVSICurrentDegreeOld = 0;
        private float fltVSIScale = 1;

        private float fltAttitudeIndicatorIndicator1 = 0f;
        private float fltAttitudeIndicatorIndicator2 = 0f;
        private float fltAttitudeIndicatorIndicator3 = 0f;
        /// <summary>
        /// These are symmetric bounds of ±7.714 around zero for the third attitude value; the
        /// Sperry AHI pair further down uses ±14.064 instead.
        /// </summary>
        private double dblAttitudeIndicatorIndicator3Min = -7.714;
        private double dblAttitudeIndicatorIndicator3Max = 7.714;
        private float fltAttitudeScale = 1;

        private float fltDirectionalGyroIndicator1 = 0;
        private float fltDirectionalGyroIndicator2 = 0;
        private float fltDirectionalGyroIndicator3 = 0;
        private float fltDirectionalGyroIndicator4 = 0;
        private float fltDirectionalGyroScale = 1;

        private float fltRadioAltimeterIndicator1 = 0;
        private float fltRadioAltimeterIndicator2 = 0;
        private float fltRadioAltimeterIndicator3 = 0;
        private float fltRadioAltimeterIndicator4 = 0;
        private double dblRadioAltimeterIndicator1CurrentDegreeOld = 0;
        private double dblRadioAltimeterIndicator3CurrentDegreeOld = 0;
        private float fltRadioAltimeterScale = 1;

        /// <summary>
        /// Unlike the other needles, the first turn-and-bank value and its Old copy both start at
        /// 180, so the two agree from the first frame.
        /// </summary>
        private float fltTurnAndBankIndicator1 = 180f;
        private float fltTurnAndBankIndicator3 = 0f;
        private double dblTurnAndBankIndicator1CurrentDegreeOld = 180;
        private double dblTurnAndBankIndicator3CurrentDegreeOld = 0;
        private float fltTurnAndBankScale = 1;

        private float fltRMIIndicator1 = 0;
        private float fltRMIIndicator2 = 0;
        private double dblRMICurrentDegreeOld = 0;
        private float fltRMIScale = 1;

        private float fltNAV1Indicator3 = 0;
        private double dblNAV1Indicator3CurrentDegreeOld = 0;
        private double dblNAV1Indicator4CurrentDegreeOld = 0;
        private float fltNAV1Indicator4 = 0;
        private float fltNAV1Indicator5 = 0;
        private float fltNAV1Indicator6 = 0;
        private float fltNAV1Scale = 1;

        private float fltNAV2Indicator2 = 0;
        private double dblNAV2Indicator2CurrentDegreeOld = 0;
        private float fltNAV2Indicator3 = 0;
        private float fltNAV2Indicator4 = 0;
        private float fltNAV2Scale = 1;

        /// <summary>
        /// The timer starts stopped, with hours, minutes and seconds at zero.
        /// </summary>
        private int intTimerHour = 0;
        private int intTimerMinute = 0;
        private int intTimerSecond = 0;
        private bool bolTimerStart = false;
        private float fltTimerScale = 1;

        /// <summary>
        /// The clock keeps only its previous second, as a double, alongside its scale.
        /// </summary>
        private double dblClockSecondOld = 0;
        private float fltClockScale = 1;

        private double dblAmmeterCurrentDegreeOld = 0;
        private float fltAmmeterScale = 1;

        private double dblVoltmeterCurrentDegreeOld = 0;
        private float fltVoltmeterScale = 1;

        private float fltOATScale = 1;

        /// <summary>
        /// The compass keeps separate top and bottom values for its first indicator.
        /// </summary>
        private float fltSperryAutopilotCompassIndicator1Top = 0;
        private float fltSperryAutopilotCompassIndicator1Bottom = 0;
        private float fltSperryAutopilotCompassIndicator4 = 0;
        private float fltSperryAutopilotCompassScale = 1;

        private float fltSperryAutopilotAHIIndicator2 = 0f;
        private float fltSperryAutopilotAHIIndicator3 = 0f;
        private float fltSperryAutopilotAHIIndicator5 = 0f;
        /// <summary>
        /// These bounds are twice as wide as the attitude indicator's and are likewise symmetric
        /// around zero.
        /// </summary>
        private double dblSperryAutopilotAHIIndicator5Min = -14.064;
        private double dblSperryAutopilotAHIIndicator5Max = 14.064;
        private float fltSperryAutopilotAHIScale = 1;

        private float fltRPMIndicator1 = 0;
        private float fltRPMIndicator2 = 0;
        private double dblRPMIndicator1CurrentDegreeOld = 0;
        private double dblRPMIndicator2CurrentDegreeOld = 0;
        private float fltRPMScale = 1;

        private float fltMANIndicator1 = 0;
        private float fltMANIndicator2 = 0;
        private double dblMANIndicator1CurrentDegreeOld = 0;
        private double dblMANIndicator2CurrentDegreeOld = 0;
        private float fltMANScaleIndicator = 1;

        private double dblGearLightsLeftOld = 0;
        /// <summary>
        /// Both gear light fields start at zero.
        /// </summary>
        private int intGearRedLightCounter = 0;

        private int intECUPropLeftLimitValue = 0;
        /// <summary>
        /// Each ECU lever side has a limit value starting at 0, a limit target of 6 and an Old
        /// field. The same three-field set repeats for prop, throttle and mixture on the left and
        /// the right.
        /// </summary>
        private int intECUPropLeftLimitTarget = 6;
        private int intECUPropLeftOld = 0;
        private int intECUPropRightLimitValue = 0;
        private int intECUPropRightLimitTarget = 6;
        private int intECUPropRightOld = 0;

        private int intECUThrottleLeftLimitValue = 0;
        private int intECUThrottleLeftLimitTarget = 6;
        private int intECUThrottleLeftOld = 0;
        private int intECUThrottleRightLimitValue = 0;
        private int intECUThrottleRightLimitTarget = 6;
        private int intECUThrottleRightOld = 0;

        private int intECUMixtureLeftLimitValue = 0;
        private int intECUMixtureLeftLimitTarget = 6;
        private int intECUMixtureLeftOld = 0;
        private int intECUMixtureRightLimitValue = 0;
        private int intECUMixtureRightLimitTarget = 6;
        private int intECUMixtureRightOld = 0;

        /// <summary>
        /// This table is created empty like the others.
        /// </summary>
        private DataTable dtaECUClick = new DataTable();

        private int intECULeft = 0;
        private int intECURight = 0;

        /// <summary>
        /// Prop, throttle and mixture each keep a Y value and a separate FSXValue per side, plus
        /// one link flag per lever pair that starts false.
        /// </summary>
        private int intECUIndictorPropLeftY = 0;
        private int intECUIndicatorPropLeftFSXValue = 0;
        private int intECUIndictorPropRightY = 0;
        private int intECUIndicatorPropRightFSXValue = 0;
        private bool bolECUIndicatorPropLink = false;

        private int intECUIndictorThrottleLeftY = 0;
        private int intECUIndicatorThrottleLeftFSXValue = 0;
        private int intECUIndictorThrottleRightY = 0;
        private int intECUIndicatorThrottleRightFSXValue = 0;
        private bool bolECUIndicatorThrottleLink = false;

        private int intECUIndictorMixtureLeftY = 0;
        private int intECUIndicatorMixtureLeftFSXValue = 0;
        private int intECUIndictorMixtureRightY = 0;
        private int intECUIndicatorMixtureRightFSXValue = 0;
        private bool bolECUIndicatorMixtureLink = false;

        /// <summary>
        /// These eight mixture doubles, four per side, all start at 0.0.
        /// </summary>
        private double dblECUIndicatorMixtureS4Left = 0.0d;
        private double dblECUIndicatorMixtureS6Left = 0.0d;
        private double dblECUIndicatorMixtureS7Left = 0.0d;
        private double dblECUIndicatorMixtureS8Left = 0.0d;
        private double dblECUIndicatorMixtureS4Right = 0.0d;
        private double dblECUIndicatorMixtureS6Right = 0.0d;
        private double dblECUIndicatorMixtureS7Right = 0.0d;
        private double dblECUIndicatorMixtureS8Right = 0.0d;
        private DataTable dtaECUIndicatorMixtureDelayLeft = new DataTable();
        /// <summary>
        /// Pixel-per-cycle starts at 3.0 on both sides, and the delay table and old-pixel value are
        /// kept apart for left and right.
        /// </summary>
        private double dblECUIndicatorMixturePixelPerCycleLeft = 3.0d;
        private double dblECUIndicatorMixturePixelOldLeft = 0.0d;
        private DataTable dtaECUIndicatorMixtureDelayRight = new DataTable();
        private double dblECUIndicatorMixturePixelPerCycleRight = 3.0d;
        private double dblECUIndicatorMixturePixelOldRight = 0.0d;

        private int intECUIndicatorPitchWheelMovement = 0;

        /// <summary>
        /// This is the one scale that starts below 1.
        /// </summary>
        private float fltECUScaleIndicator = 0.6f;

        private float fltFuelGaugeIndicatorNeedle = 0.0f;
        private float fltFuelGaugeIndicatorKnob = 0.0f;
        /// <summary>
        /// Several double fields here are initialised from float literals such as 0.0f; the value
        /// widens to exactly 0.0 as a double.
        /// </summary>
        private double dblFuelGaugeCurrentDegreeOld = 0.0f;
        private int intFuelGaugeSelection = 0;
        private double dblFuelGaugeKnobOld = 0.0f;
        private float fltFuelGaugeScale = 1.0f;

        /// <summary>
        /// The flaps height starts at 0.
        /// </summary>
        private int intFlapsPositionIndicatorHeight = 0;

        private float fltBrakeLeverIndicatorDegree = 0f;
        /// <summary>
        /// Degree and radian start consistent, since 0 degrees is 0 radians, and the brake scale is
        /// 1.0.
        /// </summary>
        private float fltBrakeLeverIndicatorRadian = 0f;
        private float fltBrakeLeverScale = 1.0f;

        private float fltRadioDMEIndicatorKnob = 0.0f;
        private float fltRadioDMEScale = 1.0f;
       
        /// <summary>
        /// The DME switch starts at 0 with the miles value at 0.
        /// </summary>
        private int intLDMESwitch = 0;
        private double dblLDMEMiles = 0;

        private int intRadioDMEGVar1 = 0;
        private double dblRadioDMEKnobOld = 0.0f;

        /// <summary>
        /// Both cowl flap indicators and their bars start at 0, with a single shared scale.
        /// </summary>
        private float fltCowlFlapsIndicatorLeft = 0f;
        private float fltCowlFlapsScale = 1.0f;
        private float fltCowlFlapsIndicatorRight = 0f;

        private float fltCowlFlapsIndicatorBarLeft = 0f;
        private float fltCowlFlapsIndicatorBarRight = 0f;

        private int intCowlFlapsGVar2 = 0;
        private int intCowlFlapsGVar4 = 0;
        private int intCowlFlapsGVar6 = 0;
        private int intCowlFlapsGVar8 = 0;

        /// <summary>
        /// Both positions start at 0, and each engine and indicator keeps its own Old value below.
        /// </summary>
        private int intCowlFlapsPositionLeft = 0;
        private int intCowlFlapsPositionRight = 0;

        private double dblCowlFlapsEng1Old = 0f;
        private double dblCowlFlapsEng2Old = 0f;

        private double dblCowlFlapsIndicatorLeftOld = 0f;
        private double dblCowlFlapsIndicatorRightOld = 0f;
        private double dblCowlFlapsIndicatorLeftBarOld = 0f;
        private double dblCowlFlapsIndicatorRightBarOld = 0f;

        private int intAutoCRDClickDelay = 0;

        // Oil Pressure Variables
        private float fltOilPressureIndicator1 = 0.0f;
        /// <summary>
        /// The oil pressure block, and each engine block after it through EGT, holds two indicator
        /// floats, an Old double for each, and a scale of 1.0.
        /// </summary>
        private double dblOilPressureIndicator1Old = 0.0f;
        private float fltOilPressureIndicator2 = 0.0f;
        private double dblOilPressureIndicator2Old = 0.0f;
        private float fltOilPressureScale = 1.0f;
        // End of Oil Pressure Variables

        // Fuel Pressure Variables
        private float fltFuelPressureIndicator1 = 0.0f;
        private double dblFuelPressureIndicator1Old = 0.0f;
        private float fltFuelPressureIndicator2 = 0.0f;
        private double dblFuelPressureIndicator2Old = 0.0f;
        private float fltFuelPressureScale = 1.0f;
        // End of Fuel Pressure Variables

        // CHT Variables
        private float fltCHTIndicator1 = 0.0f;
        private double dblCHTIndicator1Old = 0.0f;
        private float fltCHTIndicator2 = 0.0f;
        private double dblCHTIndicator2Old = 0.0f;
        private float fltCHTScale = 1.0f;
        // End of CHT Variables

        // Oil Temp Variables
        private float fltOilTempIndicator1 = 0.0f;
        private double dblOilTempIndicator1Old = 0.0f;
        private float fltOilTempIndicator2 = 0.0f;
        private double dblOilTempIndicator2Old = 0.0f;
        private float fltOilTempScale = 1.0f;
        // End of Oil Temp Variables

        // Carb Temp Variables
        private float fltCarbTempIndicator1 = 0.0f;
        private double dblCarbTempIndicator1Old = 0.0f;
        private float fltCarbTempIndicator2 = 0.0f;
        private double dblCarbTempIndicator2Old = 0.0f;
        private float fltCarbTempScale = 1.0f;
        // End of Carb Temp Variables

        // EGT Variables
        private float fltEGTIndicator1 = 0.0f;
        private double dblEGTIndicator1Old = 0.0f;
        private float fltEGTIndicator2 = 0.0f;
        private double dblEGTIndicator2Old = 0.0f;
        private float fltEGTScale = 1.0f;
        // End of EGT Variables
        
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajorDigital = new Microsoft.Xna.Framework.Rectangle(209, 5, 74, 26);

        /// <summary>
        /// Each VHF knob value starts at 0.0 and each scale at 1.0, kept separately for NAV1, NAV2,
        /// Comm1 and Comm2.
        /// </summary>
        private float fltRSVHFNAV1Knob = 0.0f;
        private float fltRSVHFNAV1Scale = 1.0f;
        private float fltRSVHFNAV2Knob = 0.0f;
        private float fltRSVHFNAV2Scale = 1.0f;
        private float fltRSVHFComm1Knob = 0.0f;
        private float fltRSVHFComm1Scale = 1.0f;
        private float fltRSVHFComm2Knob = 0.0f;
        private float fltRSVHFComm2Scale = 1.0f;

        private float fltRSNAVAudio1Scale = 1.0f;
        private float fltRSNAVAudio2Scale = 1.0f;

        private float fltRSADFTuningMajor1Knob = 0.0f;
        /// <summary>
        /// Each major tuning group keeps a knob, a ring and a ring mask, but only the knob and the
        /// mask have Old fields.
        /// </summary>
        private float fltRSADFTuningMajor1Ring = 0.0f;
        private float fltRSADFTuningMajor1RingMask = 0.0f;
        private double dblRSADFTuningMajor1KnobOld = 0.0f;
        private double dblRSADFTuningMajor1RingMaskOld = 0.0f;
        private float fltRSADFTuningMajor1Scale = 1.0f;

        private float fltRSADFTuningMajor2Knob = 0.0f;
        private float fltRSADFTuningMajor2Ring = 0.0f;
        private float fltRSADFTuningMajor2RingMask = 0.0f;
        private double dblRSADFTuningMajor2KnobOld = 0.0f;
        private double dblRSADFTuningMajor2RingMaskOld = 0.0f;
        private float fltRSADFTuningMajor2Scale = 1.0f;

        private float fltRSADFTuningMinor1Knob = 0.0f;
        /// <summary>
        /// The minor tuning knobs each keep one value and one Old copy.
        /// </summary>
        private double dblRSADFTuningMinor1KnobOld = 0.0f;
        private float fltRSADFTuningMinor1Scale = 1.0f;

        private float fltRSADFTuningMinor2Knob = 0.0f;
        private double dblRSADFTuningMinor2KnobOld = 0.0f;
        private float fltRSADFTuningMinor2Scale = 1.0f;

        /// <summary>
        /// The ADF audio and marker knobs follow the same value, Old and scale pattern.
        /// </summary>
        private float fltRSADFAudio1Knob = 0.0f;
        private double dblRSADFAudio1KnobOld = 0.0f;
        private float fltRSADFAudio1Scale = 1.0f;

        private float fltRSADFAudio2Knob = 0.0f;
        private double dblRSADFAudio2KnobOld = 0.0f;
        private float fltRSADFAudio2Scale = 1.0f;

        private float fltRSMarkerKnob = 0.0f;
        private double dblRSMarkerKnobOld = 0.0f;
        private float fltRSMarkerScale = 1.0f;

        /// <summary>
        /// The tune-to-max needle also keeps an Old copy.
        /// </summary>
        private float fltRSADFTuneToMaxNeedle = 0.0f;
        private double dblRSADFTuneToMaxNeedleOld = 0.0f;
        private float fltRSADFTuneToMaxScale = 1.0f;

        private string strCallSignOld = "";
        /// <summary>
        /// The call sign's start X, Y and length start at 0, and the rectangle list starts with no
        /// entries.
        /// </summary>
        private int intCallSignStartX = 0;
        private int intCallSignY = 0;
        private int intCallSignLength = 0;
        private ArrayList aryCallSignRectangle = new ArrayList();

        private float fltCallSignScale = 1.0f;

        private float fltWhiskeyCompassTape = 0f;
        private float fltWhiskeyCompassScale = 1.0f;

        /// <summary>
        /// The ECU fuel and trim indicators each start at 0 with their own scale of 1.
        /// </summary>
        private float fltECUFuelLeftIndicator = 0f;
        private float fltECUFuelLeftScale = 1f;
        private float fltECUFuelRightIndicator = 0f;
        private float fltECUFuelRightScale = 1f;
        private float fltECURudderTrimIndicator = 0f;
        private float fltECURudderTrimScaleIndicator = 1f;
        private float fltECUAileronTrimIndicator = 0f;
        private float fltECUAileronTrimScaleIndicator = 1f;

        private int intCabinDoorsSwitch = 0;

        /// <summary>
        /// Both starter switch values start at 0.0 and share one scale.
        /// </summary>
        private float fltStarterSwitchLeft = 0.0f;
        private float fltStarterSwitchRight = 0.0f;
        private float fltStarterScale = 1.0f;

        private float fltPropFeatherLeftScale = 1.0f;
        private float fltPropFeatherRightScale = 1.0f;


        /// <summary>
        /// Both sign values start at 0.
        /// </summary>
        private int intSeatBeltSign = 0;
        private int intSmokingSign = 0;

        /// <summary>
        /// The wind direction keeps a value, an Old degree and a scale.
        /// </summary>
        private float fltWindDirection = 0f;
        private double dblWindDirectionCurrentDegreeOld = 0f;
        private float fltWindDirectionScale = 1.0f;

        // End of Fixed Gauge Variables

        // Menu Variables
        private int intMenuButtonWidth = 0;
        /// <summary>
        /// The start panel ID stays 0 until LoadContent replaces it from the panel table, and the
        /// start index begins at 1.
        /// </summary>
        private int intStartPanelID = 0;
        private int intStartPanelIndex = 1;
        private ArrayList aryMenuClick = new ArrayList();
        // End of Menu Variables

        private DataTable dtaMasterData = new DataTable();
        private DataTable dtaControlSubType = new DataTable();
        private DataTable dtaControlData = new DataTable();
        private DataTable dtaPanelData = new DataTable();

        /// <summary>
        /// LoadContent adds eight textures to this list, so valid positions run from 0 to 7, and
        /// the position starts at 0.
        /// </summary>
        private ArrayList aryMouseCursor = new ArrayList();
        private int intMouseCursorGraphicPosition = 0;

        /// <summary>
        /// bolDisplayMain is the only display flag that starts true; the option, volume, about,
        /// environmental lighting, error and info flags all start false.
        /// </summary>
        private bool bolDisplayMain = true;
        private DataTable dtaMainClick = new DataTable();

        private bool bolDisplayOptionPanel = false;
        private ArrayList aryOptionPanelRec = new ArrayList();
        private DataTable dtaOptionPanel = new DataTable();

        private bool bolDisplayVolumePanel = false;
        private ArrayList aryVolumePanelRec = new ArrayList();
        private DataTable dtaVolumePanel = new DataTable();
        /// <summary>
        /// The scale and knob press flags start false.
        /// </summary>
        private bool bolVolumeScalePress = false;
        private bool bolVolumeKnobPress = false;

        private bool bolDisplayAboutPanel = false;
        private ArrayList aryAboutPanelRec = new ArrayList();
        private DataTable dtaAboutPanel = new DataTable();

        /// <summary>
        /// These Temp fields start zeroed and hold lighting values separate from
        /// clrEnvironmentalLight.
        /// </summary>
        private bool bolEnvironmentalLightingTemp = false;
        private double dblEnvironmentalLightingDuskDawnTemp = 0.0d;
        private double dblEnvironmentalLightingDayTemp = 0.0d;
        private double dblEnvironmentalLightingNightTemp = 0.0d;
        private int intEnvironmentalLightingPanelLightRTemp = 0;
        private int intEnvironmentalLightingPanelLightGTemp = 0;
        private int intEnvironmentalLightingPanelLightBTemp = 0;

        private bool bolDisplayEnvironmentalLightingPanel = false;
        /// <summary>
        /// Each lighting band, dusk/dawn, day and night, has its own scale and knob press flag.
        /// </summary>
        private bool bolEnvironmentalLightingDuskDawnScalePress = false;
        private bool bolEnvironmentalLightingDuskDawnKnobPress = false;
        private bool bolEnvironmentalLightingDayScalePress = false;
        private bool bolEnvironmentalLightingDayKnobPress = false;
        private bool bolEnvironmentalLightingNightScalePress = false;
        private bool bolEnvironmentalLightingNightKnobPress = false;
        private DataTable dtaEnvironmentalLightingPanel = new DataTable();

        /// <summary>
        /// Image lists and their rectangle lists come in pairs and start empty.
        /// </summary>
        private ArrayList aryMainProfileImageRec = new ArrayList();
        private ArrayList aryMainProfileImage = new ArrayList();
        private ArrayList aryMainProfileTextImage = new ArrayList();
        private ArrayList aryMainProfileTextImageRec = new ArrayList();

        private ArrayList aryPanelDataImage = new ArrayList();
        private ArrayList aryPanelDataRec = new ArrayList();

        private ArrayList aryControlDataImage = new ArrayList();
        private ArrayList aryControlDataRec = new ArrayList();

        /// <summary>
        /// The image repository is held as both a list and a table, both starting empty.
        /// </summary>
        private ArrayList aryControlDataImageRepository = new ArrayList();
        private DataTable dtaControlDataImageRepository = new DataTable();

        private bool bolDisplayErrorPanel = false;
        private DataTable dtaErrorPanel = new DataTable();
        private string strErrorReturnPanel = "";
        /// <summary>
        /// Error text width starts at 560, and the return panel and text start blank.
        /// </summary>
        private int intErrorTextWidth = 560;
        private string strErrorText = "";

        private bool bolDisplayInfoPanel = false;
        private DataTable dtaInfoPanel = new DataTable();
        /// <summary>
        /// The info panel uses the same 560 width as the error panel plus a 241 height.
        /// </summary>
        private int intInfoTextWidth = 560;
        private int intInfoTextHeight = 241;
        private string strInfoText = "";
        
        // This is the initial setup to enable the game to work within a windows forms environment.
        public Game1(IntPtr drawSurface)
        {
            // The GraphicsDeviceManager is created in the constructor so that it exists when XNA
            // builds the device.
            graphics = new GraphicsDeviceManager(this);
            this.Content.RootDirectory = "Content";

            // The handle is stored so the device settings handler below can route rendering to it.
            this.drawSurface = drawSurface;

            // Mouse input is read relative to the host surface; Initialize later reassigns this to
            // the game's own window handle.
            Microsoft.Xna.Framework.Input.Mouse.WindowHandle = drawSurface;
            // Hooking this before the device exists lets every device creation pick up the host
            // handle.
            graphics.PreparingDeviceSettings += this.graphics_PreparingDeviceSettings;
            // The game's own form is found from its handle so it can be hidden whenever it becomes
            // visible.
            Control.FromHandle(this.Window.Handle).VisibleChanged += new EventHandler(Game1_VisibleChanged);

            // Windowed mode is kept so drawing stays inside the host surface.
            graphics.IsFullScreen = false;
            this.Window.AllowUserResizing = false;
            // Any client size change repositions every panel through ResizeAll.
            this.Window.ClientSizeChanged += new EventHandler(Window_ClientSizeChanged);

            // The system cursor stays visible alongside the cursor textures loaded later.
            this.IsMouseVisible = true;
        }

        private void Window_ClientSizeChanged(object sender, EventArgs e)
        {
            // Each event appends a timestamped line with a numbered tag to the shared log string,
            // which grows with every entry.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [310] Client size changed." + Environment.NewLine;
            // Repositioning follows the new client size.
            ResizeAll();
        }

        private void graphics_PreparingDeviceSettings(object sender, PreparingDeviceSettingsEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [320] Preparing device settings." + Environment.NewLine;
            // The device presents into the host surface instead of the game's own window.
            e.GraphicsDeviceInformation.PresentationParameters.DeviceWindowHandle = drawSurface;
        }

        private void Game1_VisibleChanged(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [330] Visible changed." + Environment.NewLine;
            // The game's own window is hidden each time it becomes visible, so only the host
            // surface shows output.
            if (Control.FromHandle(this.Window.Handle).Visible)
            {
                Control.FromHandle(this.Window.Handle).Visible = false;
            }
        }

        public void ResizeAll()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [340] Resize all." + Environment.NewLine;

            // Main is repositioned first and the menu last, matching the create order in
            // LoadContent apart from the shared and increase/decrease parts.
            MainRePosition();
            GrayOpaqueReposition();
            OptionPanelReposition();
            VolumePanelReposition();
            AboutPanelReposition();
            EnvironmentalLightingReposition();
            ErrorPanelReposition();
            InfoPanelReposition();
            // The menu is repositioned after all the panels.
            MenuReposition();
        }

        protected override void Initialize()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [350] Initialize." + Environment.NewLine;

            // The tables are built before base.Initialize, which in XNA calls LoadContent, so the
            // create routines find them in place.
            CreateDataTable();

            // This replaces the drawSurface handle that the constructor gave the mouse.
            Microsoft.Xna.Framework.Input.Mouse.WindowHandle = this.Window.Handle;

            base.Initialize();
        }

        protected override void LoadContent()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [360] Load content." + Environment.NewLine;

            // This selects the active panels sorted by Index. With three active rows at indexes 1,
            // 2 and 3, for example, drPanel[1] is the row with Index 2.
            drPanel = GlobalVariables.MyAlpha.dtaPanel.Select("[Active] = true", "[Index]");
            // The start panel is the second row of the sorted result, so there must be at least
            // two active panels or the indexer throws.
            intStartPanelID = (int)drPanel[1]["PanelID"];

            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
                        
            sndClick = Content.Load<SoundEffect>("Sound/Click");
            // One reusable instance is made from the loaded click sound.
            sndClickInstance = sndClick.CreateInstance();

            // Two font sizes are loaded, 12 and 14.
            fntWascoSans12 = Content.Load<SpriteFont>("Font/WascoSans12");
            fntWascoSans14 = Content.Load<SpriteFont>("Font/WascoSans14");

            // The first cursor texture is also kept on its own, and recMouseCursor below takes its
            // size from it.
            t2dMouseCursor = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MouseCursor1"));
            // The loop runs from 1 to 8 inclusive, so aryMouseCursor index 0 holds MouseCursor1
            // and index 7 holds MouseCursor8.
            for (int i = 1; i <= 8; i++)
            {
                aryMouseCursor.Add(Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MouseCursor" + i)));
            }
            // The cursor rectangle starts at the origin and matches the first cursor's width and
            // height.
            recMouseCursor = new Microsoft.Xna.Framework.Rectangle(0, 0, t2dMouseCursor.Width, t2dMouseCursor.Height);

            // CommonCreate and the increase/decrease panels are built before the main screen and
            // the panels that follow.
            CommonCreate();
            IncreaseDecreasePanelCreate();
            IncreaseDecreaseQuadPanelCreate();
            MainCreate();
            GrayOpaqueCreate();
            OptionPanelCreate();
            VolumePanelCreate();
            AboutPanelCreate();
            EnvironmentalLightingCreate();
            ErrorPanelCreate();
            InfoPanelCreate();
            // The menu is created last among the panels, matching its place in ResizeAll.
            MenuCreate();

            // Masks are picked after every create call, so any texture those calls assign is in
            // place first.
            OutlineClickRegion();
        }

        private void OutlineClickRegion()
        {
            // When GlobalVariables.bolInput is true, the button masks draw 60x60 outlines;
            // otherwise they use the transparent texture, so the click regions stay unmarked.
            if (GlobalVariables.bolInput)
            {
                t2dRoundButton1Mask = t2dRoundOutline60x60;
                t2dSquareButton1Mask = t2dSquareOutline60x60;
            }
            else
            {
                // Both round and square masks share the same transparent texture.
                t2dRoundButton1Mask = t2dTransparent;
                t2dSquareButton1Mask = t2dTransparent;
            }
        }

        /// <summary>
        /// Nothing is released here.
        /// </summary>
        protected override void UnloadContent()
        {
        }
    }
}
