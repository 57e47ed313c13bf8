/*
 * Loads textures and computes scaled screen geometry for a series of panel controls, using a pair
 * of methods per control. A CreateGraphics method loads that control's textures into Game1 fields.
 * A CreateData method reads the control's rows from the shared DataTables under
 * GlobalVariables.MyAlpha and turns them into Rectangle, Vector4 and float fields. Some data
 * methods read the pixel size of textures that are loaded elsewhere, such as
 * t2dDigitalDisplayPanel3 and t2dIncreaseDecreasePanel, so those textures must exist before the
 * data methods run. Each method catches every exception and appends it to GlobalVariables.strLog,
 * so a failure part way leaves earlier fields updated and later ones untouched.
 */
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using VCCShared;
using VCCl2Graphics;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills the whiskey compass layout fields from the control's first panel row, its first
        /// two indicator rows and the scale row. Unlike the other data methods here, it reads no
        /// input regions. It also reads the width and height of t2dDigitalDisplayPanel3, so that
        /// texture must already be loaded. Otherwise the NullReferenceException is logged and the
        /// digital display fields keep their earlier values.
        /// </summary>
        private void WhiskeyCompassCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels;
                System.Data.DataRow[] dtrIndicators;
                System.Data.DataRow[] dtrSize;
                
                // Each filter is built by concatenating the integer into the expression, so
                // control 12 gives "[ControlID] = 12". Rows are sorted by the Index column, which
                // is what makes dtrIndicators[0] and dtrIndicators[1] the first and second
                // indicator of the control. Only current rows come back, so rows deleted from the
                // table are skipped.
                dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // The scale row is found by matching the table's ControlID column against _intSize
                // rather than _intControlID, and only the first match is used. If nothing matches,
                // dtrSize[0] throws and the catch logs it before any field is assigned.
                dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                
                // Indexing a DataRow returns an object, and the cast unboxes it. The Scale column
                // must therefore hold a Single; a Double or Decimal value would throw
                // InvalidCastException here. The same holds for every (int) and (float) cast
                // below.
                fltWhiskeyCompassScale = (float)dtrSize[0]["Scale"];
                
                // The position stays in unscaled units, while only the width and height are
                // multiplied by the scale. For example, W 200 and H 120 at scale 0.75 give 150 by
                // 90. Convert.ToInt32 rounds to the nearest integer with ties going to even, so W
                // 101 at scale 0.5 gives 50.5, which becomes 50, not 51.
                recWhiskeyCompassPanel1 = new Microsoft.Xna.Framework.Rectangle((int)dtrControlPanels[0]["X"],
                                                                                (int)dtrControlPanels[0]["Y"],
                                                                                System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                                System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));
                // Only the first two components are scaled; vX2 and vY2 pass through as stored.
                // For example, vX1 40 and vY1 10 at scale 0.5 give (20, 5, vX2, vY2). The float is
                // kept in the vector without any rounding to whole pixels.
                vc4WhiskeyCompassTape = new Microsoft.Xna.Framework.Vector4((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"],
                                                                            (float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"],
                                                                            (float)dtrIndicators[0]["vX2"],
                                                                            (float)dtrIndicators[0]["vY2"]);
                // All four values of the second indicator row are scaled. vX2 and vY2 become the
                // rectangle's width and height, not a second corner. For example, (10, 20, 100,
                // 30) at scale 0.5 gives X 5, Y 10, width 50 and height 15. A control with fewer
                // than two indicator rows throws here, and the digital display fields below stay
                // unassigned.
                recWhiskeyCompassTapeScissors = new Microsoft.Xna.Framework.Rectangle(System.Convert.ToInt32((float)dtrIndicators[1]["vX1"] * (float)dtrSize[0]["Scale"]),
                                                                                        System.Convert.ToInt32((float)dtrIndicators[1]["vY1"] * (float)dtrSize[0]["Scale"]),
                                                                                        System.Convert.ToInt32((float)dtrIndicators[1]["vX2"] * (float)dtrSize[0]["Scale"]),
                                                                                        System.Convert.ToInt32((float)dtrIndicators[1]["vY2"] * (float)dtrSize[0]["Scale"]));
                // Right-aligns the digital display inside the scaled panel width, at the top edge.
                // For example, a panel width of 150 and a texture width of 60 give X 90. A texture
                // wider than the panel gives a negative X. This line reads
                // recWhiskeyCompassPanel1, so it has to stay after that field is assigned.
                recWhiskeyCompassDigitalDisplay = new Microsoft.Xna.Framework.Rectangle(recWhiskeyCompassPanel1.Width - t2dDigitalDisplayPanel3.Width,
                                                                                        0,
                                                                                        t2dDigitalDisplayPanel3.Width,
                                                                                        t2dDigitalDisplayPanel3.Height);
                // The three position rectangles all start as 14 by 18 at the origin, and nothing
                // in this method moves them away from it.
                recWhiskeyCompassDigitalDisplayPosition1 = new Microsoft.Xna.Framework.Rectangle(0, 0, 14, 18);
                recWhiskeyCompassDigitalDisplayPosition2 = new Microsoft.Xna.Framework.Rectangle(0, 0, 14, 18);
                recWhiskeyCompassDigitalDisplayPosition3 = new Microsoft.Xna.Framework.Rectangle(0, 0, 14, 18);
            }
            catch (System.Exception ex)
            {
                // The error is logged, not rethrown. The timestamp, a bracketed code and the
                // exception message are appended to the shared log string, followed by a newline.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2390] Whiskey compass create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the left fuel panel texture and the fuel indicator texture. If the first load
        /// throws, the second is skipped. ECUFuelRightCreateGraphics also assigns
        /// t2dECUFuelIndicator, so whichever of the two methods runs last leaves its loaded texture
        /// in that shared field.
        /// </summary>
        private void ECUFuelLeftCreateGraphics()
        {
            try
            {
                t2dECUFuelLeftPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUFuelLeftPanel1"));
                t2dECUFuelIndicator = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUFuelIndicator"));
            }
            catch (System.Exception ex)
            {
                // The bracketed code differs for every method. It rises by ten, from 2390 to 2540
                // across these methods, so one log line identifies which step failed.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2400] ECU fuel left create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Follows the same steps as the whiskey compass data method, but adds five input regions
        /// and reads no digital display texture. The input-region query filters on both the control
        /// ID and the size, so each size can store its own hit areas. Those areas are used as
        /// stored, without the scale factor.
        /// </summary>
        private void ECUFuelLeftCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // The compound filter looks like this: control 30 with size 2 gives "[ControlID] =
                // 30 And [Size] = 2". Rows are sorted by Index, which fixes which row lands in
                // which region field below.
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Keeps the raw scale value in a field of its own, apart from the rectangle and
                // vector built from it.
                fltECUFuelLeftScale = (float)dtrSize[0]["Scale"];
                // As with the whiskey compass panel, X and Y are taken unscaled while W and H are
                // scaled and rounded.
                recECUFuelLeftPanel1 = new Microsoft.Xna.Framework.Rectangle((int)dtrControlPanels[0]["X"], 
                                                                                        (int)dtrControlPanels[0]["Y"],
                                                                                        System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                                        System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                // Only the first indicator row is read. Its first two components are scaled, and
                // the last two are left as stored.
                vc4ECUFuelLeftIndicator = new Microsoft.Xna.Framework.Vector4((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"],
                                                                                        (float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"],
                                                                                        (float)dtrIndicators[0]["vX2"],
                                                                                        (float)dtrIndicators[0]["vY2"]);
                // Regions are assigned by their position in Index order. The first row becomes the
                // left main region, then come right main, right aux, off and left aux. Changing
                // the Index values in the table changes which field receives which area. With
                // fewer than five rows, an IndexOutOfRangeException is thrown at the first missing
                // row. That region and the ones after it keep their old values, while the earlier
                // ones are already updated.
                recECUFuelLeftLeftMainInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[0]["X"],
                                                                                                (int)dtrInputRegions[0]["Y"],
                                                                                                (int)dtrInputRegions[0]["W"],
                                                                                                (int)dtrInputRegions[0]["H"]);
                recECUFuelLeftRightMainInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[1]["X"],
                                                                                                (int)dtrInputRegions[1]["Y"],
                                                                                                (int)dtrInputRegions[1]["W"],
                                                                                                (int)dtrInputRegions[1]["H"]);
                recECUFuelLeftRightAuxInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[2]["X"],
                                                                                                (int)dtrInputRegions[2]["Y"],
                                                                                                (int)dtrInputRegions[2]["W"],
                                                                                                (int)dtrInputRegions[2]["H"]);
                recECUFuelLeftOffInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[3]["X"],
                                                                                                (int)dtrInputRegions[3]["Y"],
                                                                                                (int)dtrInputRegions[3]["W"],
                                                                                                (int)dtrInputRegions[3]["H"]);
                recECUFuelLeftLeftAuxInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[4]["X"],
                                                                                                (int)dtrInputRegions[4]["Y"],
                                                                                                (int)dtrInputRegions[4]["W"],
                                                                                                (int)dtrInputRegions[4]["H"]);
            }
            catch (System.Exception ex)
            {
                // Because the catch swallows the exception, a caller cannot tell that the left
                // fuel fields are incomplete except through the log.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2410] ECU fuel left create data.  " + ex.Message + System.Environment.NewLine;
            }
        }
        
        /// <summary>
        /// Mirrors ECUFuelLeftCreateGraphics for the right panel texture. It loads the same fuel
        /// indicator key again into the shared t2dECUFuelIndicator field, replacing the reference
        /// held there.
        /// </summary>
        private void ECUFuelRightCreateGraphics()
        {
            try
            {
                t2dECUFuelRightPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUFuelRightPanel1"));
                t2dECUFuelIndicator = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUFuelIndicator"));
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2420] ECU fuel right create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Performs the same queries, scaling and row-to-field mapping as ECUFuelLeftCreateData,
        /// but writes the right-side fields. The two methods stay consistent only if both are
        /// changed together.
        /// </summary>
        private void ECUFuelRightCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Holds the unscaled-by-rounding scale factor for the right fuel control, read
                // from the first row matching the size.
                fltECUFuelRightScale = (float)dtrSize[0]["Scale"];
                recECUFuelRightPanel1 = new Microsoft.Xna.Framework.Rectangle((int)dtrControlPanels[0]["X"],
                                                                                        (int)dtrControlPanels[0]["Y"],
                                                                                        System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                                        System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                vc4ECUFuelRightIndicator = new Microsoft.Xna.Framework.Vector4((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"],
                                                                                        (float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"],
                                                                                        (float)dtrIndicators[0]["vX2"],
                                                                                        (float)dtrIndicators[0]["vY2"]);
                
                // The region order matches the left side: index 0 is left main, 1 is right main, 2
                // is right aux, 3 is off and 4 is left aux. There must be at least five rows for
                // this control and size.
                recECUFuelRightLeftMainInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[0]["X"],
                                                                                                (int)dtrInputRegions[0]["Y"],
                                                                                                (int)dtrInputRegions[0]["W"],
                                                                                                (int)dtrInputRegions[0]["H"]);
                recECUFuelRightRightMainInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[1]["X"],
                                                                                                (int)dtrInputRegions[1]["Y"],
                                                                                                (int)dtrInputRegions[1]["W"],
                                                                                                (int)dtrInputRegions[1]["H"]);
                recECUFuelRightRightAuxInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[2]["X"],
                                                                                                (int)dtrInputRegions[2]["Y"],
                                                                                                (int)dtrInputRegions[2]["W"],
                                                                                                (int)dtrInputRegions[2]["H"]);
                recECUFuelRightOffInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[3]["X"],
                                                                                                (int)dtrInputRegions[3]["Y"],
                                                                                                (int)dtrInputRegions[3]["W"],
                                                                                                (int)dtrInputRegions[3]["H"]);
                recECUFuelRightLeftAuxInputRegion = new Microsoft.Xna.Framework.Rectangle((int)dtrInputRegions[4]["X"],
                                                                                                (int)dtrInputRegions[4]["Y"],
                                                                                                (int)dtrInputRegions[4]["W"],
                                                                                                (int)dtrInputRegions[4]["H"]);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2430] ECU fuel right create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the rudder trim panel texture and the trim indicator texture. t2dECUTrimIndicator
        /// is also assigned by ECUAileronTrimCreateGraphics, so the later of the two loads decides
        /// what the shared field holds.
        /// </summary>
        private void ECURudderTrimCreateGraphics()
        {
            try
            {
                t2dECURudderTrimPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECURudderTrimPanel1"));
                t2dECUTrimIndicator = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUTrimIndicator"));
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2440] ECU rudder trim create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Reads one input region and places an increase/decrease panel relative to it. That
        /// placement reads t2dIncreaseDecreasePanel, which must already be loaded. If it is not,
        /// the exception is logged after recECURudderTrimMouseRegion has already been updated, and
        /// recInputPanelECURudderTrim keeps its old value.
        /// </summary>
        private void ECURudderTrimCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Despite ending in ScaleIndicator, this field holds the same single scale value
                // that is applied to the panel and the indicator below.
                fltECURudderTrimScaleIndicator = (float)dtrSize[0]["Scale"];
                // The panel uses the same rule as the fuel panels: the position is raw, and the
                // width and height are scaled and rounded to the nearest integer, with ties going
                // to even.
                recECURudderTrimPanel1 = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrControlPanels[0]["X"],
                                                                    (int)dtrControlPanels[0]["Y"],
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                vc4ECURudderTrimIndicator = new Microsoft.Xna.Framework.Vector4(
                                                                (float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"],
                                                                (float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"],
                                                                (float)dtrIndicators[0]["vX2"],
                                                                (float)dtrIndicators[0]["vY2"]);

                // Only the first input-region row, in Index order, is used. Any further rows for
                // this control and size are ignored, and the values are not scaled.
                recECURudderTrimMouseRegion = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrInputRegions[0]["X"],
                                                                    (int)dtrInputRegions[0]["Y"],
                                                                    (int)dtrInputRegions[0]["W"],
                                                                    (int)dtrInputRegions[0]["H"]);

                // The panel starts at the mouse region's X, and its Y moves down by half the
                // region's own Y, using integer division. For example, Y 40 gives 40 + 20 = 60,
                // and Y 25 gives 25 + 12 = 37. A region at Y 0 puts the panel at 0. The width and
                // height are the texture's pixel size and are not multiplied by the scale.
                recInputPanelECURudderTrim = new Microsoft.Xna.Framework.Rectangle(
                                                                    recECURudderTrimMouseRegion.X,
                                                                    recECURudderTrimMouseRegion.Y + (recECURudderTrimMouseRegion.Y / 2),
                                                                    t2dIncreaseDecreasePanel.Width,
                                                                    t2dIncreaseDecreasePanel.Height);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2450] ECU rudder trim create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Mirrors ECURudderTrimCreateGraphics for the aileron panel. It loads the shared trim
        /// indicator texture into t2dECUTrimIndicator again.
        /// </summary>
        private void ECUAileronTrimCreateGraphics()
        {
            try
            {
                t2dECUAileronTrimPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUAileronTrimPanel1"));
                t2dECUTrimIndicator = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("ECUTrimIndicator"));
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2460] ECU aileron trim create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Performs the same queries, scaling and placement as ECURudderTrimCreateData, but writes
        /// the aileron trim fields. It likewise depends on t2dIncreaseDecreasePanel being loaded
        /// before it runs.
        /// </summary>
        private void ECUAileronTrimCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                fltECUAileronTrimScaleIndicator = (float)dtrSize[0]["Scale"];
                recECUAileronTrimPanel1 = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrControlPanels[0]["X"],
                                                                    (int)dtrControlPanels[0]["Y"],
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                vc4ECUAileronTrimIndicator = new Microsoft.Xna.Framework.Vector4(
                                                                (float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"],
                                                                (float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"],
                                                                (float)dtrIndicators[0]["vX2"],
                                                                (float)dtrIndicators[0]["vY2"]);

                // Takes the single aileron hit area from the first input-region row for this
                // control and size, as stored.
                recECUAileronTrimMouseRegion = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrInputRegions[0]["X"],
                                                                    (int)dtrInputRegions[0]["Y"],
                                                                    (int)dtrInputRegions[0]["W"],
                                                                    (int)dtrInputRegions[0]["H"]);

                // Uses the same offset as the rudder trim: Y plus half of Y with integer division,
                // so a region at Y 30 puts the panel at 45.
                recInputPanelECUAileronTrim = new Microsoft.Xna.Framework.Rectangle(
                                                                    recECUAileronTrimMouseRegion.X,
                                                                    recECUAileronTrimMouseRegion.Y + (recECUAileronTrimMouseRegion.Y / 2),
                                                                    t2dIncreaseDecreasePanel.Width,
                                                                    t2dIncreaseDecreasePanel.Height);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2470] ECU aileron trim create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads only the cabin doors panel from file. Both holder fields are pointed at the
        /// t2dTransparent texture, so t2dTransparent has to be loaded first. If it is not, both
        /// fields receive whatever it holds, possibly null, and no exception is raised here.
        /// </summary>
        private void CabinDoorsCreateGraphics()
        {
            try
            {
                t2dCabinDoorsPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("CabinDoorsPanel1"));
                t2dCabinDoorsLightHolder = t2dTransparent;
                t2dCabinDoorsSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2480] Cabin doors create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Differs from the earlier data methods in two ways. The panel position is scaled as well
        /// as its size, and both indicator rows become fully scaled rectangles instead of a
        /// Vector4. No scale field is stored.
        /// </summary>
        private void CabinDoorsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Scaling X and Y means that smaller scales move the panel toward the origin as
                // well as shrinking it. For example, X 100, Y 40, W 80 and H 60 at scale 0.5 give
                // (50, 20, 40, 30).
                recCabinDoorsPanel1 = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["X"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["Y"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                // The first indicator row becomes the light holder and the second becomes the
                // switch holder. In each, vX2 and vY2 act as width and height after scaling, for
                // example (8, 4, 24, 12) at scale 0.5 gives (4, 2, 12, 6).
                recCabinDoorsLightHolder = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX2"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY2"] * (float)dtrSize[0]["Scale"]));

                // Needs at least two indicator rows for the control. With only one row, this line
                // throws, so the switch holder and the input region stay unassigned.
                recCabinDoorsSwitchHolder = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((float)dtrIndicators[1]["vX1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[1]["vY1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[1]["vX2"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[1]["vY2"] * (float)dtrSize[0]["Scale"]));

                // The input region is used as stored, unlike the panel and holders. Its hit area
                // follows the size only through the per-size rows selected by the Size filter.
                recCabinDoorsInputRegion = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrInputRegions[0]["X"],
                                                                    (int)dtrInputRegions[0]["Y"],
                                                                    (int)dtrInputRegions[0]["W"],
                                                                    (int)dtrInputRegions[0]["H"]);
            }
            catch (System.Exception ex)
            {
                // A failure here leaves whichever cabin door fields were reached already updated,
                // as in the other methods.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2490] Cabin doors create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the beacon panel texture and shares the t2dTransparent texture as the switch
        /// holder, which requires t2dTransparent to be loaded first.
        /// </summary>
        private void BeaconLightCreateGraphics()
        {
            try
            {
                t2dBeaconLightPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("BeaconLightPanel1"));
                t2dBeaconLightSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2500] Beacon light create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Follows the cabin doors scheme, with a fully scaled panel and holder and an unscaled
        /// input region, but reads only one indicator row.
        /// </summary>
        private void BeaconLightCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // X, Y, W and H are all multiplied by the scale and rounded. For example, at scale
                // 1.5, X 10 becomes 15.
                recBeaconLightPanel1 = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["X"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["Y"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                // The first indicator row is scaled into the switch holder, with vX2 and vY2 used
                // as width and height.
                recBeaconLightSwitchHolder = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX2"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY2"] * (float)dtrSize[0]["Scale"]));

                // Only the first input-region row, in Index order, is used for the beacon hit
                // area, and it is not scaled.
                recBeaconLightInputRegion = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrInputRegions[0]["X"],
                                                                    (int)dtrInputRegions[0]["Y"],
                                                                    (int)dtrInputRegions[0]["W"],
                                                                    (int)dtrInputRegions[0]["H"]);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2510] Beacon light create data.  " + ex.Message + System.Environment.NewLine;
            }
        }
        
        /// <summary>
        /// Loads the navigation lights panel texture and shares t2dTransparent as its switch
        /// holder. The texture key is spelled NavLightsPanel1 here, in mixed case.
        /// </summary>
        private void NAVLightsCreateGraphics()
        {
            try
            {
                t2dNAVLightsPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("NavLightsPanel1"));
                t2dNAVLightsSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2520] NAV lights create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Follows the same scheme as BeaconLightCreateData: a scaled panel, one scaled switch
        /// holder from the first indicator row, and one unscaled input region.
        /// </summary>
        private void NAVLightsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrControlPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrSize = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // All four panel values are scaled and rounded, so the panel moves as well as
                // resizes when the size changes.
                recNAVLightsPanel1 = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["X"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["Y"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["W"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((int)dtrControlPanels[0]["H"] * (float)dtrSize[0]["Scale"]));

                // vX2 and vY2 are scaled into width and height, not a second corner.
                recNAVLightsSwitchHolder = new Microsoft.Xna.Framework.Rectangle(
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY1"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vX2"] * (float)dtrSize[0]["Scale"]),
                                                                    System.Convert.ToInt32((float)dtrIndicators[0]["vY2"] * (float)dtrSize[0]["Scale"]));

                // The first input-region row for this control and size becomes the hit area, used
                // as stored.
                recNAVLightsInputRegion = new Microsoft.Xna.Framework.Rectangle(
                                                                    (int)dtrInputRegions[0]["X"],
                                                                    (int)dtrInputRegions[0]["Y"],
                                                                    (int)dtrInputRegions[0]["W"],
                                                                    (int)dtrInputRegions[0]["H"]);
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2530] NAV lights create data.  " + ex.Message + System.Environment.NewLine;
            }
        }
        
        /// <summary>
        /// Loads the land lights panel texture and points the switch holder at t2dTransparent. Like
        /// the other holder assignments, this succeeds even if t2dTransparent is still null.
        /// </summary>
        private void LandLightsCreateGraphics()
        {
            try
            {
                t2dLandLightsPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("LandLightsPanel1"));
                t2dLandLightsSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                // If the panel load throws, the switch holder assignment is skipped and keeps its
                // previous value.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2540] Land lights create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }
    }
}
