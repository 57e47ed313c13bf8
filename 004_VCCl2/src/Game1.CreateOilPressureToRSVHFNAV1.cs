/*
 * Loads gauge and radio-panel textures and turns layout rows from the GlobalVariables.MyAlpha
 * tables into the rectangles, vectors and scale factors stored in fields of Game1. Each
 * CreateGraphics method fills texture fields by passing a name to GFX.GetTexture and handing the
 * result to Texture2D.FromFile. Each CreateData method selects rows by control ID and size, then
 * multiplies stored widths, heights and indicator offsets by one scale factor. The digital display
 * rectangles read the width of t2dDigitalDisplayPanel3 or t2dDigitalDisplayPanel2, so those
 * textures must be loaded before any CreateData call. Every method catches all exceptions and
 * appends a numbered line to GlobalVariables.strLog, so a failure can leave fields partly
 * assigned.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Data;


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Microsoft.Win32;
using Microsoft.FlightSimulator.SimConnect;

using VCCShared;
using VCCl2Graphics;

namespace VCCl2
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
        /// <summary>
        /// Reads the panel and indicator rows for _intControlID and the scale row for _intSize.
        /// From them it fills the oil pressure panel rectangles, the indicator vector and the
        /// digital display rectangles, and it reports failure only through the log.
        /// </summary>
        private void OilPressureCreateData(int _intControlID, int _intSize)
		{
			// An empty Select result makes row[0] throw IndexOutOfRangeException. A column whose
			// boxed value is not exactly int or float makes the unboxing cast throw
			// InvalidCastException. Either one stops the method at that line: fields assigned
			// earlier keep their new values and later fields keep their old ones.
			try
			{
				// The rows are sorted by Index, so row[0] and row[1] hold the two lowest Index
				// values for this control. The filter is built by concatenating an int, so it
				// always reads as a numeric comparison.
				DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        	    DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
               	// The scale table is filtered by _intSize, not by the control ID, so every control
               	// passed the same size gets the same factor. Only the first match is read and no
               	// sort order is given.
               	DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
				DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Oil Pressure Panel1
                fltOilPressureScale = (float)row2[0]["Scale"];
                // Only width and height are scaled; X and Y are used as stored. Convert.ToInt32
                // rounds to the nearest integer with ties to even. For example, W = 200 at Scale
                // 0.75 gives 150, and W = 101 at Scale 0.5 gives 50.5, which becomes 50.
                recOilPressurePanel1 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                // The second panel comes from row[1], so this control needs at least two
                // ControlPanel rows. With only one row this line throws, and the vector and
                // display rectangles below are never set.
                recOilPressurePanel2 = new Rectangle((int)row[1]["X"], (int)row[1]["Y"], Convert.ToInt32(((int)row[1]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[1]["H"] * (float)row2[0]["Scale"])));
                // The first two components are scaled like the panel size and the last two are
                // copied unscaled. For example, vX1 = 40 and vY1 = 20 at Scale 0.5 give (20, 10,
                // vX2, vY2). Only the first indicator row is used.
                vc4OilPressureIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // Oil Pressure Panel Digital Display
                recOilPressure1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // Each digit cell is a fixed 14 by 18 rectangle at the origin and is not
                // multiplied by the scale. Each display here gets three cells.
                recOilPressure1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recOilPressure1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recOilPressure1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);

                // The second display's X is the scaled first panel's width minus the display
                // texture width, so its right edge ends at that width measured from zero. For
                // example, a panel width of 150 and a texture width of 60 give X = 90. If
                // t2dDigitalDisplayPanel3 is null, reading Width throws and control moves to the
                // catch.
                recOilPressure2DigitalDisplay = new Rectangle(recOilPressurePanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recOilPressure2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recOilPressure2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recOilPressure2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                // The log line holds the local time, the fixed code 1910, the step name and only
                // the exception message. The exception is not rethrown, so the caller carries on
                // without knowing the data is incomplete.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1910] Oil pressure create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the four fuel pressure textures in order and stops at the first failure. Fields
        /// after the failing load keep their previous references, and the error is logged with code
        /// 1920.
        /// </summary>
        private void FuelPressureCreateGraphics()
        {
            try
            {
                t2dFuelPressurePanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelPressurePanel1"));
                t2dFuelPressurePanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelPressurePanel2"));
                t2dFuelPressureIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelPressureIndicator1"));
                t2dFuelPressureIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelPressureIndicator2"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1920] Fuel pressure create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Follows the same steps as the oil pressure data method but writes the fuel pressure
        /// fields. It also builds two panel rectangles, so it needs two ControlPanel rows, and it
        /// logs code 1930 on failure.
        /// </summary>
        private void FuelPressureCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Fuel Pressure Panel1
                fltFuelPressureScale = (float)row2[0]["Scale"];
                recFuelPressurePanel1 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                recFuelPressurePanel2 = new Rectangle((int)row[1]["X"], (int)row[1]["Y"], Convert.ToInt32(((int)row[1]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[1]["H"] * (float)row2[0]["Scale"])));
                vc4FuelPressureIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // Fuel Pressure Panel Digital Display
                recFuelPressure1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recFuelPressure1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recFuelPressure1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recFuelPressure1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);

                // Like the oil pressure case, this display is placed against the scaled width of
                // the first fuel pressure panel and depends on t2dDigitalDisplayPanel3 being
                // loaded.
                recFuelPressure2DigitalDisplay = new Rectangle(recFuelPressurePanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recFuelPressure2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recFuelPressure2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recFuelPressure2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1930] Fuel pressure create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the two CHT panel textures and the two CHT indicator textures and stops at the
        /// first failure. Errors are logged with code 1940.
        /// </summary>
        private void CHTCreateGraphics()
        {
            try
            {
                t2dCHTPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CHTPanel1"));
                t2dCHTPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CHTPanel2"));
                t2dCHTIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CHTIndicator1"));
                t2dCHTIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CHTIndicator2"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1940] CHT create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Computes the CHT layout with the same scaling and rounding as the oil pressure method.
        /// It needs two ControlPanel rows for the two panel rectangles and logs code 1950 on
        /// failure.
        /// </summary>
        private void CHTCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // CHT Panel1
                fltCHTScale = (float)row2[0]["Scale"];
                recCHTPanel1 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                recCHTPanel2 = new Rectangle((int)row[1]["X"], (int)row[1]["Y"], Convert.ToInt32(((int)row[1]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[1]["H"] * (float)row2[0]["Scale"])));
                vc4CHTIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // CHT Panel Digital Display
                recCHT1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recCHT1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recCHT1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recCHT1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);

                // The right-aligned second display uses recCHTPanel1's scaled width, so it must
                // follow the line that assigns that rectangle.
                recCHT2DigitalDisplay = new Rectangle(recCHTPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recCHT2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recCHT2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recCHT2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1950] CHT create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the four oil temperature textures in order and logs code 1960 on the first
        /// failure.
        /// </summary>
        private void OilTempCreateGraphics()
        {
            try
            {
                t2dOilTempPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilTempPanel1"));
                t2dOilTempPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilTempPanel2"));
                t2dOilTempIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilTempIndicator1"));
                t2dOilTempIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilTempIndicator2"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1960] Oil temp create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Unlike the pressure and CHT methods, this builds a single panel rectangle from row[0],
        /// so one ControlPanel row is enough. It logs code 1970 on failure.
        /// </summary>
        private void OilTempCreateData(int _intControlID, int _intSize)
        {
			try
			{
				DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
        	    DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
               	DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
				DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Oil Temp Panel1
                fltOilTempScale = (float)row2[0]["Scale"];
                // This one rectangle is the only panel layout set here. It also supplies the width
                // used to right-align the second display below.
                recOilTempPanel1_2 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                vc4OilTempIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // Oil Temp Panel Digital Display
                recOilTemp1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recOilTemp1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recOilTemp1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recOilTemp1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);

                // X equals recOilTempPanel1_2.Width minus the width of t2dDigitalDisplayPanel3. A
                // display texture wider than the scaled panel gives a negative X.
                recOilTemp2DigitalDisplay = new Rectangle(recOilTempPanel1_2.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recOilTemp2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recOilTemp2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recOilTemp2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1970] Oil temp create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the four carburettor temperature textures in order and logs code 1980 on the first
        /// failure.
        /// </summary>
        private void CarbTempCreateGraphics()
        {
            try
            {
                t2dCarbTempPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CarbTempPanel1"));
                t2dCarbTempPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CarbTempPanel2"));
                t2dCarbTempIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CarbTempIndicator1"));
                t2dCarbTempIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CarbTempIndicator2"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1980] Carb temp create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Mirrors the oil temperature method with a single panel rectangle, three digit cells per
        /// display and log code 1990.
        /// </summary>
        private void CarbTempCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Carb Temp Panel1
                fltCarbTempScale = (float)row2[0]["Scale"];
                // Width and height are scaled and rounded with ties to even, exactly as in the
                // other data methods.
                recCarbTempPanel1_2 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                vc4CarbTempIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // Carb Temp Panel Digital Display
                recCarbTemp1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recCarbTemp1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recCarbTemp1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recCarbTemp1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);

                // Right-aligns the second display against recCarbTempPanel1_2, so that rectangle
                // must be assigned first.
                recCarbTemp2DigitalDisplay = new Rectangle(recCarbTempPanel1_2.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recCarbTemp2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recCarbTemp2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recCarbTemp2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1990] Carb temp create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the four EGT textures in order and logs code 2000 on the first failure.
        /// </summary>
        private void EGTCreateGraphics()
        {
            try
            {
                t2dEGTPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EGTPanel1"));
                t2dEGTPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EGTPanel2"));
                t2dEGTIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EGTIndicator1"));
                t2dEGTIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("EGTIndicator2"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [2000] EGT create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Builds a single EGT panel rectangle and indicator vector like the oil temperature method
        /// and logs code 2010 on failure.
        /// </summary>
        private void EGTCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] row = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row1 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] row2 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] row3 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // EGT Panel1
                fltEGTScale = (float)row2[0]["Scale"];
                recEGTPanel1_2 = new Rectangle((int)row[0]["X"], (int)row[0]["Y"], Convert.ToInt32(((int)row[0]["W"] * (float)row2[0]["Scale"])), Convert.ToInt32(((int)row[0]["H"] * (float)row2[0]["Scale"])));
                vc4EGTIndicator1_2 = new Vector4((float)row1[0]["vX1"] * (float)row2[0]["Scale"], (float)row1[0]["vY1"] * (float)row2[0]["Scale"], (float)row1[0]["vX2"], (float)row1[0]["vY2"]);

                // EGT Panel Digital Display
                recEGT1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel2.Width, t2dDigitalDisplayPanel2.Height);
                // EGT displays are sized from t2dDigitalDisplayPanel2 instead of
                // t2dDigitalDisplayPanel3, and each display has two digit cells instead of three.
                recEGT1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recEGT1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);

                // The second display is right-aligned with t2dDigitalDisplayPanel2's width, so
                // that texture must be loaded before this method runs.
                recEGT2DigitalDisplay = new Rectangle(recEGTPanel1_2.Width - t2dDigitalDisplayPanel2.Width, 0, t2dDigitalDisplayPanel2.Width, t2dDigitalDisplayPanel2.Height);
                recEGT2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recEGT2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [2010] EGT create data.  " + e.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the NAV1 knob, number, light and panel textures in the order written. A failure
        /// skips every later load and the light holder assignment, and is logged with code 2020.
        /// </summary>
        private void RSVHFNAV1CreateGraphics()
        {
            try
            {
                t2dRSVHFKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFKnob"));
                t2dRSNumber00_97 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber00_97"));
                t2dRSNumber0_9 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNumber0_9"));
                t2dRSLightYellowOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSLightYellowOn"));

                // The three panel textures load only after the four knob, number and light
                // textures have succeeded.
                t2dRSVHFPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFPanel2"));
                t2dRSNAVInputPanel = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSNAVInputPanel"));
                t2dRSVHFNAV1Panel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RSVHFNAV1Panel1"));

                // The light holder is not read from a file. It refers to the same texture object
                // as t2dTransparent, so it is null if t2dTransparent has not been loaded.
                t2dRSVHFNAV1LightHolder = t2dTransparent;
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [2020] VHF NAV1 create graphics.  " + e.Message + System.Environment.NewLine;
            }
        }
	}
}
