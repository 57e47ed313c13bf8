/*
 * Handles mouse clicks on the small increase/decrease input panels that pop up over the cowl
 * flaps, DME switch, NAV and COMM radios and the two ADF tuning knobs. Each handler adds three
 * offsets to get each button's screen rectangle: the control's parent rectangle, the panel's
 * rectangle inside it, and the X/Y/W/H columns of a row in a shared button-layout DataTable. The
 * handlers scan rows in order and act on the first row that contains the mouse. On a hit, a
 * handler either changes a local control state or adds a row to
 * GlobalVariables.MyAlpha.dtaSendData, then sets the shared press-highlight fields (recIRPress,
 * intIRPressCount, bolIRPress), zeroes the click-repeat counters and calls PlaySound. A click that
 * misses every button clears bolInputPanel and sets intMousePanelID to 2. Exceptions are appended
 * to GlobalVariables.strLog with a numeric code and are not rethrown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using VCCl2Data;
using VCCl2Graphics;
using VCCShared;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Web;
using System.Windows;
using System.Security.Cryptography;
using VCCl2;
using System.Xml.XPath;
using DevComponents.DotNetBar;
using Keys = Microsoft.Xna.Framework.Input.Keys;
using Rectangle = Microsoft.Xna.Framework.Rectangle;


namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Steps the right cowl flap position up or down one notch, clamped to 0..4, and recomputes
        /// the two values derived from it. Row 0 of dtaIncreaseDecreasePanelClick is the increase
        /// button and row 1 the decrease button. Nothing is added to dtaSendData here; other code
        /// must read intCowlFlapsGVar2 and intCowlFlapsGVar4 for the change to take effect.
        /// </summary>
        private void InputPanelCowlFlapsRightClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Stays false unless some button rectangle contains the click; the check after the
                // loop uses it to close the panel on a miss.
                bool bolInputPanelSelectionIsHit = false;
                // An empty layout table means nothing can be hit, so every click closes the panel.
                for (int i = 0; i < dtaIncreaseDecreasePanelClick.Rows.Count; i++)
                {
                    // The left and top edges are exclusive and the right edge inclusive. For
                    // example, parent X 100, panel X 20 and row X 5 with W 30 gives a hit only for
                    // mouse X 126 through 155. The (int) casts throw if a column does not hold a
                    // boxed int, which ends in the catch block.
                    if (_intMouseX > recCowlFlapsParent.X + recInputPanelCowlFlapsRight.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] &&
                    _intMouseX <= recCowlFlapsParent.X + recInputPanelCowlFlapsRight.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"] &&
                    _intMouseY > recCowlFlapsParent.Y + recInputPanelCowlFlapsRight.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] &&
                    _intMouseY < recCowlFlapsParent.Y + recInputPanelCowlFlapsRight.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"])
                    {
                        // Only rows 0 and 1 move the position. A hit on any further row still
                        // counts as a hit and reapplies the mapping below to the unchanged
                        // position.
                        switch (i)
                        {
                            case 0:
                                intCowlFlapsPositionRight++;
                                // The clamp makes extra clicks at either end harmless. At 4,
                                // another increase leaves it at 4, but the sound and highlight
                                // still play.
                                if (intCowlFlapsPositionRight > 4) intCowlFlapsPositionRight = 4;
                                break;
                            case 1:
                                intCowlFlapsPositionRight--;
                                if (intCowlFlapsPositionRight < 0) intCowlFlapsPositionRight = 0;
                                break;
                        }
                        // Gives GVar2 = position - 1 (range -1..3). GVar4 is 1 on even positions
                        // and 0 on odd ones. Example: position 3 gives GVar2 2 and GVar4 0. A
                        // position outside 0..4 set elsewhere would match no case and leave both
                        // values as they were.
                        switch (intCowlFlapsPositionRight)
                        {
                            case 0: //closed
                                intCowlFlapsGVar2 = -1;
                                intCowlFlapsGVar4 = 1;
                                break;
                            case 1:
                                intCowlFlapsGVar2 = 0;
                                intCowlFlapsGVar4 = 0;
                                break;
                            case 2:
                                intCowlFlapsGVar2 = 1;
                                intCowlFlapsGVar4 = 1;
                                break;
                            case 3:
                                intCowlFlapsGVar2 = 2;
                                intCowlFlapsGVar4 = 0;
                                break;
                            case 4://Full open
                                intCowlFlapsGVar2 = 3;
                                intCowlFlapsGVar4 = 1;
                                break;
                        }
                        // These resets happen only on a hit. The click-repeat timer and delay
                        // start again from zero, so holding the button restarts its repeat cycle.
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Rebuilds the same absolute rectangle the hit test used, so the press
                        // highlight sits exactly over the clicked button.
                        recIRPress = new Rectangle(recCowlFlapsParent.X + recInputPanelCowlFlapsRight.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"], recCowlFlapsParent.Y + recInputPanelCowlFlapsRight.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        // Leaves the row loop, so if button rectangles overlap, the
                        // lowest-numbered row wins and acts only once.
                        break;
                    }
                }
                if (!bolInputPanelSelectionIsHit)
                {
                    // A click outside every button closes the input panel and returns mouse
                    // handling to panel ID 2.
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // The error is logged, not rethrown. Any state already changed before the throw
                // stays changed, and the panel is not closed because the miss branch is skipped.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3180] Input panel cowl flaps right click.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Moves the DME selector one step, clamped to 0..2. Unlike the cowl flaps handler, row 0
        /// here decreases and row 1 increases. The new value stays in intLDMESwitch; nothing is
        /// added to dtaSendData.
        /// </summary>
        private void InputPanelRadioDMEClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                for (int i = 0; i < dtaIncreaseDecreasePanelClick.Rows.Count; i++)
                {
                    // Uses the same button layout table and edge rules as the cowl flaps panel,
                    // offset by the DME parent and panel rectangles instead.
                    if (_intMouseX > recRadioDMEParent.X + recInputPanelRadioDME.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] &&
                    _intMouseX <= recRadioDMEParent.X + recInputPanelRadioDME.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"] &&
                    _intMouseY > recRadioDMEParent.Y + recInputPanelRadioDME.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRadioDMEParent.Y + recInputPanelRadioDME.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"])
                    {
                        switch (i)
                        {
                            case 0:
                                intLDMESwitch--;
                                // At 0, a further decrease stays at 0; there is no wrap-around,
                                // unlike the ADF band selector.
                                if (intLDMESwitch < 0) intLDMESwitch = 0;
                                break;
                            case 1:
                                intLDMESwitch++;
                                // The upper limit is 2, so the switch has three positions: 0, 1
                                // and 2.
                                if (intLDMESwitch > 2) intLDMESwitch = 2;
                                break;
                        }
                        // Rows past 1 fall through the switch without changing the selector but
                        // still count as a hit, so they highlight and play the sound.
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(recRadioDMEParent.X + recInputPanelRadioDME.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"], recRadioDMEParent.Y + recInputPanelRadioDME.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                // Same close-on-miss rule as the other panels, so clicking anywhere outside the
                // two buttons dismisses the DME panel.
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Log code 3190 identifies this handler in the shared log string.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3190] Input panel radio DME click.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Handles the four-button panel for the first NAV radio. Each button adds one knob command
        /// to dtaSendData instead of changing a local field. The shared button-layout table is
        /// dtaIncreaseDecreaseQuadPanelClick, not the two-button table.
        /// </summary>
        private void InputPanelRSVHFNAV1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                // The quad layout table is expected to hold four rows. Rows beyond index 3 would
                // hit-test but send nothing.
                for (int i = 0; i < dtaIncreaseDecreaseQuadPanelClick.Rows.Count; i++)
                {
                    // Rectangle offsets come from recRSVHFNAV1Parent plus recRSVHFNAV1InputPanel.
                    // The edge rules match the two-button handlers: right edge inclusive, the
                    // other edges exclusive.
                    if (_intMouseX > recRSVHFNAV1Parent.X + recRSVHFNAV1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] &&
                    _intMouseX <= recRSVHFNAV1Parent.X + recRSVHFNAV1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSVHFNAV1Parent.Y + recRSVHFNAV1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSVHFNAV1Parent.Y + recRSVHFNAV1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"])
                    {
                        // Row 0 is outer knob increase, 1 outer decrease, 2 inner increase and 3
                        // inner decrease. This order is shared by all four radio handlers.
                        switch (i)
                        {
                            case 0:
                                // intInputPanelSelection is a class field and keeps this value
                                // after the method returns. It is not reset at the start of this
                                // handler.
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhnavsOuterKnob_IncrementWideB;
                                // Each added row pairs the knob command ID with a value of 0. One
                                // click adds exactly one row; repeated clicks add one row each.
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 1:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhnavsOuterknob_decrementWideB;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 2:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhnavsInnerKnob_incrementSlowA;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 3:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhnavsInnerKnob_decrementSlowA;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                        }
                        // The hit flag and press-highlight state are set even for a row that
                        // matched no case and added nothing.
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Same rectangle as the hit test, built from the quad table row, so the
                        // highlight matches the four-button layout.
                        recIRPress = new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"], recRSVHFNAV1Parent.Y + recRSVHFNAV1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                // Missing all four buttons closes this panel the same way the two-button panels
                // do.
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3200 marks failures in this handler in the shared log.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3200] Input panel RS VHF NAV1 click.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Same four-button flow as the NAV1 handler, but it uses the second NAV radio's rectangles
        /// and the C/D knob command IDs.
        /// </summary>
        private void InputPanelRSVHFNAV2Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                // Shares dtaIncreaseDecreaseQuadPanelClick with the other radio handlers, so
                // changing that table moves the buttons on every radio panel at once.
                for (int i = 0; i < dtaIncreaseDecreaseQuadPanelClick.Rows.Count; i++)
                {
                    if (_intMouseX > recRSVHFNAV2Parent.X + recRSVHFNAV2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] &&
                    _intMouseX <= recRSVHFNAV2Parent.X + recRSVHFNAV2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSVHFNAV2Parent.Y + recRSVHFNAV2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSVHFNAV2Parent.Y + recRSVHFNAV2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"])
                    {
                        // Rows 0 and 1 drive the outer knob and rows 2 and 3 the inner knob, each
                        // as an increment/decrement pair.
                        switch (i)
                        {
                            case 0:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvorOuterknob_IncrementWideC;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 1:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvorOuterknob_decrementWideC;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 2:
                                // The inner knob commands use the slow variants; the outer knob
                                // commands use the wide variants.
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvorInnerknob_incrementSlowD;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 3:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvorInnerknob_decrementSlowD;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                        }
                        // Reaching here means a row matched. The loop break after PlaySound stops
                        // any later row from also firing.
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(recRSVHFNAV2Parent.X + recRSVHFNAV2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"], recRSVHFNAV2Parent.Y + recRSVHFNAV2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3210 distinguishes this handler's errors from the NAV1 handler's.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3210] Input panel RS VHF NAV2 click.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Four-button handler for the first COMM radio. It uses the E/F knob command IDs and the
        /// same quad layout and button order as the NAV handlers.
        /// </summary>
        private void InputPanelRSVHFComm1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                for (int i = 0; i < dtaIncreaseDecreaseQuadPanelClick.Rows.Count; i++)
                {
                    if (_intMouseX > recRSVHFComm1Parent.X + recRSVHFComm1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] &&
                    _intMouseX <= recRSVHFComm1Parent.X + recRSVHFComm1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSVHFComm1Parent.Y + recRSVHFComm1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSVHFComm1Parent.Y + recRSVHFComm1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"])
                    {
                        // The index-to-command mapping is position based: reordering rows in the
                        // quad table swaps which command each screen area sends.
                        switch (i)
                        {
                            case 0:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhcommOuterknob_IncrementWideE;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 1:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhcommOuterknob_decrementWideE;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 2:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhcommInnerKnob_incrementSlowF;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 3:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WhcommInnerKnob_decrementSlowF;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                        }
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Absolute highlight rectangle: parent origin plus panel origin plus row
                        // X/Y, with the row's W and H.
                        recIRPress = new Rectangle(recRSVHFComm1Parent.X + recRSVHFComm1InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"], recRSVHFComm1Parent.Y + recRSVHFComm1InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3220 is written with a timestamp and the exception message, followed by a
                // newline.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3220] Input panel RS VHF Comm1 click.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Four-button handler for the second COMM radio, with the G/H knob command IDs. Its flow
        /// matches the other three radio handlers.
        /// </summary>
        private void InputPanelRSVHFComm2Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                for (int i = 0; i < dtaIncreaseDecreaseQuadPanelClick.Rows.Count; i++)
                {
                    if (_intMouseX > recRSVHFComm2Parent.X + recRSVHFComm2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] &&
                    _intMouseX <= recRSVHFComm2Parent.X + recRSVHFComm2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSVHFComm2Parent.Y + recRSVHFComm2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSVHFComm2Parent.Y + recRSVHFComm2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"])
                    {
                        // Case order matches the other quad panels: outer up, outer down, inner
                        // up, inner down.
                        switch (i)
                        {
                            case 0:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvhfcommOuterKnob_IncrementWideG;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 1:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvhfcommOuterKnob_decrementWideG;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 2:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvhfcommInnerKnob_incrementSlowH;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                            case 3:
                                intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WvhfcommInnerKnob_decrementSlowH;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                                break;
                        }
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(recRSVHFComm2Parent.X + recRSVHFComm2InputPanel.X + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["X"], recRSVHFComm2Parent.Y + recRSVHFComm2InputPanel.Y + (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["W"], (int)dtaIncreaseDecreaseQuadPanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        // PlaySound is called only after all state for the hit has been updated.
                        PlaySound();
                        break;
                    }
                }
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3230 tags errors from this handler.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3230] Input panel RS VHF Comm2 click.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Cycles the first ADF band selector through 0..3 with wrap-around and rescales the stored
        /// frequency into the new band. It then sends the frequency for every hit row. Row 0 steps
        /// the band down and row 1 steps it up.
        /// </summary>
        private void InputPanelRSADFTuningMajor1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                // Cleared before the loop, so after a miss the field reads 0 rather than the last
                // command sent.
                intInputPanelSelection = 0;
                for (int i = 0; i < dtaIncreaseDecreasePanelClick.Rows.Count; i++)
                {
                    // Unlike the other panels, this hit test uses a strict right edge. With left X
                    // 125 and W 30, only X 126 through 154 hits.
                    if (_intMouseX > recRSADFTuningMajor1Parent.X + recRSADFTuningMajor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] &&
                    _intMouseX < recRSADFTuningMajor1Parent.X + recRSADFTuningMajor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSADFTuningMajor1Parent.Y + recRSADFTuningMajor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSADFTuningMajor1Parent.Y + recRSADFTuningMajor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"])
                    {
                        // Both branches first move the band and then pick the formula by the new
                        // band. Each formula takes the offset of the frequency from the old band's
                        // low end, scales it by a factor close to 1 over the old band's span
                        // (0.01111 is about 1/90), then multiplies by the new band's span and adds
                        // the new band's low end.
                        switch (i)
                        {
                            case 0:
                                intLADF1BandSelectorKnob--;
                                // A decrease from band 0 wraps to band 3 instead of clamping.
                                if (intLADF1BandSelectorKnob < 0) intLADF1BandSelectorKnob = 3;
                                switch (intLADF1BandSelectorKnob)
                                {
                                    case 0:
                                        // Reached when going down from band 1. Example: 305 gives
                                        // (305-190)*0.00436*90+100 = 145.13, which rounds to 145.
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 190) * 0.00436 * 90 + 100, MidpointRounding.AwayFromZero);
                                        break;
                                    case 1:
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 490) * 0.00208 * 230 + 190, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 970) * 0.00137 * 480 + 490, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        // Reached by wrapping down from band 0. A frequency of 100
                                        // maps to (100-100)*...+970 = 970, and 190 maps to about
                                        // 1699.
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 100) * 0.01111 * 730 + 970, MidpointRounding.AwayFromZero);
                                        break;
                                }
                                break;
                            case 1:
                                intLADF1BandSelectorKnob++;
                                // An increase from band 3 wraps back to band 0.
                                if (intLADF1BandSelectorKnob > 3) intLADF1BandSelectorKnob = 0;
                                switch (intLADF1BandSelectorKnob)
                                {
                                    case 0:
                                        // Wrapping up from band 3. Example: 970 maps to exactly
                                        // 100, so the low end of one band maps to the low end of
                                        // the next.
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 970) * 0.00137 * 90 + 100, MidpointRounding.AwayFromZero);
                                        break;
                                    case 1:
                                        // Going up from band 0. Example: 145 gives
                                        // 45*0.01111*230+190 = 304.99, which rounds to 305.
                                        // Rounding uses AwayFromZero, so an exact .5 goes up.
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 100) * 0.01111 * 230 + 190, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 190) * 0.00436 * 480 + 490, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        dblLADF1Frequency = Math.Round((dblLADF1Frequency - 490) * 0.00208 * 730 + 970, MidpointRounding.AwayFromZero);
                                        break;
                                }
                                break;
                        }

                        // This runs for any hit row, including rows past 1 that changed nothing,
                        // so those rows resend the current frequency.
                        intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WlowadfADFFreqInt1;
                        // The frequency is multiplied by 10000 and cast to uint before
                        // HornerScheme gets it with arguments 10 and 16. Example: 305 becomes
                        // 3050000. The earlier rounding keeps the frequency whole before this
                        // scaling.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, HornerScheme((uint)(dblLADF1Frequency * 10000), 10, 16) });
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(recRSADFTuningMajor1Parent.X + recRSADFTuningMajor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"], recRSADFTuningMajor1Parent.Y + recRSADFTuningMajor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                // A miss closes the panel and changes neither the band nor the frequency.
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3240 logs failures. A throw after the band changed leaves the band and
                // frequency updated but adds nothing to dtaSendData.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3240] Input panel RS ADF tuning major1 click.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Second ADF counterpart of the handler above. It uses the same band cycling and rescaling
        /// formulas on intLADF2BandSelectorKnob and dblLADF2Frequency, and sends its own command
        /// ID.
        /// </summary>
        private void InputPanelRSADFTuningMajor2Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolInputPanelSelectionIsHit = false;
                // Reset to 0 so a miss leaves no stale command ID in the shared field.
                intInputPanelSelection = 0;
                for (int i = 0; i < dtaIncreaseDecreasePanelClick.Rows.Count; i++)
                {
                    // Strict inequalities on all four edges, as in the first ADF handler, so a
                    // click on any border line is a miss.
                    if (_intMouseX > recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] &&
                    _intMouseX < recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"] &&
                    _intMouseY > recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] &&
                    _intMouseY < recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"])
                    {
                        switch (i)
                        {
                            case 0:
                                intLADF2BandSelectorKnob--;
                                // Wrap from 0 to 3. The frequency is then rescaled from band 0
                                // into band 3 by the case 3 formula.
                                if (intLADF2BandSelectorKnob < 0) intLADF2BandSelectorKnob = 3;
                                switch (intLADF2BandSelectorKnob)
                                {
                                    case 0:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 190) * 0.00436 * 90 + 100, MidpointRounding.AwayFromZero);
                                        break;
                                    case 1:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 490) * 0.00208 * 230 + 190, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 970) * 0.00137 * 480 + 490, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 100) * 0.01111 * 730 + 970, MidpointRounding.AwayFromZero);
                                        break;
                                }
                                break;
                            case 1:
                                intLADF2BandSelectorKnob++;
                                // Wrap from 3 to 0. The case 0 formula below then maps the band 3
                                // offset into band 0.
                                if (intLADF2BandSelectorKnob > 3) intLADF2BandSelectorKnob = 0;
                                switch (intLADF2BandSelectorKnob)
                                {
                                    case 0:
                                        // Example: 1335 gives (1335-970)*0.00137*90+100 = 145.00,
                                        // which rounds to 145.
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 970) * 0.00137 * 90 + 100, MidpointRounding.AwayFromZero);
                                        break;
                                    case 1:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 100) * 0.01111 * 230 + 190, MidpointRounding.AwayFromZero);
                                        break;
                                    case 2:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 190) * 0.00436 * 480 + 490, MidpointRounding.AwayFromZero);
                                        break;
                                    case 3:
                                        dblLADF2Frequency = Math.Round((dblLADF2Frequency - 490) * 0.00208 * 730 + 970, MidpointRounding.AwayFromZero);
                                        break;
                                }
                                break;
                        }

                        // The command ID is set after the band change, and the row sent below
                        // carries the frequency just rescaled.
                        intInputPanelSelection = (int)User32.UF_RADIO_KNOBS.WorhadfADFFreqInt2;
                        // Same encoding as the first ADF: the frequency times 10000 as a uint,
                        // passed through HornerScheme with 10 and 16.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, HornerScheme((uint)(dblLADF2Frequency * 10000), 10, 16) });
                        bolInputPanelSelectionIsHit = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // The highlight rectangle uses the two-button table row that was hit,
                        // offset by this knob's parent and panel rectangles.
                        recIRPress = new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[i]["X"], recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[i]["Y"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["W"], (int)dtaIncreaseDecreasePanelClick.Rows[i]["H"]);
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                if (!bolInputPanelSelectionIsHit)
                {
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }

            catch (Exception ex)
            {
                // Code 3250 tags this handler's errors; the exception is swallowed after logging.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [3250] Input panel RS ADF tuning major2 click.  " + ex.Message + System.Environment.NewLine;
            }
        }
    }
}
