/*
 * Loads textures and works out scaled screen geometry for a set of instruments, with one
 * CreateGraphics and/or CreateData method per instrument. Each CreateGraphics method reads named
 * images through GFX.GetTexture and Texture2D.FromFile onto this game's GraphicsDevice. Each
 * CreateData method looks up a control's rows in the DataTables under GlobalVariables.MyAlpha,
 * multiplies the stored coordinates by the scale picked by the size argument, and keeps the
 * results in Game1 fields. Several data methods take sizes from t2dIncreaseDecreasePanel or
 * t2dDigitalDisplayPanel3, so those textures must already be loaded. Every method catches any
 * exception and appends a timestamped line to GlobalVariables.strLog instead of rethrowing.
 */
using System;
using VCCl2Graphics;
using VCCShared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Win32;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using System.Deployment.Application;
namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills the VSI scale, both panel rectangles and one indicator vector from the tables for
        /// the given control and size. If any lookup or cast throws, the fields assigned before
        /// that point keep their new values and the rest keep whatever they held before.
        /// </summary>
        private void VSICreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Panel rows come back ordered by Index, and only the first two are read, so the
                // control needs at least two current rows. CurrentRows covers unchanged, added and
                // modified rows but skips deleted ones.
                DataRow[] dr1 = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // Indicator rows for the same control, also ordered by Index; here only the row at
                // position 0 is used.
                DataRow[] dr2 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // The scale table is keyed by the size argument compared against its ControlID
                // column, not by the control ID. With no sort order given, only the first matching
                // row is used.
                DataRow[] dr3 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // The stored scale is kept so drawing code can reuse it. The cast unboxes the
                // cell, so the Scale column must hold a Single or an InvalidCastException lands in
                // the catch below.
                fltVSIScale = (float)dr3[0]["Scale"];
                // Every edge of the rectangle is multiplied by the scale and then rounded by
                // Convert.ToInt32, which rounds halves to even. For example, with X 125, W 75 and
                // scale 0.5, X becomes 62.5 and rounds to 62, while W becomes 37.5 and rounds to
                // 38.
                recVSIPanel1 = new Rectangle(Convert.ToInt32((int)dr1[0]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[0]["H"] * ((float)dr3[0]["Scale"])));
                recVSIPanel2 = new Rectangle(Convert.ToInt32((int)dr1[1]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[1]["H"] * ((float)dr3[0]["Scale"])));
                // Only the first two components are scaled; vX2 and vY2 are copied unchanged. With
                // vX1 40, vY1 60, vX2 10, vY2 12 and scale 0.5, the vector is (20, 30, 10, 12).
                vc4VSIIndicator1 = new Vector4(((float)dr2[0]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vX2"]), ((float)dr2[0]["vY2"]));
            }
            catch (Exception _exp)
            {
                // The log is one string that grows with each error, holding the time, a fixed
                // message, the exception text and a newline.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1310] Altimeter create data.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the five attitude textures in order. If one load throws, the textures after it are
        /// not loaded and keep their previous values.
        /// </summary>
        private void AttitudeCreateGraphics()
        {
            try
            {
                // GFX.GetTexture turns the texture name into what FromFile reads, and the texture
                // is created on this game's GraphicsDevice, so the device must already exist.
                t2dAttitudeIndicatorPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("AttitudeIndicatorPanel1"));
                t2dAttitudeIndicatorPanel2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("AttitudeIndicatorPanel2"));
                t2dAttitudeIndicatorIndicator1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("AttitudeIndicatorIndicator1"));
                t2dAttitudeIndicatorIndicator2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("AttitudeIndicatorIndicator2"));
                t2dAttitudeIndicatorIndicator3 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("AttitudeIndicatorIndicator3"));
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1320] Attitude create graphics.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Like the other data methods, but it also builds a scissors rectangle from a fourth
        /// indicator row and an input region that is looked up per size. The control needs at least
        /// two panel rows, four indicator rows and one input-region row for the size.
        /// </summary>
        private void AttitudeCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dr1 = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr2 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr3 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // Input regions are filtered by both control and size, so their coordinates are
                // stored per size and are not multiplied by the scale below.
                DataRow[] dr4 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
                fltAttitudeScale = (float)dr3[0]["Scale"];
                recAttitudeIndicatorPanel1 = new Rectangle(Convert.ToInt32((int)dr1[0]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[0]["H"] * ((float)dr3[0]["Scale"])));
                recAttitudeIndicatorPanel2 = new Rectangle(Convert.ToInt32((int)dr1[1]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[1]["H"] * ((float)dr3[0]["Scale"])));
                // Indicators 1 to 3 follow the same rule: position components are scaled, vX2 and
                // vY2 are not.
                vc4AttitudeIndicatorIndicator1 = new Vector4(((float)dr2[0]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vX2"]), ((float)dr2[0]["vY2"]));
                vc4AttitudeIndicatorIndicator2 = new Vector4(((float)dr2[1]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vX2"]), ((float)dr2[1]["vY2"]));
                vc4AttitudeIndicatorIndicator3 = new Vector4(((float)dr2[2]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vX2"]), ((float)dr2[2]["vY2"]));
                // Unlike the indicator vectors, all four values of this row are scaled and
                // rounded, and then used as X, Y, width and height. With 10, 20, 101, 50 at scale
                // 0.5, the result is (5, 10, 50, 25), since 50.5 rounds to even.
                recAttitudeIndicatorScissors = new Rectangle(Convert.ToInt32(((float)dr2[3]["vX1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[3]["vY1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[3]["vX2"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[3]["vY2"]) * (float)dr3[0]["Scale"]));
                // The values are unboxed straight to int with no scaling, so the X, Y, W and H
                // columns of the input-region table must be Int32.
                recAttitudeIndicatorInputRegion = new Rectangle((int)dr4[0]["X"], (int)dr4[0]["Y"], (int)dr4[0]["W"], (int)dr4[0]["H"]);
                // The input panel sits at the region's top-left corner but takes its size from the
                // t2dIncreaseDecreasePanel texture. If that texture is not loaded yet, this line
                // throws and only the logging in the catch runs.
                recInputPanelAttitude = new Rectangle(recAttitudeIndicatorInputRegion.X, recAttitudeIndicatorInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1330] Attitude create data.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the six directional gyro textures. A failure stops the loading at that texture and
        /// is logged.
        /// </summary>
        private void DirectionalGyroCreateGraphics()
        {
            try
            {
                t2dDirectionalGyroPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroPanel1"));
                t2dDirectionalGyroPanel2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroPanel2"));
                t2dDirectionalGyroIndicator1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroIndicator1"));
                t2dDirectionalGyroIndicator2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroIndicator2"));
                t2dDirectionalGyroIndicator3 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroIndicator3"));
                t2dDirectionalGyroIndicator4 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("DirectionalGyroIndicator4"));
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1340] Directional gyro create graphics.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Builds the directional gyro layout: two panels, four indicator vectors, two input
        /// regions with matching input panels, and two three-position digit displays. It needs at
        /// least four indicator rows and two input-region rows for the size, and both
        /// t2dIncreaseDecreasePanel and t2dDigitalDisplayPanel3 must be loaded.
        /// </summary>
        private void DirectionalGyroCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dr1 = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr2 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr3 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // Input-region rows ordered by Index: position 0 is used as the heading region and
                // position 1 as the bug region.
                DataRow[] dr4 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
                fltDirectionalGyroScale = (float)dr3[0]["Scale"];
                recDirectionalGyroPanel1 = new Rectangle(Convert.ToInt32((int)dr1[0]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[0]["H"] * ((float)dr3[0]["Scale"])));
                recDirectionalGyroPanel2 = new Rectangle(Convert.ToInt32((int)dr1[1]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[1]["H"] * ((float)dr3[0]["Scale"])));
                vc4DirectionalGyroIndicator1 = new Vector4(((float)dr2[0]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vX2"]), ((float)dr2[0]["vY2"]));
                vc4DirectionalGyroIndicator2 = new Vector4(((float)dr2[1]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vX2"]), ((float)dr2[1]["vY2"]));
                vc4DirectionalGyroIndicator3 = new Vector4(((float)dr2[2]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vX2"]), ((float)dr2[2]["vY2"]));
                // All four indicators keep vX2 and vY2 unscaled; none of the gyro indicator rows
                // becomes a rectangle.
                vc4DirectionalGyroIndicator4 = new Vector4(((float)dr2[3]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[3]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[3]["vX2"]), ((float)dr2[3]["vY2"]));
                recDirectionalGyroHeadingInputRegion = new Rectangle((int)(dr4[0]["X"]), (int)(dr4[0]["Y"]), (int)(dr4[0]["W"]), (int)(dr4[0]["H"]));
                recDirectionalGyroBugInputRegion = new Rectangle((int)(dr4[1]["X"]), (int)(dr4[1]["Y"]), (int)(dr4[1]["W"]), (int)(dr4[1]["H"]));
                // Each input panel is anchored at the top-left corner of its own region and sized
                // to the increase/decrease panel texture.
                recInputPanelDirectionalGyroPush = new Rectangle(recDirectionalGyroHeadingInputRegion.X, recDirectionalGyroHeadingInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                recInputPanelDirectionalGyroHDG = new Rectangle(recDirectionalGyroBugInputRegion.X, recDirectionalGyroBugInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                // The heading display is placed at the origin with the digital display texture's
                // size. Its coordinates are not scaled and are not offset by the panel position.
                recDGHeadingDigitalDisplay = new Rectangle(0, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                // Each digit position is fixed at 14 by 18 and starts at the origin. These sizes
                // do not depend on the scale; their positions are presumably set elsewhere before
                // drawing.
                recDGHeadingDigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recDGHeadingDigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recDGHeadingDigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
                // The bug display is right-aligned within the scaled panel width. For example,
                // with a panel width 200 and a display texture width 60, it starts at X 140.
                recDGBugDigitalDisplay = new Rectangle(recDirectionalGyroPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recDGBugDigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recDGBugDigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recDGBugDigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1350] Directional gyro create data.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the six radio altimeter textures in order, logging the first failure and skipping
        /// the rest.
        /// </summary>
        private void RadioAltimeterCreateGraphics()
        {
            try
            {
                t2dRadioAltimeterPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterPanel1"));
                t2dRadioAltimeterPanel2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterPanel2"));
                t2dRadioAltimeterIndicator1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterIndicator1"));
                t2dRadioAltimeterIndicator2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterIndicator2"));
                t2dRadioAltimeterIndicator3 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterIndicator3"));
                t2dRadioAltimeterIndicator4 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RadioAltimeterIndicator4"));
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1360] Radio altimeter create graphics.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Builds the radio altimeter layout: two panels, four indicator vectors, a fully scaled
        /// fifth indicator rectangle, one input region with its input panel, and a right-aligned
        /// three-digit display. The control needs at least five indicator rows.
        /// </summary>
        private void RadioAltimeterCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dr1 = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr2 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] dr3 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] dr4 = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);
                fltRadioAltimeterScale = (float)dr3[0]["Scale"];
                recRadioAltimeterPanel1 = new Rectangle(Convert.ToInt32((int)dr1[0]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[0]["H"] * ((float)dr3[0]["Scale"])));
                recRadioAltimeterPanel2 = new Rectangle(Convert.ToInt32((int)dr1[1]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[1]["H"] * ((float)dr3[0]["Scale"])));
                vc4RadioAltimeterIndicator1 = new Vector4(((float)dr2[0]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vX2"]), ((float)dr2[0]["vY2"]));
                vc4RadioAltimeterIndicator2 = new Vector4(((float)dr2[1]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[1]["vX2"]), ((float)dr2[1]["vY2"]));
                vc4RadioAltimeterIndicator3 = new Vector4(((float)dr2[2]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vX2"]), ((float)dr2[2]["vY2"]));
                vc4RadioAltimeterIndicator4 = new Vector4(((float)dr2[3]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[3]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[3]["vX2"]), ((float)dr2[3]["vY2"]));
                // The fifth indicator row is turned into a rectangle with all four values scaled
                // and rounded, unlike rows 0 to 3, which stay vectors.
                recRadioAltimeterIndicator5 = new Rectangle(Convert.ToInt32(((float)dr2[4]["vX1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[4]["vY1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[4]["vX2"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[4]["vY2"]) * (float)dr3[0]["Scale"]));
                recRadioAltimeterInputRegion = new Rectangle((int)(dr4[0]["X"]), (int)(dr4[0]["Y"]), (int)(dr4[0]["W"]), (int)(dr4[0]["H"]));
                // The panel's X, the region's X and the region's width are added, and the panel
                // texture width is taken away, so the input panel's right edge lines up with the
                // region's right edge moved by the panel offset. With panel X 100, region X 20,
                // width 80 and a texture width 40, X is 160. Y takes only the region's Y, with no
                // panel offset.
                recInputPanelRadioAltimeter = new Rectangle(recRadioAltimeterPanel1.X + recRadioAltimeterInputRegion.X + recRadioAltimeterInputRegion.Width - t2dIncreaseDecreasePanel.Width, recRadioAltimeterInputRegion.Y, t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                // Right-aligned within the scaled panel width at the top edge, the same way as the
                // gyro bug display.
                recRadioAltimeterDigitalDisplay = new Rectangle(recRadioAltimeterPanel1.Width - t2dDigitalDisplayPanel3.Width, 0, t2dDigitalDisplayPanel3.Width, t2dDigitalDisplayPanel3.Height);
                recRadioAltimeterDigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recRadioAltimeterDigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recRadioAltimeterDigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1370] Radio altimeter create data.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the five turn and bank textures. A failure is logged and the textures after it are
        /// left unloaded.
        /// </summary>
        private void TurnAndBankCreateGraphics()
        {
            try
            {
                t2dTurnAndBankPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("TurnAndBankPanel1"));
                t2dTurnAndBankPanel2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("TurnAndBankPanel2"));
                t2dTurnAndBankIndicator1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("TurnAndBankIndicator1"));
                t2dTurnAndBankIndicator2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("TurnAndBankIndicator2"));
                t2dTurnAndBankIndicator3 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("TurnAndBankIndicator3"));
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1380] Turn and bank create graphics.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Builds the turn and bank layout from three indicator rows, with no input region. Rows 0
        /// and 2 become vectors with scaled positions, and row 1 becomes a fully scaled rectangle.
        /// </summary>
        private void TurnAndBankCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dr1 = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                System.Data.DataRow[] dr2 = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                System.Data.DataRow[] dr3 = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                fltTurnAndBankScale = (float)dr3[0]["Scale"];
                recTurnAndBankPanel1 = new Rectangle(Convert.ToInt32((int)dr1[0]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[0]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[0]["H"] * ((float)dr3[0]["Scale"])));
                recTurnAndBankPanel2 = new Rectangle(Convert.ToInt32((int)dr1[1]["X"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["Y"] * (float)dr3[0]["Scale"]), Convert.ToInt32((int)dr1[1]["W"] * ((float)dr3[0]["Scale"])), Convert.ToInt32((int)dr1[1]["H"] * ((float)dr3[0]["Scale"])));
                vc4TurnAndBankIndicator1 = new Vector4(((float)dr2[0]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[0]["vX2"]), ((float)dr2[0]["vY2"]));
                // All four values of the second indicator row are scaled and rounded to integers,
                // so its width and height change with the size, unlike vX2 and vY2 in the vectors
                // beside it.
                recTurnAndBankIndicator2 = new Rectangle(Convert.ToInt32(((float)dr2[1]["vX1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[1]["vY1"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[1]["vX2"]) * (float)dr3[0]["Scale"]), Convert.ToInt32(((float)dr2[1]["vY2"]) * (float)dr3[0]["Scale"]));
                vc4TurnAndBankIndicator3 = new Vector4(((float)dr2[2]["vX1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vY1"]) * (float)dr3[0]["Scale"], ((float)dr2[2]["vX2"]), ((float)dr2[2]["vY2"]));
            }
            catch (Exception _exp)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1390] Turn and bank create data.  " + _exp.Message + Environment.NewLine;
            }
        }
        /// <summary>
        /// Loads the four RMI textures: two panels and two indicators. This loading stops at the
        /// first failure, which is logged.
        /// </summary>
        private void RMICreateGraphics()
        {
            try
            {
                t2dRMIPanel1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RMIPanel1"));
                t2dRMIPanel2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RMIPanel2"));
                t2dRMIIndicator1 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RMIIndicator1"));
                t2dRMIIndicator2 = Microsoft.Xna.Framework.Graphics.Texture2D.FromFile(this.GraphicsDevice, GFX.GetTexture("RMIIndicator2"));
            }
            catch (Exception _exp)
            {
                // The message follows the same log format as the other methods: the time, a
                // bracketed code and a fixed text.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1400] RMI create graphics.  " + _exp.Message + Environment.NewLine;
            }
        }
    }
}
