/*
 * Handles clicks on a set of small two-button step panels and applies the chosen action. Each
 * click handler hit-tests the mouse against the rows of dtaIncreaseDecreasePanelClick, offset by a
 * parent rectangle plus the panel's own rectangle. The first row hit picks the action, may queue
 * rows in GlobalVariables.MyAlpha.dtaSendData, records the pressed button rectangle, raises press
 * feedback and plays a sound; a click that hits no row clears bolInputPanel and sets
 * intMousePanelID. The ADF handlers step a frequency within a band and queue it, the starter
 * handlers queue codes chosen from magneto state, and the lighting handlers wrap a 0..255 field.
 * Every handler catches exceptions and appends them to GlobalVariables.strLog.
 */
#region Using Statements
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VCCl2Data;
using VCCl2Graphics;
#endregion

namespace VCCl2
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Hit-tests one click against the two buttons of the first ADF minor tuning panel. Row 0
        /// steps the frequency down and row 1 steps it up, then the new dblLADF1Frequency is queued
        /// for sending under selection code 83 or 84.
        /// </summary>
        private void InputPanelRSADFTuningMinor1Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Records whether any row was hit; after the loop it decides whether the panel
                // stays open.
                bool bolABC = false;
                // Reset on every click so a selection from an earlier click never carries into
                // this one.
                intInputPanelSelection = 0;
                // Rows are checked in table order and the loop breaks on the first hit, so if two
                // button rectangles overlap, the lower row index wins. An empty table means every
                // click is a miss.
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    // The bounds are strict, so a click exactly on a button edge misses. Example:
                    // parent X 100, panel X 20, row X 5 and W 30 give a hit only for mouse X 126
                    // through 154. The (int) casts unbox the cell values, so a cell holding
                    // anything but a boxed int, DBNull included, throws and lands in the catch.
                    if (_intMouseX > recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                       
                        // Each case sets the selection code before calling the step method, so the
                        // code is in place when the send row is built below.
                        switch (intA)
                        {
                            case 0: intInputPanelSelection = 83; InputPanelRSADFTuningMinor1Decrease(); break;
                            case 1: intInputPanelSelection = 84; InputPanelRSADFTuningMinor1Increase(); break;
                        }

                        // Runs after the step call so the queued value is the updated frequency.
                        // The frequency is scaled by 10000 and truncated to UInt32 before
                        // HornerScheme, e.g. 189.5 becomes 1895000. DataTable.Rows.Add fills
                        // columns in order, so the selection code goes first and the converted
                        // value second.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, HornerScheme((UInt32)(dblLADF1Frequency * 10000), 10, 16));
                        // Setting the flag here keeps the miss branch after the loop from closing
                        // the panel.
                        bolABC = true;

                        // Both click timers restart from zero on every hit.
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // The pressed rectangle uses the same screen offsets as the hit test, so
                        // it covers exactly the button that was clicked.
                        recIRPress = new Rectangle(
                            recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        // Press feedback restarts: the counter goes back to zero and the flag is
                        // raised.
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        // Stops at the first hit, so each click gives at most one action, one send
                        // row and one sound.
                        break;
                    }
                }
                // Reached with the flag still false only when no row matched, including when the
                // table has no rows.
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }
            catch (Exception e)
            {
                // The error is logged with a timestamp and swallowed, so any field already changed
                // before the throw stays changed. Tag 3260 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3260] Input panel RS ADF tuning minor1 click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same flow as the minor1 handler for the second ADF. It uses the minor2 rectangles,
        /// selection codes 85 and 86 and the second ADF's step methods, and queues
        /// dblLADF2Frequency.
        /// </summary>
        private void InputPanelRSADFTuningMinor2Click(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    // Same strict bounds as the first ADF, offset by the minor2 parent and panel
                    // rectangles.
                    if (_intMouseX > recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0: intInputPanelSelection = 85; InputPanelRSADFTuningMinor2Decrease(); break;
                            case 1: intInputPanelSelection = 86; InputPanelRSADFTuningMinor2Increase(); break;
                        }

                        // The converted value is read from dblLADF2Frequency after the step call
                        // and scaled by 10000 the same way as for the first ADF.
                        GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, HornerScheme((UInt32)(dblLADF2Frequency * 10000), 10, 16));
                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Built from the same offsets as the hit test above.
                        recIRPress = new Rectangle(
                            recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2InputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2InputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }
                // Missing both buttons returns to panel 2, as with the first ADF.
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }
            catch (Exception e)
            {
                // Tag 3270 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3270] Input panel RS ADF tuning minor2 click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Hit-tests the starter toggle panel, which is offset from recStarterParent. A hit queues
        /// selection code 108 or 109 with a value of 0. Apart from the press feedback, no other
        /// field changes here.
        /// </summary>
        private void InputPanelStarterToggleClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    if (_intMouseX > recStarterParent.X + recStarterToggleInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recStarterParent.X + recStarterToggleInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recStarterParent.Y + recStarterToggleInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recStarterParent.Y + recStarterToggleInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            // The code is queued inside each case, so a hit on a row index other
                            // than 0 or 1 queues nothing but still gives press feedback and a
                            // sound.
                            case 0: intInputPanelSelection = 108; GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0); break;
                            case 1: intInputPanelSelection = 109; GlobalVariables.MyAlpha.dtaSendData.Rows.Add(intInputPanelSelection, 0); break;
                        }

                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(
                            recStarterParent.X + recStarterToggleInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recStarterParent.Y + recStarterToggleInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                // A miss returns to panel 2, the same as the ADF panels.
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }
            catch (Exception e)
            {
                // Tag 3280 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3280] Input panel starter toggle click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Hit-tests the left starter panel and queues one or two codes picked from the current
        /// state of the two MAGNETO1 values. The rows sent depend on both the button pressed and
        /// that state.
        /// </summary>
        private void InputPanelStarterLeftClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    if (_intMouseX > recStarterParent.X + recStarterLeftInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recStarterParent.X + recStarterLeftInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recStarterParent.Y + recStarterLeftInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recStarterParent.Y + recStarterLeftInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0:
                                // The recorded selection is 111, but the rows queued below come
                                // from the state table, not from this field.
                                intInputPanelSelection = 111;
                                // The two magneto values form one key: right times two plus left.
                                // With each value 0 or 1 the key runs from 0 to 3; for example,
                                // right 1 and left 0 give 2. A value outside that range matches no
                                // case and nothing is queued.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO1 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO1)
                                {
                                    // For button 0: key 0 queues 114 alone, key 1 queues 111, key
                                    // 2 queues 111 then 113, and key 3 queues 111 then 112. Rows
                                    // are appended in that order, so they sit in the send table in
                                    // that order.
                                    case 0: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(114, 0); break;
                                    case 1: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); break;
                                    case 2: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(113, 0); break;
                                    case 3: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(112, 0); break;
                                }
                                break;
                            case 1:
                                // As with button 0, the recorded selection differs from the codes
                                // actually queued.
                                intInputPanelSelection = 112;
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO1 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO1)
                                {
                                    // Button 1 queues what button 0 queues with the right magneto
                                    // value flipped. Key 0 here matches button 0's key 2, key 1
                                    // matches key 3, key 2 matches key 0 and key 3 matches key 1.
                                    case 0: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(113, 0); break;
                                    case 1: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(112, 0); break;
                                    case 2: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(114, 0); break;
                                    case 3: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(111, 0); break;
                                }
                                break;
                        }

                        // Set after the outer switch, so a hit counts even when the key matched no
                        // case.
                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(
                            recStarterParent.X + recStarterLeftInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recStarterParent.Y + recStarterLeftInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }
            catch (Exception e)
            {
                // Tag 3290 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3290] Input panel starter left click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same pattern as the left starter, but it uses the MAGNETO2 values, the right-starter
        /// rectangle, selection codes 115 and 116, and queued codes 115 to 118.
        /// </summary>
        private void InputPanelStarterRightClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    if (_intMouseX > recStarterParent.X + recStarterRightInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recStarterParent.X + recStarterRightInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recStarterParent.Y + recStarterRightInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recStarterParent.Y + recStarterRightInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0:
                                intInputPanelSelection = 115;
                                // Same key as the left starter: right times two plus left, built
                                // here from the MAGNETO2 values.
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO2 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO2)
                                {
                                    // For button 0: key 0 queues 115 then 117, key 1 queues 115
                                    // then 116, key 2 queues 118 alone, and key 3 queues 115.
                                    case 0: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(117, 0); break;
                                    case 1: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(116, 0); break;
                                    case 2: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(118, 0); break;
                                    case 3: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); break;
                                }
                                break;
                            case 1:
                                intInputPanelSelection = 116;
                                switch (GlobalVariables.MyAlpha.intRECIPENGRIGHTMAGNETO2 * 2 + GlobalVariables.MyAlpha.intRECIPENGLEFTMAGNETO2)
                                {
                                    // Button 1 queues what button 0 queues with the right magneto
                                    // value flipped. Key 0 here matches button 0's key 2, key 1
                                    // matches key 3, key 2 matches key 0 and key 3 matches key 1.
                                    case 0: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(118, 0); break;
                                    case 1: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); break;
                                    case 2: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(117, 0); break;
                                    case 3: GlobalVariables.MyAlpha.dtaSendData.Rows.Add(115, 0); GlobalVariables.MyAlpha.dtaSendData.Rows.Add(116, 0); break;
                                }
                                break;
                        }

                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Offsets match the hit test, using recStarterRightInputPanel under the
                        // shared starter parent.
                        recIRPress = new Rectangle(
                            recStarterParent.X + recStarterRightInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recStarterParent.Y + recStarterRightInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();
                        break;
                    }
                }
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    intMousePanelID = 2;
                }
            }
            catch (Exception e)
            {
                // Tag 3300 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3300] Input panel starter right click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Hit-tests the red channel buttons of the environmental lighting panel and steps
        /// intEnvironmentalLightingPanelLightRTemp by one, with wraparound. Nothing is queued for
        /// sending here; only the field and the press feedback change.
        /// </summary>
        private void InputPanelEnvironmentalLightingPanelLightRClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    // The offset comes from recEnvironmentalLightingPanel rather than a separate
                    // parent rectangle; the strict edge rules are the same as in the other
                    // handlers.
                    if (_intMouseX > recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelRInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelRInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelRInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelRInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0:
                                // Stepping down from 0 gives -1, which wraps to 255.
                                intEnvironmentalLightingPanelLightRTemp--;
                                if (intEnvironmentalLightingPanelLightRTemp < 0) { intEnvironmentalLightingPanelLightRTemp = 255; };
                                // The selection code is recorded even though no send row is built
                                // in this handler.
                                intInputPanelSelection = 121;
                                break;
                            case 1:
                                // Stepping up from 255 gives 256, which wraps to 0. A value that
                                // starts within 0..255 stays there.
                                intEnvironmentalLightingPanelLightRTemp++;
                                if (intEnvironmentalLightingPanelLightRTemp > 255) { intEnvironmentalLightingPanelLightRTemp = 0; };
                                intInputPanelSelection = 122;
                                break;
                        }

                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(
                            recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelRInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelRInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    // A miss here returns to panel 43 rather than panel 2.
                    intMousePanelID = 43;
                }
            }
            catch (Exception e)
            {
                // Tag 4420 identifies this handler in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4420] Input panel environmental lighting panel light red click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same flow as the red handler, applied to intEnvironmentalLightingPanelLightGTemp with
        /// selection codes 123 and 124.
        /// </summary>
        private void InputPanelEnvironmentalLightingPanelLightGClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    if (_intMouseX > recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelGInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelGInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelGInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelGInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0:
                                // Wraps 0 down to 255, as for red.
                                intEnvironmentalLightingPanelLightGTemp--;
                                if (intEnvironmentalLightingPanelLightGTemp < 0) { intEnvironmentalLightingPanelLightGTemp = 255; };
                                intInputPanelSelection = 123;
                                break;
                            case 1:
                                // Wraps 255 up to 0, as for red.
                                intEnvironmentalLightingPanelLightGTemp++;
                                if (intEnvironmentalLightingPanelLightGTemp > 255) { intEnvironmentalLightingPanelLightGTemp = 0; };
                                intInputPanelSelection = 124;
                                break;
                        }

                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(
                            recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelGInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelGInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    // A miss returns to panel 43, like the other lighting handlers.
                    intMousePanelID = 43;
                }
            }
            catch (Exception e)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4430] Input panel environmental lighting panel light green click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same flow as the red handler, applied to intEnvironmentalLightingPanelLightBTemp with
        /// selection codes 125 and 126.
        /// </summary>
        private void InputPanelEnvironmentalLightingPanelLightBClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolABC = false;
                intInputPanelSelection = 0;
                for (int intA = 0; intA < dtaIncreaseDecreasePanelClick.Rows.Count; intA++)
                {
                    if (_intMouseX > recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelBInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] //Left
                        && _intMouseX < recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelBInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"]//Right
                        && _intMouseY > recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelBInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"]//Top
                        && _intMouseY < recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelBInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                    ) //Bottom
                    {
                        switch (intA)
                        {
                            case 0:
                                // Wraps 0 down to 255, as for red.
                                intEnvironmentalLightingPanelLightBTemp--;
                                if (intEnvironmentalLightingPanelLightBTemp < 0) { intEnvironmentalLightingPanelLightBTemp = 255; };
                                intInputPanelSelection = 125;
                                break;
                            case 1:
                                // Wraps 255 up to 0, as for red.
                                intEnvironmentalLightingPanelLightBTemp++;
                                if (intEnvironmentalLightingPanelLightBTemp > 255) { intEnvironmentalLightingPanelLightBTemp = 0; };
                                intInputPanelSelection = 126;
                                break;
                        }

                        bolABC = true;

                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(
                            recEnvironmentalLightingPanel.X + recEnvironmentalLightingPanelBInputPanel.X + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["X"],
                            recEnvironmentalLightingPanel.Y + recEnvironmentalLightingPanelBInputPanel.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intA]["Y"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["W"],
                            (int)dtaIncreaseDecreasePanelClick.Rows[intA]["H"]
                        );
                        intIRPressCount = 0;
                        bolIRPress = true;
                        PlaySound();
                        break;
                    }
                }
                if (bolABC == false)
                {
                    //Missed a button, so close and return to main panel
                    bolInputPanel = false;
                    // A miss returns to panel 43, like the other lighting handlers.
                    intMousePanelID = 43;
                }
            }
            catch (Exception e)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [4430] Input panel environmental lighting panel light blue click.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Steps the first ADF down by 0.5 within the band set by intLADF1BandSelectorKnob,
        /// wrapping from the bottom of the band to its top. It also turns the knob rotation back by
        /// 10. The minor1 click handler reads the frequency right after this returns.
        /// </summary>
        private void InputPanelRSADFTuningMinor1Decrease()
        {
            try
            {
                // The rotation is not bounded here; it changes by 10 on every step.
                dblLADF1KnobRotation = dblLADF1KnobRotation - 10;

                // 0.5 is exact in binary floating point, so repeated steps from a multiple of 0.5
                // don't drift, and the band comparisons below stay exact.
                dblLADF1Frequency = dblLADF1Frequency - 0.5;
                // Band limits: 0 is 100 to 189.5, 1 is 190 to 420, 2 is 490 to 969.5, and 3 is 970
                // to 1700. A band value outside 0 to 3 leaves the frequency unwrapped.
                switch (intLADF1BandSelectorKnob)
                {
                    // Example: 100 minus 0.5 is 99.5, which is below 100, so it wraps to 189.5.
                    case 0: if (dblLADF1Frequency < 100) { dblLADF1Frequency = 189.5 ; } break;
                    // Example: 190 minus 0.5 is 189.5, which is below 190, so it wraps to 420.
                    case 1: if (dblLADF1Frequency < 190) { dblLADF1Frequency = 420; } break;
                    case 2: if (dblLADF1Frequency < 490) { dblLADF1Frequency = 969.5; } break;
                    case 3: if (dblLADF1Frequency < 970) { dblLADF1Frequency = 1700; } break;
                }

            }
            catch (Exception e)
            {
                // Tag 3310 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3310] Input panel RS ADF tuning minor1 decrease.  " + e.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Steps the first ADF up by 0.5, wrapping from the top of the band to its bottom, and
        /// turns the knob rotation forward by 10. The band limits are the same as in the decrease
        /// method.
        /// </summary>
        private void InputPanelRSADFTuningMinor1Increase()
        {
            try
            {
                // The rotation is not bounded here either.
                dblLADF1KnobRotation = dblLADF1KnobRotation + 10;

                dblLADF1Frequency = dblLADF1Frequency + 0.5;
                switch (intLADF1BandSelectorKnob)
                {
                    // Example: 189.5 plus 0.5 is 190, which is above 189.5, so it wraps to 100.
                    case 0: if (dblLADF1Frequency > 189.5) { dblLADF1Frequency = 100; } break;
                    case 1: if (dblLADF1Frequency > 420) { dblLADF1Frequency = 190; } break;
                    case 2: if (dblLADF1Frequency > 969.5) { dblLADF1Frequency = 490; } break;
                    // Example: 1700 plus 0.5 is 1700.5, which exceeds 1700, so it wraps to 970.
                    case 3: if (dblLADF1Frequency > 1700) { dblLADF1Frequency = 970; } break;
                }

            }
            catch (Exception e)
            {
                // Tag 3320 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [3320] Input panel RS ADF tuning minor1 increase.  " + e.Message + Environment.NewLine;
            }
        }
    }
}
