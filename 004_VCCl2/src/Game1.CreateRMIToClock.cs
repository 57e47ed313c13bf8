/*
 * Builds the drawing state for the RMI, NAV1, NAV2, timer and clock instruments of Game1. Graphics
 * methods load each instrument's textures onto the GraphicsDevice. Data methods turn configuration
 * rows from the GlobalVariables.MyAlpha tables into scaled rectangles and vectors kept in fields.
 * A data method takes a control ID, which picks the instrument's panel, indicator and input-region
 * rows, and a size, which picks one scale factor. Some rectangles take their size from already
 * loaded textures (t2dDigitalDisplayPanel3, t2dIncreaseDecreasePanel), and every method logs a
 * failure to GlobalVariables.strLog instead of throwing.
 */
#region

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VCCShared;
using VCCl2Data;
using VCCl2Graphics;
using Rectangle = Microsoft.Xna.Framework.Rectangle;

#endregion

namespace VCCl2
{
    public partial class Game1 : Game
    {
        #region procedures

        // **************************************************************************
        // START CREATE
        //

        // **************************************************************************
        // RMI
        private void RMICreateData(int _intControlID, int _intSize)
        {
            // The RMI needs at least two panel rows and two indicator rows for the control ID,
            // plus one scale row for the size. With fewer rows an array index throws, which the
            // catch below logs. Unlike the NAV and timer methods, it reads no input region.
            try
            {
                // get the controls configuration
                DataRow[] drwControlConfiguration = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // Rows come back sorted by their Index column, so array position 0 is the row with
                // the lowest Index. The code relies on that order to tell panel 1 from panel 2 and
                // indicator 1 from indicator 2.
                DataRow[] drwControlConfigurationIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // The scale table is filtered on its ControlID column with the size value, not the
                // control ID, and only the first match is used. Every instrument created with the
                // same size therefore gets the same factor.
                DataRow[] drwScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                // set control scale
                fltRMIScale = (float)drwScale[0]["Scale"];

                // set control panel rectangles
                recRMIPanel1 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[0]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["H"] * (float)drwScale[0]["Scale"]));
                // Each configured X, Y, W and H is unboxed as int, so the column must hold Int32
                // or the cast throws. The value is multiplied by the scale and Convert.ToInt32
                // rounds it to the nearest integer, ties to even: 101 at scale 0.75 gives 75.75
                // and so 76, while 10 at 0.25 gives 2.5 and so 2.
                recRMIPanel2 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[1]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["H"] * (float)drwScale[0]["Scale"]));

                // set indicator placement vectors
                vc4RMIIndicator1 = new Vector4((float)drwControlConfigurationIndicator[0]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[0]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[0]["vX2"], (float)drwControlConfigurationIndicator[0]["vY2"]);
                // Only the first two components, the position, are multiplied by the scale. The
                // third and fourth keep their configured vX2 and vY2 values and stay floats, with
                // no rounding.
                vc4RMIIndicator2 = new Vector4((float)drwControlConfigurationIndicator[1]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[1]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[1]["vX2"], (float)drwControlConfigurationIndicator[1]["vY2"]);

                // set digital display rectangles
                recRMIDigitalDisplay = new Rectangle(recRMIPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // The display is right-aligned at the top of panel 1: with a scaled panel width of
                // 200 and a texture 60 wide, X is 140. t2dDigitalDisplayPanel3 must be loaded
                // before this call, or the access throws and the three digit rectangles below keep
                // their previous values.
                recRMIDigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                // These digit rectangles are 14 by 18 at every size, because the scale is not
                // applied, and they start at 0,0.
                recRMIDigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recRMIDigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception setRMIData)
            {
                // Any failure, from a missing row to a column of another type, ends the method
                // here. The time, code 1410 and the exception message are appended to the shared
                // log string. Fields assigned before the throw keep their new values.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1410] RMI create data.  " + setRMIData.Message + Environment.NewLine;
            }
        }

        // **************************************************************************
        // NAV 1
        private void NAV1CreateGraphics()
        {
            // Loads ten NAV1 textures, each from whatever GFX.GetTexture returns for its name, and
            // needs a live GraphicsDevice. Loading goes in order, so if one load fails, the
            // textures after it are not loaded and keep their previous values; the error is logged
            // as 1420.
            try
            {
                // Create the NAV1 panel
                t2dNAV1Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Panel1"));
                t2dNAV1Panel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Panel2"));
                t2dNAV1Panel3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Panel3"));

                // Create the NAV1 indicator
                t2dNAV1Indicator1_2Blank = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator1_2Blank"));
                t2dNAV1Indicator1Down = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator1Down"));
                t2dNAV1Indicator1GS = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator1GS"));
                t2dNAV1Indicator1Up = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator1Up"));
                t2dNAV1Indicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator2"));
                t2dNAV1Indicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator3"));
                t2dNAV1Indicator4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator4"));
                t2dNAV1Indicator5 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator5"));
                t2dNAV1Indicator6 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV1Indicator6"));
            }
            catch (Exception createNAV1Graphics)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1420] NAV1 create graphics.  " + createNAV1Graphics.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Needs three panel rows, six indicator rows and one input-region row for the control ID,
        /// plus the size's scale row. Indicators 1 and 2 become rectangles with all four values
        /// scaled; indicators 3 to 6 become vectors with only the position scaled.
        /// </summary>
        private void NAV1CreateData(int _intControlID, int _intSize)
        {
            try
            {
                // get the controls configuration
                DataRow[] drwControlConfiguration = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // Indicator rows are used in Index order: rows 0 and 1 feed the two rectangles,
                // and rows 2 to 5 feed the four vectors, so the table's Index values decide which
                // indicator each row drives.
                DataRow[] drwControlConfigurationIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drwScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // The input-region lookup is the only one filtered on both control ID and size, so
                // each size can have its own hit area. Its X, Y, W and H are used as stored,
                // without the scale, and an empty result throws at the first index below.
                DataRow[] drwInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // set control scale
                fltNAV1Scale = (float)drwScale[0]["Scale"];

                // set control panel rectangles
                recNAV1Panel1 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[0]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["H"] * (float)drwScale[0]["Scale"]));
                recNAV1Panel2 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[1]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["H"] * (float)drwScale[0]["Scale"]));
                // A third panel row is read here, so the NAV1 configuration needs one more panel
                // row than the RMI's.
                recNAV1Panel3 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[2]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["H"] * (float)drwScale[0]["Scale"]));

                // set the indicator placement rectangles
                recNAV1Indicator1 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY2"] * (float)drwScale[0]["Scale"]));
                // Unlike the vectors below, rectangle indicators scale their width and height too:
                // vX2 40 and vY2 20 at scale 1.5 give a 60 by 30 rectangle.
                recNAV1Indicator2 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vY2"] * (float)drwScale[0]["Scale"]));
                // From this row on, the third and fourth components are copied unscaled, as in
                // RMICreateData.
                vc4NAV1Indicator3 = new Vector4((float)drwControlConfigurationIndicator[2]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[2]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[2]["vX2"], (float)drwControlConfigurationIndicator[2]["vY2"]);
                vc4NAV1Indicator4 = new Vector4((float)drwControlConfigurationIndicator[3]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[3]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[3]["vX2"], (float)drwControlConfigurationIndicator[3]["vY2"]);
                vc4NAV1Indicator5 = new Vector4((float)drwControlConfigurationIndicator[4]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[4]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[4]["vX2"], (float)drwControlConfigurationIndicator[4]["vY2"]);
                vc4NAV1Indicator6 = new Vector4((float)drwControlConfigurationIndicator[5]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[5]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[5]["vX2"], (float)drwControlConfigurationIndicator[5]["vY2"]);

                // set input regions
                recNAV1InputRegion = new Rectangle((int)drwInputRegion[0]["X"], (int)drwInputRegion[0]["Y"], (int)drwInputRegion[0]["W"], (int)drwInputRegion[0]["H"]);

                // set input panel rectangle
                recInputPanelNAV1 = new Rectangle(recNAV1InputRegion.X, recNAV1InputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);

                // set digital display rectangles
                recNAV1DigitalDisplay = new Rectangle(recNAV1Panel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // The display is right-aligned in panel 1 and the digit cells are a fixed 14 by
                // 18, as for the RMI. Both t2dDigitalDisplayPanel3 and t2dIncreaseDecreasePanel,
                // which sizes the input panel above, must be loaded before this method runs.
                recNAV1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recNAV1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recNAV1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception createNAV1Data)
            {
                // Logged as code 1430; fields set before the failing line stay set and those after
                // it stay unchanged.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1430] NAV1 create data.  " + createNAV1Data.Message + Environment.NewLine;
            }
        }

        // **************************************************************************
        // NAV 2
        private void NAV2CreateGraphics()
        {
            // Loads seven NAV2 textures in order. A failure stops the remaining loads and is
            // logged as 1440.
            try
            {
                // Create the NAV2 panel
                t2dNAV2Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Panel1"));
                t2dNAV2Panel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Panel2"));
                t2dNAV2Panel3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Panel3"));

                // Create the NAV2 indicator
                t2dNAV2Indicator1Off = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator1Off"));
                t2dNAV2Indicator1Up = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator1Up"));
                t2dNAV2Indicator1Down = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator1Down"));
                t2dNAV2Indicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator2"));
                t2dNAV2Indicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator3"));
                t2dNAV2Indicator4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("NAV2Indicator4"));
            }
            catch (Exception createNAV2Graphics)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1440] NAV2 create graphics.  " + createNAV2Graphics.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Follows the same steps as NAV1CreateData with three panel rows, four indicator rows and
        /// one input-region row. Only indicator 1 is a fully scaled rectangle; indicators 2 to 4
        /// are vectors with a scaled position and unscaled third and fourth values.
        /// </summary>
        private void NAV2CreateData(int _intControlID, int _intSize)
        {
            try
            {
                // get the controls configuration
                DataRow[] drwControlConfiguration = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drwControlConfigurationIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drwScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // The input region is taken unscaled from the row matching both control ID and
                // size. The input panel rectangle then places t2dIncreaseDecreasePanel's full size
                // at that region's top-left corner.
                DataRow[] drwInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // set control scale
                fltNAV2Scale = (float)drwScale[0]["Scale"];

                // set control panel rectangles
                recNAV2Panel1 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[0]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["H"] * (float)drwScale[0]["Scale"]));
                recNAV2Panel2 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[1]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[1]["H"] * (float)drwScale[0]["Scale"]));
                recNAV2Panel3 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[2]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[2]["H"] * (float)drwScale[0]["Scale"]));

                // set the indicator placement rectangles
                recNAV2Indicator1 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY2"] * (float)drwScale[0]["Scale"]));
                // Rows from index 1 on become vectors, so NAV2's indicator 2 is placed the way
                // NAV1's indicator 3 is.
                vc4NAV2Indicator2 = new Vector4((float)drwControlConfigurationIndicator[1]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[1]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[1]["vX2"], (float)drwControlConfigurationIndicator[1]["vY2"]);
                vc4NAV2Indicator3 = new Vector4((float)drwControlConfigurationIndicator[2]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[2]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[2]["vX2"], (float)drwControlConfigurationIndicator[2]["vY2"]);
                vc4NAV2Indicator4 = new Vector4((float)drwControlConfigurationIndicator[3]["vX1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[3]["vY1"] * (float)drwScale[0]["Scale"], (float)drwControlConfigurationIndicator[3]["vX2"], (float)drwControlConfigurationIndicator[3]["vY2"]);

                // set input regions
                recNAV2InputRegion = new Rectangle((int)drwInputRegion[0]["X"], (int)drwInputRegion[0]["Y"], (int)drwInputRegion[0]["W"], (int)drwInputRegion[0]["H"]);

                // set input panel rectangle
                recInputPanelNAV2 = new Rectangle(recNAV2InputRegion.X, recNAV2InputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);

                // set digital display rectangles
                recNAV2DigitalDisplay = new Rectangle(recNAV2Panel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // Fixed 14 by 18 digit cells at 0,0, unscaled, the same as for NAV1 and the RMI.
                recNAV2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recNAV2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recNAV2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception createNAV2Data)
            {
                // Logged as code 1450 with the exception message; nothing is rethrown.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1450] NAV2 create data.  " + createNAV2Data.Message + Environment.NewLine;
            }
        }

        // **************************************************************************
        // Timer
        private void TimerCreateGraphics()
        {
            // Loads the single timer panel texture; a failure is logged as 1460.
            try
            {
                // Create the timer panel
                t2dTimerPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("TimerPanel1"));
            }
            catch (Exception createTimerGraphics)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1460] Timer create graphics.  " + createTimerGraphics.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Needs one panel row, six indicator rows and two input-region rows. The indicator rows
        /// are taken in Index order as pairs: rows 0 and 1 place the two digits of indicator 1,
        /// rows 2 and 3 those of indicator 2, and rows 4 and 5 those of indicator 3.
        /// </summary>
        private void TimerCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // get the controls configuration
                DataRow[] drwControlConfiguration = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drwControlConfigurationIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drwScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drwInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // set control scale
                fltTimerScale = (float)drwScale[0]["Scale"];

                // set control panel and digit rectangles
                recTimerPanel1 = new Rectangle(Convert.ToInt32((int)drwControlConfiguration[0]["X"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["Y"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["W"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((int)drwControlConfiguration[0]["H"] * (float)drwScale[0]["Scale"]));
                // Digit rectangles start from a 32 by 44 base scaled by the size: at scale 0.5
                // each is 16 by 22, and at 1.25 it is 40 by 55. All six use the same size and
                // start at 0,0.
                recTimerIndicator1DigitPosition1 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));
                recTimerIndicator1DigitPosition2 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));
                recTimerIndicator2DigitPosition1 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));
                recTimerIndicator2DigitPosition2 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));
                recTimerIndicator3DigitPosition1 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));
                recTimerIndicator3DigitPosition2 = new Rectangle(0, 0, Convert.ToInt32(32 * (float)drwScale[0]["Scale"]), Convert.ToInt32(44 * (float)drwScale[0]["Scale"]));

                // set the indicator placement rectangles
                recTimerIndicator1DigitPlacement1 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[0]["vY2"] * (float)drwScale[0]["Scale"]));
                // Each placement scales position and size alike and rounds each value on its own,
                // so two placements that are one unit apart in the configuration can end up one
                // pixel closer or further apart after rounding.
                recTimerIndicator1DigitPlacement2 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[1]["vY2"] * (float)drwScale[0]["Scale"]));
                recTimerIndicator2DigitPlacement1 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[2]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[2]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[2]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[2]["vY2"] * (float)drwScale[0]["Scale"]));
                recTimerIndicator2DigitPlacement2 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[3]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[3]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[3]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[3]["vY2"] * (float)drwScale[0]["Scale"]));
                recTimerIndicator3DigitPlacement1 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[4]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[4]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[4]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[4]["vY2"] * (float)drwScale[0]["Scale"]));
                recTimerIndicator3DigitPlacement2 = new Rectangle(Convert.ToInt32((float)drwControlConfigurationIndicator[5]["vX1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[5]["vY1"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[5]["vX2"] * (float)drwScale[0]["Scale"]), Convert.ToInt32((float)drwControlConfigurationIndicator[5]["vY2"] * (float)drwScale[0]["Scale"]));

                // set input regions
                recTimerInputRegion1 = new Rectangle((int)drwInputRegion[0]["X"], (int)drwInputRegion[0]["Y"], (int)drwInputRegion[0]["W"], (int)drwInputRegion[0]["H"]);
                // The second input region comes from the row with the next Index. If only one row
                // exists, this line throws after the first region is already set, and the error is
                // logged.
                recTimerInputRegion2 = new Rectangle((int)drwInputRegion[1]["X"], (int)drwInputRegion[1]["Y"], (int)drwInputRegion[1]["W"], (int)drwInputRegion[1]["H"]);
            }
            catch (Exception createTimerData)
            {
                // Logged as code 1470; any placements or regions after the failing line keep their
                // previous values.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1470] Timer create data.  " + createTimerData.Message + Environment.NewLine;
            }
        }

        // **************************************************************************
        // Clock
        private void ClockCreateGraphics()
        {
            // Loads two clock panel textures and three clock indicator textures in order. A
            // failure leaves the remaining textures unloaded and is logged as 1480.
            try
            {
                // Create the clock panel
                t2dClockPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ClockPanel1"));
                t2dClockPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ClockPanel2"));

                // Create the clock indicator
                t2dClockIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ClockIndicator1"));
                t2dClockIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ClockIndicator2"));
                t2dClockIndicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("ClockIndicator3"));
            }
            catch (Exception createClockGraphics)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1480] Clock create graphics.  " + createClockGraphics.Message + Environment.NewLine;
            }
        }
        #endregion
    }
}
