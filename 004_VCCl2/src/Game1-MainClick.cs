/*
 * Turns a mouse click in cockpit coordinates into an action by hit-testing two sets of rectangles
 * in order. Menu buttons in aryMenuClick, paired by index with the rows of drPanel, are tested
 * first. A hit there either raises the options panel or switches the start panel through
 * ChangePanel, then returns at once. Otherwise the rows of dtaMainClick, each holding X, Y, W, H
 * and an Action code, are tested, and the first hit picks a case in a switch. Each case sets
 * shared Game1 fields (panel IDs, switch positions, ECU modes, indicator values), may queue a
 * (selection code, value) row into GlobalVariables.MyAlpha.dtaSendData, and calls PlaySound, while
 * recIRPress, intIRPressCount and bolIRPress hold the pressed rectangle. Any exception is appended
 * to GlobalVariables.strLog instead of being thrown.
 */
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using VCCl2Graphics;
using Microsoft.FlightSimulator.SimConnect;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using VCCl2Data;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Main Click

        /// <summary>
        /// The click position must be in the same coordinate space as the rectangles in
        /// aryMenuClick and dtaMainClick. The method returns nothing and reports its outcome only
        /// through fields. At most one target reacts per click: the menu loop returns on its first
        /// hit and the hotspot loop breaks on its first hit, so where rectangles overlap, the one
        /// earlier in its list wins.
        /// </summary>
        private void MainClick(int _intMouseX, int _intMouseY)
        {
            //this function checks if a click is done in the cockpit

            try
            {
                // One counter serves both loops; each for statement resets it, so no value carries
                // over from the menu loop to the hotspot loop.
                int i;

                //check for panel buttons

                for (i = 0; i < aryMenuClick.Count; i++)
                {
                    // The list holds boxed Rectangles, so the cast unboxes; an entry of any other
                    // type throws InvalidCastException, which the catch at the end logs.
                    Rectangle recClick = (Rectangle)aryMenuClick[i];

                    int intMouseX = _intMouseX;
                    int intMouseY = _intMouseY;

                    // Bounds are strict on all four sides, so a point exactly on an edge misses:
                    // for a rectangle at X=10 with Width=20, only x from 11 to 29 hits, and Y with
                    // Height behave the same way.
                    if (intMouseX > recClick.X && intMouseX < recClick.X + recClick.Width && intMouseY > recClick.Y && intMouseY < recClick.Y + recClick.Height)
                    {
                        // drPanel is read with the same index as aryMenuClick, so both lists must
                        // be in the same order and drPanel must be at least as long; a shorter
                        // drPanel throws here and the click is only logged. The unboxing cast
                        // needs the PanelID cell to hold an Int32, so DBNull or another numeric
                        // type throws.
                        if ((int)drPanel[i]["PanelID"] == 0)
                        {
                            intMousePanelID = 6;
                            // A PanelID of 0 switches no panel; it sets intMousePanelID to 6
                            // together with bolDisplayOptionPanel, not bolInputPanel as the
                            // hotspot cases below do.
                            bolDisplayOptionPanel = true;
                            PlaySound();
                        }
                        else
                        {

                            // The old ID is kept so that ChangePanel runs only when the selection
                            // really changes; clicking the button of the panel already active
                            // still plays the sound and records the press, but skips ChangePanel.
                            int intOldPanel = intStartPanelID;

                            intStartPanelID = (int)drPanel[i]["PanelID"];
                            // The position in drPanel, which ChangePanel and DrawMenu read, is
                            // stored on every hit, even when ChangePanel is skipped.
                            intStartPanelIndex = i;

                            // intStartPanelID and intStartPanelIndex are assigned before this
                            // call, so if ChangePanel throws they already hold the new values; the
                            // catch logs the error and the press rectangle below is not recorded.
                            if (intOldPanel != intStartPanelID) ChangePanel();

                            PlaySound();
                        }

                        // Every menu hit, the options button included, stores its rectangle with a
                        // zeroed press count and sets bolIRPress before returning, so the hotspot
                        // table is never checked for that click.
                        recIRPress = new Rectangle(recClick.X, recClick.Y, recClick.Width, recClick.Height);
                        intIRPressCount = 0;
                        bolIRPress = true;
                        return;
                    }
                }

                //mainclick

                bool bolClick = false;

                // -1 matches no case, and the switch runs only when bolClick shows that a row was
                // hit, so this starting value is never dispatched.
                int intClickAction = -1;

                // Rows are checked in table order; if the table is empty, no hotspot can be hit
                // and the method ends with no effect.
                for (i = 0; i < dtaMainClick.Rows.Count; i++)
                {
                    int intMouseX = _intMouseX;
                    int intMouseY = _intMouseY;

                    // X, Y, W and H are each unboxed from their cells on every test, so these
                    // columns must hold Int32 values; the strict-edge rule of the menu loop
                    // applies here too.
                    if (intMouseX > (int)dtaMainClick.Rows[i]["X"] && intMouseX < (int)dtaMainClick.Rows[i]["X"] + (int)dtaMainClick.Rows[i]["W"] 
                        && intMouseY > (int)dtaMainClick.Rows[i]["Y"] && intMouseY < (int)dtaMainClick.Rows[i]["Y"] + (int)dtaMainClick.Rows[i]["H"])
                    {
                        intClickAction = (int)dtaMainClick.Rows[i]["Action"];
                        bolClick = true;

                        // The rectangle of the row that was hit is stored with a zeroed count on
                        // every hit, but bolIRPress is left alone here; only the cases that set it
                        // mark the press, while the panel-opening cases set bolInputPanel instead.
                        recIRPress = new Rectangle((int)dtaMainClick.Rows[i]["X"], (int)dtaMainClick.Rows[i]["Y"], (int)dtaMainClick.Rows[i]["W"],(int)dtaMainClick.Rows[i]["H"]);
                        intIRPressCount = 0;

                        break;
                    }
                }
                
                // If no row is hit, nothing more happens; if a row is hit but its Action code has
                // no case below, only recIRPress and intIRPressCount have changed.
                if (bolClick == true)
                {
                    // The cases follow a few patterns: opening an input panel by setting
                    // intMousePanelID and bolInputPanel; queuing a command row built from
                    // intInputPanelSelection and 0 into dtaSendData and setting bolIRPress; or
                    // flipping local state such as ECU modes, link flags and selectors. Action
                    // codes and the panel or selection numbers they set differ, so each mapping
                    // has to be read from its own case.
                    switch (intClickAction)
                    {
                         case 1:
                             //panel fuel
                             intMousePanelID = 3;
                             // Panel-opening cases leave bolIRPress unset, so it keeps whatever
                             // value it had before the click.
                             bolInputPanel = true;
                             PlaySound();
                             break;

                        case 2:

                            //panel engine
                            intMousePanelID = 4;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 3:

                            //abort
                            intMousePanelID = 10;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 4:

                            //panel KFC
                            intMousePanelID = 11;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 5:

                            //panel DME
                            intMousePanelID = 12;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 6:

                            //panel xpdr
                            intMousePanelID = 13;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 7:

                            //panel ADF
                            intMousePanelID = 14;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 8:

                            //timer reset
                            intTimerHour = 0;
                            intTimerMinute = 0;
                            intTimerSecond = 0;
                            // Resetting the three timer fields does not touch bolTimerStart, so
                            // the timer's run state stays as it was.
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 9:

                           //timer on/off
                            bolTimerStart = !bolTimerStart;
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 10:

                            //panel ADF waypoint info
                            intMousePanelID = 15;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 11:

                            //KFC autopilot on/off
                            intInputPanelSelection = 15;
                            // The selection code is kept in intInputPanelSelection and also queued
                            // as the first cell of a new dtaSendData row, with 0 as the second;
                            // each click adds one more row, so repeated clicks queue repeated
                            // rows.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 12:

                            //panel KFC autne aircraft settings
                            intMousePanelID = 16;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 13:

                            //panel snr flap
                            intMousePanelID = 17;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 14:

                            //panel snr wipers
                            intMousePanelID = 18;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 15:
                            
                            //panel aux PROP Prime
                            intInputPanelSelection = 20;
                            // Besides queuing its command, this case sets bolInputPanel without
                            // changing intMousePanelID, so the flag is raised with whichever panel
                            // ID was set last.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolInputPanel = true;
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 16:

                            //panel aux COWL Close
                            intInputPanelSelection = 21;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 18:

                            //panel aux COWL Open
                            intInputPanelSelection = 22;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 19:

                            //ECU: Engine go left
                            intECULeft = 4;
                            // The left ECU mode takes 4 here; cases 21, 23 and 25 set it to 1, 2
                            // or 3, and cases 21 and 23 can also return it to 0.
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 20:

                            //ECU: Engine go right
                            intECURight = 4;
                            // This case also queues code 52 with 16383. The code is passed
                            // directly, so intInputPanelSelection keeps its previous value; case
                            // 26 queues the same code with 0.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 52, 16383 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // MSTR toggles the left ECU between 1 and 0: from 1 it goes to 0, and from
                        // any other mode (0, 2, 3 or 4) it goes to 1. Clicking MSTR while in EMERG
                        // (3) therefore selects MSTR rather than clearing the mode.
                        case 21:

                            //ECU: MSTR
                            if (intECULeft == 1) intECULeft = 0; else intECULeft = 1;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 22:

                            //ECU: MSTR
                            if (intECURight == 1) intECURight = 0; else intECURight = 1;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // APPR works the same way with mode 2: from 2 it returns to 0, and from
                        // any other mode it becomes 2.
                        case 23:

                            //ECU: APPR
                            if (intECULeft == 2) intECULeft = 0; else intECULeft = 2;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // Right-side version of case 23; it changes intECURight only.
                        case 24:

                            //ECU: APPR
                            if (intECURight == 2) intECURight = 0; else intECURight = 2;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // EMERG sets mode 3 with no toggle, so a second click leaves it at 3;
                        // within this method only cases 19, 21 and 23 change the left mode again.
                        case 25:

                            //ECU: EMERG left
                            intECULeft = 3;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 26:

                            //ECU: EMERG right
                            intECURight = 3;
                            // The right EMERG click queues code 52 with 0 directly; the left EMERG
                            // click in case 25 queues nothing.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { 52, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 39:

                            // Queues selection 45 and marks the press; no local switch state
                            // changes. Case 40 does the same with 46.
                            intInputPanelSelection = 45;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 40:

                            intInputPanelSelection = 46;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // Starts a prop lever interaction for the left side: panel 21 and
                        // selection 47 are set, the click Y is stored as the left lever's
                        // reference, and the current positions of both prop levers are captured.
                        // Cases 42, 44, 45, 47 and 48 repeat this pattern for the right prop, both
                        // throttles and both mixtures.
                        case 41:

                            intMousePanelID = 21;
                            intInputPanelSelection = 47;
                            intECUIndictorPropLeftY = _intMouseY;
                            // Scales the lever position, read as a percentage, to the range 0 to
                            // 16383. For a double of 50.0, 50.0 / 100 * 16383 = 8191.5, which
                            // Convert.ToInt32 rounds to the even 8192; 100 gives 16383 and 0 gives
                            // 0.
                            intECUIndicatorPropLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorPropRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 42:

                            intMousePanelID = 22;
                            intInputPanelSelection = 48;
                            // Right-hand version of case 41: the Y is stored as the right prop's
                            // reference, and both prop values are captured again.
                            intECUIndictorPropRightY = _intMouseY;
                            intECUIndicatorPropLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorPropRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGPROPELLERLEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 43:

                            // Flips the prop link flag and points t2dECUIndicatorPropLinkHolder at
                            // the link texture when the flag is on, or at the transparent texture
                            // when it is off, so the holder matches the flag after every click.
                            bolECUIndicatorPropLink = !bolECUIndicatorPropLink;
                            if (bolECUIndicatorPropLink) t2dECUIndicatorPropLinkHolder = t2dECUIndicatorLink; else t2dECUIndicatorPropLinkHolder = t2dTransparent;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 44:

                            intMousePanelID = 23;
                            intInputPanelSelection = 49;
                            intECUIndictorThrottleLeftY = _intMouseY;
                            // Same capture as the prop cases, but reading the throttle lever
                            // positions, with the same scaling: 0 maps to 0 and 100 to 16383.
                            intECUIndicatorThrottleLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorThrottleRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 45:

                            intMousePanelID = 24;
                            intInputPanelSelection = 50;
                            intECUIndictorThrottleRightY = _intMouseY;
                            intECUIndicatorThrottleLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorThrottleRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGTHROTTLELEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 46:

                            // Same toggle as case 43, for the throttle link flag and its holder.
                            bolECUIndicatorThrottleLink = !bolECUIndicatorThrottleLink;
                            if (bolECUIndicatorThrottleLink) t2dECUIndicatorThrottleLinkHolder = t2dECUIndicatorLink; else t2dECUIndicatorThrottleLinkHolder = t2dTransparent;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 47:

                            intMousePanelID = 25;
                            intInputPanelSelection = 51;
                            intECUIndictorMixtureLeftY = _intMouseY;
                            // Mixture version of the lever capture, with the same
                            // percentage-to-16383 scaling.
                            intECUIndicatorMixtureLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorMixtureRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 48:

                            intMousePanelID = 26;
                            intInputPanelSelection = 52;
                            intECUIndictorMixtureRightY = _intMouseY;
                            intECUIndicatorMixtureLeftFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION1 / 100 * 16383);
                            intECUIndicatorMixtureRightFSXValue = Convert.ToInt32(GlobalVariables.MyAlpha.dblGENERALENGMIXTURELEVERPOSITION2 / 100 * 16383);

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 49:

                            // Same toggle as case 43, for the mixture link flag and its holder.
                            bolECUIndicatorMixtureLink = !bolECUIndicatorMixtureLink;
                            if (bolECUIndicatorMixtureLink) t2dECUIndicatorMixtureLinkHolder = t2dECUIndicatorLink; else t2dECUIndicatorMixtureLinkHolder = t2dTransparent;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 50:

                            intMousePanelID = 27;
                            intInputPanelSelection = 53;

                            // The wheel moves only while the trim is below 14.9; at that limit a
                            // click still sets the panel and the selection, but the wheel counter
                            // stays put. Each step subtracts 2 and wraps past -8 to 0, giving the
                            // cycle 0, -2, -4, -6, -8, 0; from 6 it runs 4, 2, 0, -2 and so on.
                            if (GlobalVariables.MyAlpha.dblELEVATORTRIMPOSITION < 14.9)
                            {
                                intECUIndicatorPitchWheelMovement = intECUIndicatorPitchWheelMovement-2;
                                if (intECUIndicatorPitchWheelMovement < -8) intECUIndicatorPitchWheelMovement = 0;
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 51:

                            intMousePanelID = 28;
                            intInputPanelSelection = 54;

                            // Mirror of case 50, stopping at -14.9: steps of +2 cycle 0, 2, 4, 6,
                            // 8, 0. Both cases move the same counter, so a click here after case
                            // 50 moves it back, for example from -4 to -2.
                            if (GlobalVariables.MyAlpha.dblELEVATORTRIMPOSITION > - 14.9)
                            {
                                intECUIndicatorPitchWheelMovement = intECUIndicatorPitchWheelMovement+2;
                                if (intECUIndicatorPitchWheelMovement > 8) intECUIndicatorPitchWheelMovement=0;
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 52:

                            // Cases 52 to 55 set fuel gauge selections 0 to 3 directly, so
                            // repeating a click keeps the same value.
                            intFuelGaugeSelection = 0;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 53:

                            intFuelGaugeSelection = 1;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 54:

                            intFuelGaugeSelection = 2;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 55:

                            intFuelGaugeSelection = 3;

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 56:

                            // Cases 56 to 58 queue selections 55, 56 and 57 in turn, with no local
                            // state change.
                            intInputPanelSelection = 55;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 57:

                            intInputPanelSelection = 56;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 58:

                            intInputPanelSelection = 57;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 59:

                            // Panel IDs are not in Action order: Action 59 opens panel 31, while
                            // Actions 61 and 62 open 29 and 30, so neither numbering can be
                            // derived from the other.
                            intMousePanelID = 31;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 60:

                            // intRadioDMEGVar1 is set to 60 on every click, but selection 58 is
                            // queued only when intLDMESwitch is not 0 and MyAlpha reports an
                            // avionics circuit value of 1; otherwise the click only plays the
                            // sound and marks the press. Cases 63 and 77 queue the same 58 with no
                            // condition.
                            intRadioDMEGVar1 = 60;
                            if (intLDMESwitch != 0 && GlobalVariables.MyAlpha.intCIRCUITAVIONICSON == 1)
                            {
                                intInputPanelSelection = 58;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 61:

                            //panel RADIO MAIN
                            intMousePanelID = 29;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 62:

                            //panel RADIO ADF
                            intMousePanelID = 30;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 63:

                            intInputPanelSelection = 58;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 64:

                            intInputPanelSelection = 62;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            // Besides queuing selection 62, this case loads intAutoCRDClickDelay
                            // with 30.
                            intAutoCRDClickDelay = 30;         
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 65:

                            //panel RADIO LMBUTTON COM1
                            intMousePanelID = 32;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 66:

                            //panel RADIO LMBUTTON COM2
                            intMousePanelID = 33;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 67:

                            //panel RADIO LMBUTTON COM3
                            intMousePanelID = 34;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 68:
                            
                            //panel RADIO LMBUTTON NAV
                            intMousePanelID = 35;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 69:

                            intInputPanelSelection = 79;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 70:
                            
                            intInputPanelSelection = 80;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 71:
                            
                            //panel antenna selection
                            intMousePanelID = 36;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 72:

                            //panel ADF function selection
                            intMousePanelID = 37;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 73:

                            //panel RADIO RSADF BFO
                            intMousePanelID = 38;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 74:

                            //panel RADIO RSADF TONE
                            intMousePanelID = 39;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        // intLADF1AudioMute is toggled and the matching code is queued: from 0 it
                        // becomes 1 and queues 88, and from any other value it becomes 0 and
                        // queues 87. Case 76 does the same for intLADF2AudioMute, with 90 and 89.
                        case 75:

                            //panel RADIO RSADF LSTN
                            if (intLADF1AudioMute == 0)
                            {
                                intLADF1AudioMute = 1;
                                intInputPanelSelection = 88;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }
                            else
                            {
                                intLADF1AudioMute = 0;
                                intInputPanelSelection = 87;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }
               
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 76:

                            //panel RADIO RSADF2 LSTN
                            if (intLADF2AudioMute == 0)
                            {
                                intLADF2AudioMute = 1;
                                intInputPanelSelection = 90;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }
                            else
                            {
                                intLADF2AudioMute = 0;
                                intInputPanelSelection = 89;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 77:

                            intInputPanelSelection = 58;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 78:

                            // Only 0 and 1 are handled: 0 becomes 1, with
                            // recRSADFTuneToMaxSwitch.X moved to 117 scaled, and 1 becomes 0, with
                            // X at 89 scaled; any other value leaves both unchanged. With a scale
                            // of 1.5, 117 * 1.5 = 175.5 rounds to the even 176, and 89 * 1.5 =
                            // 133.5 rounds to 134.
                            switch (intLADFSignalMeterSelect)
                            {
                                case 0:
                                    intLADFSignalMeterSelect = 1;
                                    // X can be assigned in place because recRSADFTuneToMaxSwitch
                                    // is a field holding a Rectangle struct; its Y, width and
                                    // height stay as they were.
                                    recRSADFTuneToMaxSwitch.X = Convert.ToInt32(117 * fltRSADFTuneToMaxScale);
                                    break;
                                case 1:
                                    intLADFSignalMeterSelect = 0;
                                    recRSADFTuneToMaxSwitch.X = Convert.ToInt32(89 * fltRSADFTuneToMaxScale);
                                    break;
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 79:

                            // The same 0/1 toggle for intLRMI1Select, with no texture or rectangle
                            // change; any other value is left as it is. Case 80 repeats this for
                            // intLRMI2Select.
                            switch (intLRMI1Select)
                            {
                                case 0:
                                    intLRMI1Select = 1;
                                    break;
                                case 1:
                                    intLRMI1Select = 0;
                                    break;
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 80:

                            switch (intLRMI2Select)
                            {
                                case 0:
                                    intLRMI2Select = 1;
                                    break;
                                case 1:
                                    intLRMI2Select = 0;
                                    break;
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        // The queued code depends on MyAlpha's intCOMTRANSMIT1, not on local
                        // state: 0 queues 91, and any other value queues 92. No local flag
                        // changes, so repeated clicks keep queuing the same code until
                        // intCOMTRANSMIT1 itself changes.
                        case 81:

                            //panel RADIO COM TRANSMIT Switch
                            if (GlobalVariables.MyAlpha.intCOMTRANSMIT1 == 0)
                            {
                                intInputPanelSelection = 91;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }
                            else
                            {
                                intInputPanelSelection = 92;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            }

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 82:

                            // Cases 82 to 91 each queue one selection, 31 to 40, in the same
                            // order.
                            intInputPanelSelection = 31;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 83:

                            intInputPanelSelection = 32;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 84:

                            intInputPanelSelection = 33;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 85:

                            intInputPanelSelection = 34;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 86:

                            intInputPanelSelection = 35;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });

                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 87:

                            intInputPanelSelection = 36;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 88:

                            intInputPanelSelection = 37;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 89:

                            intInputPanelSelection = 38;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 90:

                            intInputPanelSelection = 39;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 91:

                            intInputPanelSelection = 40;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 92:

                            //panel AP mode
                            intMousePanelID = 19;
                            bolInputPanel = true;
                            PlaySound();
                            break;

		                case 93:

			                //panel FuelPump1

			                intMousePanelID = 20;
			                bolInputPanel = true;
			                PlaySound();
			                break;

		                case 94:

                            //Cabin Doors

                            intInputPanelSelection = 93;
                            // The selection is queued first, and then the local
                            // intCabinDoorsSwitch flips: from 0 to 1, and from any other value to
                            // 0. The flip happens whatever the queued command leads to.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });


                            if (intCabinDoorsSwitch == 0) intCabinDoorsSwitch = 1; else intCabinDoorsSwitch = 0;

                            bolIRPress = true;
                            PlaySound();
                            break;

		                case 95:

			                //Alternate Static

			                intInputPanelSelection = 94;
			                // Cases 95 to 108 each queue one selection, 94 to 107, always one
			                // lower than the Action code, with no local state change.
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 96:

			                //Main Pitot Heat

			                intInputPanelSelection = 95;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 97:

			                //Empennage heating

			                intInputPanelSelection = 96;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 98:

			                //OAT Probe Heat

			                intInputPanelSelection = 97;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 99:

			                //Stab Probe Heat

			                intInputPanelSelection = 98;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 100:

			                //Alternate Pitot Heat

			                intInputPanelSelection = 99;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 101:

			                //Turn Coordinator Electric

			                intInputPanelSelection = 100;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 102:

			                //Wing Heat

			                intInputPanelSelection = 101;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

		                case 103:

			                //Left Fuselage Aux Pump

			                intInputPanelSelection = 102;
			                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
			                bolIRPress = true;
			                PlaySound();
			                break;

                        case 104:

                            //Right Fuselage Aux Pump

                            intInputPanelSelection = 103;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 105:

                            //Generator

                            intInputPanelSelection = 104;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 106:

                            //Inverter

                            intInputPanelSelection = 105;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 107:

                            //Aux Fuel Pump

                            intInputPanelSelection = 106;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 108:

                            //Fuselage Aux Fuel pump

                            intInputPanelSelection = 107;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 109:

                            //panel Brakes

                            intMousePanelID = 40;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 110:

                            //Parkingbrake Switch

                            intInputPanelSelection = 110;
                            // Here the Action code and the queued selection are both 110, breaking
                            // the offset of one used in cases 94 to 108.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 111:

                            //panel Lights
                            intMousePanelID = 41;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 112:

                            //panel Camera
                            intMousePanelID = 42;
                            bolInputPanel = true;
                            PlaySound();
                            break;

                        case 113:

                            //Trim right 15 button
                            intInputPanelSelection = 119;
                            // Cases 113 and 114 queue selections 119 and 120.
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                        case 114:

                            //Trim left 15 button
                            intInputPanelSelection = 120;
                            GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection, 0 });
                            bolIRPress = true;
                            PlaySound();
                            break;

                    }

                }

            }
            catch (Exception MainClickError)
            {
                // The error message is appended to GlobalVariables.strLog after the current local
                // time and a fixed tag. Fields set before the throw keep their new values, and
                // PlaySound does not run if the throw came before it.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2970] Main click.  " + MainClickError.Message + Environment.NewLine;
            }

            #endregion 

        }


    }
}
