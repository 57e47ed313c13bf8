/*
 * Loads instrument artwork and lays out screen geometry for several gauges of the Game1 partial
 * class: an autopilot attitude display, RPM and manifold gauges, the gear lever, the gear lights
 * and the ECU panel. Each *CreateGraphics method loads named entries from VCCl2Graphics.GFX into
 * Texture2D fields through Texture2D.FromFile on the game's GraphicsDevice. Each *CreateData
 * method reads one control's rows from the DataTables in GlobalVariables.MyAlpha and turns them
 * into Rectangle and Vector4 fields, multiplying stored sizes by a per-size scale factor. Rows are
 * picked by position after sorting on [Index], so table order decides which field gets which row.
 * Some data methods read the widths of textures loaded elsewhere, and several graphics methods
 * reuse t2dTransparent, so those textures must exist first. Every method catches any exception and
 * only appends a numbered line to GlobalVariables.strLog.
 */
using System;
using System.Data;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills the autopilot attitude display's layout fields for control _intControlID at size
        /// _intSize. Panels and indicators are chosen by control only, while input regions are
        /// chosen by both control and size, so each size has its own hit areas. The scale row is
        /// looked up with the size number as its ControlID key. If any query returns fewer rows
        /// than the indexes read below, the IndexOutOfRangeException stops the method part way, so
        /// earlier fields are updated and later ones keep their previous values.
        /// </summary>
        private void SperryAutopilotAHICreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Sorting by [Index] is what makes panelRows[0] and panelRows[1] the first and
                // second panel; changing the Index values in the table changes which rectangle
                // gets which row.
                DataRow[] panelRows = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] indicatorRows = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] scaleRows = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] inputRows = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // The explicit unboxing casts need the column to hold exactly a float here, and
                // exactly an int for the X, Y, W and H columns below; any other stored type throws
                // InvalidCastException, which ends up only in the log.
                float scale = (float)scaleRows[0]["Scale"];
                fltSperryAutopilotAHIScale = scale;

                // Panels
                recSperryAutopilotAHIPanel1 = new Rectangle((int)panelRows[0]["X"], (int)panelRows[0]["Y"], Convert.ToInt32((int)panelRows[0]["W"] * scale), Convert.ToInt32((int)panelRows[0]["H"] * scale));
                // Only width and height are scaled, and the position stays as stored;
                // Convert.ToInt32 rounds to nearest with halves going to even, so W 101 at scale
                // 1.5 gives 151.5 and becomes 152, while W 99 at 1.5 gives 148.5 and becomes 148.
                recSperryAutopilotAHIPanel2 = new Rectangle((int)panelRows[1]["X"], (int)panelRows[1]["Y"], Convert.ToInt32((int)panelRows[1]["W"] * scale), Convert.ToInt32((int)panelRows[1]["H"] * scale));

                // Indicators
                vc4SperryAutopilotAHIIndicator2 = new Vector4((float)indicatorRows[0]["vX1"] * scale, (float)indicatorRows[0]["vY1"] * scale, (float)indicatorRows[0]["vX2"], (float)indicatorRows[0]["vY2"]);
                // In each Vector4 only the first two components (vX1, vY1) are multiplied by the
                // scale, and vX2 and vY2 are kept as stored, so at scale 2 a row of 10, 20, 3, 4
                // becomes (20, 40, 3, 4).
                vc4SperryAutopilotAHIIndicator3 = new Vector4((float)indicatorRows[1]["vX1"] * scale, (float)indicatorRows[1]["vY1"] * scale, (float)indicatorRows[1]["vX2"], (float)indicatorRows[1]["vY2"]);
                vc4SperryAutopilotAHIIndicator4 = new Vector4((float)indicatorRows[2]["vX1"] * scale, (float)indicatorRows[2]["vY1"] * scale, (float)indicatorRows[2]["vX2"], (float)indicatorRows[2]["vY2"]);
                vc4SperryAutopilotAHIIndicator5 = new Vector4((float)indicatorRows[3]["vX1"] * scale, (float)indicatorRows[3]["vY1"] * scale, (float)indicatorRows[3]["vX2"], (float)indicatorRows[3]["vY2"]);
                // The fifth indicator row becomes a rectangle rather than a Vector4, and unlike
                // the rows above all four of its values are scaled: 12, 8, 100, 60 at scale 1.5
                // becomes X 18, Y 12, W 150, H 90.
                recSperryAutopilotAHIScissors = new Rectangle(Convert.ToInt32((float)indicatorRows[4]["vX1"] * scale), Convert.ToInt32((float)indicatorRows[4]["vY1"] * scale), Convert.ToInt32((float)indicatorRows[4]["vX2"] * scale), Convert.ToInt32((float)indicatorRows[4]["vY2"] * scale));

                // Input regions
                recSperryAutopilotAHIPitchInputRegion = new Rectangle((int)inputRows[0]["X"], (int)inputRows[0]["Y"], (int)inputRows[0]["W"], (int)inputRows[0]["H"]);
                // Input regions are used as stored, with no scale applied; rows 0, 1 and 2 after
                // sorting by [Index] become the pitch, on/off and cage regions.
                recSperryAutopilotAHIOnOffInputRegion = new Rectangle((int)inputRows[1]["X"], (int)inputRows[1]["Y"], (int)inputRows[1]["W"], (int)inputRows[1]["H"]);
                recSperryAutopilotAHICageInputRegion = new Rectangle((int)inputRows[2]["X"], (int)inputRows[2]["Y"], (int)inputRows[2]["W"], (int)inputRows[2]["H"]);
                // These rectangles sit at the top-left corner of the pitch and on/off regions and
                // take the size of t2dIncreaseDecreasePanel. That texture must therefore be loaded
                // before this method runs, and these two lines must come after the region
                // assignments above.
                recInputPanelSperryAutopilotAHIIndicator1 = new Rectangle(recSperryAutopilotAHIPitchInputRegion.X, recSperryAutopilotAHIPitchInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                recInputPanelSperryAutopilotAHIIndicator6 = new Rectangle(recSperryAutopilotAHIOnOffInputRegion.X, recSperryAutopilotAHIOnOffInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: the method returns normally after appending the
                // time, a fixed code and the exception message to GlobalVariables.strLog, so the
                // caller cannot tell a failed setup from a successful one.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1590] Sperry autopilot AHI create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the four RPM gauge textures in order; if one load throws, the later ones are
        /// skipped and keep whatever they held, and the failure shows only in the log.
        /// </summary>
        private void RPMCreateGraphics()
        {
            try
            {
                t2dRPMPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RPMPanel1"));
                t2dRPMPanel2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RPMPanel2"));
                t2dRPMIndicator1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RPMIndicator1"));
                t2dRPMIndicator2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RPMIndicator2"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1600] RPM create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Builds the RPM gauge layout in the same way as the autopilot method: two scaled panels,
        /// one indicator vector and fixed-size digit rectangles for two digital readouts.
        /// </summary>
        private void RPMCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] panelRows = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] indicatorRows = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] scaleRows = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] inputRows = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                float scale = (float)scaleRows[0]["Scale"];
                fltRPMScale = scale;

                recRPMPanel1 = new Rectangle((int)panelRows[0]["X"], (int)panelRows[0]["Y"], Convert.ToInt32((int)panelRows[0]["W"] * scale), Convert.ToInt32((int)panelRows[0]["H"] * scale));
                recRPMPanel2 = new Rectangle((int)panelRows[1]["X"], (int)panelRows[1]["Y"], Convert.ToInt32((int)panelRows[1]["W"] * scale), Convert.ToInt32((int)panelRows[1]["H"] * scale));
                // As in the autopilot method, only vX1 and vY1 are scaled; this vector, taken from
                // the first indicator row, is the only indicator geometry the method reads.
                vc4RPMIndicator1_2 = new Vector4((float)indicatorRows[0]["vX1"] * scale, (float)indicatorRows[0]["vY1"] * scale, (float)indicatorRows[0]["vX2"], (float)indicatorRows[0]["vY2"]);

                // Digital displays
                recRPM1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // Digit rectangles are fixed at 14 by 18 pixels and are not scaled; positions 1
                // and 2 start at 0, 0 and position 3 starts at x 140.
                recRPM1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recRPM1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recRPM1DigitalDisplayPosition3 = new Rectangle(140, 0, 14, 18);
                // The second readout is right-aligned inside the scaled first panel, so a panel
                // 300 wide and a display texture 120 wide give X 180. This needs recRPMPanel1 set
                // above and t2dDigitalDisplayPanel3 already loaded.
                recRPM2DigitalDisplay = new Rectangle(recRPMPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recRPM2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recRPM2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                // Unlike the first readout's third position, this one sits 4 pixels lower.
                recRPM2DigitalDisplayPosition3 = new Rectangle(140, 4, 14, 18);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1610] RPM create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Follows the same pattern as RPMCreateGraphics for the manifold gauge textures, so a
        /// failed load leaves the remaining ones unloaded.
        /// </summary>
        private void MANCreateGraphics()
        {
            try
            {
                t2dMANPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MANPanel1"));
                t2dMANPanel2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MANPanel2"));
                t2dMANIndicator1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MANIndicator1"));
                t2dMANIndicator2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("MANIndicator2"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1620] MAN create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Mirrors RPMCreateData for the manifold gauge, with the same queries, panel scaling and
        /// readout placement, except that every digit position starts at 0, 0.
        /// </summary>
        private void MANCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] panelRows = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] indicatorRows = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] scaleRows = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] inputRows = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                float scale = (float)scaleRows[0]["Scale"];
                // The scale is kept in this field, while the lines below use the local copy.
                fltMANScaleIndicator = scale;

                recMANPanel1 = new Rectangle((int)panelRows[0]["X"], (int)panelRows[0]["Y"], Convert.ToInt32((int)panelRows[0]["W"] * scale), Convert.ToInt32((int)panelRows[0]["H"] * scale));
                recMANPanel2 = new Rectangle((int)panelRows[1]["X"], (int)panelRows[1]["Y"], Convert.ToInt32((int)panelRows[1]["W"] * scale), Convert.ToInt32((int)panelRows[1]["H"] * scale));
                vc4MANIndicator1_2 = new Vector4((float)indicatorRows[0]["vX1"] * scale, (float)indicatorRows[0]["vY1"] * scale, (float)indicatorRows[0]["vX2"], (float)indicatorRows[0]["vY2"]);

                // Digital displays
                recMAN1DigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recMAN1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recMAN1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recMAN1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
                // Right-aligned inside recMANPanel1 in the same way as the RPM readout, so the
                // panel rectangle must be assigned first.
                recMAN2DigitalDisplay = new Rectangle(recMANPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recMAN2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recMAN2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recMAN2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1630] MAN create data.  " + ex.Message + Environment.NewLine;
            }
        }

        private void GearLeverCreateGraphics()
        {
            try
            {
                t2dGearLeverPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GearLeverPanel1"));
                t2dGearLeverIndicator1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GearLeverIndicator1"));
                t2dGearLeverIndicator2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GearLeverIndicator2"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1640] Gear lever create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// The gear lever has one panel and one input region and reads no indicator rows.
        /// </summary>
        private void GearLeverCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] panelRows = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] scaleRows = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] inputRows = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // The scale is unboxed from the row twice here instead of being held in a local;
                // the position stays unscaled while width and height are scaled and rounded.
                recGearLeverPanel1 = new Rectangle((int)panelRows[0]["X"], (int)panelRows[0]["Y"], Convert.ToInt32((int)panelRows[0]["W"] * (float)scaleRows[0]["Scale"]), Convert.ToInt32((int)panelRows[0]["H"] * (float)scaleRows[0]["Scale"]));
                // The input region is used at its stored size, in the same way the other gauges
                // treat their input rows.
                recGearLeverInputRegion = new Rectangle((int)inputRows[0]["X"], (int)inputRows[0]["Y"], (int)inputRows[0]["W"], (int)inputRows[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1650] Gear lever create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the gear-light and generator-light textures; the first and third lights load the
        /// same named image into two separate Texture2D objects.
        /// </summary>
        private void GearLightsCreateGraphics()
        {
            try
            {
                t2dGearLightsPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GearLightsPanel1"));
                t2dGearLightsIndicator1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LightGreen34x34"));
                t2dGearLightsIndicator2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LightRed34x34"));
                t2dGearLightsIndicator3 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LightGreen34x34"));
                // Points to the shared t2dTransparent instance instead of loading an image, so
                // t2dTransparent must be created before this method runs; otherwise the holder
                // receives whatever t2dTransparent holds at that moment.
                t2dGearLightsIndicator2Holder = t2dTransparent;
                t2dGeneratorLeftLightOn = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GeneratorLeftLightOn"));
                t2dGeneratorRightLightOn = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("GeneratorRightLightOn"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1660] Gear lights create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Lays out the gear-light panel and three light rectangles; this control reads no input
        /// regions.
        /// </summary>
        private void GearLightsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] panelRows = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] indicatorRows = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] scaleRows = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                // Unlike the other panels in this file, X and Y are scaled too, so a row of 40,
                // 20, 200, 100 at scale 0.5 gives 20, 10, 100, 50.
                recGearLightsPanel1 = new Rectangle(Convert.ToInt32((int)panelRows[0]["X"] * (float)scaleRows[0]["Scale"]), Convert.ToInt32((int)panelRows[0]["Y"] * (float)scaleRows[0]["Scale"]), Convert.ToInt32((int)panelRows[0]["W"] * (float)scaleRows[0]["Scale"]), Convert.ToInt32((int)panelRows[0]["H"] * (float)scaleRows[0]["Scale"]));

                float scale = (float)scaleRows[0]["Scale"];
                // Each light becomes a Rectangle with all four indicator values scaled and
                // rounded. Rows 0, 1 and 2 after sorting by [Index] become lights 1, 2 and 3, so
                // the indicator table needs at least three rows for this control.
                recGearLightsIndicator1 = new Rectangle(Convert.ToInt32((float)indicatorRows[0]["vX1"] * scale), Convert.ToInt32((float)indicatorRows[0]["vY1"] * scale), Convert.ToInt32((float)indicatorRows[0]["vX2"] * scale), Convert.ToInt32((float)indicatorRows[0]["vY2"] * scale));
                recGearLightsIndicator2 = new Rectangle(Convert.ToInt32((float)indicatorRows[1]["vX1"] * scale), Convert.ToInt32((float)indicatorRows[1]["vY1"] * scale), Convert.ToInt32((float)indicatorRows[1]["vX2"] * scale), Convert.ToInt32((float)indicatorRows[1]["vY2"] * scale));
                recGearLightsIndicator3 = new Rectangle(Convert.ToInt32((float)indicatorRows[2]["vX1"] * scale), Convert.ToInt32((float)indicatorRows[2]["vY1"] * scale), Convert.ToInt32((float)indicatorRows[2]["vX2"] * scale), Convert.ToInt32((float)indicatorRows[2]["vY2"] * scale));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1670] Gear lights create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads every ECU panel and indicator image, then points the holder fields at
        /// t2dTransparent, which must already exist.
        /// </summary>
        private void ECUCreateGraphics()
        {
            try
            {
                // All loads and the holder assignments below share one try block, so a throw from
                // any load skips every later load and every holder assignment.
                t2dECUPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUPanel1"));
                t2dECUIndicatorTailLock = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorTailLock"));
                t2dECUIndicatorWheelLockLight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorWheelLockLight"));
                t2dECUIndicatorMixtureButtonLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorMixtureButtonLeft"));
                t2dECUIndicatorMixtureButtonRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorMixtureButtonRight"));
                t2dECUIndicatorCarbHeatLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorCarbHeatLeft"));
                t2dECUIndicatorCarbHeatRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorCarbHeatRight"));
                t2dECUIndicatorPropLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorPropLeft"));
                t2dECUIndicatorPropRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorPropRight"));
                t2dECUIndicatorLink = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorLink"));
                t2dECUIndicatorThrottleLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorThrottleLeft"));
                t2dECUIndicatorThrottleRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorThrottleRight"));
                t2dECUIndicatorMixtureLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorMixtureLeft"));
                t2dECUIndicatorMixtureRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorMixtureRight"));
                t2dECUIndicatorPitchWheel = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorPitchWheel"));
                t2dECUIndicatorPitch = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("ECUIndicatorPitch"));

                // Placeholders until the state is known
                t2dECUIndicatorWheelLockLightHolder = t2dTransparent;
                t2dECUIndicatorAutoRichLeftHolder = t2dTransparent;
                t2dECUIndicatorAutoRichRightHolder = t2dTransparent;
                t2dECUIndicatorAutoLeanLeftHolder = t2dTransparent;
                t2dECUIndicatorAutoLeanRightHolder = t2dTransparent;
                t2dECUIndicatorPropLinkHolder = t2dTransparent;
                t2dECUIndicatorThrottleLinkHolder = t2dTransparent;
                t2dECUIndicatorMixtureLinkHolder = t2dTransparent;
            }
            catch (Exception ex)
            {
                // As in the other methods, the exception is logged with this method's own code and
                // then swallowed.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1680] ECU create graphics.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
