using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using DevComponents.DotNetBar;
using VCCl2Graphics;
using VCCShared;
using VCCl2Data;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Get database data efficiently for Landing Lights.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void LandLightsCreateData(int _intControlID, int _intSize)
        {
            // Any missing row or wrongly typed column throws inside this block and is only logged.
            // Fields assigned before the failing line keep their new values, and later fields keep
            // whatever they held before, so a partial update is possible.
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Create here
                recLandLightsPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // The switch holder is scaled by the same factor as the panel, so both stay
                // aligned at every size. The XNA Rectangle constructor reads its arguments as x,
                // y, width and height, so vX2 and vY2 are used as the width and height here, not
                // as a far corner. For example, with vX1 = 40.0, vX2 = 18.0 and a scale of 1.5,
                // the holder starts at x 60 and is 27 wide.
                recLandLightsSwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // The input region is not multiplied by the scale, unlike the panel and holder
                // above. The query already selects rows for this exact size, so the database
                // stores these pixel values separately for each size.
                recLandLightsInputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                // Failures are appended to the shared log string and not rethrown, so loading goes
                // on with the other controls. The bracketed number is different in each method,
                // which identifies the control and step that failed.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2550] Land lights create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Prop Ice.
        /// </summary>
        private void PropIceCreateGraphics()
        {
            // The panel texture is loaded before the holders are assigned. If the file load
            // throws, the holder fields are left untouched.
            try
            {
                // Get graphics
                t2dPropIcePanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PropIcePanel1"));
                // The holder gets the shared transparent texture and not a file of its own. Its
                // look therefore comes only from its rectangle and from whatever draws over it.
                t2dPropIceSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                // A failed load is only logged, so the panel texture field keeps its previous
                // value, which may be null if it was never loaded.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2560] Prop ice create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Prop Ice.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void PropIceCreateData(int _intControlID, int _intSize)
        {
            // The scale row is looked up with the size id matched against the ControlID column of
            // the scale table. Only the first matching scale row is used, and no sort order is
            // given, so duplicate size ids would make the choice depend on table order.
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // The casts unbox the stored values directly, so X, Y, W and H must be stored as
                // Int32 and Scale as Single. Any other column type throws InvalidCastException,
                // which ends up in the log. Convert.ToInt32 on a float rounds to the nearest
                // integer, with halves going to the even number. For example, X = 120 with Scale =
                // 0.75 gives 90, and W = 37 with Scale = 1.5 gives 55.5, which becomes 56.
                recPropIcePanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // The vX1 to vY2 columns are unboxed as Single, so they must be stored as float.
                // Integer values in these columns throw even when the number itself is valid.
                recPropIceSwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // This line reads only the first input row sorted by Index. An empty result throws
                // IndexOutOfRangeException after the panel and holder fields above have already
                // been replaced.
                recPropIceInputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                // This catch also covers a size id with no scale row, because rowCocpitSc[0] is
                // read in every scaled field.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2570] Prop ice create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Pitot Heat.
        /// </summary>
        private void PitotHeatCreateGraphics()
        {
            // The texture name passed to GetTexture must match the name used by the graphics
            // library, or the load fails and is logged here.
            try
            {
                // Get graphics
                t2dPitotHeatPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PitotHeatPanel1"));
                // This holder shares one texture object with every other holder, so changing that
                // texture's data would affect all of them.
                t2dPitotHeatSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2580] Pitot heat create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Get database data efficiently for Pitot Heat.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void PitotHeatCreateData(int _intControlID, int _intSize)
        {
            // The four queries run against separate tables that use the same ControlID. The
            // control panel and indicator rows do not depend on size, while the input region rows
            // do.
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // The panel rectangle uses only the first control panel row, so extra rows for the
                // same ControlID are ignored.
                recPitotHeatPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                recPitotHeatSwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // These coordinates are taken as already scaled. Multiplying them by the scale
                // again would move the touch region away from the drawn switch.
                recPitotHeatInputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                // The log line starts with DateTime.Now in the current culture's format, followed
                // by the code and the exception message.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2590] Pitot heat create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Panel Lights.
        /// </summary>
        private void PanelLightsCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dPanelLightsPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PanelLightsPanel1"));
                t2dPanelLightsSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2600] Panel lights create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Panel Lights.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void PanelLightsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // With a scale of 1.0 the panel keeps the database values exactly. With a scale of
                // 0.5, H = 33 gives 16.5, which rounds to 16 because halves go to the even number.
                recPanelLightsPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                recPanelLightsSwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // The order in which the fields are assigned matters here. If the input region is
                // missing, both rectangles above are already set to the new size.
                recPanelLightsInputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2610] Panel lights create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Primer.
        /// </summary>
        private void PrimerCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dPrimerPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PrimerPanel1"));
                // Both primer holders point to the same transparent texture instance.
                t2dPrimer1SwitchHolder = t2dTransparent;
                t2dPrimer2SwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2620] Primer create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Primer.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void PrimerCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                recPrimerPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // Indicator rows are sorted by Index, so row 0 is the first primer switch and row
                // 1 is the second. Reordering Index values in the database swaps the switches.
                recPrimer1SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // This control needs at least two indicator rows. With only one row this line
                // throws, after the first holder has already been updated.
                recPrimer2SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[1]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // Input rows are also sorted by Index, and row 0 pairs with the first switch
                // holder. The two tables must keep the same order for touches to reach the right
                // switch.
                recPrimer1InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
                // This line needs a second input row for this size. A size with only one row
                // throws here and leaves the second region unchanged.
                recPrimer2InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[1]["X"], (int)rowCocpitInBox[1]["Y"], (int)rowCocpitInBox[1]["W"], (int)rowCocpitInBox[1]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2630] Primer create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Booster Pump.
        /// </summary>
        private void BoosterPumpCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dBoosterPumpPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("BoosterPumpPanel1"));
                // Both booster pump holders share the transparent texture, so there is nothing to
                // load per switch.
                t2dBoosterPump1SwitchHolder = t2dTransparent;
                t2dBoosterPump2SwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2640] Booster pump create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Booster Pump.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void BoosterPumpCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                recBoosterPumpPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // Row 0, the lowest Index, is used for pump 1.
                recBoosterPump1SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // Row 1 is used for pump 2, so the indicator table needs two rows for this
                // ControlID.
                recBoosterPump2SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[1]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // Input regions match the holders by position in the sorted result, not by any
                // key.
                recBoosterPump1InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
                // This line throws if only one input row exists for this size. The error is caught
                // and logged with code 2650.
                recBoosterPump2InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[1]["X"], (int)rowCocpitInBox[1]["Y"], (int)rowCocpitInBox[1]["W"], (int)rowCocpitInBox[1]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2650] Booster pump create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Radio Master.
        /// </summary>
        private void RadioMasterCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dRadioMasterPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RadioMasterPanel1"));
                t2dRadioMasterSwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2660] Radio master create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Radio Master.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void RadioMasterCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                recRadioMasterPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // Only the first indicator row is read, so any extra rows for this control are
                // ignored.
                recRadioMasterSwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                recRadioMasterInputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2670] Radio master create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Get texture graphics efficiently for Generators.
        /// </summary>
        private void GeneratorsCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dGeneratorsPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GeneratorsPanel1"));
                // The generator panel uses four holders, two switches and two lights, all on the
                // shared transparent texture.
                t2dGenerators1SwitchHolder = t2dTransparent;
                t2dGenerators2SwitchHolder = t2dTransparent;
                t2dGeneratorsLight1Holder = t2dTransparent;
                t2dGeneratorsLight2Holder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2680] Generators create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get database data efficiently for Generators.
        /// </summary>
        /// <param name="_intControlID">The data identification code from the database for this control.</param>
        /// <param name="_intSize">The id for the size of the graphics being used.</param>
        /// <remarks>
        /// Starting position, size and look of the control panel, control indicator and input region for all
        /// relative to the size being used.
        /// </remarks>
        private void GeneratorsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Get data from database (control panel)
                System.Data.DataRow[] rowCocpit = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (control reference)
                System.Data.DataRow[] rowCocpitRef = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (scale)
                System.Data.DataRow[] rowCocpitSc = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Get data from database (input box)
                System.Data.DataRow[] rowCocpitInBox = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                recGeneratorsPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)rowCocpit[0]["X"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["Y"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["W"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((int)rowCocpit[0]["H"] * (float)rowCocpitSc[0]["Scale"]));
                // Indicator rows 0 and 1 are the two generator switches.
                recGenerators1SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[0]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[0]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                recGenerators2SwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[1]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[1]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // Rows 2 and 3 are the two lights, so at least four indicator rows are needed for
                // this control. Fewer rows throw after the switch holders have already been set.
                recGeneratorsLight1Holder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[2]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[2]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[2]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[2]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                recGeneratorsLight2Holder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)rowCocpitRef[3]["vX1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[3]["vY1"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[3]["vX2"] * (float)rowCocpitSc[0]["Scale"]), Convert.ToInt32((float)rowCocpitRef[3]["vY2"] * (float)rowCocpitSc[0]["Scale"]));
                // Only two input regions are read. The lights have no touch region here, so any
                // extra input rows are ignored.
                recGenerators1InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[0]["X"], (int)rowCocpitInBox[0]["Y"], (int)rowCocpitInBox[0]["W"], (int)rowCocpitInBox[0]["H"]);
                recGenerators2InputRegion = new Microsoft.Xna.Framework.Rectangle((int)rowCocpitInBox[1]["X"], (int)rowCocpitInBox[1]["Y"], (int)rowCocpitInBox[1]["W"], (int)rowCocpitInBox[1]["H"]);
            }
            // Show error
            catch (System.Exception ex)
            {
                // A failure partway through leaves a mix of new and old rectangles among the six
                // fields.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2690] Generators create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Get texture graphics efficiently for Master Battery.
        /// </summary>
        private void MasterBatteryCreateGraphics()
        {
            try
            {
                // Get graphics
                t2dMasterBatteryPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MasterBatteryPanel1"));
                // The battery light and the battery switch holder both use the shared transparent
                // texture.
                t2dMasterBatteryLightHolder = t2dTransparent;
                t2dMasterBatterySwitchHolder = t2dTransparent;
            }
            catch (System.Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [2700] Master battery create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

    }
}
