using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Update

        /// <summary>
        /// One frame of work before Draw: mouse input, layout after a resize, the simulator
        /// connection, a pending error message, the environmental light and the gauges of the
        /// panel shown.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            try
            {
                #region Mouse

                mstCurrent = Mouse.GetState();
                // Surface coordinates, worked out the same way UpdateVolume does: the game window
                // origin plus the reading, less the surface origin on screen.
                int intMouseX = (this.Window.ClientBounds.X + mstCurrent.X) - GlobalVariables.intMouseX;
                int intMouseY = (this.Window.ClientBounds.Y + mstCurrent.Y) - GlobalVariables.intMouseY;

                // A click acts once, on the frame the button goes down; while it stays down the
                // held action repeats.
                if (mstCurrent.LeftButton == ButtonState.Pressed && mstPrevious.LeftButton == ButtonState.Released)
                    MouseClick(intMouseX, intMouseY);
                else if (mstCurrent.LeftButton == ButtonState.Pressed && mstPrevious.LeftButton == ButtonState.Pressed)
                    MouseClickContinue(intMouseX, intMouseY, gameTime.ElapsedGameTime);
                // Ids 21 to 28 (ECU levers and trim wheel) only live while the button is held, so
                // the release hands the mouse back to the main panel.
                else if (intMousePanelID >= 21 && intMousePanelID <= 28)
                    intMousePanelID = 2;

                UpdateMouse(intMouseX, intMouseY);
                if (bolDisplayVolumePanel)
                    UpdateVolume(intMouseX, intMouseY);
                if (bolDisplayEnvironmentalLightingPanel)
                    UpdateEnvironmentalLighting(intMouseX, mstCurrent);

                mstPrevious = mstCurrent;

                #endregion

                #region Resize

                // Set by the form whenever its size changes.
                if (bolResizeAll)
                {
                    bolResizeAll = false;
                    ResizeAll();
                }

                #endregion

                #region Connection

                // While connected every frame sends the queued clicks and asks for fresh data. A
                // connect attempt is made at most every 5 seconds, because a second attempt while
                // the first one waits for the simulator's open would close it again.
                if (GlobalVariables.MyAlpha.bolConnect)
                    GlobalVariables.MyAlpha.FSXCommunicate();
                else
                {
                    dblConnectionTimer -= gameTime.ElapsedGameTime.TotalMilliseconds;
                    if (dblConnectionTimer <= 0)
                    {
                        dblConnectionTimer = 5000;
                        GlobalVariables.MyAlpha.FSXOpenConnection();
                    }
                }

                #endregion

                #region Error panel

                // An error Alpha recorded is shown once the mouse is on a panel the error panel's
                // OK can return to; until then the text waits in Alpha.
                if (GlobalVariables.MyAlpha.strErrorText != "" && !bolDisplayErrorPanel)
                {
                    switch (intMousePanelID)
                    {
                        case 2:
                            strErrorReturnPanel = "Main";
                            break;
                        case 6:
                            strErrorReturnPanel = "Option";
                            break;
                        case 7:
                            strErrorReturnPanel = "Volume";
                            break;
                        case 8:
                            strErrorReturnPanel = "About";
                            break;
                        default:
                            strErrorReturnPanel = "";
                            break;
                    }
                    if (strErrorReturnPanel != "")
                    {
                        // The error panel shares the info panel's text area.
                        strErrorText = FormatText(GlobalVariables.MyAlpha.strErrorText, intErrorTextWidth, intInfoTextHeight, fntWascoSans14);
                        GlobalVariables.MyAlpha.strErrorText = "";
                        bolDisplayErrorPanel = true;
                        intMousePanelID = 9;
                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [300] Error panel.  " + strErrorText + Environment.NewLine;
                    }
                }

                #endregion

                #region Environmental lighting

                // Off, everything is drawn untinted. On, the simulator's time of day picks the
                // level (0 dawn, 1 day, 2 dusk, 3 night); with the panel lights on, each colour
                // channel is lit at least to the panel light colour.
                if (GlobalVariables.bolEnvironmentalLighting)
                {
                    double dblLevel;
                    switch (GlobalVariables.MyAlpha.intTIMEOFDAY)
                    {
                        case 1:
                            dblLevel = GlobalVariables.dblEnvironmentalLightingDay;
                            break;
                        case 3:
                            dblLevel = GlobalVariables.dblEnvironmentalLightingNight;
                            break;
                        default:
                            dblLevel = GlobalVariables.dblEnvironmentalLightingDuskDawn;
                            break;
                    }
                    int intLevel = Convert.ToInt32(dblLevel);
                    if (GlobalVariables.MyAlpha.intLIGHTPANEL != 0)
                        clrEnvironmentalLight = new Microsoft.Xna.Framework.Graphics.Color((byte)Math.Max(intLevel, GlobalVariables.intEnvironmentalLightingRed), (byte)Math.Max(intLevel, GlobalVariables.intEnvironmentalLightingGreen), (byte)Math.Max(intLevel, GlobalVariables.intEnvironmentalLightingBlue));
                    else
                        clrEnvironmentalLight = new Microsoft.Xna.Framework.Graphics.Color((byte)intLevel, (byte)intLevel, (byte)intLevel);
                }
                else
                    clrEnvironmentalLight = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255);

                #endregion

                #region Controls

                // Only the controls of the panel shown are updated; the IDs are those of
                // MainUpdateMouseRegion. The timer (11) and the clock (12) share UpdateClockTimer,
                // which runs on every frame so the timer keeps counting on other panels.
                for (int i = 0; i < drControlCurrentDisplay.Length; i++)
                {
                    switch ((int)drControlCurrentDisplay[i]["ControlID"])
                    {
                        case 1: UpdateAltimeter(); break;
                        case 2: UpdateASI(); break;
                        case 3: UpdateVSI(); break;
                        case 4: UpdateAttitude(); break;
                        case 5: UpdateDirectionalGyro(); break;
                        case 6: UpdateRadioAltimeter(); break;
                        case 7: UpdateTurnAndBank(); break;
                        case 8: UpdateRMI(); break;
                        case 9: UpdateNAV1(); break;
                        case 10: UpdateNAV2(); break;
                        case 13: UpdateAmmeter(); break;
                        case 14: UpdateVoltmeter(); break;
                        case 15: UpdateOAT(); break;
                        case 16: UpdateSperryAutopilotCompass(); break;
                        case 17: UpdateSperryAutopilotAHI(); break;
                        case 18: UpdateRPM(); break;
                        case 19: UpdateMAN(); break;
                        case 20: UpdateGearLever(); break;
                        case 21: UpdateGearLights(); break;
                        case 22: UpdateECU(); break;
                        case 23: UpdateFuelGauge(); break;
                        case 24: UpdateLowFuel(); break;
                        case 25: UpdateFlapsPosition(); break;
                        case 26: UpdateFlapsLever(); break;
                        case 27: UpdateBrakeLever(); break;
                        case 28: UpdateRadioDME(); break;
                        case 29: UpdateCowlFlaps(); break;
                        case 30: UpdateOMI(); break;
                        case 31: UpdateFuelOilPress(); break;
                        case 32: UpdateAutoCRD(); break;
                        case 33: UpdateOilPressure(); break;
                        case 34: UpdateFuelPressure(); break;
                        case 35: UpdateCHT(); break;
                        case 36: UpdateOilTemp(); break;
                        case 37: UpdateCarbTemp(); break;
                        case 38: UpdateEGT(); break;
                        case 39: UpdateRSVHFNAV1(); break;
                        case 40: UpdateRSVHFNAV2(); break;
                        case 41: UpdateRSVHFComm1(); break;
                        case 42: UpdateRSVHFComm2(); break;
                        case 43: UpdateRSNAVAudio1(); break;
                        case 44: UpdateRSNAVAudio2(); break;
                        case 45: UpdateRSADFTuningMajor1(); break;
                        case 46: UpdateRSADFTuningMajor2(); break;
                        case 47: UpdateRSADFTuningMinor1(); break;
                        case 48: UpdateRSADFTuningMinor2(); break;
                        case 49: UpdateRSADFAudio1(); break;
                        case 50: UpdateRSADFAudio2(); break;
                        case 51: UpdateRSMarker(); break;
                        case 52: UpdateRSADFTuneToMax(); break;
                        case 53: UpdateRSNAV1ADF1Select(); break;
                        case 54: UpdateRSNAV2ADF2Select(); break;
                        case 55: UpdateRSComm1_2Select(); break;
                        case 56: UpdateCallSign(); break;
                        case 57: UpdateWhiskeyCompass(); break;
                        case 58: UpdateECUFuelLeft(); break;
                        case 59: UpdateECUFuelRight(); break;
                        case 60: UpdateECURudderTrim(); break;
                        case 61: UpdateECUAileronTrim(); break;
                        case 62: UpdateCabinDoors(); break;
                        case 63: UpdateBeaconLight(); break;
                        case 64: UpdateNAVLights(); break;
                        case 65: UpdateLandLights(); break;
                        case 66: UpdatePropIce(); break;
                        case 67: UpdatePitotHeat(); break;
                        case 68: UpdatePanelLights(); break;
                        case 69: UpdatePrimer(); break;
                        case 70: UpdateBoosterPump(); break;
                        case 71: UpdateRadioMaster(); break;
                        case 72: UpdateGenerators(); break;
                        case 73: UpdateMasterBattery(); break;
                        case 74: UpdateStarter(); break;
                        case 75: UpdatePropFeatherLeft(); break;
                        case 76: UpdatePropFeatherRight(); break;
                        case 77: UpdateWindDirection(); break;
                    }
                }
                UpdateClockTimer();

                #endregion
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [300] Update.  " + ex.Message + Environment.NewLine;
            }

            base.Update(gameTime);
        }

        #endregion
    }
}
