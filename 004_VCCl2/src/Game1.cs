/*
 * Holds the shared state of Game1, a Microsoft.Xna.Framework.Game subclass: a few constants, then
 * blocks of textures, rectangles, Vector4 values and some floats grouped under names such as
 * Altimeter, ASI, ECU and the RS radios, followed by menu and dialog art, data-table rows, fonts,
 * a click sound, mouse snapshots and three Win32 window functions. Game1 is partial, so every part
 * of the class reads and writes these private fields directly, and they act as one pool of state
 * for all of its methods. Reference fields such as textures, fonts, the DataView and the row
 * arrays start as null and must be assigned before anything draws or queries them. Rectangle,
 * Vector2, Vector4, MouseState and float fields start at zero. Within a block a texture is usually
 * paired with the rectangle or Vector4 of the same stem, and textures used by several blocks are
 * declared once, ahead of those blocks.
 */
namespace VCCl2 {
    public partial class Game1 : Microsoft.Xna.Framework.Game {
        /// <summary>
        /// Being const, the value 500 is substituted at each use inside the class when compiling,
        /// so it cannot change at run time and changing it needs a rebuild. It is an int, so any
        /// comparison against a time or a frame count is done in whole units with no fractional
        /// part.
        /// </summary>
        private const int intMouseClickDelayThreshold = 500;
        /// <summary>
        /// The value is 180 divided by pi rounded to float precision, so multiplying an angle in
        /// radians by it gives degrees: 1.5707963 radians times 57.29578 gives about 90.0.
        /// SpriteBatch.Draw takes its rotation argument in radians, so a degree value headed for a
        /// draw call has to be divided by this constant rather than multiplied.
        /// </summary>
        private const float fltRadianToDegree = 57.29578F;
        /// <summary>
        /// A DataView is a live view over one DataTable: rows added, changed or removed in that
        /// table show up in the view, filtered and sorted by its RowFilter and Sort settings. That
        /// sets it apart from the DataRow arrays declared further down, which are fixed-length
        /// snapshots. The field is null until a view is assigned.
        /// </summary>
        private System.Data.DataView dvwControlUnique;
        /// <summary>
        /// These three menu button sizes are plain ints, so they combine with Rectangle coordinates
        /// without conversion. The name marks 200 as a maximum rather than a fixed width, while the
        /// margin of 10 and the height of 50 carry no such qualifier. As consts they are inlined at
        /// each use and cannot be adjusted while the game runs.
        /// </summary>
        private const int intMenuButtonMaximumWidth = 200;
        private const int intMenuButtonMargin = 10;
        private const int intMenuButtonHeight = 50;
        /// <summary>
        /// The sizes written into these texture names, such as 14x18, 32x44 and 60x60, are not
        /// checked by anything in the declaration; the actual size is whatever the assigned
        /// Texture2D reports through its Width and Height.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNumber14x18;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNumberDigital32x44;
        /// <summary>
        /// Each field of type Texture2D holds a reference, so assigning the same loaded texture to
        /// two fields or drawing it in many places shares one object and one block of video memory
        /// rather than making copies.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dKnob60x60;
        /// <summary>
        /// These four light textures differ only in colour suffix: Off, Red, Blue and Green.
        /// Because they are separate Texture2D references, a light's state is shown by choosing
        /// which of the four to draw rather than by tinting one texture.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDC3AirwaysLightOff60x60;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDC3AirwaysLightRed60x60;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDC3AirwaysLightBlue60x60;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDC3AirwaysLightGreen60x60;
        /// <summary>
        /// A texture obtained from a ContentManager is owned by that manager: Load returns the
        /// cached instance for a repeated asset name and Unload disposes it. Disposing such a
        /// texture through one field would also break every other field holding the same instance.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPanelBackground;
        /// <summary>
        /// The round and square mask textures come in a pair, and the round and square 60x60
        /// outline textures declared just after them match that pairing.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRoundButton1Mask;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSquareButton1Mask;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRoundOutline60x60;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSquareOutline60x60;
        /// <summary>
        /// A null texture passed to SpriteBatch.Draw raises an exception, so this and the other
        /// texture fields must be assigned before the first Draw that uses them, however blank the
        /// image they hold.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTransparent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLightGreen34x34;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLightRed34x34;
        /// <summary>
        /// On and off switch art is held as two separate textures, so switching state means
        /// choosing a different reference at draw time, with no change to the rectangle it is drawn
        /// into.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSwitchOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSwitchOff;
        /// <summary>
        /// Digit art appears in several forms in this class: the 14x18 and 32x44 number textures
        /// above, this digital set, and the RS number textures further down. Each is a separate
        /// texture, so changing one style of digit does not affect the others.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNumber0_9Digital;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayIndicator;
        /// <summary>
        /// Seven digital display panel textures are numbered 2 through 8, one field per number, so
        /// the panel texture for a given count is chosen by picking the matching field by name;
        /// there is no array to index.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel4;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel5;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel6;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel7;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDigitalDisplayPanel8;
        /// <summary>
        /// The name of this texture is used as it stands; the declaration gives no more than its
        /// type.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dIRPress;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dIncreaseDecreasePanel;
        /// <summary>
        /// Sixteen input panel rectangles for named controls are declared here, followed by eight
        /// more for the RS radio and ADF panels. A default Rectangle is all zeros, and its Contains
        /// test checks X &lt;= x &lt; X + Width, so with width 0 no point ever lies inside: an
        /// input panel left unassigned never reports a hit.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recInputPanelInHG;
        private Microsoft.Xna.Framework.Rectangle recInputPanelAttitude;
        private Microsoft.Xna.Framework.Rectangle recInputPanelDirectionalGyroPush;
        private Microsoft.Xna.Framework.Rectangle recInputPanelDirectionalGyroHDG;
        private Microsoft.Xna.Framework.Rectangle recInputPanelRadioAltimeter;
        private Microsoft.Xna.Framework.Rectangle recInputPanelNAV1;
        private Microsoft.Xna.Framework.Rectangle recInputPanelNAV2;
        private Microsoft.Xna.Framework.Rectangle recInputPanelSperryAutopilotCompassHeading;
        private Microsoft.Xna.Framework.Rectangle recInputPanelSperryAutopilotCompassGyroDrift;
        private Microsoft.Xna.Framework.Rectangle recInputPanelSperryAutopilotAHIIndicator1;
        private Microsoft.Xna.Framework.Rectangle recInputPanelSperryAutopilotAHIIndicator6;
        private Microsoft.Xna.Framework.Rectangle recInputPanelECURudderTrim;
        private Microsoft.Xna.Framework.Rectangle recInputPanelECUAileronTrim;
        private Microsoft.Xna.Framework.Rectangle recInputPanelCowlFlapsLeft;
        private Microsoft.Xna.Framework.Rectangle recInputPanelCowlFlapsRight;
        private Microsoft.Xna.Framework.Rectangle recInputPanelRadioDME;
        /// <summary>
        /// These RS input panel rectangles follow the same zero-default rule as those above.
        /// Rectangle is a struct, so copying one of these into a local and moving the copy leaves
        /// the field unchanged.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor1InputPanel;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor2InputPanel;
        /// <summary>
        /// The Altimeter block follows the layout shared by most instrument blocks in this class: a
        /// Parent rectangle, two panel texture and rectangle pairs, digit rectangles for numbered
        /// indicators, indicator textures with a Vector4 each, an input region and a digital
        /// display with numbered positions.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAltimeterPanel1;
        /// <summary>
        /// Rectangle.Right and Bottom are derived as X + Width and Y + Height, so a panel at (100,
        /// 40) sized 60 by 60 reaches X = 160 and Y = 100, and those edge coordinates themselves
        /// lie just outside it.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAltimeterPanel2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterPanel2;
        /// <summary>
        /// Altimeter indicators 1 and 2 each have four DigitPlacement rectangles here and four
        /// DigitPosition rectangles below, one per digit, giving sixteen digit rectangles in total.
        /// Each of the sixteen is a separate field rather than an array element, so code touching
        /// all four digits of an indicator has to name each one.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPlacement4;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPlacement4;
        /// <summary>
        /// The DigitPosition set mirrors the DigitPlacement set one for one, with the same
        /// indicator and digit numbering, so a change to one set of four usually needs the matching
        /// change to the other.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator1DigitPosition4;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recAltimeterIndicator2DigitPosition4;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAltimeterIndicator3;
        /// <summary>
        /// A Vector4 holds four floats, X, Y, Z and W, and starts as Vector4.Zero. Being a struct,
        /// changing a component through the field itself updates it in place, while changing a
        /// component of a local copy leaves the field as it was.
        /// </summary>
        private Microsoft.Xna.Framework.Vector4 vc4AltimeterIndicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAltimeterIndicator4;
        private Microsoft.Xna.Framework.Vector4 vc4AltimeterIndicator4;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAltimeterIndicator5;
        private Microsoft.Xna.Framework.Vector4 vc4AltimeterIndicator5;
        /// <summary>
        /// With a region at (200, 300) sized 50 by 40, Contains(249, 339) is true, while
        /// Contains(250, 339) and Contains(249, 340) are false, because the right and bottom edges
        /// are exclusive.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterInputRegion;
        /// <summary>
        /// The Altimeter digital display has five position rectangles, one more than the four digit
        /// rectangles per indicator above; the two sets are counted and stored separately.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplayPosition4;
        private Microsoft.Xna.Framework.Rectangle recAltimeterDigitalDisplayPosition5;
        /// <summary>
        /// The ASI block repeats the Altimeter layout with three digit rectangles per indicator
        /// instead of four, a single Vector4 indicator, and no input region or digital display in
        /// its declarations.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recASIParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dASIPanel1;
        private Microsoft.Xna.Framework.Rectangle recASIPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dASIPanel2;
        private Microsoft.Xna.Framework.Rectangle recASIPanel2;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator1DigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recASIIndicator2DigitPosition3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dASIIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4ASIIndicator3;
        /// <summary>
        /// The VSI block is the smallest gauge layout here: a Parent rectangle, two panel pairs,
        /// and one indicator texture with its Vector4, with no digits, input region or digital
        /// display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recVSIParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVSIPanel1;
        private Microsoft.Xna.Framework.Rectangle recVSIPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVSIPanel2;
        private Microsoft.Xna.Framework.Rectangle recVSIPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVSIIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4VSIIndicator1;
        /// <summary>
        /// The attitude indicator block holds three indicator textures, each paired with its own
        /// Vector4, plus an input region and a rectangle named Scissors.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAttitudeIndicatorParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAttitudeIndicatorPanel1;
        private Microsoft.Xna.Framework.Rectangle recAttitudeIndicatorPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAttitudeIndicatorPanel2;
        private Microsoft.Xna.Framework.Rectangle recAttitudeIndicatorPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAttitudeIndicatorIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4AttitudeIndicatorIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAttitudeIndicatorIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4AttitudeIndicatorIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAttitudeIndicatorIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4AttitudeIndicatorIndicator3;
        private Microsoft.Xna.Framework.Rectangle recAttitudeIndicatorInputRegion;
        /// <summary>
        /// GraphicsDevice.ScissorRectangle clips drawing to a rectangle, but only while the active
        /// RasterizerState has ScissorTestEnable set, so a rectangle like this has effect only when
        /// both are applied together around the draws it should limit.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAttitudeIndicatorScissors;
        /// <summary>
        /// The directional gyro block declares four indicator textures with Vector4 values, two
        /// separate input regions named Heading and Bug, and two three-position digital displays
        /// matching those same two names.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recDirectionalGyroParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroPanel1;
        private Microsoft.Xna.Framework.Rectangle recDirectionalGyroPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroPanel2;
        private Microsoft.Xna.Framework.Rectangle recDirectionalGyroPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4DirectionalGyroIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4DirectionalGyroIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4DirectionalGyroIndicator3;
        /// <summary>
        /// The heading and bug input regions are distinct rectangles. If they overlap on screen, a
        /// point can satisfy both Contains tests at once, and the order in which they are checked
        /// decides which one acts.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recDirectionalGyroHeadingInputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dDirectionalGyroIndicator4;
        private Microsoft.Xna.Framework.Vector4 vc4DirectionalGyroIndicator4;
        private Microsoft.Xna.Framework.Rectangle recDirectionalGyroBugInputRegion;
        /// <summary>
        /// A Rectangle's Center is computed as (X + Width / 2, Y + Height / 2) with integer
        /// division, so a display at (10, 20) sized 61 by 45 has its center at (40, 42), not at a
        /// half pixel.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recDGHeadingDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recDGHeadingDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recDGHeadingDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recDGHeadingDigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recDGBugDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recDGBugDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recDGBugDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recDGBugDigitalDisplayPosition3;
        /// <summary>
        /// The radio altimeter block pairs indicators 1 to 4 with Vector4 values but gives
        /// indicator 5 a Rectangle, alongside a light texture, an input region and a three-position
        /// digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterPanel1;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterPanel2;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4RadioAltimeterIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4RadioAltimeterIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4RadioAltimeterIndicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterIndicator4;
        private Microsoft.Xna.Framework.Vector4 vc4RadioAltimeterIndicator4;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterInputRegion;
        /// <summary>
        /// Unlike indicators 1 to 4, this indicator is placed by a Rectangle, which holds integer
        /// position and size but no angle or float offset.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterIndicator5;
        /// <summary>
        /// The block's light is a single texture with no matching rectangle field of its own.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioAltimeterLight;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRadioAltimeterDigitalDisplayPosition3;
        /// <summary>
        /// The turn-and-bank block mixes placement types: indicators 1 and 3 use a Vector4 each,
        /// while indicator 2 uses a Rectangle.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recTurnAndBankParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTurnAndBankPanel1;
        private Microsoft.Xna.Framework.Rectangle recTurnAndBankPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTurnAndBankPanel2;
        private Microsoft.Xna.Framework.Rectangle recTurnAndBankPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTurnAndBankIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4TurnAndBankIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTurnAndBankIndicator2;
        private Microsoft.Xna.Framework.Rectangle recTurnAndBankIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTurnAndBankIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4TurnAndBankIndicator3;
        /// <summary>
        /// The RMI block has two indicator textures with Vector4 values and a three-position
        /// digital display; it declares no input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRMIParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRMIPanel1;
        private Microsoft.Xna.Framework.Rectangle recRMIPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRMIPanel2;
        private Microsoft.Xna.Framework.Rectangle recRMIPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRMIIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4RMIIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRMIIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4RMIIndicator2;
        private Microsoft.Xna.Framework.Rectangle recRMIDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRMIDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRMIDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRMIDigitalDisplayPosition3;
        /// <summary>
        /// The NAV1 block has three panel pairs, indicators 3 to 6 with Vector4 values, indicators
        /// 1 and 2 placed by rectangles, and two holder textures.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recNAV1Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Panel1;
        private Microsoft.Xna.Framework.Rectangle recNAV1Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Panel2;
        private Microsoft.Xna.Framework.Rectangle recNAV1Panel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Panel3;
        private Microsoft.Xna.Framework.Rectangle recNAV1Panel3;
        /// <summary>
        /// Four textures for indicator 1, the first named Indicator1_2Blank and the others Down, GS
        /// and Up, are declared together before the single recNAV1Indicator1 rectangle, so
        /// whichever of them is drawn there occupies exactly the same area.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator1_2Blank;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator1Down;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator1GS;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator1Up;
        private Microsoft.Xna.Framework.Rectangle recNAV1Indicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator2;
        private Microsoft.Xna.Framework.Rectangle recNAV1Indicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator3;
        private Microsoft.Xna.Framework.Vector4 vc4NAV1Indicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator4;
        private Microsoft.Xna.Framework.Vector4 vc4NAV1Indicator4;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator5;
        private Microsoft.Xna.Framework.Vector4 vc4NAV1Indicator5;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator6;
        private Microsoft.Xna.Framework.Vector4 vc4NAV1Indicator6;
        private Microsoft.Xna.Framework.Rectangle recNAV1InputRegion;
        /// <summary>
        /// Two holder textures, one for indicator 1 and one for indicator 2, are declared without
        /// rectangles of their own.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator1Holder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV1Indicator2Holder;
        private Microsoft.Xna.Framework.Rectangle recNAV1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recNAV1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recNAV1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recNAV1DigitalDisplayPosition3;
        /// <summary>
        /// The NAV2 block mirrors NAV1 with one fewer panel indicator: indicator 1 has Down, Off
        /// and Up textures sharing the recNAV2Indicator1 rectangle, and indicators 2 to 4 each
        /// carry a Vector4.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recNAV2Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Panel1;
        private Microsoft.Xna.Framework.Rectangle recNAV2Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Panel2;
        private Microsoft.Xna.Framework.Rectangle recNAV2Panel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Panel3;
        private Microsoft.Xna.Framework.Rectangle recNAV2Panel3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator1Down;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator1Off;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator1Up;
        private Microsoft.Xna.Framework.Rectangle recNAV2Indicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator2;
        private Microsoft.Xna.Framework.Vector4 vc4NAV2Indicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator3;
        private Microsoft.Xna.Framework.Vector4 vc4NAV2Indicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator4;
        private Microsoft.Xna.Framework.Vector4 vc4NAV2Indicator4;
        private Microsoft.Xna.Framework.Rectangle recNAV2InputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAV2Indicator1Holder;
        private Microsoft.Xna.Framework.Rectangle recNAV2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recNAV2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recNAV2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recNAV2DigitalDisplayPosition3;
        /// <summary>
        /// The timer block has three indicators with two digits each, giving six placement and six
        /// position rectangles, two input regions and a single panel; it declares no indicator
        /// textures.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recTimerParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dTimerPanel1;
        private Microsoft.Xna.Framework.Rectangle recTimerPanel1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator1DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator1DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator2DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator2DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator3DigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator3DigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator1DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator1DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator2DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator2DigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator3DigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recTimerIndicator3DigitPosition2;
        /// <summary>
        /// Two input regions, numbered 1 and 2, are the only input rectangles in the timer block,
        /// so the three indicators share them.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recTimerInputRegion1;
        private Microsoft.Xna.Framework.Rectangle recTimerInputRegion2;
        /// <summary>
        /// The clock block is the first to give each indicator a float beside its texture and
        /// Vector4, three triples in all, followed by a six-position digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recClockParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dClockPanel1;
        private Microsoft.Xna.Framework.Rectangle recClockPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dClockPanel2;
        private Microsoft.Xna.Framework.Rectangle recClockPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dClockIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4ClockIndicator1;
        /// <summary>
        /// A float starts at 0 and holds about seven significant decimal digits, so a value such as
        /// 359.99 is stored only approximately and small increments added many times can drift from
        /// the exact sum.
        /// </summary>
        private float fltClockIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dClockIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4ClockIndicator2;
        private float fltClockIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dClockIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4ClockIndicator3;
        private float fltClockIndicator3;
        /// <summary>
        /// Six position rectangles make the clock display the longest digital display among the
        /// instrument blocks here; the Altimeter and ADF tuning displays have five.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition4;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition5;
        private Microsoft.Xna.Framework.Rectangle recClockDigitalDisplayPosition6;
        /// <summary>
        /// The ammeter block follows the clock pattern with one indicator: a texture, a Vector4 and
        /// a float, plus a three-position digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAmmeterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAmmeterPanel1;
        private Microsoft.Xna.Framework.Rectangle recAmmeterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAmmeterPanel2;
        private Microsoft.Xna.Framework.Rectangle recAmmeterPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAmmeterIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4AmmeterIndicator1;
        private float fltAmmeterIndicator1;
        private Microsoft.Xna.Framework.Rectangle recAmmeterDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recAmmeterDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recAmmeterDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recAmmeterDigitalDisplayPosition3;
        /// <summary>
        /// The voltmeter block repeats the ammeter layout with a two-position digital display
        /// instead of three.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recVoltmeterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVoltmeterPanel1;
        private Microsoft.Xna.Framework.Rectangle recVoltmeterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVoltmeterPanel2;
        private Microsoft.Xna.Framework.Rectangle recVoltmeterPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVoltmeterIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4VoltmeterIndicator1;
        private float fltVoltmeterIndicator1;
        private Microsoft.Xna.Framework.Rectangle recVoltmeterDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recVoltmeterDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recVoltmeterDigitalDisplayPosition2;
        /// <summary>
        /// The OAT block matches the voltmeter layout: one indicator triple of texture, Vector4 and
        /// float, and a two-position digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recOATParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOATPanel1;
        private Microsoft.Xna.Framework.Rectangle recOATPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOATPanel2;
        private Microsoft.Xna.Framework.Rectangle recOATPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOATIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4OATIndicator1;
        private float fltOATIndicator1;
        private Microsoft.Xna.Framework.Rectangle recOATDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recOATDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recOATDigitalDisplayPosition2;
        /// <summary>
        /// This autopilot compass block splits indicator 1 into Top and Bottom textures, each with
        /// its own Vector4, and places indicator 2 with a Rectangle and a holder texture.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassPanel1;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassIndicator1Top;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotCompassIndicator1Top;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassIndicator1Bottom;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotCompassIndicator1Bottom;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassIndicator2Holder;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassIndicator2;
        /// <summary>
        /// Three input regions sit in this block, named Heading, OnOff and Heading2; each is an
        /// independent rectangle with no ordering or overlap rule between them in the declarations.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeadingInputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotCompassIndicator4;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotCompassIndicator4;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassOnOffInputRegion;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeading2InputRegion;
        /// <summary>
        /// Like the attitude block, this block has a Scissors rectangle, which clips drawing only
        /// while scissor testing is enabled on the rasterizer state.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassScissors;
        /// <summary>
        /// Two three-position digital displays, Heading and Heading2, match the two heading input
        /// regions above by name.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeadingDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeadingDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeadingDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeadingDigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeading2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeading2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeading2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotCompassHeading2DigitalDisplayPosition3;
        /// <summary>
        /// The AHI block has two panel pairs, indicators 2 to 5 each with a texture and Vector4,
        /// pitch, OnOff and Cage input regions, and its own Scissors rectangle; no indicator 1
        /// fields are declared in it.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIPanel1;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIPanel2;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIPanel2;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIPitchInputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIIndicator2;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotAHIIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIIndicator3;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotAHIIndicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIIndicator4;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotAHIIndicator4;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dSperryAutopilotAHIIndicator5;
        private Microsoft.Xna.Framework.Vector4 vc4SperryAutopilotAHIIndicator5;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIOnOffInputRegion;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHICageInputRegion;
        private Microsoft.Xna.Framework.Rectangle recSperryAutopilotAHIScissors;
        /// <summary>
        /// The RPM block declares two indicator textures but one Vector4 named Indicator1_2, so
        /// both indicators draw from the same four floats, and changing that field affects both at
        /// once.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRPMParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRPMPanel1;
        private Microsoft.Xna.Framework.Rectangle recRPMPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRPMPanel2;
        private Microsoft.Xna.Framework.Rectangle recRPMPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRPMIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4RPMIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRPMIndicator2;
        /// <summary>
        /// RPM 1 and RPM 2 each get their own three-position digital display, even though their
        /// indicators share one Vector4.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRPM1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRPM1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRPM1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRPM1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recRPM2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRPM2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRPM2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRPM2DigitalDisplayPosition3;
        /// <summary>
        /// The MAN block copies the RPM layout exactly: two indicator textures sharing the single
        /// Vector4 named Indicator1_2, and two three-position digital displays.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recMANParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMANPanel1;
        private Microsoft.Xna.Framework.Rectangle recMANPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMANPanel2;
        private Microsoft.Xna.Framework.Rectangle recMANPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMANIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4MANIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMANIndicator2;
        private Microsoft.Xna.Framework.Rectangle recMAN1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recMAN1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recMAN1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recMAN1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recMAN2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recMAN2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recMAN2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recMAN2DigitalDisplayPosition3;
        /// <summary>
        /// The gear lever block has two indicator textures and a holder, one input region, and no
        /// rectangle for the indicators themselves, so those textures are drawn with placement
        /// taken from another field.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recGearLeverParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLeverPanel1;
        private Microsoft.Xna.Framework.Rectangle recGearLeverPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLeverIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLeverIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLeverIndicatorHolder;
        private Microsoft.Xna.Framework.Rectangle recGearLeverInputRegion;
        /// <summary>
        /// The gear lights block gives each of its three lights a texture, a holder texture and a
        /// rectangle, keeping the three lights fully independent of each other.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recGearLightsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsPanel1;
        private Microsoft.Xna.Framework.Rectangle recGearLightsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator1Holder;
        private Microsoft.Xna.Framework.Rectangle recGearLightsIndicator1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator2Holder;
        private Microsoft.Xna.Framework.Rectangle recGearLightsIndicator2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGearLightsIndicator3Holder;
        private Microsoft.Xna.Framework.Rectangle recGearLightsIndicator3;
        /// <summary>
        /// The ECU block is the largest here: paired left and right textures for mixture, auto rich
        /// and lean, carb heat, prop, throttle and fuel mixture, link holders, a pitch wheel and
        /// pitch indicator, and twenty-two input regions.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recECUParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUPanel1;
        private Microsoft.Xna.Framework.Rectangle recECUPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorTailLock;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorTailLock;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorWheelLockLight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorWheelLockLightHolder;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorWheelLockLight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorMixtureButtonLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorMixtureButtonRight;
        /// <summary>
        /// Auto rich and auto lean each have left and right holder textures and rectangles, four of
        /// each in all, declared as separate named fields rather than a collection.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorAutoRichLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorAutoRichRightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorAutoLeanLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorAutoLeanRightHolder;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorAutoRichLeft;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorAutoRichRight;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorAutoLeanLeft;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorAutoLeanRight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorCarbHeatLeft;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorCarbHeatLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorCarbHeatRight;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorCarbHeatRight;
        /// <summary>
        /// The prop, throttle and mixture pairs each use Vector4 placement for left and right,
        /// while their link holders use a Rectangle.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorPropLeft;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorPropLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorPropRight;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorPropRight;
        /// <summary>
        /// One link texture is declared for the block, separate from the three link holder
        /// textures, so the prop, throttle and mixture links can all draw the same image.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorLink;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorPropLinkHolder;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorPropLink;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorThrottleLeft;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorThrottleLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorThrottleRight;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorThrottleRight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorThrottleLinkHolder;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorThrottleLink;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorMixtureLeft;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorMixtureLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorMixtureRight;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorMixtureRight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorMixtureLinkHolder;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorMixtureLink;
        /// <summary>
        /// The pitch wheel is placed by a Rectangle and the pitch indicator by a Vector4, so the
        /// two pieces of the same control store their placement in different forms.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorPitchWheel;
        private Microsoft.Xna.Framework.Rectangle recECUIndicatorPitchWheel;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUIndicatorPitch;
        private Microsoft.Xna.Framework.Vector4 vc4ECUIndicatorPitch;
        /// <summary>
        /// Twenty-two input regions are numbered 0 through 21 with no further name, so which
        /// control each number belongs to is decided only where they are tested; renumbering one
        /// means finding every use.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion0;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion1;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion2;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion3;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion4;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion5;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion6;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion7;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion8;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion9;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion10;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion11;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion12;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion13;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion14;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion15;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion16;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion17;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion18;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion19;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion20;
        private Microsoft.Xna.Framework.Rectangle recECUInputRegion21;
        /// <summary>
        /// The fuel gauge block has a needle and a knob with a Vector4 each, and four mouse regions
        /// named for left and right main and aux tanks.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recFuelGaugeParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelGaugePanel1;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugePanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelGaugePanel2;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugePanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelGaugeIndicatorNeedle;
        private Microsoft.Xna.Framework.Vector4 vc4FuelGaugeIndicatorNeedle;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelGaugeIndicatorKnob;
        private Microsoft.Xna.Framework.Vector4 vc4FuelGaugeIndicatorKnob;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugeLeftMainMouseRegion;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugeRightMainMouseRegion;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugeLeftAuxMouseRegion;
        private Microsoft.Xna.Framework.Rectangle recFuelGaugeRightAuxMouseRegion;
        /// <summary>
        /// The low-fuel block gives each of its four lights, left and right aux and main, a
        /// texture, a rectangle and a separate holder texture; the holders are declared together
        /// after the lights.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recLowFuelParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelPanel1;
        private Microsoft.Xna.Framework.Rectangle recLowFuelPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorLeftAux;
        private Microsoft.Xna.Framework.Rectangle recLowFuelIndicatorLeftAux;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorLeftMain;
        private Microsoft.Xna.Framework.Rectangle recLowFuelIndicatorLeftMain;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorRightAux;
        private Microsoft.Xna.Framework.Rectangle recLowFuelIndicatorRightAux;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorRightMain;
        private Microsoft.Xna.Framework.Rectangle recLowFuelIndicatorRightMain;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorLeftAuxHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorLeftMainHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorRightAuxHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLowFuelIndicatorRightMainHolder;
        /// <summary>
        /// The flaps position block has one panel and one indicator, both placed by rectangles.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recFlapsPositionParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsPositionPanel1;
        private Microsoft.Xna.Framework.Rectangle recFlapsPositionPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsPositionIndicator;
        private Microsoft.Xna.Framework.Rectangle recFlapsPositionIndicator;
        /// <summary>
        /// The flaps lever uses three position textures, Down, Middle and Up, plus a holder, all
        /// sharing one rectangle, and two mouse regions.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recFlapsLeverParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsLeverIndicatorDown;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsLeverIndicatorMiddle;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsLeverIndicatorUp;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFlapsLeverIndicatorHolder;
        private Microsoft.Xna.Framework.Rectangle recFlapsLeverIndicator;
        private Microsoft.Xna.Framework.Rectangle recFlapsLeverIndicatorMouseRegion1;
        private Microsoft.Xna.Framework.Rectangle recFlapsLeverIndicatorMouseRegion2;
        /// <summary>
        /// The brake lever block has one indicator with a Vector4 and one input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recBrakeLeverParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBrakeLeverPanel1;
        private Microsoft.Xna.Framework.Rectangle recBrakeLeverPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBrakeLeverIndicator;
        private Microsoft.Xna.Framework.Vector4 vc4BrakeLeverIndicator;
        private Microsoft.Xna.Framework.Rectangle recBrakeLeverInputRegion;
        /// <summary>
        /// The radio DME block places its knob with both a Vector4 and a Rectangle, has a marker
        /// with On, Pushed and holder textures, and four digit placement and position rectangles.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioDMEParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioDMEPanel1;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioDMEIndicatorKnob;
        private Microsoft.Xna.Framework.Vector4 vc4RadioDMEIndicatorKnob;
        /// <summary>
        /// This knob has both a Vector4 and a Rectangle, so its placement is held in two fields
        /// that can disagree if only one is updated.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorKnob;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioDMEIndicatorMarkerOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioDMEIndicatorMarkerPushed;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioDMEIndicatorMarkerHolder;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorMarkerHolder;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPlacement4;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorDigitPosition4;
        /// <summary>
        /// The marker's mouse region is its only input rectangle in the block, separate from the
        /// marker holder rectangle used for the art.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioDMEIndicatorMarkerMouseRegion;
        /// <summary>
        /// The cowl flaps block has left and right indicators, each with a Vector4 and its own
        /// input region, and one bar texture drawn through two Vector4 values.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recCowlFlapsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCowlFlapsPanel1;
        private Microsoft.Xna.Framework.Rectangle recCowlFlapsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCowlFlapsIndicatorLeft;
        private Microsoft.Xna.Framework.Vector4 vc4CowlFlapsIndicatorLeft;
        private Microsoft.Xna.Framework.Rectangle recCowlFlapsIndicatorLeftInputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCowlFlapsIndicatorRight;
        private Microsoft.Xna.Framework.Vector4 vc4CowlFlapsIndicatorRight;
        private Microsoft.Xna.Framework.Rectangle recCowlFlapsIndicatorRightInputRegion;
        /// <summary>
        /// The bar texture is a single reference, while vc4CowlFlapsIndicatorBarLeft and
        /// vc4CowlFlapsIndicatorBarRight give it two independent sets of four floats for the two
        /// sides.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCowlFlapsIndicatorBar;
        private Microsoft.Xna.Framework.Vector4 vc4CowlFlapsIndicatorBarLeft;
        private Microsoft.Xna.Framework.Vector4 vc4CowlFlapsIndicatorBarRight;
        /// <summary>
        /// The OMI block has a switch rectangle and three lamps named O, M and I, each with a
        /// holder texture, a lit texture and a rectangle, and one input region for the block.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recOMIParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIPanel1;
        private Microsoft.Xna.Framework.Rectangle recOMIPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorSwitch;
        private Microsoft.Xna.Framework.Rectangle recOMIIndicatorSwitch;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorOHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorO;
        private Microsoft.Xna.Framework.Rectangle recOMIIndicatorO;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorMHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorM;
        private Microsoft.Xna.Framework.Rectangle recOMIIndicatorM;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorIHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOMIIndicatorI;
        private Microsoft.Xna.Framework.Rectangle recOMIIndicatorI;
        private Microsoft.Xna.Framework.Rectangle recOMIInputRegion;
        /// <summary>
        /// The fuel and oil pressure lights block gives each of four lights, oil and fuel on left
        /// and right, a holder texture, a light texture and a rectangle.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressPanel1;
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorOilLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorOilLeft;
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressIndicatorOilLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorFuelLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorFuelLeft;
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressIndicatorFuelLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorOilRightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorOilRight;
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressIndicatorOilRight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorFuelRightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelOilPressIndicatorFuelRight;
        private Microsoft.Xna.Framework.Rectangle recFuelOilPressIndicatorFuelRight;
        /// <summary>
        /// The AutoCRD block has one indicator rectangle shared by three textures, a holder, Push
        /// and On, plus a single input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recAutoCRDParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAutoCRDPanel1;
        private Microsoft.Xna.Framework.Rectangle recAutoCRDPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAutoCRDIndicatorHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAutoCRDIndicatorPush;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAutoCRDIndicatorOn;
        private Microsoft.Xna.Framework.Rectangle recAutoCRDIndicator;
        private Microsoft.Xna.Framework.Rectangle recAutoCRDInputRegion;
        /// <summary>
        /// The oil pressure block repeats the RPM layout: two indicator textures sharing one
        /// Vector4 named Indicator1_2, and two three-position digital displays.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recOilPressureParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilPressurePanel1;
        private Microsoft.Xna.Framework.Rectangle recOilPressurePanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilPressurePanel2;
        private Microsoft.Xna.Framework.Rectangle recOilPressurePanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilPressureIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4OilPressureIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilPressureIndicator2;
        private Microsoft.Xna.Framework.Rectangle recOilPressure1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recOilPressure1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recOilPressure1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recOilPressure1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recOilPressure2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recOilPressure2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recOilPressure2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recOilPressure2DigitalDisplayPosition3;
        /// <summary>
        /// The fuel pressure block repeats the same shared-Vector4 layout as the oil pressure block
        /// above.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recFuelPressureParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelPressurePanel1;
        private Microsoft.Xna.Framework.Rectangle recFuelPressurePanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelPressurePanel2;
        private Microsoft.Xna.Framework.Rectangle recFuelPressurePanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelPressureIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4FuelPressureIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dFuelPressureIndicator2;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recFuelPressure2DigitalDisplayPosition3;
        /// <summary>
        /// The CHT block follows the same layout again, with two indicator textures and a shared
        /// Vector4.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recCHTParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCHTPanel1;
        private Microsoft.Xna.Framework.Rectangle recCHTPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCHTPanel2;
        private Microsoft.Xna.Framework.Rectangle recCHTPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCHTIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4CHTIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCHTIndicator2;
        private Microsoft.Xna.Framework.Rectangle recCHT1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recCHT1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recCHT1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recCHT1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recCHT2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recCHT2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recCHT2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recCHT2DigitalDisplayPosition3;
        /// <summary>
        /// From the oil temperature block on, the two panel textures also share one rectangle named
        /// Panel1_2, so both panels are drawn into the same area.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recOilTempParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilTempPanel1;
        private Microsoft.Xna.Framework.Rectangle recOilTempPanel1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilTempPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilTempIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4OilTempIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOilTempIndicator2;
        private Microsoft.Xna.Framework.Rectangle recOilTemp1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recOilTemp1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recOilTemp1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recOilTemp1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recOilTemp2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recOilTemp2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recOilTemp2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recOilTemp2DigitalDisplayPosition3;
        /// <summary>
        /// The carb temperature block repeats the oil temperature layout, with a shared panel
        /// rectangle and a shared indicator Vector4.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recCarbTempParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCarbTempPanel1;
        private Microsoft.Xna.Framework.Rectangle recCarbTempPanel1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCarbTempPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCarbTempIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4CarbTempIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCarbTempIndicator2;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recCarbTemp2DigitalDisplayPosition3;
        /// <summary>
        /// The EGT block keeps the shared panel rectangle and Vector4 but gives each of its two
        /// digital displays two positions instead of three.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recEGTParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEGTPanel1;
        private Microsoft.Xna.Framework.Rectangle recEGTPanel1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEGTPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEGTIndicator1;
        private Microsoft.Xna.Framework.Vector4 vc4EGTIndicator1_2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEGTIndicator2;
        private Microsoft.Xna.Framework.Rectangle recEGT1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recEGT1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recEGT1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recEGT2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recEGT2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recEGT2DigitalDisplayPosition2;
        /// <summary>
        /// These RS textures are declared once, ahead of the RS blocks, and carry no block number
        /// in their names, so the VHF, audio, ADF and switch blocks that follow can all draw from
        /// the same texture objects.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFKnob;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNumber00_97;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNumber0_9;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSLightYellowOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAVInputPanel;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSCommInputPanel;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSAudioMutePanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSSwitchVerticalUp;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSSwitchVerticalDown;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajorPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajorRing;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajorRingMask;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajorDigital;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFAudioKnob;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSLightGreenOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSSwitchHorizontalLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSSwitchHorizontalRight;
        /// <summary>
        /// Each VHF block has a Panel1 texture and rectangle, a Panel2 rectangle with no Panel2
        /// texture of its own, Ten, One and Decimal digit rectangles, a knob Vector4, a light
        /// rectangle and holder, and an input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFNAV1Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1Panel1;
        /// <summary>
        /// No Panel2 texture is declared in this block, so this rectangle has art only through the
        /// shared VHF panel texture declared with the other RS textures.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1Panel2;
        /// <summary>
        /// Digits are stored by place, Ten, One and Decimal, with a Placement and a Position
        /// rectangle for each, six rectangles per VHF block.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPlacementTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPlacementOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPlacementDecimal;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPositionTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPositionOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1DigitPositionDecimal;
        /// <summary>
        /// The knob has a Vector4 but no texture in this block; the shared VHF knob texture above
        /// is the one available for it.
        /// </summary>
        private Microsoft.Xna.Framework.Vector4 vc4RSVHFNAV1Knob;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1Light;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFNAV1LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV1InputRegion;
        /// <summary>
        /// NAV2 repeats the NAV1 block field for field, so any change to one VHF block's layout
        /// needs the same change in its three siblings.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFNAV2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2Panel2;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPlacementTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPlacementOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPlacementDecimal;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPositionTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPositionOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2DigitPositionDecimal;
        private Microsoft.Xna.Framework.Vector4 vc4RSVHFNAV2Knob;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2Light;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFNAV2LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSVHFNAV2InputRegion;
        /// <summary>
        /// The Comm1 block is identical in shape to the NAV blocks, with the same three digit
        /// places.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFComm1Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1Panel2;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPlacementTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPlacementOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPlacementDecimal;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPositionTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPositionOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1DigitPositionDecimal;
        private Microsoft.Xna.Framework.Vector4 vc4RSVHFComm1Knob;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1Light;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFComm1LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm1InputRegion;
        /// <summary>
        /// The Comm2 block completes the four VHF blocks with the same field set.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFComm2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2Panel2;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPlacementTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPlacementOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPlacementDecimal;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPositionTen;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPositionOne;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2DigitPositionDecimal;
        private Microsoft.Xna.Framework.Vector4 vc4RSVHFComm2Knob;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2Light;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSVHFComm2LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSVHFComm2InputRegion;
        /// <summary>
        /// Each NAV audio block has a panel rectangle with no texture of its own, a switch holder
        /// texture and rectangle, and an input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio1Parent;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio1Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAVAudio1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio1InputRegion;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio2Parent;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio2Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAVAudio2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAVAudio2InputRegion;
        /// <summary>
        /// Each ADF major tuning block places a ring and a ring mask with both a Rectangle and a
        /// Vector4 each, has a light holder, a knob with a Vector4, a mouse region and a
        /// five-position digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1Parent;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1Panel1;
        /// <summary>
        /// The ring and its mask each have a Rectangle and a Vector4, four placement fields for two
        /// pieces of art, which must be kept in step if the ring moves.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1Ring;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor1Ring;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1RingMask;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor1RingMask;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajor1LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1LightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajor1Knob;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor1Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1MouseRegion;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplayPosition4;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor1DigitalDisplayPosition5;
        /// <summary>
        /// The second ADF major tuning block repeats the first field for field, with its own knob
        /// texture reference.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2Parent;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2Ring;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor2Ring;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2RingMask;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor2RingMask;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajor2LightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2LightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMajor2Knob;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMajor2Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2MouseRegion;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplayPosition3;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplayPosition4;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMajor2DigitalDisplayPosition5;
        /// <summary>
        /// Each ADF minor tuning block has two panel pairs, a knob texture with a Vector4 and one
        /// input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor1Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor1Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor1Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor1Panel2;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor1Panel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor1Knob;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMinor1Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor1InputRegion;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor2Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor2Panel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor2Panel2;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor2Panel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuningMinor2Knob;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuningMinor2Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuningMinor2InputRegion;
        /// <summary>
        /// Each ADF audio block has a panel, a knob Vector4 and a knob mouse region; the knob
        /// texture is the shared ADF audio knob above.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio1Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFAudio1Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio1Panel1;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFAudio1Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio1KnobMouseRegion;
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio2Parent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFAudio2Panel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio2Panel1;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFAudio2Knob;
        private Microsoft.Xna.Framework.Rectangle recRSADFAudio2KnobMouseRegion;
        /// <summary>
        /// The marker block has a panel, a knob texture with a Vector4, and a knob mouse region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSMarkerParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSMarkerPanel1;
        private Microsoft.Xna.Framework.Rectangle recRSMarkerPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSMarkerKnob;
        private Microsoft.Xna.Framework.Vector4 vc4RSMarkerKnob;
        private Microsoft.Xna.Framework.Rectangle recRSMarkerKnobMouseRegion;
        /// <summary>
        /// The tune-to-max block has two panels, a needle with a Vector4, and a switch with both an
        /// art rectangle and a separate mouse region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSADFTuneToMaxParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuneToMaxPanel1;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuneToMaxPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuneToMaxPanel2;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuneToMaxPanel2;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuneToMaxNeedle;
        private Microsoft.Xna.Framework.Vector4 vc4RSADFTuneToMaxNeedle;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSADFTuneToMaxSwitch;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuneToMaxSwitch;
        private Microsoft.Xna.Framework.Rectangle recRSADFTuneToMaxSwitchMouseRegion;
        /// <summary>
        /// Each select block pairs a switch holder with left and right light holders, each a
        /// texture and rectangle, and one input region covering the switch.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV1ADF1SelectPanel1;
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV1ADF1SelectSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectSwitchHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV1ADF1SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV1ADF1SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV1ADF1SelectInputRegion;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV2ADF2SelectPanel1;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV2ADF2SelectSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectSwitchHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV2ADF2SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSNAV2ADF2SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSNAV2ADF2SelectInputRegion;
        /// <summary>
        /// The Comm1_2 select block uses the same five-part layout as the two NAV and ADF select
        /// blocks.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSComm1_2SelectPanel1;
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSComm1_2SelectSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectSwitchHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSComm1_2SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectLightLeftHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRSComm1_2SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectLightRightHolder;
        private Microsoft.Xna.Framework.Rectangle recRSComm1_2SelectInputRegion;
        /// <summary>
        /// The call-sign block has a panel and a single alphanumeric texture; no digit rectangles
        /// are declared for it.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recCallSignParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCallSignPanel1;
        private Microsoft.Xna.Framework.Rectangle recCallSignPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCallSignAlphaNumber;
        /// <summary>
        /// The whiskey compass block draws a tape texture placed by a Vector4 through a Scissors
        /// rectangle, and has a three-position digital display.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dWhiskeyCompassPanel1;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dWhiskeyCompassTape;
        private Microsoft.Xna.Framework.Vector4 vc4WhiskeyCompassTape;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassTapeScissors;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassDigitalDisplay;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassDigitalDisplayPosition1;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassDigitalDisplayPosition2;
        private Microsoft.Xna.Framework.Rectangle recWhiskeyCompassDigitalDisplayPosition3;
        /// <summary>
        /// One fuel indicator texture is shared by the left and right fuel selector blocks, each of
        /// which has its own Vector4 and five input regions.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUFuelIndicator;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUFuelLeftPanel1;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4ECUFuelLeftIndicator;
        /// <summary>
        /// The five regions, LeftMain, RightMain, RightAux, Off and LeftAux, are separate
        /// rectangles; if two overlap, a point inside both satisfies both Contains tests.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftLeftMainInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftRightMainInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftRightAuxInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftOffInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelLeftLeftAuxInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUFuelRightPanel1;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4ECUFuelRightIndicator;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightLeftMainInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightRightMainInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightRightAuxInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightOffInputRegion;
        private Microsoft.Xna.Framework.Rectangle recECUFuelRightLeftAuxInputRegion;
        /// <summary>
        /// One trim indicator texture serves both the rudder and aileron trim blocks, each with its
        /// own panel, Vector4 and mouse region.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUTrimIndicator;
        private Microsoft.Xna.Framework.Rectangle recECURudderTrimParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECURudderTrimPanel1;
        private Microsoft.Xna.Framework.Rectangle recECURudderTrimPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4ECURudderTrimIndicator;
        private Microsoft.Xna.Framework.Rectangle recECURudderTrimMouseRegion;
        private Microsoft.Xna.Framework.Rectangle recECUAileronTrimParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dECUAileronTrimPanel1;
        private Microsoft.Xna.Framework.Rectangle recECUAileronTrimPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4ECUAileronTrimIndicator;
        private Microsoft.Xna.Framework.Rectangle recECUAileronTrimMouseRegion;
        /// <summary>
        /// The cabin doors block has a light holder and a switch holder, each a texture and
        /// rectangle, and one input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recCabinDoorsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCabinDoorsPanel1;
        private Microsoft.Xna.Framework.Rectangle recCabinDoorsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCabinDoorsLightHolder;
        private Microsoft.Xna.Framework.Rectangle recCabinDoorsLightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dCabinDoorsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recCabinDoorsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recCabinDoorsInputRegion;
        /// <summary>
        /// Beacon, NAV, landing, prop ice, pitot heat and panel lights blocks each declare the same
        /// five fields: parent, panel pair, switch holder pair and input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recBeaconLightParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBeaconLightPanel1;
        private Microsoft.Xna.Framework.Rectangle recBeaconLightPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBeaconLightSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBeaconLightSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBeaconLightInputRegion;
        private Microsoft.Xna.Framework.Rectangle recNAVLightsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAVLightsPanel1;
        private Microsoft.Xna.Framework.Rectangle recNAVLightsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dNAVLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recNAVLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recNAVLightsInputRegion;
        private Microsoft.Xna.Framework.Rectangle recLandLightsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLandLightsPanel1;
        private Microsoft.Xna.Framework.Rectangle recLandLightsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dLandLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recLandLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recLandLightsInputRegion;
        private Microsoft.Xna.Framework.Rectangle recPropIceParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPropIcePanel1;
        private Microsoft.Xna.Framework.Rectangle recPropIcePanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPropIceSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPropIceSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPropIceInputRegion;
        private Microsoft.Xna.Framework.Rectangle recPitotHeatParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPitotHeatPanel1;
        private Microsoft.Xna.Framework.Rectangle recPitotHeatPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPitotHeatSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPitotHeatSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPitotHeatInputRegion;
        private Microsoft.Xna.Framework.Rectangle recPanelLightsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPanelLightsPanel1;
        private Microsoft.Xna.Framework.Rectangle recPanelLightsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPanelLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPanelLightsSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPanelLightsInputRegion;
        /// <summary>
        /// Primer and booster pump blocks double the switch fields, two switch holders and two
        /// input regions numbered 1 and 2, under one parent and panel.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recPrimerParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPrimerPanel1;
        private Microsoft.Xna.Framework.Rectangle recPrimerPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPrimer1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPrimer1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPrimer1InputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPrimer2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPrimer2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recPrimer2InputRegion;
        private Microsoft.Xna.Framework.Rectangle recBoosterPumpParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBoosterPumpPanel1;
        private Microsoft.Xna.Framework.Rectangle recBoosterPumpPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBoosterPump1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBoosterPump1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBoosterPump1InputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dBoosterPump2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBoosterPump2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recBoosterPump2InputRegion;
        /// <summary>
        /// The radio master block uses the single-switch layout of the lights blocks.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recRadioMasterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioMasterPanel1;
        private Microsoft.Xna.Framework.Rectangle recRadioMasterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dRadioMasterSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRadioMasterSwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recRadioMasterInputRegion;
        /// <summary>
        /// The generators block has two switches with input regions, two light holders, and
        /// separate left and right lit textures.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recGeneratorsParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGeneratorsPanel1;
        private Microsoft.Xna.Framework.Rectangle recGeneratorsPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGenerators1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recGenerators1SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recGenerators1InputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGenerators2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recGenerators2SwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recGenerators2InputRegion;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGeneratorsLight1Holder;
        private Microsoft.Xna.Framework.Rectangle recGeneratorsLight1Holder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGeneratorsLight2Holder;
        private Microsoft.Xna.Framework.Rectangle recGeneratorsLight2Holder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGeneratorLeftLightOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGeneratorRightLightOn;
        /// <summary>
        /// The master battery block has a light holder and a switch holder, each a texture and
        /// rectangle, and one input region.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recMasterBatteryParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMasterBatteryPanel1;
        private Microsoft.Xna.Framework.Rectangle recMasterBatteryPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMasterBatteryLightHolder;
        private Microsoft.Xna.Framework.Rectangle recMasterBatteryLightHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMasterBatterySwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recMasterBatterySwitchHolder;
        private Microsoft.Xna.Framework.Rectangle recMasterBatteryInputRegion;
        /// <summary>
        /// The starter block has a power holder with On and Off textures, a toggle holder with
        /// Left, Right and Center textures, one switch texture drawn through left and right Vector4
        /// values, four input regions and three input panels.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recStarterParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterPanel1;
        private Microsoft.Xna.Framework.Rectangle recStarterPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterPowerHolder;
        private Microsoft.Xna.Framework.Rectangle recStarterPowerHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterPowerOn;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterPowerOff;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterToggleHolder;
        private Microsoft.Xna.Framework.Rectangle recStarterToggleHolder;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterToggleLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterToggleRight;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterToggleCenter;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dStarterSwitch;
        /// <summary>
        /// One switch texture with two Vector4 fields lets the same art be drawn at two places,
        /// left and right, each with its own four floats.
        /// </summary>
        private Microsoft.Xna.Framework.Vector4 vc4StarterSwitchLeft;
        private Microsoft.Xna.Framework.Vector4 vc4StarterSwitchRight;
        private Microsoft.Xna.Framework.Rectangle recStarterToggleInputRegion;
        private Microsoft.Xna.Framework.Rectangle recStarterPowerInputRegion;
        private Microsoft.Xna.Framework.Rectangle recStarterSwitchLeftInputRegion;
        private Microsoft.Xna.Framework.Rectangle recStarterSwitchRightInputRegion;
        /// <summary>
        /// Besides the four input regions, the starter block has three input panel rectangles named
        /// Toggle, Left and Right, kept apart from the region rectangles.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recStarterToggleInputPanel;
        private Microsoft.Xna.Framework.Rectangle recStarterLeftInputPanel;
        private Microsoft.Xna.Framework.Rectangle recStarterRightInputPanel;
        /// <summary>
        /// The prop feather panel and knob textures are declared once, before the left and right
        /// blocks, and each side has its own parent, panel rectangle, knob Vector4 and input
        /// region.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPropFeatherPanel1;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dPropFeatherKnob;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherLeftParent;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherLeftPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4PropFeatherLeftKnob;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherLeftInputRegion;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherRightParent;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherRightPanel1;
        private Microsoft.Xna.Framework.Vector4 vc4PropFeatherRightKnob;
        private Microsoft.Xna.Framework.Rectangle recPropFeatherRightInputRegion;
        /// <summary>
        /// The wind direction block draws a background and a foreground panel, three digit
        /// placement and position rectangles, and a needle with a Vector4.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recWindDirectionParent;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dWindDirectionPanelBackground;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionPanelBackground;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dWindDirectionPanelForeground;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionPanelForeground;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recWindDirectionIndicatorDigitPosition3;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dWindDirectionIndicatorNeedle;
        private Microsoft.Xna.Framework.Vector4 vc4WindDirectionIndicatorNeedle;
        /// <summary>
        /// The menu background is split into left, center and right textures and rectangles, so its
        /// width can change without stretching the end pieces.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuBackgroundLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuBackgroundCenter;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuBackgroundRight;
        private Microsoft.Xna.Framework.Rectangle recMenuBackgroundLeft;
        private Microsoft.Xna.Framework.Rectangle recMenuBackgroundCenter;
        private Microsoft.Xna.Framework.Rectangle recMenuBackgroundRight;
        /// <summary>
        /// Menu buttons use the same left, center and right split, with an extra green center
        /// texture as an alternate middle piece.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuButtonLeft;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuButtonCenter;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuButtonCenterGreen;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMenuButtonRight;
        /// <summary>
        /// A DataRow array has a fixed length, so rows added to a table later do not appear in it,
        /// unlike a DataView; each element still refers to the live row object, so edits to those
        /// rows are visible through it.
        /// </summary>
        private System.Data.DataRow[] drPanel;
        /// <summary>
        /// DrawString on a SpriteFont throws for a character the font lacks unless its
        /// DefaultCharacter is set, so text shown with these two fonts must stay within their
        /// character sets.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.SpriteFont fntWascoSans12;
        private Microsoft.Xna.Framework.Graphics.SpriteFont fntWascoSans14;
        /// <summary>
        /// The framework expects a GraphicsDeviceManager to be created in the Game constructor,
        /// before Initialize runs; PreferredBackBufferWidth and Height take effect only after
        /// ApplyChanges or at device creation.
        /// </summary>
        private Microsoft.Xna.Framework.GraphicsDeviceManager graphics;
        /// <summary>
        /// SpriteBatch Draw and DrawString calls are valid only between Begin and End on the same
        /// batch, and nested Begin calls throw.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dGrayOpaque;
        /// <summary>
        /// Whatever size this rectangle holds, drawing the gray texture into it scales the texture
        /// to fit, so the rectangle alone sets the covered area.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recGrayOpaque;
        /// <summary>
        /// The cursor is a texture and rectangle pair, so it is drawn like any other sprite,
        /// separate from the system cursor.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dMouseCursor;
        private Microsoft.Xna.Framework.Rectangle recMouseCursor;
        /// <summary>
        /// A SoundEffect plays a new voice on each Play call, while a SoundEffectInstance is one
        /// voice with its own Volume, Pan, Pitch and State that can be stopped or paused; Volume
        /// takes values from 0 to 1.
        /// </summary>
        private Microsoft.Xna.Framework.Audio.SoundEffect sndClick;
        private Microsoft.Xna.Framework.Audio.SoundEffectInstance sndClickInstance;
        /// <summary>
        /// Rectangle is a value type, so this holds its own copy of the screen size and does not
        /// follow later changes to the back buffer unless reassigned.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recScreenSize;
        /// <summary>
        /// MouseState is a struct, so assigning one of these two fields to the other copies the
        /// whole snapshot of position, wheel and buttons rather than sharing it.
        /// </summary>
        private Microsoft.Xna.Framework.Input.MouseState mstCurrent;
        private Microsoft.Xna.Framework.Input.MouseState mstPrevious;
        /// <summary>
        /// This row array has the same snapshot rule as drPanel: fixed length, live row objects.
        /// </summary>
        private System.Data.DataRow[] drControlCurrentDisplay;
        /// <summary>
        /// The option panel is a single texture and rectangle with no input fields of its own here.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dOptionPanel;
        private Microsoft.Xna.Framework.Rectangle recOptionPanel;
        /// <summary>
        /// The volume dialog has a panel, a knob and mute check each with texture and rectangle,
        /// and three more rectangles, Mute, OK and Scale, with no textures.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVolumePanel;
        private Microsoft.Xna.Framework.Rectangle recVolumePanel;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVolumeKnob;
        private Microsoft.Xna.Framework.Rectangle recVolumeKnob;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dVolumeMuteCheck;
        private Microsoft.Xna.Framework.Rectangle recVolumeMuteCheck;
        private Microsoft.Xna.Framework.Rectangle recVolumeMute;
        private Microsoft.Xna.Framework.Rectangle recVolumeOK;
        /// <summary>
        /// The scale is a bare rectangle; with X at 100 and Width 200, a knob X of 150 sits a
        /// quarter of the way along, since (150 - 100) / 200 = 0.25.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recVolumeScale;
        /// <summary>
        /// The about dialog needs only a panel and an OK rectangle.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dAboutPanel;
        private Microsoft.Xna.Framework.Rectangle recAboutPanel;
        private Microsoft.Xna.Framework.Rectangle recAboutOK;
        /// <summary>
        /// The environmental lighting dialog has a check box, three knobs named DuskDawn, Day and
        /// Night sharing one knob texture, four gauge rectangles sharing one gauge texture, and
        /// three digits each for red, green and blue.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEnvironmentalLightingPanel;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingPanel;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEnvironmentalLightingCheck;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEnvironmentalLightingCheckHolder;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingCheck;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEnvironmentalLightingKnob;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingDuskDawnKnob;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingDayKnob;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingNightKnob;
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dEnvironmentalLightingGauge;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGaugeDuskDawn;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGaugeDay;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGaugeNight;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGaugePanelLight;
        /// <summary>
        /// Nine placement and nine position rectangles give each colour channel three digit slots;
        /// they are separate fields, so each channel's digits are addressed by name.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPlacement1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPlacement2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPlacement3;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingRedDigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingGreenDigitPosition3;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPosition1;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPosition2;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingBlueDigitPosition3;
        /// <summary>
        /// Three input panels, one each for R, G and B, sit beside the digit rectangles and are
        /// distinct from them.
        /// </summary>
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingPanelRInputPanel;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingPanelGInputPanel;
        private Microsoft.Xna.Framework.Rectangle recEnvironmentalLightingPanelBInputPanel;
        /// <summary>
        /// DrawString takes a Vector2 position, so the error and info text positions are stored as
        /// Vector2 rather than as rectangles; each defaults to (0, 0).
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dErrorPanel;
        private Microsoft.Xna.Framework.Rectangle recErrorPanel;
        private Microsoft.Xna.Framework.Rectangle recErrorOK;
        private Microsoft.Xna.Framework.Vector2 vc2ErrorText;
        /// <summary>
        /// The info dialog has an Exit rectangle in place of the OK used by the other dialogs.
        /// </summary>
        private Microsoft.Xna.Framework.Graphics.Texture2D t2dInfoPanel;
        private Microsoft.Xna.Framework.Rectangle recInfoPanel;
        private Microsoft.Xna.Framework.Rectangle recInfoExit;
        private Microsoft.Xna.Framework.Vector2 vc2InfoText;
        /// <summary>
        /// nint is a native-sized integer, four bytes in a 32-bit process and eight in a 64-bit
        /// one, the width of a window handle on each.
        /// </summary>
        private nint drawSurface;
        /// <summary>
        /// Imports the Win32 GetWindowLong function from user32; nIndex picks which window
        /// attribute is read and the result comes back as a 32-bit int. Windows file names ignore
        /// case, so USER32.DLL and user32.dll name the same library.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(nint hWnd, int nIndex);
        /// <summary>
        /// Imports SetWindowLong, which writes dwNewLong into the attribute chosen by nIndex and
        /// returns the previous value, so a read then write through GetWindowLong can change
        /// selected bits and keep the rest.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(nint hWnd, int nIndex, int dwNewLong);
        /// <summary>
        /// Imports SetWindowPos, which moves and sizes a window in one call: X and Y set the
        /// position, W and H the size, Level goes to the native insert-after argument that sets
        /// stacking order, and Flags selects which changes apply. The void return means no result
        /// from the call is seen here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern void SetWindowPos(uint Hwnd, uint Level, int X, int Y, int W, int H, uint Flags);
    }
}
