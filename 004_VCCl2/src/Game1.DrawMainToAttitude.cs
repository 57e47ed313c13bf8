/*
 * Draws the cockpit instrument panel and the panel-selection menu for the partial Game1 class,
 * using an XNA SpriteBatch. DrawMain paints the panel background, then walks the rows of
 * drControlCurrentDisplay in order and sends each row's integer ControlID to one per-control draw
 * method. Each draw method builds its instrument from stacked textures. Positions are offsets from
 * that instrument's parent rectangle, and the sprites are tinted by clrEnvironmentalLight. Needle
 * angles, digit source rectangles and scales come from shared fields that these methods only read.
 * The methods expect spriteBatch to be between Begin and End already. The attitude indicator
 * briefly ends and restarts the batch to clip one layer. Each method catches its own exceptions
 * and appends a coded line to GlobalVariables.strLog instead of rethrowing.
 */
using System;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Paints the background first and then each configured control. Under the default deferred
        /// sort, sprites appear in call order, so a row later in drControlCurrentDisplay is drawn
        /// over any earlier control that overlaps it.
        /// </summary>
        void DrawMain()
        {
            // Only the background draw is guarded here. If it fails, the error is logged and the
            // loop below still draws every instrument, just without a background behind them.
            try
            {
                // The destination rectangle starts at 0,0 and uses the texture's own width and
                // height. The background is therefore drawn at native size in the top-left corner,
                // not stretched to fit recScreenSize.
                spriteBatch.Draw(t2dPanelBackground, new Rectangle(0, 0, t2dPanelBackground.Width, t2dPanelBackground.Height), clrEnvironmentalLight);
            }
            catch (Exception e)
            {
                // Code 3420 marks a background failure. Only e.Message is kept, not the stack
                // trace, and each entry is prefixed with the local DateTime.Now and ended with a
                // newline.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3420] Draw main.  " + e.Message + Environment.NewLine;
            }
            // The loop itself is outside any try. Each Draw* method catches its own errors, but a
            // failure in reading a row's ControlID here escapes DrawMain.
            for (int intIndex = 0; intIndex < drControlCurrentDisplay.Length; intIndex++)
            {
                // The (int) cast is an unbox, so the ControlID column must hold a boxed Int32. A
                // DBNull, long or short value throws an InvalidCastException. An integer outside 1
                // to 77 matches no case and draws nothing for that row.
                switch ((int)drControlCurrentDisplay[intIndex]["ControlID"])
                {
                    // Each ID maps to exactly one draw method. The trailing labels are the only
                    // description of what an ID means in this file, and the method names carry the
                    // rest.
                    case 1://Altimeter
                        DrawAltimeter();
                        break;
                    case 2://ASI
                        DrawASI();
                        break;
                    case 3://VSI
                        DrawVSI();
                        break;
                    case 4://Attitude indicator
                        DrawAttitudeIndicator();
                        break;
                    case 5://Directional gyro
                        DrawDirectionalGyro();
                        break;
                    case 6://Radio altimeter
                        DrawRadioAltimeter();
                        break;
                    case 7://Turn and bank
                        DrawTurnAndBank();
                        break;
                    case 8://RMI
                        DrawRMI();
                        break;
                    case 9://NAV1
                        DrawNAV1();
                        break;
                    case 10://NAV2
                        DrawNAV2();
                        break;
                    case 11://Timer
                        DrawTimer();
                        break;
                    case 12://Clock
                        DrawClock();
                        break;
                    case 13://Ammeter
                        DrawAmmeter();
                        break;
                    case 14://Voltmeter
                        DrawVoltmeter();
                        break;
                    case 15://OAT
                        DrawOAT();
                        break;
                    case 16://Autopilot compass
                        DrawSperryAutopilotCompass();
                        break;
                    case 17://Autopilot AHI
                        DrawSperryAutopilotAHI();
                        break;
                    case 18://RPM
                        DrawRPM();
                        break;
                    case 19://Man pressure
                        DrawMAN();
                        break;
                    case 20://Gear lever
                        DrawGearLever();
                        break;
                    case 21://Gear lights
                        DrawGearLights();
                        break;
                    case 22://ECU
                        DrawECU();
                        break;
                    case 23://Fuel gauge
                        DrawFuelGauge();
                        break;
                    case 24://Fuel warning buzzer
                        DrawLowFuel();
                        break;
                    case 25://Flaps position
                        DrawFlapsPosition();
                        break;
                    case 26://Flaps lever
                        DrawFlapsLever();
                        break;
                    case 27://Parking brake lever
                        DrawBrakeLever();
                        break;
                    case 28://Radio DME
                        DrawRadioDME();
                        break;
                    case 29://Cowl flaps
                        DrawCowlFlaps();
                        break;
                    case 30://OMI
                        DrawOMI();
                        break;
                    case 31://Oil & fuel pressure
                        DrawFuelOilPress();
                        break;
                    case 32://Auto CRD
                        DrawAutoCRD();
                        break;
                    case 33://Oil pressure
                        DrawOilPressure();
                        break;
                    case 34://Fuel pressure
                        DrawFuelPressure();
                        break;
                    case 35://Cylinder head temp
                        DrawCHT();
                        break;
                    case 36://Oil temp
                        DrawOilTemp();
                        break;
                    case 37://Carb temp
                        DrawCarbTemp();
                        break;
                    case 38://EGT
                        DrawEGT();
                        break;
                    // IDs 39 and 40 have the same NAV1 and NAV2 labels as IDs 9 and 10 but call
                    // different methods, so configuration data must use the ID, not the label, to
                    // choose which control appears.
                    case 39://NAV1
                        DrawRSVHFNAV1();
                        break;
                    case 40://NAV2
                        DrawRSVHFNAV2();
                        break;
                    case 41://Comm1
                        DrawRSVHFComm1();
                        break;
                    case 42://Comm2
                        DrawRSVHFComm2();
                        break;
                    // IDs 43 and 44 share one label but call the ...1 and ...2 variants, so each
                    // label covers a pair of separate controls.
                    case 43://NAV audio
                        DrawRSNAVAudio1();
                        break;
                    case 44://NAV audio
                        DrawRSNAVAudio2();
                        break;
                    // IDs 45 to 48 all carry the ADF tune label. They split into Major and Minor
                    // variants, each with a 1 and a 2 instance, giving four distinct draw calls.
                    case 45://ADF tune
                        DrawRSADFTuningMajor1();
                        break;
                    case 46://ADF tune
                        DrawRSADFTuningMajor2();
                        break;
                    case 47://ADF tune
                        DrawRSADFTuningMinor1();
                        break;
                    case 48://ADF tune
                        DrawRSADFTuningMinor2();
                        break;
                    case 49://ADF audio
                        DrawRSADFAudio1();
                        break;
                    case 50://ADF audio
                        DrawRSADFAudio2();
                        break;
                    case 51://Marker audio
                        DrawRSMarker();
                        break;
                    case 52://ADF tune to max
                        DrawRSADFTuneToMax();
                        break;
                    case 53://NAV1/ADF1 select
                        DrawRSNAV1ADF1Select();
                        break;
                    case 54://NAV2/ADF2 select
                        DrawRSNAV2ADF2Select();
                        break;
                    case 55://Comm 1/2 select
                        DrawRSComm1_2Select();
                        break;
                    case 56://Callsign
                        DrawCallSign();
                        break;
                    case 57://Whisky compass
                        DrawWhiskeyCompass();
                        break;
                    case 58://ECU left fuel mixture
                        DrawECUFuelLeft();
                        break;
                    case 59://ECU right fuel mixture
                        DrawECUFuelRight();
                        break;
                    case 60://ECU rudder trim
                        DrawECURudderTrim();
                        break;
                    case 61://ECU aileron trim
                        DrawECUAileronTrim();
                        break;
                    case 62://Cabin doors
                        DrawCabinDoors();
                        break;
                    case 63://Beacon lights
                        DrawBeaconLight();
                        break;
                    case 64://NAV lights
                        DrawNAVLights();
                        break;
                    case 65://Landing lights
                        DrawLandLights();
                        break;
                    case 66://Prop ice protection
                        DrawPropIce();
                        break;
                    case 67://Pitot heat
                        DrawPitotHeat();
                        break;
                    case 68://Panel lights
                        DrawPanelLights();
                        break;
                    case 69://Primer
                        DrawPrimer();
                        break;
                    case 70://Booster pump
                        DrawBoosterPump();
                        break;
                    case 71://Radio master
                        DrawRadioMaster();
                        break;
                    case 72://Generators
                        DrawGenerators();
                        break;
                    case 73://Master battery
                        DrawMasterBattery();
                        break;
                    case 74://Starter
                        DrawStarter();
                        break;
                    case 75://Prop feather left
                        DrawPropFeatherLeft();
                        break;
                    case 76://Prop feather right
                        DrawPropFeatherRight();
                        break;
                    // ID 77 is the highest value handled. Any new control needs both a new case
                    // here and a draw method.
                    case 77://Wind direction
                        DrawWindDirection();
                        break;
                }
            }
        }
        #region Menu
        /// <summary>
        /// Draws the menu strip from three background pieces, then one three-part button per row of
        /// drPanel along the bottom edge of the screen. The button whose index equals
        /// intStartPanelIndex gets the green center and black text. Every other button gets the
        /// plain center and white text.
        /// </summary>
        void DrawMenu()
        {
            try
            {
                // The three background pieces use fixed rectangles and Color.White. Unlike the
                // instrument panel, the menu ignores clrEnvironmentalLight and is never dimmed.
                spriteBatch.Draw(
                    t2dMenuBackgroundLeft,
                    recMenuBackgroundLeft,
                    Color.White);
                spriteBatch.Draw(
                    t2dMenuBackgroundCenter,
                    recMenuBackgroundCenter,
                    Color.White);
                spriteBatch.Draw(
                    t2dMenuBackgroundRight,
                    recMenuBackgroundRight,
                    Color.White);
                // s is both the drPanel row index and the button slot. Each slot starts at
                // (intMenuButtonWidth + intMenuButtonMargin) * s. With a width of 100 and a margin
                // of 10, slot 0 starts at x 0, slot 1 at 110 and slot 2 at 220. An empty drPanel
                // draws the background only.
                for (int s = 0; s < drPanel.Length; s++)
                {
                    // The left cap sits at the slot start. Its top is recScreenSize.Height minus
                    // intMenuButtonHeight, so the button rests on the bottom edge when the cap
                    // texture is that tall. The cap is drawn at its own texture size.
                    spriteBatch.Draw(
                        t2dMenuButtonLeft,
                        new Rectangle(
                            (intMenuButtonWidth + intMenuButtonMargin) * s,
                            recScreenSize.Height - intMenuButtonHeight,
                            t2dMenuButtonLeft.Width,
                            t2dMenuButtonLeft.Height),
                        Color.White);
                    // The right cap follows the left cap and the center. Its x is the slot start
                    // plus t2dMenuButtonLeft.Width plus intMenuButtonWidth. With a width of 100, a
                    // margin of 10 and an 8-pixel left cap, slot 2 puts the right cap at 220 + 8 +
                    // 100 = 328.
                    spriteBatch.Draw(
                        t2dMenuButtonRight,
                        new Rectangle(
                            (intMenuButtonWidth + intMenuButtonMargin) * s + t2dMenuButtonLeft.Width + intMenuButtonWidth,
                            recScreenSize.Height - intMenuButtonHeight,
                            t2dMenuButtonRight.Width,
                            t2dMenuButtonRight.Height),
                        Color.White);
                    // At most one button is highlighted. If intStartPanelIndex lies outside 0 to
                    // drPanel.Length - 1, every button is drawn in the plain style.
                    if (s == intStartPanelIndex)
                    {
                        // The green center is stretched to intMenuButtonWidth and starts right
                        // after the left cap. Its height is taken from the left cap texture, which
                        // keeps all three parts of a button the same height.
                        spriteBatch.Draw(
                            t2dMenuButtonCenterGreen,
                            new Rectangle(
                                (intMenuButtonWidth + intMenuButtonMargin) * s + t2dMenuButtonLeft.Width,
                                recScreenSize.Height - intMenuButtonHeight,
                                intMenuButtonWidth,
                                t2dMenuButtonLeft.Height),
                            Color.White);
                        // NameX and NameY are absolute screen coordinates, not offsets from the
                        // button rectangle. Moving the buttons does not move their labels. Both
                        // casts unbox, so those columns must store floats (Single) and NameDisplay
                        // must store a string.
                        spriteBatch.DrawString(
                            fntWascoSans12,
                            (string)drPanel[s]["NameDisplay"],
                            new Vector2(
                                (float)drPanel[s]["NameX"],
                                (float)drPanel[s]["NameY"]),
                            Color.Black);
                    }
                    else
                    {
                        // The plain center uses the same geometry as the green one, so only the
                        // texture and the text color mark which button is selected.
                        spriteBatch.Draw(
                            t2dMenuButtonCenter,
                            new Rectangle(
                                (intMenuButtonWidth + intMenuButtonMargin) * s + t2dMenuButtonLeft.Width,
                                recScreenSize.Height - intMenuButtonHeight,
                                intMenuButtonWidth,
                                t2dMenuButtonLeft.Height),
                            Color.White);
                        // The label uses the same NameX and NameY position and font as the
                        // highlighted case. Only the color changes, to white, so it reads against
                        // the plain center.
                        spriteBatch.DrawString(
                            fntWascoSans12,
                            (string)drPanel[s]["NameDisplay"],
                            new Vector2(
                                (float)drPanel[s]["NameX"],
                                (float)drPanel[s]["NameY"]),
                            Color.White);
                    }
                }
            }
            catch (Exception e)
            {
                // One try covers the whole menu. An exception partway through leaves the remaining
                // buttons undrawn for that frame, and code 370 is logged.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [370] Draw menu.  " + e.Message + Environment.NewLine;
            }
        }
        #endregion Menu
        #region Controls
        /// <summary>
        /// Stacks the altimeter in a fixed order. The order is: back panel, eight digit sprites cut
        /// from the t2dNumber14x18 atlas by their Position source rectangles (two groups of four),
        /// three needles, cover panel, an optional digital readout, and the input-region mask.
        /// Every destination is offset by recAltimeterParent, so moving the whole instrument only
        /// needs that rectangle changed. Each needle's Vector4 holds its position in X and Y and
        /// its rotation origin in Z and W. fltAltimeter3, 4 and 5 are radians. The readout is drawn
        /// only when GlobalVariables.bolDigital is set, and it uses Color.White so it is not dimmed
        /// by clrEnvironmentalLight.
        /// </summary>
        void DrawAltimeter()
        {
            // Draw altimeter
            try
            {
                // Draw panel
                spriteBatch.Draw(
                    t2dAltimeterPanel1,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterPanel1.X,
                        recAltimeterParent.Y + recAltimeterPanel1.Y,
                        recAltimeterPanel1.Width,
                        recAltimeterPanel1.Height),
                    clrEnvironmentalLight);
                // Draw indicator1 digit1
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator1DigitPlacement1.X,
                        recAltimeterParent.Y + recAltimeterIndicator1DigitPlacement1.Y,
                        recAltimeterIndicator1DigitPlacement1.Width,
                        recAltimeterIndicator1DigitPlacement1.Height),
                    recAltimeterIndicator1DigitPosition1,
                    clrEnvironmentalLight);
                // Draw indicator1 digit2
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator1DigitPlacement2.X,
                        recAltimeterParent.Y + recAltimeterIndicator1DigitPlacement2.Y,
                        recAltimeterIndicator1DigitPlacement2.Width,
                        recAltimeterIndicator1DigitPlacement2.Height),
                    recAltimeterIndicator1DigitPosition2,
                    clrEnvironmentalLight);
                // Draw indicator1 digit3
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator1DigitPlacement3.X,
                        recAltimeterParent.Y + recAltimeterIndicator1DigitPlacement3.Y,
                        recAltimeterIndicator1DigitPlacement3.Width,
                        recAltimeterIndicator1DigitPlacement3.Height),
                    recAltimeterIndicator1DigitPosition3,
                    clrEnvironmentalLight);
                // Draw indicator1 digit4
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator1DigitPlacement4.X,
                        recAltimeterParent.Y + recAltimeterIndicator1DigitPlacement4.Y,
                        recAltimeterIndicator1DigitPlacement4.Width,
                        recAltimeterIndicator1DigitPlacement4.Height),
                    recAltimeterIndicator1DigitPosition4,
                    clrEnvironmentalLight);
                // Draw indicator2 digit1
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator2DigitPlacement1.X,
                        recAltimeterParent.Y + recAltimeterIndicator2DigitPlacement1.Y,
                        recAltimeterIndicator2DigitPlacement1.Width,
                        recAltimeterIndicator2DigitPlacement1.Height),
                    recAltimeterIndicator2DigitPosition1,
                    clrEnvironmentalLight);
                // Draw indicator2 digit2
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator2DigitPlacement2.X,
                        recAltimeterParent.Y + recAltimeterIndicator2DigitPlacement2.Y,
                        recAltimeterIndicator2DigitPlacement2.Width,
                        recAltimeterIndicator2DigitPlacement2.Height),
                    recAltimeterIndicator2DigitPosition2,
                    clrEnvironmentalLight);
                // Draw indicator2 digit3
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator2DigitPlacement3.X,
                        recAltimeterParent.Y + recAltimeterIndicator2DigitPlacement3.Y,
                        recAltimeterIndicator2DigitPlacement3.Width,
                        recAltimeterIndicator2DigitPlacement3.Height),
                    recAltimeterIndicator2DigitPosition3,
                    clrEnvironmentalLight);
                // Draw indicator2 digit4
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterIndicator2DigitPlacement4.X,
                        recAltimeterParent.Y + recAltimeterIndicator2DigitPlacement4.Y,
                        recAltimeterIndicator2DigitPlacement4.Width,
                        recAltimeterIndicator2DigitPlacement4.Height),
                    recAltimeterIndicator2DigitPosition4,
                    clrEnvironmentalLight);
                // Draw indicator3
                spriteBatch.Draw(
                    t2dAltimeterIndicator3,
                    new Vector2(
                        recAltimeterParent.X + vc4AltimeterIndicator3.X,
                        recAltimeterParent.Y + vc4AltimeterIndicator3.Y),
                    null,
                    clrEnvironmentalLight,
                    fltAltimeter3,
                    new Vector2(
                        vc4AltimeterIndicator3.Z,
                        vc4AltimeterIndicator3.W),
                    fltAltimeterScale,
                    SpriteEffects.None,
                    1);
                // Draw indicator4
                spriteBatch.Draw(
                    t2dAltimeterIndicator4,
                    new Vector2(
                        recAltimeterParent.X + vc4AltimeterIndicator4.X,
                        recAltimeterParent.Y + vc4AltimeterIndicator4.Y),
                    null,
                    clrEnvironmentalLight,
                    fltAltimeter4,
                    new Vector2(
                        vc4AltimeterIndicator4.Z,
                        vc4AltimeterIndicator4.W),
                    fltAltimeterScale,
                    SpriteEffects.None,
                    1);
                // Draw indicator5
                spriteBatch.Draw(
                    t2dAltimeterIndicator5,
                    new Vector2(
                        recAltimeterParent.X + vc4AltimeterIndicator5.X,
                        recAltimeterParent.Y + vc4AltimeterIndicator5.Y),
                    null,
                    clrEnvironmentalLight,
                    fltAltimeter5,
                    new Vector2(
                        vc4AltimeterIndicator5.Z,
                        vc4AltimeterIndicator5.W),
                    fltAltimeterScale,
                    SpriteEffects.None,
                    1);
                // Draw cover
                spriteBatch.Draw(
                    t2dAltimeterPanel2,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterPanel2.X,
                        recAltimeterParent.Y + recAltimeterPanel2.Y,
                        recAltimeterPanel2.Width,
                        recAltimeterPanel2.Height),
                    clrEnvironmentalLight);
                // Draw digital display
                if (GlobalVariables.bolDigital)
                {
                    // Draw display
                    spriteBatch.Draw(
                        t2dDigitalDisplayPanel5,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y,
                            recAltimeterDigitalDisplay.Width,
                            recAltimeterDigitalDisplay.Height),
                        clrEnvironmentalLight);
                    // Draw minus
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X + recDigitalDisplayPlacement1.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                            recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height),
                        recAltimeterDigitalDisplayPosition1,
                        Color.White);
                    // Draw digit5
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X + recDigitalDisplayPlacement2.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                            recDigitalDisplayPlacement2.Width,
                            recDigitalDisplayPlacement2.Height),
                        recAltimeterDigitalDisplayPosition2,
                        Color.White);
                    // Draw digit4
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X + recDigitalDisplayPlacement3.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                            recDigitalDisplayPlacement3.Width,
                            recDigitalDisplayPlacement3.Height),
                        recAltimeterDigitalDisplayPosition3,
                        Color.White);
                    // Draw digit3
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X + recDigitalDisplayPlacement4.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement4.Y,
                            recDigitalDisplayPlacement4.Width,
                            recDigitalDisplayPlacement4.Height),
                        recAltimeterDigitalDisplayPosition4,
                        Color.White);
                    // Draw digit2
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(
                            recAltimeterParent.X + recAltimeterDigitalDisplay.X + recDigitalDisplayPlacement5.X,
                            recAltimeterParent.Y + recAltimeterDigitalDisplay.Y + recDigitalDisplayPlacement5.Y,
                            recDigitalDisplayPlacement5.Width,
                            recDigitalDisplayPlacement5.Height),
                        recAltimeterDigitalDisplayPosition5,
                        Color.White);
                }
                // Draw input region
                spriteBatch.Draw(
                    t2dSquareButton1Mask,
                    new Rectangle(
                        recAltimeterParent.X + recAltimeterInputRegion.X,
                        recAltimeterParent.Y + recAltimeterInputRegion.Y,
                        recAltimeterInputRegion.Width,
                        recAltimeterInputRegion.Height),
                    Color.White);
            }
            catch (Exception e)
            {
                // Code 3430. An exception stops the remaining layers for this frame, so the
                // needles, cover or mask after the failing draw can be missing until a later frame
                // succeeds.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3430] Draw altimeter.  " + e.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Stacks the airspeed indicator the same way as the altimeter, offset by recASIParent. The
        /// order is: back panel, six digits in two groups of three cut from t2dNumber14x18, one
        /// needle rotated by fltASI about the origin in vc4ASIIndicator3.Z and W and scaled by
        /// fltASIScale, then the cover panel. Unlike the altimeter, it has no digital readout and
        /// no input-region mask. The layer depth of 1 has no effect under deferred sorting, so call
        /// order alone decides the stacking.
        /// </summary>
        void DrawASI()
        {
            // Draw airspeed indicator
            try
            {
                // Draw panel
                spriteBatch.Draw(
                    t2dASIPanel1,
                    new Rectangle(
                        recASIParent.X + recASIPanel1.X,
                        recASIParent.Y + recASIPanel1.Y,
                        recASIPanel1.Width,
                        recASIPanel1.Height),
                    clrEnvironmentalLight);
                // Draw indicator1 digit1
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator1DigitPlacement1.X,
                        recASIParent.Y + recASIIndicator1DigitPlacement1.Y,
                        recASIIndicator1DigitPlacement1.Width,
                        recASIIndicator1DigitPlacement1.Height),
                    recASIIndicator1DigitPosition1,
                    clrEnvironmentalLight);
                // Draw indicator1 digit2
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator1DigitPlacement2.X,
                        recASIParent.Y + recASIIndicator1DigitPlacement2.Y,
                        recASIIndicator1DigitPlacement2.Width,
                        recASIIndicator1DigitPlacement2.Height),
                    recASIIndicator1DigitPosition2,
                    clrEnvironmentalLight);
                // Draw indicator1 digit3
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator1DigitPlacement3.X,
                        recASIParent.Y + recASIIndicator1DigitPlacement3.Y,
                        recASIIndicator1DigitPlacement3.Width,
                        recASIIndicator1DigitPlacement3.Height),
                    recASIIndicator1DigitPosition3,
                    clrEnvironmentalLight);
                // Draw indicator2 digit1
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator2DigitPlacement1.X,
                        recASIParent.Y + recASIIndicator2DigitPlacement1.Y,
                        recASIIndicator2DigitPlacement1.Width,
                        recASIIndicator2DigitPlacement1.Height),
                    recASIIndicator2DigitPosition1,
                    clrEnvironmentalLight);
                // Draw indicator2 digit2
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator2DigitPlacement2.X,
                        recASIParent.Y + recASIIndicator2DigitPlacement2.Y,
                        recASIIndicator2DigitPlacement2.Width,
                        recASIIndicator2DigitPlacement2.Height),
                    recASIIndicator2DigitPosition2,
                    clrEnvironmentalLight);
                // Draw indicator2 digit3
                spriteBatch.Draw(
                    t2dNumber14x18,
                    new Rectangle(
                        recASIParent.X + recASIIndicator2DigitPlacement3.X,
                        recASIParent.Y + recASIIndicator2DigitPlacement3.Y,
                        recASIIndicator2DigitPlacement3.Width,
                        recASIIndicator2DigitPlacement3.Height),
                    recASIIndicator2DigitPosition3,
                    clrEnvironmentalLight);
                // Draw indicator3
                spriteBatch.Draw(
                    t2dASIIndicator3,
                    new Vector2(
                        recASIParent.X + vc4ASIIndicator3.X,
                        recASIParent.Y + vc4ASIIndicator3.Y),
                    null,
                    clrEnvironmentalLight,
                    fltASI,
                    new Vector2(
                        vc4ASIIndicator3.Z,
                        vc4ASIIndicator3.W),
                    fltASIScale,
                    SpriteEffects.None,
                    1);
                // Draw panel
                spriteBatch.Draw(
                    t2dASIPanel2,
                    new Rectangle(
                        recASIParent.X + recASIPanel2.X,
                        recASIParent.Y + recASIPanel2.Y,
                        recASIPanel2.Width,
                        recASIPanel2.Height),
                    clrEnvironmentalLight);
            }
            catch (Exception e)
            {
                // Code 3440. Any layer after the failing draw is skipped for this frame.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3440] Draw ASI.  " + e.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Draws the vertical speed indicator as one needle between the back panel and the cover,
        /// all offset by recVSIParent. The needle is rotated by fltVSI in radians about the origin
        /// in vc4VSIIndicator1.Z and W and scaled by fltVSIScale. Because the cover is drawn last,
        /// the needle's pivot and any part under the cover stay hidden beneath it.
        /// </summary>
        void DrawVSI()
        {
            // Draw vertical speed indicator
            try
            {
                // Draw panel
                spriteBatch.Draw(
                    t2dVSIPanel1,
                    new Rectangle(
                        recVSIParent.X + recVSIPanel1.X,
                        recVSIParent.Y + recVSIPanel1.Y,
                        recVSIPanel1.Width,
                        recVSIPanel1.Height),
                    clrEnvironmentalLight);
                // Draw indicator1
                spriteBatch.Draw(
                    t2dVSIIndicator1,
                    new Vector2(
                        recVSIParent.X + vc4VSIIndicator1.X,
                        recVSIParent.Y + vc4VSIIndicator1.Y),
                    null,
                    clrEnvironmentalLight,
                    fltVSI,
                    new Vector2(
                        vc4VSIIndicator1.Z,
                        vc4VSIIndicator1.W),
                    fltVSIScale,
                    SpriteEffects.None,
                    1);
                // Draw panel
                spriteBatch.Draw(
                    t2dVSIPanel2,
                    new Rectangle(
                        recVSIParent.X + recVSIPanel2.X,
                        recVSIParent.Y + recVSIPanel2.Y,
                        recVSIPanel2.Width,
                        recVSIPanel2.Height),
                    clrEnvironmentalLight);
            }
            catch (Exception e)
            {
                // Code 3450. If the needle draw throws, the cover is also skipped for that frame.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3450] Draw VSI.  " + e.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Stacks the attitude indicator, offset by recAttitudeIndicatorParent. The order is: back
        /// panel, first indicator rotated by fltAttitudeIndicatorIndicator1, second indicator
        /// rotated by fltAttitudeIndicatorIndicator2 and clipped to a scissor rectangle, third
        /// indicator unrotated but moved vertically, front panel, then the input-region mask. The
        /// third indicator's y is reduced by fltAttitudeIndicatorIndicator3, so a positive value
        /// moves it up on screen. Clipping needs the current batch ended, which also flushes every
        /// sprite queued so far this frame, including earlier instruments, before the scissor state
        /// changes.
        /// </summary>
        void DrawAttitudeIndicator()
        {
            // Draw attitude indicator
            try
            {
                // Draw panel
                spriteBatch.Draw(
                    t2dAttitudeIndicatorPanel1,
                    new Rectangle(
                        recAttitudeIndicatorParent.X + recAttitudeIndicatorPanel1.X,
                        recAttitudeIndicatorParent.Y + recAttitudeIndicatorPanel1.Y,
                        recAttitudeIndicatorPanel1.Width,
                        recAttitudeIndicatorPanel1.Height),
                    clrEnvironmentalLight);
                // Draw indicator1
                spriteBatch.Draw(
                    t2dAttitudeIndicatorIndicator1,
                    new Vector2(
                        recAttitudeIndicatorParent.X + vc4AttitudeIndicatorIndicator1.X,
                        recAttitudeIndicatorParent.Y + vc4AttitudeIndicatorIndicator1.Y),
                    null,
                    clrEnvironmentalLight,
                    fltAttitudeIndicatorIndicator1,
                    new Vector2(
                        vc4AttitudeIndicatorIndicator1.Z,
                        vc4AttitudeIndicatorIndicator1.W),
                    fltAttitudeScale,
                    SpriteEffects.None,
                    1);
                // End default drawing
                spriteBatch.End();
                // SpriteBatch applies device state when it flushes, at End. The batch is ended
                // before the scissor test is enabled so that earlier sprites, including this
                // instrument's back panel and first indicator, are not clipped.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;
                // The clip rectangle is in screen pixels. It is offset by the parent rectangle, so
                // it moves with the instrument, and it is sized by recAttitudeIndicatorScissors.
                // Only the second indicator, drawn inside this Begin/End pair, is cut to it.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle(
                    recAttitudeIndicatorParent.X + recAttitudeIndicatorScissors.X,
                    recAttitudeIndicatorParent.Y + recAttitudeIndicatorScissors.Y,
                    recAttitudeIndicatorScissors.Width,
                    recAttitudeIndicatorScissors.Height);
                // Begin scissors drawing
                spriteBatch.Begin();
                // Draw indicator2
                spriteBatch.Draw(
                    t2dAttitudeIndicatorIndicator2,
                    new Vector2(
                        recAttitudeIndicatorParent.X + vc4AttitudeIndicatorIndicator2.X,
                        recAttitudeIndicatorParent.Y + vc4AttitudeIndicatorIndicator2.Y),
                    null,
                    clrEnvironmentalLight,
                    fltAttitudeIndicatorIndicator2,
                    new Vector2(
                        vc4AttitudeIndicatorIndicator2.Z,
                        vc4AttitudeIndicatorIndicator2.W),
                    fltAttitudeScale,
                    SpriteEffects.None,
                    1);
                // End scissor drawing
                spriteBatch.End();
                // Scissoring is turned off only after End has flushed the second indicator, so
                // that layer is still clipped. The parameterless Begin that follows restarts with
                // default sort and blend settings, and every later draw this frame, including the
                // caller's remaining controls, uses them.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;
                // Begin default drawing
                spriteBatch.Begin();
                // Draw indicator3
                spriteBatch.Draw(
                    t2dAttitudeIndicatorIndicator3,
                    new Vector2(
                        recAttitudeIndicatorParent.X + vc4AttitudeIndicatorIndicator3.X,
                        recAttitudeIndicatorParent.Y + vc4AttitudeIndicatorIndicator3.Y - fltAttitudeIndicatorIndicator3),
                    null,
                    clrEnvironmentalLight,
                    0,
                    new Vector2(
                        vc4AttitudeIndicatorIndicator3.Z,
                        vc4AttitudeIndicatorIndicator3.W),
                    fltAttitudeScale,
                    SpriteEffects.None,
                    1);
                // Draw panel2
                spriteBatch.Draw(
                    t2dAttitudeIndicatorPanel2,
                    new Rectangle(
                        recAttitudeIndicatorParent.X + recAttitudeIndicatorPanel2.X,
                        recAttitudeIndicatorParent.Y + recAttitudeIndicatorPanel2.Y,
                        recAttitudeIndicatorPanel2.Width,
                        recAttitudeIndicatorPanel2.Height),
                    clrEnvironmentalLight);
                // Draw inputregion
                spriteBatch.Draw(
                    t2dSquareButton1Mask,
                    new Rectangle(
                        recAttitudeIndicatorParent.X + recAttitudeIndicatorInputRegion.X,
                        recAttitudeIndicatorParent.Y + recAttitudeIndicatorInputRegion.Y,
                        recAttitudeIndicatorInputRegion.Width,
                        recAttitudeIndicatorInputRegion.Height),
                    Color.White);
            }
            catch (Exception e)
            {
                // Code 3460. If the exception is thrown after an End and before the next Begin,
                // the batch is left ended when control returns to DrawMain.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3460] Draw attitude indicator.  " + e.Message + Environment.NewLine;
            }
        }
        #endregion Controls
    }
}
