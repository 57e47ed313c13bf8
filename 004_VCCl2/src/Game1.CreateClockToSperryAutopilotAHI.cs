/*
 * Builds the drawing state for a group of cockpit gauges in two steps per gauge. A CreateGraphics
 * method loads that gauge's textures into Game1 fields through GFX.GetTexture and
 * Texture2D.FromFile. A CreateData method reads the layout tables in GlobalVariables.MyAlpha for
 * one control ID and size, then fills rectangle, Vector4 and scale fields, scaled by that size's
 * factor. The data step reads the widths of shared textures such as the digital display panels and
 * the increase/decrease panel, so those textures must be loaded before it runs. Any exception
 * stops the method, keeps the fields already set, and appends a coded line to
 * GlobalVariables.strLog.
 */
#region Using Statements

using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using System.Data;

using VCCl2Graphics;

#endregion

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Private Methods
        /// <summary>
        /// Lays out the clock from the layout tables for one control and one size. Panel positions,
        /// panel sizes and indicator offsets scale by this size's own Scale. For example, at Scale
        /// 0.75 an X of 100 lands at 75 and a W of 200 becomes 150.
        /// </summary>
        private void ClockCreateData(int _intControlID, int _intSize)
        {
            // Everything below sits in one try block, so a missing row or a column of the wrong
            // type ends the method at that point. Fields assigned before the failure keep their
            // new values, and later fields keep whatever they held before.
            try
            {
                //Control panel, indicator, and scale
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // Both queries sort by the Index column, so rows 0, 1 and 2 of each array follow
                // Index order rather than table order. The code below expects at least two panel
                // rows and three indicator rows for this control.
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // The scale row is picked by matching the table's ControlID column against the
                // size argument, and only the first match is used. If none matches, drScale[0]
                // throws and the error is logged.
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                //Input region
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                //Initialize scale 
                fltClockScale = (float)drScale[0]["Scale"];

                //Initialize control panel recs
                recClockPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["H"] * (float)drScale[0]["Scale"]));
                // The (int) and (float) casts unbox the cell values, so X, Y, W and H must hold
                // Int32 and Scale must hold Single exactly, or an InvalidCastException is thrown.
                // Convert.ToInt32 then rounds the scaled float to the nearest integer, so 101 at
                // Scale 0.75 is 75.75 and becomes 76.
                recClockPanel2 = new Rectangle(Convert.ToInt32((int)drControlPanel[1]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["H"] * (float)drScale[0]["Scale"]));

                //Initialize control indicator recs
                vc4ClockIndicator1 = new Vector4((float)drControlIndicator[0]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);
                // Only the first two components of each indicator vector are scaled, and vX2 and
                // vY2 pass through unchanged. With Scale 0.75, a row of (40, 60, 10, 20) becomes
                // (30, 45, 10, 20).
                vc4ClockIndicator2 = new Vector4((float)drControlIndicator[1]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[1]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[1]["vX2"], (float)drControlIndicator[1]["vY2"]);
                vc4ClockIndicator3 = new Vector4((float)drControlIndicator[2]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[2]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[2]["vX2"], (float)drControlIndicator[2]["vY2"]);

                //Digital display rec
                recClockDigitalDisplay = new Rectangle(recClockPanel1.Width - t2dDigitalDisplayPanel6.Width, 0, t2dDigitalDisplayPanel6.Width, t2dDigitalDisplayPanel6.Height);
                // The display rectangle above is right-aligned at the top of panel 1, so a panel
                // 150 wide and a display texture 60 wide put it at X 90. Its size comes from
                // t2dDigitalDisplayPanel6, which must already be loaded. The digit rectangles here
                // start at the origin with a fixed, unscaled 14 by 18 size.
                recClockDigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recClockDigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recClockDigitalDisplayPosition3 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recClockDigitalDisplayPosition4 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recClockDigitalDisplayPosition5 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recClockDigitalDisplayPosition6 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));

            }
            catch (Exception Err)
            {
                // Each failure appends the current time, the code 1490 and the exception message
                // to the shared log string as one line. The other methods here do the same with
                // their own codes.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1490] Clock create data.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the two panel textures and the indicator texture for the ammeter. GraphicsDevice
        /// must exist by this point, since FromFile creates each texture on it.
        /// </summary>
        private void AmmeterCreateGraphics()
        {
            // A failure stops at the first texture that fails, so earlier textures stay loaded and
            // later fields keep their previous values.
            try
            {
                // Each texture is looked up by name through GFX.GetTexture, and the result is
                // handed to FromFile.
                t2dAmmeterPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AmmeterPanel1"));
                t2dAmmeterPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AmmeterPanel2"));
                t2dAmmeterIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AmmeterIndicator1"));
            }
            catch (Exception Err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1500] Ammeter create graphics.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Follows the clock's layout steps, but with two panel rows and one indicator row. It
        /// reads the width of t2dDigitalDisplayPanel3, which must be loaded first.
        /// </summary>
        private void AmmeterCreateData(int _intControlID, int _intSize)
        {
            try
            {
                //Control panel, indicator, and scale
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // Here too the size argument selects the scale row through the table's ControlID
                // column, and an empty result throws at drScale[0].
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                //Input region
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                //Initialize scale 
                fltAmmeterScale = (float)drScale[0]["Scale"];

                //Initialize control panel recs
                recAmmeterPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["H"] * (float)drScale[0]["Scale"]));
                // Panel 2 comes from the second row in Index order and is scaled the same way as
                // panel 1, so the ammeter needs at least two panel rows.
                recAmmeterPanel2 = new Rectangle(Convert.ToInt32((int)drControlPanel[1]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["H"] * (float)drScale[0]["Scale"]));

                //Initialize control indicator recs
                vc4AmmeterIndicator1 = new Vector4((float)drControlIndicator[0]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);

                //Digital display rec
                recAmmeterDigitalDisplay = new Rectangle(recAmmeterPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // The display rectangle above sits at the right edge of panel 1, sized by
                // t2dDigitalDisplayPanel3. Three unscaled 14 by 18 digit rectangles follow at the
                // origin.
                recAmmeterDigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recAmmeterDigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recAmmeterDigitalDisplayPosition3 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));

            }
            catch (Exception Err)
            {
                // Logged under code 1510; the ammeter fields set before the failure are not rolled
                // back.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1510] Ammeter create data.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the voltmeter's two panels and one indicator in the same order as the ammeter's.
        /// </summary>
        private void VoltmeterCreateGraphics()
        {
            try
            {
                t2dVoltmeterPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VoltmeterPanel1"));
                t2dVoltmeterPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VoltmeterPanel2"));
                t2dVoltmeterIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("VoltmeterIndicator1"));
            }
            catch (Exception Err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1520] Voltmeter create graphics.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Voltmeter layout uses two panel rows and one indicator row. Its display uses
        /// t2dDigitalDisplayPanel2 with two digit rectangles.
        /// </summary>
        private void VoltmeterCreateData(int _intControlID, int _intSize)
        {
            try
            {
                //Control panel, indicator, and scale
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                //Input region
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                //Initialize scale 
                fltVoltmeterScale = (float)drScale[0]["Scale"];

                //Initialize control panel recs
                recVoltmeterPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["H"] * (float)drScale[0]["Scale"]));
                // Scaling works on the stored values, so with Scale 0.5 a stored panel width of
                // 300 gives 150.
                recVoltmeterPanel2 = new Rectangle(Convert.ToInt32((int)drControlPanel[1]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["H"] * (float)drScale[0]["Scale"]));

                //Initialize control indicator recs
                vc4VoltmeterIndicator1 = new Vector4((float)drControlIndicator[0]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);

                //Digital display rec
                recVoltmeterDigitalDisplay = new Rectangle(recVoltmeterPanel1.Width - t2dDigitalDisplayPanel2.Width, 0, t2dDigitalDisplayPanel2.Width, t2dDigitalDisplayPanel2.Height);
                // With panel 1 at 150 wide and a display texture 60 wide, the display rectangle
                // above starts at X 90 and Y 0.
                recVoltmeterDigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recVoltmeterDigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));

            }
            catch (Exception Err)
            {
                // Logged under code 1530.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1530] Voltmeter create data.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the OAT panel and indicator textures in the same order as the other
        /// single-indicator gauges.
        /// </summary>
        private void OATCreateGraphics()
        {
            try
            {
                t2dOATPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OATPanel1"));
                t2dOATPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OATPanel2"));
                t2dOATIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OATIndicator1"));
            }
            catch (Exception Err)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1540] OAT create graphics.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// OAT layout follows the voltmeter's steps, including the t2dDigitalDisplayPanel2 display
        /// and two digit rectangles. Only the fields it writes and its log code differ.
        /// </summary>
        private void OATCreateData(int _intControlID, int _intSize)
        {
            try
            {
                //Control panel, indicator, and scale
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                //Input region
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                //Initialize scale 
                fltOATScale = (float)drScale[0]["Scale"];

                //Initialize control panel recs
                recOATPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["H"] * (float)drScale[0]["Scale"]));
                // Panel 2 is read from the second Index-ordered row, so a control with a single
                // panel row throws here and panel 1 keeps its new value.
                recOATPanel2 = new Rectangle(Convert.ToInt32((int)drControlPanel[1]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[1]["H"] * (float)drScale[0]["Scale"]));

                //Initialize control indicator recs
                vc4OATIndicator1 = new Vector4((float)drControlIndicator[0]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);

                //Digital display rec
                recOATDigitalDisplay = new Rectangle(recOATPanel1.Width - t2dDigitalDisplayPanel2.Width, 0, t2dDigitalDisplayPanel2.Width, t2dDigitalDisplayPanel2.Height);
                // The display rectangle above is right-aligned in panel 1 and depends on
                // t2dDigitalDisplayPanel2 being loaded.
                recOATDigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recOATDigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));

            }
            catch (Exception Err)
            {
                // Logged under code 1550.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1550] OAT create data.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the compass textures; the indicator 1 graphic comes as separate top and bottom
        /// images, each placed later from its own indicator row.
        /// </summary>
        private void SperryAutopilotCompassCreateGraphics()
        {
            try
            {
                t2dSperryAutopilotCompassPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotCompassPanel1"));
                t2dSperryAutopilotCompassIndicator1Top = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotCompassIndicator1Top"));
                t2dSperryAutopilotCompassIndicator1Bottom = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotCompassIndicator1Bottom"));
                t2dSperryAutopilotCompassIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotCompassIndicator2"));
                // The Indicator4 field is filled from the texture named
                // SperryAutopilotCompassIndicator3.
                t2dSperryAutopilotCompassIndicator4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotCompassIndicator3"));
                // The holder field takes a reference to the same t2dTransparent texture object, so
                // t2dTransparent must be loaded before this runs or the holder is left null.
                t2dSperryAutopilotCompassIndicator2Holder = t2dTransparent;
            }
            catch (Exception Err)
            {
                // Logged under code 1560; textures loaded before the failing one remain assigned.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1560] Sperry autopilot compass create graphics.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Compass layout uses one panel row, five indicator rows and three input-region rows for
        /// this control and size. It also reads the widths of t2dDigitalDisplayPanel3 and
        /// t2dIncreaseDecreasePanel, so both must be loaded first.
        /// </summary>
        private void SperryAutopilotCompassCreateData(int _intControlID, int _intSize)
        {
            try
            {
                //Control panel, indicator, and scale
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // The scale row is chosen the same way as for the other gauges, by the size
                // argument against the table's ControlID column.
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                //Input region
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                //Initialize scale 
                fltSperryAutopilotCompassScale = (float)drScale[0]["Scale"];

                //Initialize control panel recs
                recSperryAutopilotCompassPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["Y"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["W"] * (float)drScale[0]["Scale"]), Convert.ToInt32((int)drControlPanel[0]["H"] * (float)drScale[0]["Scale"]));

                //Initialize control indicator recs
                vc4SperryAutopilotCompassIndicator1Top = new Vector4((float)drControlIndicator[0]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);
                // Indicator rows 0, 1 and 3 become Vector4 values with only X and Y scaled.
                vc4SperryAutopilotCompassIndicator1Bottom = new Vector4((float)drControlIndicator[1]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[1]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[1]["vX2"], (float)drControlIndicator[1]["vY2"]);
                // Row 2 becomes a Rectangle with all four values scaled and rounded, so at Scale
                // 0.75 a stored (20, 40, 100, 60) gives (15, 30, 75, 45).
                recSperryAutopilotCompassIndicator2 = new Rectangle(Convert.ToInt32((float)drControlIndicator[2]["vX1"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[2]["vY1"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[2]["vX2"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[2]["vY2"] * (float)drScale[0]["Scale"]));
                vc4SperryAutopilotCompassIndicator4 = new Vector4((float)drControlIndicator[3]["vX1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[3]["vY1"] * (float)drScale[0]["Scale"], (float)drControlIndicator[3]["vX2"], (float)drControlIndicator[3]["vY2"]);
                // Row 4 is read the same way into the scissors rectangle, with all four values
                // scaled.
                recSperryAutopilotCompassScissors = new Rectangle(Convert.ToInt32((float)drControlIndicator[4]["vX1"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[4]["vY1"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[4]["vX2"] * (float)drScale[0]["Scale"]), Convert.ToInt32((float)drControlIndicator[4]["vY2"] * (float)drScale[0]["Scale"]));

                //Input region recs
                recSperryAutopilotCompassHeadingInputRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
                // Input regions are taken as stored, with no scaling, because the query already
                // picks rows for this size. In Index order, row 0 is heading, row 1 on/off and row
                // 2 heading 2.
                recSperryAutopilotCompassOnOffInputRegion = new Rectangle((int)drInputRegion[1]["X"], (int)drInputRegion[1]["Y"], (int)drInputRegion[1]["W"], (int)drInputRegion[1]["H"]);
                recSperryAutopilotCompassHeading2InputRegion = new Rectangle((int)drInputRegion[2]["X"], (int)drInputRegion[2]["Y"], (int)drInputRegion[2]["W"], (int)drInputRegion[2]["H"]);
                // The two input panels start at the top-left of the heading and heading 2 regions.
                // They take their size from t2dIncreaseDecreasePanel, not from the region's W and
                // H.
                recInputPanelSperryAutopilotCompassHeading = new Rectangle(recSperryAutopilotCompassHeadingInputRegion.X, recSperryAutopilotCompassHeadingInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                recInputPanelSperryAutopilotCompassGyroDrift = new Rectangle(recSperryAutopilotCompassHeading2InputRegion.X, recSperryAutopilotCompassHeading2InputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);

                //Digital display rec
                recSperryAutopilotCompassHeadingDigitalDisplay = new Rectangle((recSperryAutopilotCompassPanel1.Width - t2dDigitalDisplayPanel3.Width) / 2, Convert.ToInt32(75 * (float)drScale[0]["Scale"]), t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // The heading display above is centered in panel 1 with integer division, so a
                // width of 225 and a texture 60 wide give (225 − 60) / 2 = 82. Its Y of 75 is
                // scaled, giving 56 at Scale 0.75.
                recSperryAutopilotCompassHeadingDigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recSperryAutopilotCompassHeadingDigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recSperryAutopilotCompassHeadingDigitalDisplayPosition3 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));

                // The second display uses the same centering at a scaled Y of 245, so Scale 0.75
                // gives 183.75, which Convert.ToInt32 rounds to 184.
                recSperryAutopilotCompassHeading2DigitalDisplay = new Rectangle((recSperryAutopilotCompassPanel1.Width - t2dDigitalDisplayPanel3.Width) / 2, Convert.ToInt32(245 * (float)drScale[0]["Scale"]), t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recSperryAutopilotCompassHeading2DigitalDisplayPosition1 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recSperryAutopilotCompassHeading2DigitalDisplayPosition2 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
                recSperryAutopilotCompassHeading2DigitalDisplayPosition3 = new Rectangle(0, 0, Convert.ToInt32(14), Convert.ToInt32(18));
            }
            catch (Exception Err)
            {
                // Logged under code 1570. A short input-region or indicator table ends the method
                // here, leaving later rectangles at their previous values.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1570] Sperry autopilot compass create data.  " + Err.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the AHI's two panel textures and indicators 2 through 5, each by name through
        /// GFX.GetTexture.
        /// </summary>
        private void SperryAutopilotAHICreateGraphics()
        {
            try
            {
                t2dSperryAutopilotAHIPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIPanel1"));
                t2dSperryAutopilotAHIPanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIPanel2"));
                t2dSperryAutopilotAHIIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIIndicator2"));
                t2dSperryAutopilotAHIIndicator3 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIIndicator3"));
                t2dSperryAutopilotAHIIndicator4 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIIndicator4"));
                t2dSperryAutopilotAHIIndicator5 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("SperryAutopilotAHIIndicator5"));
            }
            catch (Exception Err)
            {
                // Logged under code 1580; textures loaded before the failing one stay assigned.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1580] Sperry autopilot AHI create graphics.  " + Err.Message + System.Environment.NewLine;
            }
        }
        #endregion
    }
}
