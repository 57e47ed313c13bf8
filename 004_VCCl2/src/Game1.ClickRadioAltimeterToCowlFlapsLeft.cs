#region Using Statements
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using Microsoft.FlightSimulator.SimConnect;

#endregion
namespace VCCl2
{    
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        // Methods to manage input panel click events
        #region Input Panel Click Methods
        /// <summary>
        /// Manage input panel for radio altimeter.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelRadioAltimeterClick(int _intMouseX, int _intMouseY)
        {
            // Any exception, such as a missing column, a non-int cell or a failed row add, is
            // appended to the shared log and the click is dropped. The panel then stays as it was
            // before the click.
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and reset mouse screen if not.
                intInputPanelSelection = 0;  // Clear selection
                // The hit test uses strict comparisons on every edge, so a click exactly on a
                // button's border counts as a miss and closes the panel.
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The button rows in dtaIncreaseDecreasePanelClick hold offsets relative to
                    // the input panel, which is itself offset from the instrument's parent
                    // rectangle. For example, parent X 100, panel X 20 and row X 5 with W 30
                    // accept mouse X from 126 to 154.
                    if ((_intMouseX > recRadioAltimeterParent.X + recInputPanelRadioAltimeter.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recRadioAltimeterParent.X + recInputPanelRadioAltimeter.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recRadioAltimeterParent.Y + recInputPanelRadioAltimeter.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recRadioAltimeterParent.Y + recInputPanelRadioAltimeter.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        // Row 0 is the decrease button and row 1 the increase button. Any further
                        // rows in the table still count as a press, highlight and sound, but queue
                        // nothing and leave intInputPanelSelection at 0.
                        switch (z)
                        {
                            case 0:  // Min HSI/ADI
                                intInputPanelSelection = 9;
                                // Each queued row pairs a selection code with a value of 0. The
                                // code alone tells the sender which command to issue, so each code
                                // must stay unique across all input panels.
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1:  // Max HSI/ADI
                                intInputPanelSelection = 10;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        // The flag is set even when the switch matched no case, so any hit row
                        // keeps the panel open.
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        // Zeroing both counters makes a held button restart its repeat timing from
                        // this click, rather than continue from the previous button's state.
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recRadioAltimeterParent.X + recInputPanelRadioAltimeter.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recRadioAltimeterParent.Y + recInputPanelRadioAltimeter.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        // Restarting the counter gives every press, including a repeat on the same
                        // button, a full highlight period over the rectangle just set.
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        // Only the first row that contains the point is handled, so with
                        // overlapping rows the lower index wins.
                        break;
                    }
                }

                // See if button has been pressed and close input screen if not.
                if (!bolButtonPressed)
                {
                    // Any click that misses every button closes the panel, including clicks that
                    // fall inside the panel's own background.
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes use instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3080
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3080] Input panel radio altimeter click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for NAV1.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelNAV1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and reset mouse screen if not.
                intInputPanelSelection = 0;  // Clear selection
                // This loop follows the same hit-test rules as the radio altimeter panel, with
                // offsets taken from the NAV1 parent and its input region.
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    if ((_intMouseX > recNAV1Parent.X + recNAV1InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recNAV1Parent.X + recNAV1InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recNAV1Parent.Y + recNAV1InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recNAV1Parent.Y + recNAV1InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0:  // Min standby
                                // Codes 11 and 12 belong to this panel. Codes 9 and 10 are used by
                                // the radio altimeter, and 13 and 14 by NAV2.
                                intInputPanelSelection = 11;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1:  // Max standby
                                intInputPanelSelection = 12;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR rectangle
                        recIRPress = new Rectangle(recNAV1Parent.X + recNAV1InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recNAV1Parent.Y + recNAV1InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if an button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes use instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3090
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3090] Input panel NAV1 click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for NAV2.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelNAV2Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button hs been prssed and reset mouse screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The NAV2 region is offset from its own parent rectangle, so moving the
                    // parent also moves the buttons.
                    if ((_intMouseX > recNAV2Parent.X + recNAV2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recNAV2Parent.X + recNAV2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recNAV2Parent.Y + recNAV2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recNAV2Parent.Y + recNAV2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0: // Min NAV2
                                // Codes 13 and 14 must stay distinct from the NAV1 codes 11 and
                                // 12, or the sender could not tell the two radios apart.
                                intInputPanelSelection = 13;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1: // Max NAV2
                                intInputPanelSelection = 14;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recNAV2Parent.X + recNAV2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recNAV2Parent.Y + recNAV2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID of 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3100
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3100] Input panel NAV2 click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for Sperry Autopilot Compass autopilot heading indicator.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelSperryAutopilotCompassHeadingClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and reset mouse screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The heading and gyro drift panels share recSperryAutopilotCompassParent but
                    // use different input regions.
                    if ((_intMouseX > recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0: // Minimum heading
                                // The heading codes 7 and 8 sit next to the gyro drift codes 5 and
                                // 6 on the same compass.
                                intInputPanelSelection = 7;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1: // Maximum heading
                                intInputPanelSelection = 8;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if (a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3110
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3110] Input pnael sperry autopilot compass heading click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for Sperry Autopilot Compass autopilot gyro drift indicator.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelSperryAutopilotCompassGyroDriftClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and reset input screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The gyro drift panel's offsets are taken from
                    // recSperryAutopilotCompassHeading2InputRegion, not from a region named for
                    // gyro drift.
                    if ((_intMouseX > recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0: // Minimum gyro drift
                                // Codes 5 and 6 are queued for gyro drift decrease and increase.
                                intInputPanelSelection = 5;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1: // Maximum gyro drift
                                intInputPanelSelection = 6;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2InputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2InputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }

            }
            catch (Exception excError)
            {
                // [Error] 3120
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3120] Input panel sperry auto pilot compass gyro drift click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for Sperry Autopilot AHI indicator 1 (Pitch).
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelSperryAutopilotAHIIndicator1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if button has been pressed and close input screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The pitch indicator panel sits inside recSperryAutopilotAHIParent, which it
                    // shares with the indicator 6 panel.
                    if ((_intMouseX > recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPitchInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPitchInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPitchInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPitchInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0:  // Min position
                                // Code 15 is skipped here, with pitch using 16 and 17. Indicator 6
                                // then stores 18 and 19 without queuing them.
                                intInputPanelSelection = 16;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1:  // Max position
                                intInputPanelSelection = 17;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPitchInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPitchInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID of 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3130
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3130] Input panel sperry auto pilot AHI indicator 1 click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for Sperry Autopilot AHI indicator 6 (Pitch 5dg).
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelSperryAutopilotAHIIndicator6Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and close input screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    if ((_intMouseX > recSperryAutopilotAHIParent.X + recInputPanelSperryAutopilotAHIIndicator6.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recSperryAutopilotAHIParent.X + recInputPanelSperryAutopilotAHIIndicator6.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recSperryAutopilotAHIParent.Y + recInputPanelSperryAutopilotAHIIndicator6.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recSperryAutopilotAHIParent.Y + recInputPanelSperryAutopilotAHIIndicator6.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        // Unlike the other panels, this one queues nothing for the simulator. It
                        // moves the local value fltSperryAutopilotAHIIndicator5 and records the
                        // selection only.
                        switch (z)
                        {
                            case 0:  // Decrease (Lower)
                                // Each step is 2.344 units scaled by fltSperryAutopilotAHIScale.
                                // For example, at a scale of 2 each click moves the value by
                                // 4.688.
                                fltSperryAutopilotAHIIndicator5 -= 2.344f * fltSperryAutopilotAHIScale;
                                // The limit is compared in the same scaled units as the value, so
                                // changing the scale changes both the step size and the bound.
                                if (fltSperryAutopilotAHIIndicator5 < dblSperryAutopilotAHIIndicator5Min * fltSperryAutopilotAHIScale)
                                    fltSperryAutopilotAHIIndicator5 = (float)dblSperryAutopilotAHIIndicator5Min * fltSperryAutopilotAHIScale;
                                // The selection is set to 18 or 19 even when the clamp left the
                                // value unchanged at its limit.
                                intInputPanelSelection = 18;
                                break;
                            case 1:  // Increase (Raise)
                                fltSperryAutopilotAHIIndicator5 += 2.344f * fltSperryAutopilotAHIScale;
                                // Clamping to the scaled maximum means repeated clicks at the top
                                // stop exactly on the limit instead of overshooting by a partial
                                // step.
                                if (fltSperryAutopilotAHIIndicator5 > dblSperryAutopilotAHIIndicator5Max * fltSperryAutopilotAHIScale)
                                    fltSperryAutopilotAHIIndicator5 = (float)dblSperryAutopilotAHIIndicator5Max * fltSperryAutopilotAHIScale;
                                intInputPanelSelection = 19;
                                break;                           
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recSperryAutopilotAHIParent.X + recInputPanelSperryAutopilotAHIIndicator6.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recSperryAutopilotAHIParent.Y + recInputPanelSperryAutopilotAHIIndicator6.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3140
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3140] Input panel sperry auto pilot AHI indicator 6 click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for ECU rudder trim.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelECURudderTrimClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and close input screem if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    if ((_intMouseX > recECURudderTrimParent.X + recInputPanelECURudderTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recECURudderTrimParent.X + recInputPanelECURudderTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recECURudderTrimParent.Y + recInputPanelECURudderTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recECURudderTrimParent.Y + recInputPanelECURudderTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0:  // Min position
                                // The rudder trim codes 41 and 42 and the aileron trim codes 43
                                // and 44 are far above the instrument codes, so both ranges must
                                // stay clear of each other.
                                intInputPanelSelection = 41;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1:  // Max position
                                intInputPanelSelection = 42;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recECURudderTrimParent.X + recInputPanelECURudderTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recECURudderTrimParent.Y + recInputPanelECURudderTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a buttons has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3150
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3150] Input panel ECU rudder trim click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for ECU aileron trim.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelECUAileronTrimClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and close input screen if not.
                intInputPanelSelection = 0;  // Clear selection
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The aileron trim hit test uses recECUAileronTrimParent and its own panel
                    // offset, independent of rudder trim.
                    if ((_intMouseX > recECUAileronTrimParent.X + recInputPanelECUAileronTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX < recECUAileronTrimParent.X + recInputPanelECUAileronTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recECUAileronTrimParent.Y + recInputPanelECUAileronTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recECUAileronTrimParent.Y + recInputPanelECUAileronTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            case 0:  // Min position
                                intInputPanelSelection = 43;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;
                            case 1:  // Max position
                                intInputPanelSelection = 44;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0);
                                break;                            
                        }
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recECUAileronTrimParent.X + recInputPanelECUAileronTrim.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recECUAileronTrimParent.Y + recInputPanelECUAileronTrim.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close the input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3160
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3160] Input panel ECU aileron trim click.  " + excError.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Manage input panel for cowl flaps left side.
        /// </summary>
        /// <param name="_intMouseX">Mouse X position.</param>
        /// <param name="_intMouseY">Mouse Y position.</param>
        void InputPanelCowlFlapsLeftClick(int _intMouseX, int _intMouseY)
        {
            // This method never clears intInputPanelSelection, so a cowl flap click keeps whatever
            // selection an earlier panel set.
            try
            {
                // Reset variable
                bool bolButtonPressed = false;

                // See if a button has been pressed and close input screen if not.                
                for (int z = 0; z < dtaIncreaseDecreasePanelClick.Rows.Count; z++)
                {
                    // The right edge here uses <= while the other three edges stay strict, so a
                    // click on the button's right border column still counts as a hit.
                    if ((_intMouseX > recCowlFlapsParent.X + recInputPanelCowlFlapsLeft.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"]) && (_intMouseX <= recCowlFlapsParent.X + recInputPanelCowlFlapsLeft.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"]) && (_intMouseY > recCowlFlapsParent.Y + recInputPanelCowlFlapsLeft.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"]) && (_intMouseY < recCowlFlapsParent.Y + recInputPanelCowlFlapsLeft.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]))
                    {
                        switch (z)
                        {
                            // Row 0 opens the flaps one step and row 1 closes them one step. The
                            // position is clamped to the range 0 to 4, so extra clicks at either
                            // end do nothing.
                            case 0: // open
                                intCowlFlapsPositionLeft += 1;
                                if (intCowlFlapsPositionLeft > 4) intCowlFlapsPositionLeft = 4;
                                break;
                            case 1:  // closed
                                intCowlFlapsPositionLeft -= 1;
                                if (intCowlFlapsPositionLeft < 0) intCowlFlapsPositionLeft = 0;
                                break;
                        }
                        // The pair of GVar values is derived from the clamped position. GVar6
                        // equals the position minus 1, running from -1 to 3, and GVar8 alternates
                        // 1, 0, 1, 0, 1. For example, position 3 gives 2 and 0.
                        switch (intCowlFlapsPositionLeft)
                        {
                            // The first switch leaves the position within 0 to 4, so one of these
                            // five cases always runs.
                            case 0:  // Closed
                                intCowlFlapsGVar6 = -1;
                                intCowlFlapsGVar8 = 1;
                                break;
                            case 1:  // Set1
                                intCowlFlapsGVar6 = 0;
                                intCowlFlapsGVar8 = 0;
                                break;
                            case 2:  // Set2
                                intCowlFlapsGVar6 = 1;
                                intCowlFlapsGVar8 = 1;
                                break;
                            case 3:  // Set3
                                intCowlFlapsGVar6 = 2;
                                intCowlFlapsGVar8 = 0;
                                break;
                            case 4:  // Open
                                intCowlFlapsGVar6 = 3;
                                intCowlFlapsGVar8 = 1;
                                break;
                        }
                        // The cowl flap change only updates local fields and sends nothing to the
                        // simulator queue from here.
                        bolButtonPressed = true;
                        // Reset mouse click counters
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Set IR Rectangle
                        recIRPress = new Rectangle(recCowlFlapsParent.X + recInputPanelCowlFlapsLeft.X + (int)dtaIncreaseDecreasePanelClick.Rows[z]["X"], recCowlFlapsParent.Y + recInputPanelCowlFlapsLeft.Y + (int)dtaIncreaseDecreasePanelClick.Rows[z]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[z]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[z]["H"]);
                        // The highlight rectangle is placed at the pressed button's absolute
                        // screen position, built from the same offsets as the hit test.
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }

                // See if a button has been pressed and close input screen if not.
                if (!bolButtonPressed)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;  // ID 2 goes to instrument panel help screen
                }
            }
            catch (Exception excError)
            {
                // [Error] 3170
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3170] Input panel cowl flaps left click.  " + excError.Message + System.Environment.NewLine;
            }
        }        
        #endregion
    }
}
