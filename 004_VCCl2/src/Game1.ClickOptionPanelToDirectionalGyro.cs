/*
 * Handles mouse clicks on the game's overlay panels: the options menu, the volume, environmental
 * lighting, about, error and info panels, and the small increase/decrease input panels placed on
 * the altimeter, attitude indicator and directional gyro. Each handler takes a click position and
 * tests it against that panel's hot-spot rectangles, which come from an ArrayList of Rectangles or
 * from X/Y/W/H columns in a DataTable; the first hit wins. A hit changes shared Game1 fields: the
 * panel display flags, intMousePanelID (which decides which panel gets later clicks), and the
 * recIRPress/intIRPressCount/bolIRPress trio that marks the pressed rectangle. Input-panel hits
 * also add key-press IDs as rows to GlobalVariables.MyAlpha.dtaSendData. Any exception is caught
 * and appended to GlobalVariables.strLog with the panel's tag, so a failed click never leaves the
 * handler.
 */
using System;
using System.IO.Ports;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input ;
using System.Windows.Forms;
using VCCShared;
using VCCl2Graphics;
using VCCl2Data;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game 	// (Microsoft.Xna.Framework.Game) Provides basic framework for game loop and integration with the underlying platform.
    {
        #region Event Procedures

        /// <summary>
        /// Routes a click on the options menu. The index of the matching rectangle in
        /// aryOptionPanelRec picks the action, so the order of that list sets what each hot spot
        /// does.
        /// </summary>
        private void OptionPanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // If aryOptionPanelRec is empty, the loop body never runs and the click has no
                // effect.
                for (int intCounter = 0; intCounter < aryOptionPanelRec.Count; intCounter++)  //check the hot spots in the panel
                {
                    Rectangle recTemp = (Rectangle)aryOptionPanelRec[intCounter];
                    // Strict comparisons leave the rectangle's edges out. For X=100 and Width=50,
                    // only mouse X values from 101 to 149 count as a hit; 100 and 150 miss.
                    if (_intMouseX > recTemp.X && _intMouseX < recTemp.X + recTemp.Width &&
                        _intMouseY > recTemp.Y && _intMouseY < recTemp.Y + recTemp.Height)
                    {
                        switch (intCounter)
                        {
                            case 0:     //window border
                                // Removing the border adds intBorderWidth and intBorderHeight to
                                // the form size, and restoring it subtracts the same amounts.
                                // Because the two branches mirror each other, repeated toggles
                                // return to the starting size: with intBorderWidth 16, a width of
                                // 800 becomes 816 and then 800 again.
                                if (GlobalVariables.MyAlpha.bolWindowBorder)
                                {
                                    GlobalVariables.MyAlpha.bolWindowBorder = false;
                                    GlobalVariables.MyAlpha.FormBorderStyle = FormBorderStyle.None;
                                    GlobalVariables.MyAlpha.Width += GlobalVariables.intBorderWidth;
                                    GlobalVariables.MyAlpha.Height += GlobalVariables.intBorderHeight;
                                }
                                else
                                {
                                    GlobalVariables.MyAlpha.bolWindowBorder = true;
                                    GlobalVariables.MyAlpha.FormBorderStyle = FormBorderStyle.Sizable;
                                    GlobalVariables.MyAlpha.Width -= GlobalVariables.intBorderWidth;
                                    GlobalVariables.MyAlpha.Height -= GlobalVariables.intBorderHeight;
                                }

                                // The log line is written after the branch, so it records the new
                                // border state, not the old one.
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [2990] WindowBorder: " + Convert.ToString(GlobalVariables.MyAlpha.bolWindowBorder) +
                                                                       Environment.NewLine;
                                PlaySound();       //play a ding sound
                                break;

                            case 1:     //show cursor
                                // Flips the cursor flag. Nothing else in this method reads it.
                                if (GlobalVariables.bolMouseCursor)
                                    GlobalVariables.bolMouseCursor = false;
                                else
                                    GlobalVariables.bolMouseCursor = true;

                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [2990] MouseCursor: " +
                                                                       GlobalVariables.bolMouseCursor.ToString() + Environment.NewLine;

                                // The pressed-spot marker is copied from the hit rectangle. The
                                // press count restarts at zero so each new press is tracked from
                                // its start.
                                recIRPress = new Rectangle(recTemp.X, recTemp.Y, recTemp.Width, recTemp.Height);
                                intIRPressCount = 0;
                                bolIRPress = true;

                                PlaySound();       //play a ding sound

                                break;

                            case 2:
                                // Opens the volume panel. intMousePanelID 7 sends the next clicks
                                // to it, and that ID matches the "Volume" return target in
                                // ErrorPanelClick.
                                bolDisplayVolumePanel = true;
                                intMousePanelID = 7;
                                recIRPress = new Rectangle(recTemp.X, recTemp.Y, recTemp.Width, recTemp.Height);
                                intIRPressCount = 0;
                                bolIRPress = true;

                                PlaySound();       //play a ding sound

                                break;

                            case 3:     //input?
                                // Toggles the input flag first, so OutlineClickRegion and the log
                                // line that follow both see the new value.
                                GlobalVariables.bolInput = !GlobalVariables.bolInput;
                                OutlineClickRegion();
                                recIRPress = new Rectangle(recTemp.X, recTemp.Y, recTemp.Width, recTemp.Height);
                                intIRPressCount = 0;
                                bolIRPress = true;

                                PlaySound();       //play a ding sound

                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [2990] Input: " +
                                                          GlobalVariables.bolInput.ToString() + Environment.NewLine;

                                break;

                            case 4:     //digital?
                                // Toggles the digital flag and logs the new value before setting
                                // the pressed-spot marker.
                                GlobalVariables.bolDigital = !GlobalVariables.bolDigital;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [2990] Digital: " +
                                                          GlobalVariables.bolDigital.ToString() + Environment.NewLine;

                                recIRPress = new Rectangle(recTemp.X, recTemp.Y, recTemp.Width, recTemp.Height);
                                intIRPressCount = 0;
                                bolIRPress = true;

                                PlaySound();       //play a ding sound

                                break;

                            case 5: //about
                                // Opens the about panel under intMousePanelID 8. Unlike most
                                // options, no pressed-spot marker is set here.
                                bolDisplayAboutPanel = true;
                                intMousePanelID = 8;

                                PlaySound();       //play a ding sound

                                break;

                            case 6: //adjust environmental lighting
                                // Opens the environmental lighting panel under intMousePanelID 43.
                                bolDisplayEnvironmentalLightingPanel = true;
                                intMousePanelID = 43;

                                // Copies the live lighting settings into the *Temp fields that the
                                // lighting panel edits. Apply in EnvironmentalLightingPanelClick
                                // writes them back and Back discards them, so these copies must be
                                // made each time the panel opens, or stale edits from an earlier
                                // visit would show.
                                bolEnvironmentalLightingTemp = GlobalVariables.bolEnvironmentalLighting;
                                dblEnvironmentalLightingDuskDawnTemp = GlobalVariables.dblEnvironmentalLightingDuskDawn;
                                dblEnvironmentalLightingDayTemp = GlobalVariables.dblEnvironmentalLightingDay;
                                dblEnvironmentalLightingNightTemp = GlobalVariables.dblEnvironmentalLightingNight;
                                intEnvironmentalLightingPanelLightRTemp = GlobalVariables.intEnvironmentalLightingRed;
                                intEnvironmentalLightingPanelLightGTemp = GlobalVariables.intEnvironmentalLightingGreen;
                                intEnvironmentalLightingPanelLightBTemp = GlobalVariables.intEnvironmentalLightingBlue;

                                PlaySound();       //play a ding sound

                                break;

                            case 7: //exit
                                // The sound is started before the form is closed.
                                PlaySound();       //play a ding sound
                                GlobalVariables.MyAlpha.Close();
                                break;

                            case 8: //back
                                // Back hides the options menu and hands clicks to intMousePanelID
                                // 2, the same ID the input panels fall back to.
                                intMousePanelID = 2;
                                bolDisplayOptionPanel = false;

                                PlaySound();       //play a ding sound

                                break;
                        }
                        // Leaves the rectangle loop after the first hit, so overlapping rectangles
                        // never fire more than one action per click.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Changes made before an exception, such as a border toggle already applied, are
                // kept; only the message is logged.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2990] Option panel click.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Handles clicks on the volume panel. The matching rectangle's index in aryVolumePanelRec
        /// is used as a row index into dtaVolumePanel, whose "Action" column picks the behaviour,
        /// so the list and the table rows must stay in the same order and length.
        /// </summary>
        private void VolumePanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // -1 matches no case below, so a click outside every hot spot does nothing.
                int intMouseAction = -1;

                for (int intCounter = 0; intCounter < aryVolumePanelRec.Count; intCounter++)  //check the hot spots in the panel
                {
                    Rectangle recTemp = (Rectangle)aryVolumePanelRec[intCounter];
                    if (_intMouseX > recTemp.X && _intMouseX < recTemp.X + recTemp.Width &&
                        _intMouseY > recTemp.Y && _intMouseY < recTemp.Y + recTemp.Height)
                    {

                        // An "Action" cell that is null or not a boxed int makes this cast throw,
                        // and the catch below logs it.
                        intMouseAction = (int)dtaVolumePanel.Rows[intCounter]["Action"];
                        // The pressed-spot marker is set for any hit, before the action runs, so
                        // even Back records it.
                        recIRPress = new Rectangle(recTemp.X, recTemp.Y, recTemp.Width, recTemp.Height);
                        break; //first collision wins, even if whatever is doing the action removes the collision, when the mouse is up again 
                        //the first collision will be returned again.
                    }
                }

                switch (intMouseAction)
                {
                    case 1: //knob press
                        // Only raises the knob-press flag and the press marker; no sound is played
                        // and no value changes in this method.
                        bolVolumeKnobPress = true;
                        intIRPressCount = 0;
                        bolIRPress = true;

                        break;
                    case 2: //mute
                        // Mute toggles silently. Its new state is logged only when the panel is
                        // closed with Back.
                        if (GlobalVariables.bolVolumeMute)
                            GlobalVariables.bolVolumeMute = false;
                        else
                            GlobalVariables.bolVolumeMute = true;

                        intIRPressCount = 0;
                        bolIRPress = true;

                        break;
                    case 3: //back
                        // Back returns clicks to the options menu (ID 6). It logs the final mute
                        // and volume values at that point, so changes made while the panel was
                        // open show up once, on exit.
                        bolDisplayVolumePanel = false;
                        intMousePanelID = 6;

                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [3000] VolumeMute: " +
                                                                GlobalVariables.bolVolumeMute.ToString() + Environment.NewLine;

                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [3000] Volume: " +
                                                                GlobalVariables.fltVolume.ToString() + Environment.NewLine;

                        PlaySound();       //play a ding sound

                        break;

                    case 4: //scale
                        // Raises the scale-press flag and the press marker; as with the knob,
                        // nothing else changes here.
                        bolVolumeScalePress = true;
                        intIRPressCount = 0;
                        bolIRPress = true;

                        break;
                }
            }
            catch (Exception ex)
            {
                // With a misaligned table, an index past the end of dtaVolumePanel.Rows throws
                // here and the click is only logged.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3000] Volume panel click.  " + ex.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Handles clicks on the environmental lighting panel. Hot spots are read straight from the
        /// X, Y, W and H columns of dtaEnvironmentalLightingPanel, and the row index picks the
        /// action, so row order defines each control.
        /// </summary>
        private void EnvironmentalLightingPanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                for (int intCounter = 0; intCounter < dtaEnvironmentalLightingPanel.Rows.Count; intCounter++)  //check the hot spots in the panel
                {
                    // Uses the same strict edge test as the other panels. Each cell is cast to
                    // int, so a non-int cell throws and the click ends up in the log.
                    if (_intMouseX > (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["X"] &&
                        _intMouseX < (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["X"] + (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["W"] &&
                        _intMouseY > (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["Y"] &&
                        _intMouseY < (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["Y"] + (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["H"])
                    {
                        switch (intCounter)
                        {
                            case 0: //enable modeling
                                // Toggles only the temporary copy.
                                // GlobalVariables.bolEnvironmentalLighting stays as it was until
                                // Apply.
                                bolEnvironmentalLightingTemp = !bolEnvironmentalLightingTemp;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 1: //dusk/dawn knob
                                // The knob and scale cases only raise their press flags, reset the
                                // press count and play a sound; no lighting value changes in this
                                // method.
                                bolEnvironmentalLightingDuskDawnKnobPress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 2: //dusk/dawn scale
                                bolEnvironmentalLightingDuskDawnScalePress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 3: //day knob
                                bolEnvironmentalLightingDayKnobPress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 4: //day scale
                                bolEnvironmentalLightingDayScalePress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 5: //night knob
                                bolEnvironmentalLightingNightKnobPress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 6: //night scale
                                bolEnvironmentalLightingNightScalePress = true;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                PlaySound();
                                break;

                            case 7: //panel lights
                                // The three light-colour buttons open an input panel under
                                // intMousePanelID 44, 45 or 46 and set bolInputPanel. The lighting
                                // panel stays displayed underneath.
                                intMousePanelID = 44;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                bolInputPanel = true;
                                PlaySound();
                                break;

                            case 8: //glare shield lights
                                intMousePanelID = 45;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                bolInputPanel = true;
                                PlaySound();
                                break;

                            case 9: //post lights

                                intMousePanelID = 46;
                                intIRPressCount = 0;
                                bolIRPress = true;
                                bolInputPanel = true;
                                PlaySound();
                                break;

                            case 10:    //apply
                                // Apply closes the panel, returns clicks to the options menu (ID
                                // 6) and commits every temporary value to GlobalVariables.
                                bolDisplayEnvironmentalLightingPanel = false;
                                intMousePanelID = 6;

                                //store the edited values
                                GlobalVariables.bolEnvironmentalLighting = bolEnvironmentalLightingTemp;
                                GlobalVariables.dblEnvironmentalLightingDuskDawn = dblEnvironmentalLightingDuskDawnTemp;
                                GlobalVariables.dblEnvironmentalLightingDay = dblEnvironmentalLightingDayTemp;
                                GlobalVariables.dblEnvironmentalLightingNight = dblEnvironmentalLightingNightTemp;
                                GlobalVariables.intEnvironmentalLightingRed = intEnvironmentalLightingPanelLightRTemp;
                                GlobalVariables.intEnvironmentalLightingGreen = intEnvironmentalLightingPanelLightGTemp;
                                GlobalVariables.intEnvironmentalLightingBlue = intEnvironmentalLightingPanelLightBTemp;

                                // Each committed value is logged on its own line, read back from
                                // GlobalVariables after the copy.
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting: " + GlobalVariables.bolEnvironmentalLighting.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Dusk/Dawn: " + GlobalVariables.dblEnvironmentalLightingDuskDawn.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Day: " + GlobalVariables.dblEnvironmentalLightingDay.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Night: " + GlobalVariables.dblEnvironmentalLightingNight.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Panel Light Red: " + GlobalVariables.intEnvironmentalLightingRed.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Panel Light Green: " + GlobalVariables.intEnvironmentalLightingGreen.ToString() + Environment.NewLine;
                                GlobalVariables.strLog += DateTime.Now + "  [INFO] [4410] Environmental Lighting Panel Light Blue: " + GlobalVariables.intEnvironmentalLightingBlue.ToString() + Environment.NewLine;

                                PlaySound();       //play a ding sound

                                break;

                            case 11:    //back
                                // Back closes the panel without copying the *Temp fields, so any
                                // edits are dropped; the options menu refills them the next time
                                // it opens this panel.
                                bolDisplayEnvironmentalLightingPanel = false;
                                intMousePanelID = 6;

                                PlaySound();       //play a ding sound

                                break;
                        }

                        // Runs after the switch for every hit, including Apply and Back. Row
                        // indexes with no case, past 11, still get the pressed-spot marker but
                        // trigger no action.
                        recIRPress = new Rectangle((int)dtaEnvironmentalLightingPanel.Rows[intCounter]["X"],
                                                   (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["Y"],
                                                   (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["W"],
                                                   (int)dtaEnvironmentalLightingPanel.Rows[intCounter]["H"]);

                        // Stops at the first matching row so overlapping rows never both act.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4410] Environmental lighting panel click.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Handles clicks on the about panel. As in the volume panel, the matching index in
        /// aryAboutPanelRec selects a row of dtaAboutPanel, whose "Action" column decides what
        /// happens.
        /// </summary>
        private void AboutPanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // -1 is left when nothing is hit, and the switch then does nothing.
                int intMouseAction = -1;

                for (int intCounter = 0; intCounter < aryAboutPanelRec.Count; intCounter++)  //check the hot spots in the panel
                {
                    Rectangle recTemp = (Rectangle)aryAboutPanelRec[intCounter];
                    if (_intMouseX > recTemp.X && _intMouseX < recTemp.X + recTemp.Width &&
                        _intMouseY > recTemp.Y && _intMouseY < recTemp.Y + recTemp.Height)
                    {

                        // This panel sets no pressed-spot marker for any hot spot.
                        intMouseAction = (int)dtaAboutPanel.Rows[intCounter]["Action"];
                        break; //first collision wins, even if whatever is doing the action removes the collection, when the mouse is up again 
                        //the first collision will be returned again.
                    }
                }

                switch (intMouseAction)
                {
                    // Action 1 closes the panel and returns clicks to the options menu, ID 6.
                    // Every other action value is ignored.
                    case 1: //back

                        bolDisplayAboutPanel = false;
                        intMousePanelID = 6;
                        PlaySound();       //play a ding sound

                        break;

                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3010] About panel click.  " + ex.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Handles the error panel's single OK button. On OK it hides the panel and sends clicks
        /// back to the panel named in strErrorReturnPanel.
        /// </summary>
        private void ErrorPanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Stays -1 unless the click falls strictly inside recErrorOK. The action is then
                // read from row 0 of dtaErrorPanel, so that table needs at least one row.
                int intMouseAction = -1;

                //check the hot spot in the panel
                if (_intMouseX > recErrorOK.X && _intMouseX < recErrorOK.X + recErrorOK.Width &&
                    _intMouseY > recErrorOK.Y && _intMouseY < recErrorOK.Y + recErrorOK.Height)
                    intMouseAction = (int)dtaErrorPanel.Rows[0]["Action"];


                switch (intMouseAction)
                {
                    case 1: //OK
                        bolDisplayErrorPanel = false;

                        // Maps the saved return name to a panel ID: Main 2, Exit 5, Option 6,
                        // Volume 7, About 8. The comparison is case-sensitive, and any other name,
                        // or null, leaves intMousePanelID unchanged while the error panel is still
                        // hidden.
                        switch (strErrorReturnPanel)
                        {
                            case "Main":
                                intMousePanelID = 2;
                                break;
                            case "Exit":
                                intMousePanelID = 5;
                                break;
                            case "Option":
                                intMousePanelID = 6;
                                break;
                            case "Volume":
                                intMousePanelID = 7;
                                break;
                            case "About":
                                intMousePanelID = 8;
                                break;

                        }
                        PlaySound();       //play a ding sound

                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3020] Error panel click.  " + ex.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Handles the info panel's single button. Its action 1 closes the whole form.
        /// </summary>
        private void InfoPanelClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                // Same pattern as the error panel: the hot spot is recInfoExit and the action
                // comes from row 0 of dtaInfoPanel.
                int intMouseAction = -1;

                //check the hot spot in the panel
                if (_intMouseX > recInfoExit.X && _intMouseX < recInfoExit.X + recInfoExit.Width &&
                    _intMouseY > recInfoExit.Y && _intMouseY < recInfoExit.Y + recInfoExit.Height)
                    intMouseAction = (int)dtaInfoPanel.Rows[0]["Action"];


                switch (intMouseAction)
                {
                    case 1: //OK
                        // Close is called before the sound is started.
                        GlobalVariables.MyAlpha.Close();
                        PlaySound();       //play a ding sound

                        break;
                }

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3030] Info panel click.  " + ex.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Handles clicks on the altimeter's increase/decrease input panel. The hot spots in
        /// dtaIncreaseDecreasePanelClick are relative to the panel, so each is shifted by
        /// recAltimeterParent and recInputPanelInHG. Row 0 decreases and row 1 increases.
        /// </summary>
        private void InputPanelInHGClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolClickDetected = false;
                // Cleared on every call, so a click that misses leaves 0 rather than the previous
                // selection.
                intInputPanelSelection = 0;

                //check the hot spots
                for (int intCounter = 0; intCounter < dtaIncreaseDecreasePanelClick.Rows.Count; intCounter++)
                {
                    // The absolute hot spot is parent X + panel X + row X. For a parent at 200, a
                    // panel at 30 and a row with X 10 and W 20, the hit range is 241 to 259
                    // inclusive.
                    if (_intMouseX > recAltimeterParent.X + recInputPanelInHG.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] &&
                        _intMouseX < recAltimeterParent.X + recInputPanelInHG.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"] &&
                        _intMouseY > recAltimeterParent.Y + recInputPanelInHG.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] &&
                        _intMouseY < recAltimeterParent.Y + recInputPanelInHG.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"])
                    {
                        switch (intCounter)
                        {
                            case 0: //InHGDec
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.KOHNSITAlt1InHgDKNOB;
                                // Adds a row of {key-press ID, 0} to dtaSendData. The object array
                                // has to match that table's column order and count, or Rows.Add
                                // throws.
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;

                            case 1: //InHGInc
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.KOHNSITAlt1InHgIKNOB;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;


                        }

                        // Set for any matching row, even one past index 1 that has no case. Such a
                        // click keeps the panel open and shows the press marker, but sends
                        // nothing.
                        bolClickDetected = true;
                        // Resetting both click timers makes each new press start a fresh hold and
                        // repeat sequence.
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // The press marker uses the same absolute position computed in the hit
                        // test, so the highlight lines up with the button.
                        recIRPress = new Rectangle(recAltimeterParent.X + recInputPanelInHG.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"],
                                                   recAltimeterParent.Y + recInputPanelInHG.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"]);

                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();       //play a ding sound

                        break;



                    }
                }


                //this is not a valid panel selection
                if (!bolClickDetected)
                    {
                    // A click outside every hot spot closes the input panel and returns clicks to
                    // ID 2. Dismissing the panel therefore needs only a click anywhere else.
                    bolInputPanel = false;
                    intMousePanelID = 2;
                    }





            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3040] Input panel InHG click.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Handles the attitude indicator's increase/decrease panel. It uses the same shared
        /// hot-spot table, offset by recAttitudeIndicatorParent and recInputPanelAttitude, with row
        /// 0 for pitch trim down and row 1 for pitch trim up.
        /// </summary>
        private void InputPanelAttitudeClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolClickDetected = false;
                intInputPanelSelection = 0;

                //check the hot spots
                for (int intCounter = 0; intCounter < dtaIncreaseDecreasePanelClick.Rows.Count; intCounter++)
                {
                    if (_intMouseX > recAttitudeIndicatorParent.X + recInputPanelAttitude.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] &&
                        _intMouseX < recAttitudeIndicatorParent.X + recInputPanelAttitude.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"] &&
                        _intMouseY > recAttitudeIndicatorParent.Y + recInputPanelAttitude.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] &&
                        _intMouseY < recAttitudeIndicatorParent.Y + recInputPanelAttitude.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"])
                    {
                        switch (intCounter)
                        {
                            case 0: //PitchTrimDec
                                // Moves the indicator by 0.551 scaled units and clamps it at the
                                // scaled minimum. With fltAttitudeScale 1, a minimum of -1 and a
                                // current value of -0.8, the step gives -1.351, which is clamped
                                // to -1.
                                fltAttitudeIndicatorIndicator3 -= 0.551f * fltAttitudeScale;
                                if (fltAttitudeIndicatorIndicator3 < dblAttitudeIndicatorIndicator3Min * fltAttitudeScale) fltAttitudeIndicatorIndicator3 = (float)dblAttitudeIndicatorIndicator3Min * fltAttitudeScale;
                                // Only intInputPanelSelection is set here; this method adds no row
                                // to dtaSendData.
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.ELEVATOR_TRIM_DOWN;
                                break;

                            case 1: //PitchTrimInc
                                // The increase step mirrors the decrease: +0.551 × scale, then
                                // clamped at dblAttitudeIndicatorIndicator3Max × scale.
                                fltAttitudeIndicatorIndicator3 += 0.551f * fltAttitudeScale;
                                if (fltAttitudeIndicatorIndicator3 > dblAttitudeIndicatorIndicator3Max * fltAttitudeScale) fltAttitudeIndicatorIndicator3 = (float)dblAttitudeIndicatorIndicator3Max * fltAttitudeScale;
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.ELEVATOR_TRIM_UP;
                                break;


                        }

                        // From here on the code matches the altimeter handler: a click is counted
                        // as detected, timers reset, the press marker is placed at the absolute
                        // hot spot and a sound plays.
                        bolClickDetected = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        recIRPress = new Rectangle(recAttitudeIndicatorParent.X + recInputPanelAttitude.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"],
                                                   recAttitudeIndicatorParent.Y + recInputPanelAttitude.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"]);

                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();       //play a ding sound

                        break;

                    }
                }


                //this is not a valid panel selection
                if (!bolClickDetected)
                    {
                    // A miss closes the input panel and returns clicks to ID 2.
                    bolInputPanel = false;
                    intMousePanelID = 2;
                    }


            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3050] Input panel attitude click.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Handles the directional gyro's heading-push panel. The shared hot-spot table is offset
        /// by recDirectionalGyroParent and recDirectionalGyroHeadingInputRegion, and rows 0 and 1
        /// queue GYRO_DRIFT_DEC and GYRO_DRIFT_INC.
        /// </summary>
        private void InputPanelDirectionalGyroPushClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolClickDetected = false;
                intInputPanelSelection = 0;

                //check the hot spots
                for (int intCounter = 0; intCounter < dtaIncreaseDecreasePanelClick.Rows.Count; intCounter++)
                {
                    if (_intMouseX > recDirectionalGyroParent.X + recDirectionalGyroHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] &&
                        _intMouseX < recDirectionalGyroParent.X + recDirectionalGyroHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"] &&
                        _intMouseY > recDirectionalGyroParent.Y + recDirectionalGyroHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] &&
                        _intMouseY < recDirectionalGyroParent.Y + recDirectionalGyroHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"])
                    {
                        switch (intCounter)
                        {
                            case 0: //HeadingPushDec
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.GYRO_DRIFT_DEC;
                                // Queues the key-press ID with a 0 second value, the same row
                                // shape the altimeter panel uses.
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;

                            case 1: //HeadingPushInc
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.GYRO_DRIFT_INC;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;


                        }

                        // Marks the click as handled and restarts the hold timers so a held press
                        // starts its repeat sequence afresh.
                        bolClickDetected = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // The highlight rectangle is offset by the gyro parent and heading region,
                        // matching the hit test above.
                        recIRPress = new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroHeadingInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"],
                                                   recDirectionalGyroParent.Y + recDirectionalGyroHeadingInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"]);

                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();       //play a ding sound

                        break;

                    }
                }


                //this is not a valid panel selection
                if (!bolClickDetected)
                    {
                    // A miss outside both buttons closes the panel and returns clicks to ID 2.
                    bolInputPanel = false;
                    intMousePanelID = 2;
                    }


            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3060] Input panel directional gyro push click.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Handles the directional gyro's heading-bug panel. It is the same as the push panel
        /// except that the hot spots are offset by recDirectionalGyroBugInputRegion, and rows 0 and
        /// 1 queue the heading-bug decrease and increase IDs.
        /// </summary>
        private void InputPanelDirectionalGyroHDGClick(int _intMouseX, int _intMouseY)
        {
            try
            {
                bool bolClickDetected = false;
                intInputPanelSelection = 0;

                //check the hot spots
                for (int intCounter = 0; intCounter < dtaIncreaseDecreasePanelClick.Rows.Count; intCounter++)
                {
                    if (_intMouseX > recDirectionalGyroParent.X + recDirectionalGyroBugInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] &&
                        _intMouseX < recDirectionalGyroParent.X + recDirectionalGyroBugInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"] &&
                        _intMouseY > recDirectionalGyroParent.Y + recDirectionalGyroBugInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] &&
                        _intMouseY < recDirectionalGyroParent.Y + recDirectionalGyroBugInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"] + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"])
                    {
                        switch (intCounter)
                        {
                            case 0: //HDGBugDec
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.KOHANDheadingBUGDec;
                                // Each press adds one row to dtaSendData. Repeats while the button
                                // is held depend on the timers reset below, not on this method.
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;

                            case 1: //HDGBugInc
                                intInputPanelSelection = (int)GlobalVariables.KEYPRESSID.KOHANDheadingBUGInc;
                                GlobalVariables.MyAlpha.dtaSendData.Rows.Add(new object[] { intInputPanelSelection , 0});
                                break;


                        }

                        // Any hit row counts as detected, even one past index 1 that has no case
                        // in the switch.
                        bolClickDetected = true;
                        intMouseClickContinueTimer = 0;
                        intMouseClickDelay = 0;
                        // Both the hit test and the marker must use the bug region; the push
                        // region would place the highlight over the wrong buttons.
                        recIRPress = new Rectangle(recDirectionalGyroParent.X + recDirectionalGyroBugInputRegion.X + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["X"],
                                                   recDirectionalGyroParent.Y + recDirectionalGyroBugInputRegion.Y + (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["Y"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["W"],
                                                   (int)dtaIncreaseDecreasePanelClick.Rows[intCounter]["H"]);

                        intIRPressCount = 0;
                        bolIRPress = true;

                        PlaySound();       //play a ding sound

                        break;

                    }
                }


                //this is not a valid panel selection
                if (!bolClickDetected)
                    {
                    // Clicking anywhere outside the buttons dismisses the panel and returns clicks
                    // to ID 2.
                    bolInputPanel = false;
                    intMousePanelID = 2;
                    }


            }
            catch (Exception ex)
            {
                // A failed cast on a hot-spot cell, or a failed Rows.Add, ends here. The selection
                // may already have been changed before the error is logged.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3070] Input panel directional gyro HDG click.  " + ex.Message + Environment.NewLine;
            }
        }

        #endregion
    }
}
