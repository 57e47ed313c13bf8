/*
 * Builds the bottom menu bar and the fixed hit areas of several panels, and sends mouse input to
 * the handler of the panel under the mouse. MenuCreate loads the menu textures and lays out one
 * button per drPanel row. Each button's label text and position go back into that row's
 * NameDisplay, NameX and NameY cells, and its hit rectangle goes into aryMenuClick. MenuReposition
 * repeats the layout for the current recScreenSize using the textures MenuCreate loaded, and the
 * Error and Info reposition methods centre their dialogs the same way. MouseClick handles a single
 * click and MouseClickContinue a held press, both by switching on intMousePanelID. The other
 * methods catch every exception and append it to GlobalVariables.strLog.
 */
using System;
using System.Windows.Forms;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.FlightSimulator.SimConnect;


namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Private Method Declarations

        /// <summary>
        /// Create menu
        /// </summary>
        private void MenuCreate()
        {
            // Any exception below ends the rest of the layout and is only logged. Fields assigned
            // before the failure keep their new values and later ones keep their old values. With
            // no drPanel rows, the integer division at the button width step throws
            // DivideByZeroException and lands here.
            try
            {
                t2dMenuBackgroundLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuBackgroundLeft"));
                // The left end of the bar has its texture's own size and sits at x 0. Its top is
                // the screen height minus the button height, which puts the bar on the bottom
                // edge.
                recMenuBackgroundLeft = new Rectangle(0,
                                                      recScreenSize.Height - Game1.intMenuButtonHeight,
                                                      t2dMenuBackgroundLeft.Width,
                                                      t2dMenuBackgroundLeft.Height);
                t2dMenuBackgroundRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuBackgroundRight"));
                // The right end sits flush with the right edge: for a 1024-wide screen and a
                // 30-wide texture it starts at x 994.
                recMenuBackgroundRight = new Rectangle(recScreenSize.Width - t2dMenuBackgroundRight.Width, 
                                                       recScreenSize.Height - Game1.intMenuButtonHeight,
                                                       t2dMenuBackgroundRight.Width, 
                                                       t2dMenuBackgroundRight.Height);
                t2dMenuBackgroundCenter = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuBackgroundCenter"));
                // The centre piece fills the gap between the two ends. With a 1024 screen and ends
                // 20 and 30 wide, it starts at x 20 and is 974 wide.
                recMenuBackgroundCenter = new Rectangle(t2dMenuBackgroundLeft.Width,
                                                        recScreenSize.Height - Game1.intMenuButtonHeight,
                                                        recScreenSize.Width - (recMenuBackgroundLeft.Width + recMenuBackgroundRight.Width),
                                                        t2dMenuBackgroundCenter.Height);
                // The four button textures are only loaded here; no rectangle is computed for them
                // in this method.
                t2dMenuButtonLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuButtonLeft"));
                t2dMenuButtonRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuButtonRight"));
                t2dMenuButtonCenter = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuButtonCenter"));
                t2dMenuButtonCenterGreen = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MenuButtonCenterGreen"));

                // Splits the screen width evenly among the rows after subtracting 5 plus 15 per
                // row, using integer division. For 1280 pixels and 4 rows this gives (1280 - 65) /
                // 4 = 303. The result is then capped at intMenuButtonMaximumWidth.
                intMenuButtonWidth = (recScreenSize.Width - (5 + drPanel.Length * 15)) / drPanel.Length;
                if (intMenuButtonWidth > Game1.intMenuButtonMaximumWidth) intMenuButtonWidth = Game1.intMenuButtonMaximumWidth;
                // Centres the text height inside a 50-pixel band. It is measured once from the
                // first row's name, so every label gets the same vertical offset.
                float vc2MenuNameY = ( 50 - fntWascoSans12.MeasureString(drPanel[0]["Name"].ToString()).Y) / 2;
                
                // Row index i fixes the button's place from left to right. A button's left edge is
                // (button width + margin) * i + margin.
                for (int i = 0; i < drPanel.Length; i++)
                {
                    string vc2ButtonTextName = "";
                    // Tries the full name first, then ever shorter prefixes ending in "...", and
                    // keeps the first one that fits. For "Engine" the candidates run "Engine",
                    // "Engin...", "Engi..." down to "E...". An empty name skips the loop entirely.
                    for (int j = drPanel[i]["Name"].ToString().Length; j > 0; j--)
                    {
                        if (j == drPanel[i]["Name"].ToString().Length)
                        {
                            vc2ButtonTextName = ((string)drPanel[i]["Name"]);
                        }
                        else
                        {
                            vc2ButtonTextName = drPanel[i]["Name"].ToString().Substring(0, j) + "...";
                        }
                        // The fit test uses the length of the measured size vector, which combines
                        // width and height, and requires it to be strictly below the button width
                        // minus the margin. If no candidate passes, this row's NameDisplay, NameX
                        // and NameY are not written and keep whatever they held before.
                        if (fntWascoSans12.MeasureString(vc2ButtonTextName).Length() < intMenuButtonWidth - Game1.intMenuButtonMargin)
                        {
                            drPanel[i]["NameDisplay"] = vc2ButtonTextName;
                            // Centres the label in its button: half the leftover width plus the
                            // button's left edge. With width 303, a margin of 10 and a 103-wide
                            // text, button 1 starts at 323, so NameX = 100 + 323 = 423.
                            drPanel[i]["NameX"] = (intMenuButtonWidth - fntWascoSans12.MeasureString(vc2ButtonTextName).Length()) / 2 + ((intMenuButtonWidth + Game1.intMenuButtonMargin) * i + Game1.intMenuButtonMargin);
                            // The label's Y is the top of the bar plus the shared vertical offset.
                            drPanel[i]["NameY"] = recScreenSize.Height - Game1.intMenuButtonHeight + vc2MenuNameY;           
                            break;
                        }
                    }
                    // The hit rectangle uses the same left-edge formula as the label and spans the
                    // full button height. The list is appended to, not cleared, so aryMenuClick
                    // index i matches drPanel row i only if the list starts empty. MenuReposition
                    // clears it before rebuilding.
                    aryMenuClick.Add(new Rectangle((intMenuButtonWidth + Game1.intMenuButtonMargin) * i + Game1.intMenuButtonMargin, 
                                                   recScreenSize.Height - Game1.intMenuButtonHeight, 
                                                   intMenuButtonWidth, 
                                                   Game1.intMenuButtonHeight));               
                }
            }
            catch (Exception ex)
            {
                // Each method here logs under its own numeric code, 2910 to 2960, so a log line
                // shows which layout step failed.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2910] Menu create.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Create panels
        /// </summary>
        private void IncreaseDecreasePanelCreate()
        {
            try
            {
                // Loads the panel texture and then its two hit rows. Each row's columns are X, Y,
                // width and height, as the inline notes mark.
                t2dIncreaseDecreasePanel = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("IncreaseDecreasePanel"));
                // Row 0 is the left half and row 1 the right half, each 65 by 70, together
                // covering 130 pixels. Calling this method again would append a second pair after
                // the first.
                dtaIncreaseDecreasePanelClick.Rows.Add(0/*_intX*/, 0/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);     // Decrease
                dtaIncreaseDecreasePanelClick.Rows.Add(65/*_intX*/, 0/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);    // Increase
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2920] Increase decrease panel create.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Create panels
        /// </summary>
        private void IncreaseDecreaseQuadPanelCreate()
        {
            try
            {
                // Uses the same two-column layout as the single panel, stacked twice. The top pair
                // is at Y 14 and the bottom pair at Y 99, so the 70-high rows leave a 15-pixel
                // gap. The row order is top decrease, top increase, bottom decrease, bottom
                // increase. No texture is loaded for this panel here.
                dtaIncreaseDecreaseQuadPanelClick.Rows.Add(0/*_intX*/, 14/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);     // Decrease
                dtaIncreaseDecreaseQuadPanelClick.Rows.Add(65/*_intX*/, 14/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);    // Increase

                dtaIncreaseDecreaseQuadPanelClick.Rows.Add(0/*_intX*/, 99/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);     // Decrease
                dtaIncreaseDecreaseQuadPanelClick.Rows.Add(65/*_intX*/, 99/*_intY*/, 65/*_intWidth*/, 70/*_intHeight*/);    // Increase
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2930] Increase decrease quad panel create.  " + ex.Message + System.Environment.NewLine;
            }
        }

        
        /// <summary>
        /// Error repositioning
        /// </summary>
        private void ErrorPanelReposition()
        {
            try
            {
                // Centres the panel on the screen with integer division. A 600 by 400 panel on a
                // 1024 by 768 screen lands at (212, 184). A panel larger than the screen gets a
                // negative origin. t2dErrorPanel must already be loaded; otherwise the exception
                // is logged and the old rectangles stay.
                recErrorPanel = new Rectangle((recScreenSize.Width - t2dErrorPanel.Width) / 2,
                                              (recScreenSize.Height - t2dErrorPanel.Height) / 2,
                                              t2dErrorPanel.Width,
                                              t2dErrorPanel.Height);
                // The OK hit area is a fixed 52 by 52 square at offset (274, 328) from the panel
                // origin, so it moves with the panel. In the example above it sits at (486, 512).
                recErrorOK = new Rectangle(recErrorPanel.X + 274,
                                            recErrorPanel.Y + 328,
                                            52,
                                            52);
                // The message text starts 20 pixels in from the left and 67 pixels down from the
                // top of the panel.
                vc2ErrorText = new Vector2(recErrorPanel.X + 20,
                                           recErrorPanel.Y + 67);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2940] Error panel reposition.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Info repositioning
        /// </summary>
        private void InfoPanelReposition()
        {
            try
            {
                // Uses the same centring as the error panel. The exit area and text use the same
                // offsets (274, 328) and (20, 67), so both dialogs assume textures with the same
                // layout.
                recInfoPanel = new Rectangle((recScreenSize.Width - t2dInfoPanel.Width) / 2,
                                              (recScreenSize.Height - t2dInfoPanel.Height) / 2,
                                              t2dInfoPanel.Width,
                                              t2dInfoPanel.Height);
                recInfoExit = new Rectangle(recInfoPanel.X + 274,
                                            recInfoPanel.Y + 328,
                                            52,
                                            52);
                vc2InfoText = new Vector2(recInfoPanel.X + 20,
                                           recInfoPanel.Y + 67);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2950] Info panel reposition.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Repositioning
        /// </summary>
        private void MenuReposition()
        {
            try
            {
                // Repeats MenuCreate's layout for the current recScreenSize without loading
                // anything. The textures and drPanel must therefore already be set up by
                // MenuCreate, or the resulting exception is logged here.
                recMenuBackgroundLeft = new Rectangle(0,
                                                        recScreenSize.Height - Game1.intMenuButtonHeight,
                                                        t2dMenuBackgroundLeft.Width,
                                                        t2dMenuBackgroundLeft.Height);
                recMenuBackgroundRight = new Rectangle(recScreenSize.Width - t2dMenuBackgroundRight.Width,
                                                        recScreenSize.Height - Game1.intMenuButtonHeight,
                                                        t2dMenuBackgroundRight.Width,
                                                        t2dMenuBackgroundRight.Height);
                recMenuBackgroundCenter = new Rectangle(t2dMenuBackgroundLeft.Width,
                                                        recScreenSize.Height - Game1.intMenuButtonHeight,
                                                        recScreenSize.Width - (recMenuBackgroundLeft.Width + recMenuBackgroundRight.Width),
                                                        t2dMenuBackgroundCenter.Height);

                // Uses the same width split and cap as MenuCreate. A change to one of the two
                // copies has to be made in the other, or the bar will shift after a resize.
                intMenuButtonWidth = (recScreenSize.Width - (5 + drPanel.Length * 15)) / drPanel.Length;
                if (intMenuButtonWidth > Game1.intMenuButtonMaximumWidth) intMenuButtonWidth = Game1.intMenuButtonMaximumWidth;
                float vc2MenuNameY = (50 - fntWascoSans12.MeasureString(drPanel[0]["Name"].ToString()).Y) / 2;
                // Clears the list so the rebuilt rectangles replace the ones for the old screen
                // size and keep index i tied to drPanel row i. If an exception occurs partway
                // through, the list stays partly rebuilt.
                aryMenuClick.Clear();
                for (int i = 0; i < drPanel.Length; i++)
                {
                    string vc2ButtonTextName = "";
                    // Uses the same shortening search as MenuCreate. A row whose name never fits
                    // keeps its label values from the previous layout.
                    for (int j = drPanel[i]["Name"].ToString().Length; j > 0; j--)
                    {
                        if (j == drPanel[i]["Name"].ToString().Length)
                        {
                            vc2ButtonTextName = ((string)drPanel[i]["Name"]);
                        }
                        else
                        {
                            vc2ButtonTextName = drPanel[i]["Name"].ToString().Substring(0, j) + "...";
                        }
                        if (fntWascoSans12.MeasureString(vc2ButtonTextName).Length() < intMenuButtonWidth - Game1.intMenuButtonMargin)
                        {
                            drPanel[i]["NameDisplay"] = vc2ButtonTextName;
                            drPanel[i]["NameX"] = (intMenuButtonWidth - fntWascoSans12.MeasureString(vc2ButtonTextName).Length()) / 2 + ((intMenuButtonWidth + Game1.intMenuButtonMargin) * i + Game1.intMenuButtonMargin);
                            drPanel[i]["NameY"] = recScreenSize.Height - Game1.intMenuButtonHeight + vc2MenuNameY;
                            break;
                        }
                    }
                    aryMenuClick.Add(new Rectangle((intMenuButtonWidth + Game1.intMenuButtonMargin) * i + Game1.intMenuButtonMargin, 
                                                   recScreenSize.Height - Game1.intMenuButtonHeight, 
                                                   intMenuButtonWidth, 
                                                   Game1.intMenuButtonHeight));
                }
            }
            catch (Exception ex)
            {
                // Uses code 2960 so a failure here can be told apart from one during the first
                // build, which logs 2910.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2960] Menu reposition.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Mouse clicked
        /// </summary>
        private void MouseClick(int _intMouseX, int _intMouseY)
        {
            // Sends the click, in unchanged screen coordinates, to the handler of the panel whose
            // id is in intMousePanelID. Id 0 and any id without a case, such as 5, 21 to 28 or
            // anything above 46, do nothing.
            switch (intMousePanelID)
            {
                case 0:
                    break;
                case 1:     // Info
                    InfoPanelClick(_intMouseX, _intMouseY);
                    break;
                case 2:     // Main
                    MainClick(_intMouseX, _intMouseY);
                    break;

                // Ids 3, 4, 10 to 20 and 29 to 46 each go to the click handler of one input
                // control. Ids 1, 2 and 6 to 9 go to the dialog and main-screen handlers.
                case 3:     // Input
                    InputPanelInHGClick(_intMouseX, _intMouseY);
                    break;
                case 4:     // Input
                    InputPanelAttitudeClick(_intMouseX, _intMouseY);
                    break;
                case 6:     // Options
                    OptionPanelClick(_intMouseX, _intMouseY);
                    break;
                case 7:     // Volume
                    VolumePanelClick(_intMouseX, _intMouseY);
                    break;
                case 8:     // Information
                    AboutPanelClick(_intMouseX, _intMouseY);
                    break;

                case 9:     // Error
                    ErrorPanelClick(_intMouseX, _intMouseY);
                    break;

                case 10:       // Input
                    InputPanelDirectionalGyroPushClick(_intMouseX, _intMouseY);
                    break;
                case 11:       // Input
                    InputPanelDirectionalGyroHDGClick(_intMouseX, _intMouseY);
                    break;
                case 12:       // Input
                    InputPanelRadioAltimeterClick(_intMouseX, _intMouseY);
                    break;
                case 13:       // Input
                    InputPanelNAV1Click(_intMouseX, _intMouseY);
                    break;
                case 14:       // Input
                    InputPanelNAV2Click(_intMouseX, _intMouseY);
                    break;
                case 15:       // Input
                    InputPanelSperryAutopilotCompassHeadingClick(_intMouseX, _intMouseY);
                    break;
                case 16:       // Input
                    InputPanelSperryAutopilotCompassGyroDriftClick(_intMouseX, _intMouseY);
                    break;
                case 17:       // Input
                    InputPanelSperryAutopilotAHIIndicator1Click(_intMouseX, _intMouseY);
                    break;
                case 18:       // Input
                    InputPanelSperryAutopilotAHIIndicator6Click(_intMouseX, _intMouseY);
                    break;
                case 19:       // Input
                    InputPanelECURudderTrimClick(_intMouseX, _intMouseY);
                    break;
                case 20:       // Input
                    InputPanelECUAileronTrimClick(_intMouseX, _intMouseY);
                    break;

                // Ids 21 to 28 have no single-click case. They react only through
                // MouseClickContinue while the button is held.
                case 29:       // Input
                    InputPanelCowlFlapsLeftClick(_intMouseX, _intMouseY);
                    break;
                case 30:       // Input
                    InputPanelCowlFlapsRightClick(_intMouseX, _intMouseY);
                    break;
                case 31:       // Input
                    InputPanelRadioDMEClick(_intMouseX, _intMouseY);
                    break;
                case 32:       // Input
                    InputPanelRSVHFNAV1Click(_intMouseX, _intMouseY);
                    break;
                case 33:       // Input
                    InputPanelRSVHFNAV2Click(_intMouseX, _intMouseY);
                    break;
                case 34:       // Input
                    InputPanelRSVHFComm1Click(_intMouseX, _intMouseY);
                    break;
                case 35:       // Input
                    InputPanelRSVHFComm2Click(_intMouseX, _intMouseY);
                    break;
                case 36:       // Input
                    InputPanelRSADFTuningMajor1Click(_intMouseX, _intMouseY);
                    break;
                case 37:       // Input
                    InputPanelRSADFTuningMajor2Click(_intMouseX, _intMouseY);
                    break;
                case 38:       // Input
                    InputPanelRSADFTuningMinor1Click(_intMouseX, _intMouseY);
                    break;
                case 39:       // Input
                    InputPanelRSADFTuningMinor2Click(_intMouseX, _intMouseY);
                    break;
                case 40:       // Input
                    InputPanelStarterToggleClick(_intMouseX, _intMouseY);
                    break;
                case 41:       // Input
                    InputPanelStarterLeftClick(_intMouseX, _intMouseY);
                    break;
                case 42:       // Input
                    InputPanelStarterRightClick(_intMouseX, _intMouseY);
                    break;
                // Id 43 goes to EnvironmentalLightingPanelClick. Unlike the input ids around it,
                // it has no case in MouseClickContinue.
                case 43:       // Input
                    EnvironmentalLightingPanelClick(_intMouseX, _intMouseY);
                    break;
                case 44:       // Input
                    InputPanelEnvironmentalLightingPanelLightRClick(_intMouseX, _intMouseY);
                    break;
                case 45:       // Input
                    InputPanelEnvironmentalLightingPanelLightGClick(_intMouseX, _intMouseY);
                    break;
                case 46:       // Input
                    InputPanelEnvironmentalLightingPanelLightBClick(_intMouseX, _intMouseY);
                    break;
            }
        }


        /// <summary>
        /// Mouse continuous press
        /// </summary>
        private void MouseClickContinue(int _intMouseX, int _intMouseY, TimeSpan _tspGameTime)
        {
            // Runs while the button is held, passing game time on. Only the ids listed here react.
            // The dialogs, the main screen and ids such as 29 to 31, 36, 37, 40 and 43 do nothing
            // while held.
            switch (intMousePanelID)
            {
                case 3:     // Input
                    // The last argument differs between panel groups: 100, 50 or
                    // 250. Moving a panel id to another group changes that value for it.
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;
                case 4:     // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;

                // Every id from 10 to 20 passes 50, as id 4 does.
                case 10:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 11:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 12:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 13:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 14:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 15:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 16:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 17:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 18:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 19:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 20:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;

                // The ECU lever ids 21 to 26 pass only the mouse Y. These controls therefore
                // follow the vertical mouse position and ignore X and game time.
                case 21:       // Input
                    ECUPropLeftClickContinue(_intMouseY);
                    break;
                case 22:       // Input
                    ECUPropRightClickContinue(_intMouseY);
                    break;
                case 23:       // Input
                    ECUThrottleLeftClickContinue(_intMouseY);
                    break;
                case 24:       // Input
                    ECUThrottleRightClickContinue(_intMouseY);
                    break;
                case 25:       // Input
                    ECUMixtureLeftClickContinue(_intMouseY);
                    break;
                case 26:       // Input
                    ECUMixtureRightClickContinue(_intMouseY);
                    break;

                // Ids 27 and 28 appear only here, not in MouseClick, so for them a press does
                // something only through this path.
                case 27:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;
                case 28:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;

                // The four ids 32 to 35 pass 100, the same value as ids 3, 27 and 28.
                case 32:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;
                case 33:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;
                case 34:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;
                case 35:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 100);
                    break;

                // Ids 38 and 39 pass 50, while ids 36 and 37 have no case here and react only to
                // single clicks.
                case 38:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 39:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;

                // Ids 41 and 42 pass 250, the largest value in this switch, while id 40 has no
                // held-press case.
                case 41:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 250);
                    break;
                case 42:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 250);
                    break;

                // Ids 44 to 46 pass 50. Id 43 before them has no case here.
                case 44:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 45:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
                case 46:       // Input
                    InputPanelClickContinue(_intMouseX, _intMouseY, _tspGameTime, 50);
                    break;
            }
        }
        
        #endregion
    }
}
