/*
 * Handles the environmental lighting panel and the panel setup code of the game. Each call to
 * UpdateEnvironmentalLighting turns the mouse position into a 0–255 value for one of three sliders
 * (dusk/dawn, day, night). It then moves that slider's knob rectangle and its click row in
 * dtaEnvironmentalLightingPanel, and picks digit rectangles to show the red, green and blue
 * values. CreateDataTable builds the column layouts of the click and panel tables that the other
 * code fills and reads. ChangePanel loads the controls and background image of the panel chosen by
 * intStartPanelID and intStartPanelIndex, then rebuilds the mouse regions.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Data;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Only the first slider flag found set in the else-if chain is handled on a call, so at
        /// most one slider changes per update. Any exception, such as too few rows in
        /// dtaEnvironmentalLightingPanel, skips the rest of the update and is only logged.
        /// </summary>
        private void UpdateEnvironmentalLighting(int _intMouseX, MouseState _mstTemp)
        {
            try
            {
                // Shows the check mark texture when the option is on, and the transparent texture
                // when it is off.
                if (bolEnvironmentalLightingTemp == true)
                    t2dEnvironmentalLightingCheckHolder = t2dEnvironmentalLightingCheck;
                else
                    t2dEnvironmentalLightingCheckHolder = t2dTransparent;

                #region Update: Knob, Scale

                // A knob press works as a drag: the value follows the mouse while the left button
                // stays down, and the flag is cleared on the first update after release.
                if (bolEnvironmentalLightingDuskDawnKnobPress == true) // Knob
                {
                    if (_mstTemp.LeftButton == ButtonState.Pressed)
                    {
                        // Maps the 400-pixel track, which starts 50 pixels right of the panel's
                        // left edge, onto 0–255. With panel X = 100 and mouse X = 350: (350 − 150)
                        // / 400 × 255 = 127.5, which Convert.ToInt32 rounds to the even value 128.
                        dblEnvironmentalLightingDuskDawnTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                        // The clamp pins the value to 0 or 255 when the mouse is dragged past
                        // either end of the track.
                        if (dblEnvironmentalLightingDuskDawnTemp < 0)
                            dblEnvironmentalLightingDuskDawnTemp = 0;
                        else if (dblEnvironmentalLightingDuskDawnTemp > 255)
                            dblEnvironmentalLightingDuskDawnTemp = 255;
                    }
                    else
                        bolEnvironmentalLightingDuskDawnKnobPress = false;
                }
                else if (bolEnvironmentalLightingDuskDawnScalePress == true) // Scale
                {
                    // A click on the scale works once: the value jumps to the click position and
                    // the flag is cleared right away, so no drag follows.
                    dblEnvironmentalLightingDuskDawnTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                    if (dblEnvironmentalLightingDuskDawnTemp < 0)
                        dblEnvironmentalLightingDuskDawnTemp = 0;
                    else if (dblEnvironmentalLightingDuskDawnTemp > 255)
                        dblEnvironmentalLightingDuskDawnTemp = 255;
                    bolEnvironmentalLightingDuskDawnScalePress = false;
                }
                else if (bolEnvironmentalLightingDayKnobPress == true) // Knob
                {
                    if (_mstTemp.LeftButton == ButtonState.Pressed)
                    {
                        dblEnvironmentalLightingDayTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                        if (dblEnvironmentalLightingDayTemp < 0)
                            dblEnvironmentalLightingDayTemp = 0;
                        else if (dblEnvironmentalLightingDayTemp > 255)
                            dblEnvironmentalLightingDayTemp = 255;
                    }
                    else
                        bolEnvironmentalLightingDayKnobPress = false;
                }
                else if (bolEnvironmentalLightingDayScalePress == true) // Scale
                {
                    dblEnvironmentalLightingDayTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                    if (dblEnvironmentalLightingDayTemp < 0)
                        dblEnvironmentalLightingDayTemp = 0;
                    else if (dblEnvironmentalLightingDayTemp > 255)
                        dblEnvironmentalLightingDayTemp = 255;
                    bolEnvironmentalLightingDayScalePress = false;
                }
                else if (bolEnvironmentalLightingNightKnobPress == true) // Knob
                {
                    if (_mstTemp.LeftButton == ButtonState.Pressed)
                    {
                        dblEnvironmentalLightingNightTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                        if (dblEnvironmentalLightingNightTemp < 0)
                            dblEnvironmentalLightingNightTemp = 0;
                        else if (dblEnvironmentalLightingNightTemp > 255)
                            dblEnvironmentalLightingNightTemp = 255;
                    }
                    else
                        bolEnvironmentalLightingNightKnobPress = false;
                }
                else if (bolEnvironmentalLightingNightScalePress == true) // Scale
                {
                    dblEnvironmentalLightingNightTemp = Convert.ToInt32(((Convert.ToDouble(_intMouseX) - (recEnvironmentalLightingPanel.X + 50)) / 400 * 255));
                    if (dblEnvironmentalLightingNightTemp < 0)
                        dblEnvironmentalLightingNightTemp = 0;
                    else if (dblEnvironmentalLightingNightTemp > 255)
                        dblEnvironmentalLightingNightTemp = 255;
                    bolEnvironmentalLightingNightScalePress = false;
                }

                #region Apply Values

                // Places the knob back on the track from the stored value, 26 pixels in from the
                // panel edge plus up to 400 pixels. The three knobs sit at fixed heights 114, 214
                // and 314 below the panel top.
                recEnvironmentalLightingDuskDawnKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((dblEnvironmentalLightingDuskDawnTemp / 255) * 400)), recEnvironmentalLightingPanel.Y + 114, 56, 44);
                // Rows 1, 3 and 5 hold the knobs' click areas, so their X must follow the drawn
                // knob, or clicks would hit where the knob used to be. The table needs at least
                // six rows at this point.
                dtaEnvironmentalLightingPanel.Rows[1]["X"] = recEnvironmentalLightingDuskDawnKnob.X;

                recEnvironmentalLightingDayKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((dblEnvironmentalLightingDayTemp / 255) * 400)), recEnvironmentalLightingPanel.Y + 214, 56, 44);
                dtaEnvironmentalLightingPanel.Rows[3]["X"] = recEnvironmentalLightingDayKnob.X;

                recEnvironmentalLightingNightKnob = new Rectangle(Convert.ToInt32(recEnvironmentalLightingPanel.X + 26 + ((dblEnvironmentalLightingNightTemp / 255) * 400)), recEnvironmentalLightingPanel.Y + 314, 56, 44);
                dtaEnvironmentalLightingPanel.Rows[5]["X"] = recEnvironmentalLightingNightKnob.X;

                
                // The "00#" format pads to three digits (7 becomes "007"), so the three Substring
                // calls always have a character to read for values 0–999.
                string strTemp = intEnvironmentalLightingPanelLightRTemp.ToString("00#");
                // GetDigit32x44 turns each digit character into a Rectangle, one for each of the
                // three display positions.
                recEnvironmentalLightingRedDigitPosition1 = GetDigit32x44(strTemp.Substring(0, 1));
                recEnvironmentalLightingRedDigitPosition2 = GetDigit32x44(strTemp.Substring(1, 1));
                recEnvironmentalLightingRedDigitPosition3 = GetDigit32x44(strTemp.Substring(2, 1));

                strTemp = intEnvironmentalLightingPanelLightGTemp.ToString("00#");
                recEnvironmentalLightingGreenDigitPosition1 = GetDigit32x44(strTemp.Substring(0, 1));
                recEnvironmentalLightingGreenDigitPosition2 = GetDigit32x44(strTemp.Substring(1, 1));
                recEnvironmentalLightingGreenDigitPosition3 = GetDigit32x44(strTemp.Substring(2, 1));

                strTemp = intEnvironmentalLightingPanelLightBTemp.ToString("00#");
                recEnvironmentalLightingBlueDigitPosition1 = GetDigit32x44(strTemp.Substring(0, 1));
                recEnvironmentalLightingBlueDigitPosition2 = GetDigit32x44(strTemp.Substring(1, 1));
                recEnvironmentalLightingBlueDigitPosition3 = GetDigit32x44(strTemp.Substring(2, 1));

                #endregion

                #endregion
            }
            catch (Exception er)
            {
                // Appends the time, the error code and the exception message to the shared text
                // log instead of rethrowing.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [4390] Update environmental lighting.  " + er.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Must run once, before any rows are added to these tables. A second call would throw,
        /// because DataColumnCollection.Add rejects a column name that already exists.
        /// </summary>
        private void CreateDataTable()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [1210] Create data tables." + Environment.NewLine;

            #region Main

            // Click tables store a hit rectangle as X, Y, W, H, plus an Action code where the
            // table has that column.
            dtaMainClick.Columns.Add("X", typeof(int));
            dtaMainClick.Columns.Add("Y", typeof(int));
            dtaMainClick.Columns.Add("W", typeof(int));
            dtaMainClick.Columns.Add("H", typeof(int));
            dtaMainClick.Columns.Add("Action", typeof(int));
           
            #region Option

            // The option, volume, about, error and info tables only pair an index with an action
            // code.
            dtaOptionPanel.Columns.Add("Index", typeof(int));
            dtaOptionPanel.Columns.Add("Action", typeof(int));

            #endregion

            #region Volume

            dtaVolumePanel.Columns.Add("Index", typeof(int));
            dtaVolumePanel.Columns.Add("Action", typeof(int));

            #endregion

            #region About

            dtaAboutPanel.Columns.Add("Index", typeof(int));
            dtaAboutPanel.Columns.Add("Action", typeof(int));

            #endregion

            #region Error

            dtaErrorPanel.Columns.Add("Index", typeof(int));
            dtaErrorPanel.Columns.Add("Action", typeof(int));

            #endregion

            #region Info

            dtaInfoPanel.Columns.Add("Index", typeof(int));
            dtaInfoPanel.Columns.Add("Action", typeof(int));

            #endregion

            #endregion

            #region Panel: IncreaseDecrease

            dtaIncreaseDecreasePanelClick.Columns.Add("X", typeof(int));
            dtaIncreaseDecreasePanelClick.Columns.Add("Y", typeof(int));
            dtaIncreaseDecreasePanelClick.Columns.Add("W", typeof(int));
            dtaIncreaseDecreasePanelClick.Columns.Add("H", typeof(int));

            dtaIncreaseDecreaseQuadPanelClick.Columns.Add("X", typeof(int));
            dtaIncreaseDecreaseQuadPanelClick.Columns.Add("Y", typeof(int));
            dtaIncreaseDecreaseQuadPanelClick.Columns.Add("W", typeof(int));
            dtaIncreaseDecreaseQuadPanelClick.Columns.Add("H", typeof(int));

            #endregion
            
            #region Panel: ECU

            dtaECUClick.Columns.Add("X", typeof(int));
            dtaECUClick.Columns.Add("Y", typeof(int));
            dtaECUClick.Columns.Add("W", typeof(int));
            dtaECUClick.Columns.Add("H", typeof(int));
            dtaECUClick.Columns.Add("Action", typeof(int));

            // The two mixture delay tables keep a single double column of pixel values.
            dtaECUIndicatorMixtureDelayLeft.Columns.Add("Pixel", typeof(double));
            dtaECUIndicatorMixtureDelayRight.Columns.Add("Pixel", typeof(double));

            #endregion

            #region Panel: Environmental Lighting

            // Holds only a rectangle for each row. UpdateEnvironmentalLighting rewrites the X of
            // rows 1, 3 and 5 as the knobs move.
            dtaEnvironmentalLightingPanel.Columns.Add("X", typeof(int));
            dtaEnvironmentalLightingPanel.Columns.Add("Y", typeof(int));
            dtaEnvironmentalLightingPanel.Columns.Add("W", typeof(int));
            dtaEnvironmentalLightingPanel.Columns.Add("H", typeof(int));

            #endregion
        }

        /// <summary>
        /// Uses intStartPanelID to filter controls and intStartPanelIndex to index drPanel, so both
        /// must point to the same panel before this is called.
        /// </summary>
        private void ChangePanel()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [1220] Change panel." + Environment.NewLine;
            
            #region PanelID

            #region Controls on current panel

            // Picks every current control row of the panel, sorted by ZOrder so the drawing order
            // follows it. The ID is joined straight into the filter text.
            drControlCurrentDisplay = GlobalVariables.MyAlpha.dtaControl.Select("[PanelID] = " + intStartPanelID, "[ZOrder]", DataViewRowState.CurrentRows);

            #endregion

            #region Panel background image

            // A null Image cell gives a transparent background instead of failing on the byte
            // cast.
            if (DBNull.Value.Equals(drPanel[intStartPanelIndex]["Image"]))
                t2dPanelBackground = t2dTransparent;
            else
            {
                // The cell holds the encoded image bytes, which are wrapped in a stream so
                // Texture2D.FromFile can build the texture on the game's graphics device.
                System.IO.MemoryStream msTemp = new System.IO.MemoryStream((byte[])drPanel[intStartPanelIndex]["Image"]);
                t2dPanelBackground = Texture2D.FromFile(base.GraphicsDevice, msTemp);
            }
            
            #endregion

            #endregion

            // Runs last so the mouse regions are built from the controls just loaded.
            MainUpdateMouseRegion();
        }
    }
}
