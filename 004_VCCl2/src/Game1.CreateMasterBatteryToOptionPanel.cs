/*
 * Turns table rows into screen geometry and GPU textures for several instrument panels (master
 * battery, starter, two prop feather controls and wind direction). It also lays out the window, a
 * full-screen gray overlay and a centered option panel. Each *CreateData method selects rows from
 * four tables in GlobalVariables.MyAlpha, filtered by control id and size, multiplies the stored
 * coordinates by a scale factor and stores the results in Game1 fields. Each *CreateGraphics
 * method loads named textures through VCCl2Graphics.GFX into Texture2D fields. Call order matters:
 * StarterCreateData reads t2dIncreaseDecreasePanel, the overlay and option panel read
 * recScreenSize set by MainRePosition, and OptionPanelReposition needs t2dOptionPanel from
 * OptionPanelCreate.
 */
namespace VCCl2
{
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using DevComponents.DotNetBar;

    using Control = System.Windows.Forms.Control;

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Master Battery

        // Create the master battery data and related rectangles.
        private void MasterBatteryCreateData(Int32 _intControlID, Int32 _intSize)
        {
            // Any exception is caught and appended to the log with its numeric code instead of
            // being thrown, for example an index error when a row is missing or a cast error when
            // a column's stored type doesn't match. Fields assigned before the failure keep their
            // new values and the rest keep their old ones.
            try
            {
                // Panel and indicator rows are sorted by [Index], so positions 0 and 1 below mean
                // the first and second rows for this control in that order.
                System.Data.DataRow[] dtrPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // The scale row is found by matching [ControlID] against the size argument, not
                // the control id. No sort is given, so only the first matching row's Scale is
                // used.
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Input regions are filtered by both control id and size because their coordinates
                // are stored per size and are used unscaled below.
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Each panel value is unboxed as int, multiplied by the float scale, then rounded
                // by Convert.ToInt32 to the nearest integer with halves going to even. For
                // example, X = 100 at scale 1.5 gives 150, and X = 101 at scale 0.5 gives 50.5,
                // which becomes 50.
                recMasterBatteryPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[0]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["H"]) * (float)(dtrScale[0]["Scale"])));
                // The indicator row's vX2 and vY2 fill the Rectangle's width and height slots, so
                // they are scaled as sizes, not as a second corner. These columns are unboxed as
                // float, so they must be stored as Single.
                recMasterBatteryLightHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[0]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY2"]) * (float)(dtrScale[0]["Scale"])));
                recMasterBatterySwitchHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[1]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY2"]) * (float)(dtrScale[0]["Scale"])));
                // Input region values are copied as stored, with no scale applied, since the size
                // filter already picked the row for this size.
                recMasterBatteryInputRegion = new Rectangle((int)(dtrInputRegions[0]["X"]), (int)(dtrInputRegions[0]["Y"]), (int)(dtrInputRegions[0]["W"]), (int)(dtrInputRegions[0]["H"]));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2710] Master battery create data.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Master Battery

        #region Starter

        // Create the starter graphics.
        private void StarterCreateGraphics()
        {
            // A failure part way leaves the earlier textures loaded and the later fields
            // unchanged, and the error goes to the log.
            try
            {
                // Each texture is created on this game's graphics device from what
                // VCCl2Graphics.GFX.GetTexture returns for the name, so the device must exist
                // before this runs.
                t2dStarterPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterPanel1"));
                t2dStarterPowerOn = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterPowerOn"));
                t2dStarterPowerOff = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterPowerOff"));
                // The holder fields alias textures that are already loaded rather than loading new
                // ones. The power holder starts as the on texture and the toggle holder as the
                // left one.
                t2dStarterPowerHolder = t2dStarterPowerOn;
                t2dStarterToggleLeft = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterToggleLeft"));
                t2dStarterToggleRight = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterToggleRight"));
                t2dStarterToggleCenter = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StarterToggleCenter"));
                t2dStarterToggleHolder = t2dStarterToggleLeft;
                t2dStarterSwitch = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("StartSwitch"));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2720] Starter create graphics.  " + ex.Message + System.Environment.NewLine; }
        }

        // Create the starter data and related rectangles.
        private void StarterCreateData(Int32 _intControlID, Int32 _intSize)
        {
            try
            {
                // This control reads one panel row, four indicator rows and four input-region
                // rows; if any is missing, the index error is logged part way through.
                System.Data.DataRow[] dtrPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // The raw scale is kept in a field as well as being applied below, so the factor
                // stays available after this method returns.
                fltStarterScale = (float)(dtrScale[0]["Scale"]);
                recStarterPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[0]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["H"]) * (float)(dtrScale[0]["Scale"])));
                recStarterToggleHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[0]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY2"]) * (float)(dtrScale[0]["Scale"])));
                recStarterPowerHolder = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[1]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY2"]) * (float)(dtrScale[0]["Scale"])));
                // Only the first two components of the switch vectors are scaled. vX2 and vY2 go
                // in unscaled, unlike the rectangles above, where they are scaled as width and
                // height.
                vc4StarterSwitchLeft = new Vector4((float)(dtrIndicators[2]["vX1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[2]["vY1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[2]["vX2"]), (float)(dtrIndicators[2]["vY2"]));
                vc4StarterSwitchRight = new Vector4((float)(dtrIndicators[3]["vX1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[3]["vY1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[3]["vX2"]), (float)(dtrIndicators[3]["vY2"]));
                // Input regions 0 to 3 are assigned to toggle, power, left switch and right switch
                // in [Index] order, so reordering the table rows changes which field gets which
                // region.
                recStarterToggleInputRegion = new Rectangle((int)(dtrInputRegions[0]["X"]), (int)(dtrInputRegions[0]["Y"]), (int)(dtrInputRegions[0]["W"]), (int)(dtrInputRegions[0]["H"]));
                recStarterPowerInputRegion = new Rectangle((int)(dtrInputRegions[1]["X"]), (int)(dtrInputRegions[1]["Y"]), (int)(dtrInputRegions[1]["W"]), (int)(dtrInputRegions[1]["H"]));
                recStarterSwitchLeftInputRegion = new Rectangle((int)(dtrInputRegions[2]["X"]), (int)(dtrInputRegions[2]["Y"]), (int)(dtrInputRegions[2]["W"]), (int)(dtrInputRegions[2]["H"]));
                recStarterSwitchRightInputRegion = new Rectangle((int)(dtrInputRegions[3]["X"]), (int)(dtrInputRegions[3]["Y"]), (int)(dtrInputRegions[3]["W"]), (int)(dtrInputRegions[3]["H"]));
                // The toggle input panel is centered horizontally over a scaled width of 364 using
                // the size of t2dIncreaseDecreasePanel, which must already be loaded or a null
                // reference is logged. At scale 1 with a 100-pixel-wide panel, x = (364 - 100) / 2
                // = 132 and y = 74.
                recStarterToggleInputPanel = new Microsoft.Xna.Framework.Rectangle(((Convert.ToInt32(364.0F * (float)(dtrScale[0]["Scale"])) - t2dIncreaseDecreasePanel.Width) / 2), Convert.ToInt32(74.0F * (float)(dtrScale[0]["Scale"])), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                // The left and right input panels are centered on scaled x positions 99 and 265 by
                // subtracting half the panel width, using integer division, and both sit at scaled
                // y 158. At scale 1 with a width of 101, the left panel's x is 99 - 50 = 49.
                recStarterLeftInputPanel = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32(99.0F * (float)(dtrScale[0]["Scale"])) - t2dIncreaseDecreasePanel.Width / 2, Convert.ToInt32(158.0F * (float)(dtrScale[0]["Scale"])), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                recStarterRightInputPanel = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32(265.0F * (float)(dtrScale[0]["Scale"])) - t2dIncreaseDecreasePanel.Width / 2, Convert.ToInt32(158.0F * (float)(dtrScale[0]["Scale"])), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2730] Starter create data.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Starter

        #region Prop Feather Left

        // Create the prop feather left graphics.
        private void PropFeatherLeftCreateGraphics()
        {
            try
            {
                // Loads the panel and knob textures into the same fields that
                // PropFeatherRightCreateGraphics also writes.
                t2dPropFeatherPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PropFeatherPanel1"));
                t2dPropFeatherKnob = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PropFeatherKnob"));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2740] Prop feather left create graphics.  " + ex.Message + System.Environment.NewLine; }
        }

        // Create the prop feather left data and related rectangles.
        private void PropFeatherLeftCreateData(Int32 _intControlID, Int32 _intSize)
        {
            try
            {
                // Only the first panel, indicator and input-region rows are read for this control.
                System.Data.DataRow[] dtrPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // The raw scale is kept in a field, as with the starter.
                fltPropFeatherLeftScale = (float)(dtrScale[0]["Scale"]);
                recPropFeatherLeftPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[0]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["H"]) * (float)(dtrScale[0]["Scale"])));
                // The knob vector scales its position but keeps vX2 and vY2 raw, the same as the
                // starter switch vectors.
                vc4PropFeatherLeftKnob = new Vector4((float)(dtrIndicators[0]["vX1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[0]["vY1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[0]["vX2"]), (float)(dtrIndicators[0]["vY2"]));
                recPropFeatherLeftInputRegion = new Rectangle((int)(dtrInputRegions[0]["X"]), (int)(dtrInputRegions[0]["Y"]), (int)(dtrInputRegions[0]["W"]), (int)(dtrInputRegions[0]["H"]));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2750] Prop feather left create data.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Prop Feather Left

        #region Prop Feather Right

        // Create the prop feather right graphics.
        private void PropFeatherRightCreateGraphics()
        {
            try
            {
                // Loads the same two texture names into the same fields as
                // PropFeatherLeftCreateGraphics, so whichever runs last supplies the textures both
                // sides use.
                t2dPropFeatherPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PropFeatherPanel1"));
                t2dPropFeatherKnob = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("PropFeatherKnob"));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2760] Prop feather right create graphics.  " + ex.Message + System.Environment.NewLine; }
        }

        // Create the prop feather right data and related rectangles.
        private void PropFeatherRightCreateData(Int32 _intControlID, Int32 _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegions = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Follows the same layout steps as the left control but writes the right-hand
                // fields; the two differ only in the control id and size passed in.
                fltPropFeatherRightScale = (float)(dtrScale[0]["Scale"]);
                recPropFeatherRightPanel1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[0]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["H"]) * (float)(dtrScale[0]["Scale"])));
                vc4PropFeatherRightKnob = new Vector4((float)(dtrIndicators[0]["vX1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[0]["vY1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[0]["vX2"]), (float)(dtrIndicators[0]["vY2"]));
                recPropFeatherRightInputRegion = new Rectangle((int)(dtrInputRegions[0]["X"]), (int)(dtrInputRegions[0]["Y"]), (int)(dtrInputRegions[0]["W"]), (int)(dtrInputRegions[0]["H"]));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2770] Prop feather right create data.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Prop Feather Right

        #region Wind Direction

        // Create the wind direction graphics.
        private void WindDirectionCreateGraphics()
        {
            // A failure on one texture leaves the later ones unloaded, and the error goes to the
            // log.
            try
            {
                t2dWindDirectionPanelBackground = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("WindDirectionPanelBackground"));
                t2dWindDirectionPanelForeground = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("WindDirectionPanelForeground"));
                t2dWindDirectionIndicatorNeedle = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("WindDirectionIndicatorNeedle"));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4450] Wind direction create graphics.  " + ex.Message + System.Environment.NewLine; }
        }

        // Create the wind direction data and related rectangles.
        private void WindDirectionCreateData(Int32 _intControlID, Int32 _intSize)
        {
            // Unlike the other data methods, this one has no try block, so a missing row or a cast
            // mismatch throws to the caller instead of going to the log.
            System.Data.DataRow[] dtrPanels = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
            System.Data.DataRow[] dtrIndicators = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
            System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
            fltWindDirectionScale = (float)(dtrScale[0]["Scale"]);
            recWindDirectionPanelBackground = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[0]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[0]["H"]) * (float)(dtrScale[0]["Scale"])));
            // Two panel rows are needed here: [Index] position 0 gives the background rectangle
            // and position 1 the foreground.
            recWindDirectionPanelForeground = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((int)(dtrPanels[1]["X"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[1]["Y"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[1]["W"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((int)(dtrPanels[1]["H"]) * (float)(dtrScale[0]["Scale"])));
            // The three digit position rectangles sit at the origin with a fixed 14 by 18 size
            // that is not scaled, while the placement rectangles below are scaled from indicator
            // rows 0 to 2.
            recWindDirectionIndicatorDigitPosition1 = new Rectangle(0, 0, 14, 18);
            recWindDirectionIndicatorDigitPosition2 = new Rectangle(0, 0, 14, 18);
            recWindDirectionIndicatorDigitPosition3 = new Rectangle(0, 0, 14, 18);
            recWindDirectionIndicatorDigitPlacement1 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[0]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[0]["vY2"]) * (float)(dtrScale[0]["Scale"])));
            recWindDirectionIndicatorDigitPlacement2 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[1]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[1]["vY2"]) * (float)(dtrScale[0]["Scale"])));
            recWindDirectionIndicatorDigitPlacement3 = new Microsoft.Xna.Framework.Rectangle(Convert.ToInt32((float)(dtrIndicators[2]["vX1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[2]["vY1"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[2]["vX2"]) * (float)(dtrScale[0]["Scale"])), Convert.ToInt32((float)(dtrIndicators[2]["vY2"]) * (float)(dtrScale[0]["Scale"])));
            // Indicator row 3 gives the needle vector; its first two components are scaled and the
            // last two are kept raw.
            vc4WindDirectionIndicatorNeedle = new Vector4((float)(dtrIndicators[3]["vX1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[3]["vY1"]) * (float)(dtrScale[0]["Scale"]), (float)(dtrIndicators[3]["vX2"]), (float)(dtrIndicators[3]["vY2"]));
        }

        #endregion Wind Direction

        #region Window

        // Reposition the main menu.
        private void MainRePosition()
        {
            try
            {
                // The preferred back-buffer size changes only when the surface is wider than 600
                // or taller than 400; smaller values leave the previous preference in place. The
                // window move and recScreenSize below still use the raw surface size either way.
                if (GlobalVariables.intSurfaceWidth > 600) { graphics.PreferredBackBufferWidth = GlobalVariables.intSurfaceWidth; }
                if (GlobalVariables.intSurfaceHeight > 400) { graphics.PreferredBackBufferHeight = GlobalVariables.intSurfaceHeight; }
                // Calls Win32 SetWindowPos with the window handle cast to a 32-bit unsigned value.
                // It places the window's top-left corner at the stored mouse coordinates and sizes
                // it to the surface, with the insert-after handle and flags both 0.
                SetWindowPos((System.UInt32)(int)base.Window.Handle, 0, GlobalVariables.intMouseX, GlobalVariables.intMouseY, GlobalVariables.intSurfaceWidth, GlobalVariables.intSurfaceHeight, 0);
                // The overlay and option panel are laid out from recScreenSize, so this should run
                // before GrayOpaqueReposition and OptionPanelReposition.
                recScreenSize = new Microsoft.Xna.Framework.Rectangle(0, 0, GlobalVariables.intSurfaceWidth, GlobalVariables.intSurfaceHeight);
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2780] Main reposition.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Window

        #region Gray Opaque

        // Create the gray opaque.
        private void GrayOpaqueCreate()
        {
            try
            {
                t2dGrayOpaque = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GrayOpaque"));
                // The overlay rectangle covers recScreenSize from the origin, so its size is only
                // as current as that field when this runs.
                recGrayOpaque = new Microsoft.Xna.Framework.Rectangle(0, 0, recScreenSize.Width, recScreenSize.Height);
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2790] Gray opaque create.  " + ex.Message + System.Environment.NewLine; }
        }

        // Reposition the gray opaque.
        private void GrayOpaqueReposition()
        {
            try
            {
                // Rebuilds only the rectangle from the current recScreenSize; the loaded texture
                // is kept.
                recGrayOpaque = new Microsoft.Xna.Framework.Rectangle(0, 0, recScreenSize.Width, recScreenSize.Height);
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2800] Gray opaque reposition.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Gray Opaque

        #region Option Panel

        // Create the option panel.
        private void OptionPanelCreate()
        {
            try
            {
                t2dOptionPanel = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(base.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("OptionPanel"));
                // The panel is centered using integer division; for an 800 by 600 screen and a 334
                // by 420 texture, it sits at (233, 90).
                recOptionPanel = new Microsoft.Xna.Framework.Rectangle((recScreenSize.Width - t2dOptionPanel.Width) / 2, (recScreenSize.Height - t2dOptionPanel.Height) / 2, t2dOptionPanel.Width, t2dOptionPanel.Height);
                // Nine 50 by 50 rectangles are appended relative to the panel's top-left corner:
                // two columns at offsets 20 and 264, four rows 70 pixels apart starting at 66, and
                // a ninth at (219, 346). The list isn't cleared here, so a second call would
                // append nine more after the first nine.
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 66), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 66), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 136), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 136), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 206), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 206), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 276), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 276), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 219), (recOptionPanel.Y + 346), 50, 50));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2830] Option panel create.  " + ex.Message + System.Environment.NewLine; }
        }

        // Reposition the option panel.
        private void OptionPanelReposition()
        {
            try
            {
                // Clearing first keeps the list at exactly nine entries, built in the same order
                // as OptionPanelCreate, so indexes 0 to 8 refer to the same boxes after every
                // resize.
                aryOptionPanelRec.Clear();
                // Needs t2dOptionPanel for its size; if OptionPanelCreate hasn't run, the null
                // reference is logged and the list stays empty because it was already cleared.
                recOptionPanel = new Microsoft.Xna.Framework.Rectangle((recScreenSize.Width - t2dOptionPanel.Width) / 2, (recScreenSize.Height - t2dOptionPanel.Height) / 2, t2dOptionPanel.Width, t2dOptionPanel.Height);
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 66), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 66), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 136), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 136), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 206), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 206), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 20), (recOptionPanel.Y + 276), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 264), (recOptionPanel.Y + 276), 50, 50));
                aryOptionPanelRec.Add(new Microsoft.Xna.Framework.Rectangle((recOptionPanel.X + 219), (recOptionPanel.Y + 346), 50, 50));
            }
            catch (System.Exception ex) { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2840] Option panel reposition.  " + ex.Message + System.Environment.NewLine; }
        }

        #endregion Option Panel
    }
}
