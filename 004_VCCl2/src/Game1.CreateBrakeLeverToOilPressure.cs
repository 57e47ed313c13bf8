/*
 * Builds the textures and on-screen layout for several cockpit controls: the brake lever, radio
 * DME, cowl flaps, OMI, fuel/oil pressure, auto CRD and oil pressure. Each CreateGraphics method
 * loads textures through GFX.GetTexture into Texture2D fields, and its placeholder slots reuse the
 * shared t2dTransparent or t2dSwitchOff textures. Each CreateData method reads layout rows for one
 * control ID and one size from the DataTables in GlobalVariables.MyAlpha. It multiplies panel and
 * indicator coordinates by that size's scale factor and copies input regions unscaled. Results go
 * into fields shared with the rest of the partial class, and any exception is appended to
 * GlobalVariables.strLog instead of being thrown. Shared textures such as t2dTransparent,
 * t2dSwitchOff and t2dIncreaseDecreasePanel must be loaded before the methods that read them run.
 */
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

using Microsoft.FlightSimulator.SimConnect;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using VCCShared;

using VCCl2Data;
using VCCl2Graphics;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Brake Lever

        /// <summary>
        /// Fills the brake lever's scale, panel rectangle, indicator vector and input region from
        /// the layout tables for one control ID and one size. Nothing is returned; other code reads
        /// these fields after this call.
        /// </summary>
        private void BrakeLeverCreateData(int _intControlID, int _intSize)
        {
            // All lookups and casts sit in one try. A missing row throws IndexOutOfRangeException
            // on [0], and a column stored as another type throws InvalidCastException when
            // unboxed. Either one stops the method at that point: fields already assigned keep
            // their new values, and later ones keep whatever they held before.
            try
            {
                // Panel
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // Indicator rows are sorted by [Index], so position 0 here is the row with the
                // lowest Index for this control. The other data methods rely on this same order to
                // map each row to a specific indicator.
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // The scale row is matched by comparing its [ControlID] column with the size
                // value, not with the control ID. No sort order is given, so if several rows
                // match, only whichever comes first is read.
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // Input regions are filtered by both control and size, so each size carries its
                // own hit areas. That is why they are copied below without multiplying by the
                // scale.
                System.Data.DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Kept in a field so later code can apply the same factor. The OMI, fuel/oil
                // pressure and auto CRD data methods read their scale only inside the method and
                // do not store it.
                fltBrakeLeverScale = (float)dtrScale[0]["Scale"];

                // Each stored integer is multiplied by the float scale, and Convert.ToInt32 rounds
                // to the nearest whole pixel, with ties going to the even number. For example, X
                // 100 at scale 0.75 gives 75, and W 45 at scale 0.5 gives 22.5, which becomes 22.
                recBrakeLeverPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );


                // Only the first two components are scaled, and they keep their fractions because
                // no rounding happens. vX2 and vY2 pass through unchanged, unlike the indicator
                // rectangles in other methods, where all four values are scaled.
                vc4BrakeLeverIndicator = new Vector4(
                    (float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vX2"],
                    (float)dtrIndicator[0]["vY2"]
                );

                // Copied exactly as stored in the size-specific input-region row, so no scale
                // factor or rounding applies.
                recBrakeLeverInputRegion = new Rectangle(
                    (int)dtrInputRegion[0]["X"],
                    (int)dtrInputRegion[0]["Y"],
                    (int)dtrInputRegion[0]["W"],
                    (int)dtrInputRegion[0]["H"]
                );
            }
            catch (Exception ex)
            {
                // The message is appended to the shared log string with a timestamp and a fixed
                // numeric code. A failure here shows up only in that log, and the caller continues
                // with whatever fields were set.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1790] Brake lever create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion

        #region Radio DME

        /// <summary>
        /// Loads the DME panel, knob and marker textures. The marker holder is pointed at the
        /// shared transparent texture, so t2dTransparent must already be loaded, or the holder will
        /// simply hold null.
        /// </summary>
        private void RadioDMECreateGraphics()
        {
            // Graphics
            try
            {
                // Each FromFile call is a separate load, so if one throws, the texture fields
                // after it in this block are not assigned.
                t2dRadioDMEPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RadioDMEPanel1"));

                t2dRadioDMEIndicatorKnob = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RadioDMEIndicatorKnob"));
                t2dRadioDMEIndicatorMarkerOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RadioDMEIndicatorMarkerOn"));
                t2dRadioDMEIndicatorMarkerPushed = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("RadioDMEIndicatorMarkerPushed"));
                // Texture2D is a reference type, so this field points at the same instance as
                // t2dTransparent; no new texture is created.
                t2dRadioDMEIndicatorMarkerHolder = t2dTransparent;
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1800] Radio DME create graphics.  " + ex.Message + System.Environment.NewLine;
            }

        }

        /// <summary>
        /// Uses the same table lookups as the brake lever, but the DME needs six indicator rows and
        /// two input-region rows. If the tables hold fewer rows, an IndexOutOfRangeException ends
        /// the method part way, leaving the earlier fields updated.
        /// </summary>
        private void RadioDMECreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Stored in a field, as with the brake lever's scale; the knob vector below keeps
                // unrounded scaled coordinates.
                fltRadioDMEScale = (float)dtrScale[0]["Scale"];

                // Panel values are rounded per field after scaling, exactly as in the brake lever
                // method.
                recRadioDMEPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator
                vc4RadioDMEIndicatorKnob = new Vector4(
                    (float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vX2"],
                    (float)dtrIndicator[0]["vY2"]
                );

                // Unlike the knob vector, this rectangle scales all four values, so vX2 and vY2
                // become its width and height. For example, a row of 10, 20, 30, 40 at scale 0.5
                // gives a rectangle at 5, 10 sized 15 by 20.
                recRadioDMEIndicatorMarkerHolder = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator rows 2 to 5 map, in [Index] order, to digit placements 1 to 4.
                // Changing the Index values in the table changes which placement each row feeds.
                recRadioDMEIndicatorDigitPlacement1 = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Second digit placement, taken from indicator row 3 and scaled in all four
                // values.
                recRadioDMEIndicatorDigitPlacement2 = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Third digit placement, from indicator row 4.
                recRadioDMEIndicatorDigitPlacement3 = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[4]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[4]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[4]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[4]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Fourth digit placement, from indicator row 5, the last row this method reads.
                recRadioDMEIndicatorDigitPlacement4 = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[5]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[5]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[5]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[5]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Input Region
                recRadioDMEIndicatorKnob = new Rectangle(
                    (int)dtrInputRegion[0]["X"],
                    (int)dtrInputRegion[0]["Y"],
                    (int)dtrInputRegion[0]["W"],
                    (int)dtrInputRegion[0]["H"]
                );

                // In [Index] order, the second input-region row becomes the marker's mouse area
                // and the first becomes the knob's. Both are used unscaled.
                recRadioDMEIndicatorMarkerMouseRegion = new Rectangle(
                    (int)dtrInputRegion[1]["X"],
                    (int)dtrInputRegion[1]["Y"],
                    (int)dtrInputRegion[1]["W"],
                    (int)dtrInputRegion[1]["H"]
                );

                // This uses t2dIncreaseDecreasePanel's size, so that texture must already be
                // loaded. If it is null, a NullReferenceException lands in the catch after every
                // other DME field is set. The panel sits 50 pixels to the right
                // of the knob's touch area, in unscaled pixels.
                recInputPanelRadioDME = new Rectangle(
                    recRadioDMEIndicatorKnob.X + 50,
                    recRadioDMEIndicatorKnob.Y,
                    t2dIncreaseDecreasePanel.Width,
                    t2dIncreaseDecreasePanel.Height
                );
            }
            catch (Exception ex)
            {
                // Logged with code 1810. If the increase/decrease texture is missing, the message
                // is the NullReferenceException text, even though every earlier DME field has
                // already been set.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1810] Radio DME create data.  " + ex.Message + System.Environment.NewLine;
            }

        }

        #endregion

        #region Cowl Flaps

        /// <summary>
        /// Loads the cowl flap panel, the left and right indicator textures and one bar texture.
        /// The data method computes separate left and right bar positions.
        /// </summary>
        private void CowlFlapsCreateGraphics()
        {
            // A failing load stops the block, so the textures after it stay at their previous
            // values.
            try
            {
                // Graphics
                t2dCowlFlapsPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CowlFlapsPanel1"));

                t2dCowlFlapsIndicatorLeft = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CowlFlapsIndicatorLeft"));
                t2dCowlFlapsIndicatorRight = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CowlFlapsIndicatorRight"));
                t2dCowlFlapsIndicatorBar = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("CowlFlapsIndicatorBar"));

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1820] Cowl flaps create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Follows the same lookup pattern as the other data methods, but needs four indicator rows
        /// (left, right, left bar, right bar) and two input-region rows.
        /// </summary>
        private void CowlFlapsCreateData(int _intControlID, int _intSize)
        {
            try
            {
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Stored so later code can reuse the cowl flaps' factor.
                fltCowlFlapsScale = (float)dtrScale[0]["Scale"];

                // Panel rectangle scaled and rounded field by field, as in the other data methods.
                recCowlFlapsPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator
                vc4CowlFlapsIndicatorLeft = new Vector4(
                    (float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[0]["vX2"],
                    (float)dtrIndicator[0]["vY2"]
                );

                // Second indicator row in [Index] order. Only its position is scaled; the last
                // pair passes through raw.
                vc4CowlFlapsIndicatorRight = new Vector4(
                    (float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[1]["vX2"],
                    (float)dtrIndicator[1]["vY2"]
                );

                // Third row, giving the left bar's vector with a scaled position and an unscaled
                // second pair.
                vc4CowlFlapsIndicatorBarLeft = new Vector4(
                    (float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[2]["vX2"],
                    (float)dtrIndicator[2]["vY2"]
                );

                // Fourth row, giving the right bar's vector by the same rule.
                vc4CowlFlapsIndicatorBarRight = new Vector4(
                    (float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"],
                    (float)dtrIndicator[3]["vX2"],
                    (float)dtrIndicator[3]["vY2"]
                );

                // Input Region
                recCowlFlapsIndicatorLeftInputRegion = new Rectangle(
                    (int)dtrInputRegion[0]["X"],
                    (int)dtrInputRegion[0]["Y"],
                    (int)dtrInputRegion[0]["W"],
                    (int)dtrInputRegion[0]["H"]
                );

                // The second input-region row is the right flap's hit area; the first row is the
                // left flap's.
                recCowlFlapsIndicatorRightInputRegion = new Rectangle(
                    (int)dtrInputRegion[1]["X"],
                    (int)dtrInputRegion[1]["Y"],
                    (int)dtrInputRegion[1]["W"],
                    (int)dtrInputRegion[1]["H"]
                );

                // The pop-up panel is left-aligned with the left input region and placed 40
                // unscaled pixels above it, sized to t2dIncreaseDecreasePanel. For example, a
                // region at 300, 500 gives a panel at 300, 460. As with the DME, a null panel
                // texture ends the method here with a NullReferenceException.
                recInputPanelCowlFlapsLeft = new Rectangle(
                    recCowlFlapsIndicatorLeftInputRegion.X,
                    recCowlFlapsIndicatorLeftInputRegion.Y - 40,
                    t2dIncreaseDecreasePanel.Width,
                    t2dIncreaseDecreasePanel.Height
                );

                // Same placement rule for the right flap: 40 pixels above its input region and the
                // size of the increase/decrease texture.
                recInputPanelCowlFlapsRight = new Rectangle(
                    recCowlFlapsIndicatorRightInputRegion.X,
                    recCowlFlapsIndicatorRightInputRegion.Y - 40,
                    t2dIncreaseDecreasePanel.Width,
                    t2dIncreaseDecreasePanel.Height
                );
            }
            catch (Exception ex)
            {
                // Logged with code 1830. Fields set before the failing line keep their new values.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1830] Cowl flaps create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion

        #region OMI

        private void OMICreateGraphics()
        {
            // One try covers every load and assignment; an exception skips the remaining
            // assignments in this block.
            try
            {
                // Graphics
                t2dOMIPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OMIPanel1"));

                t2dOMIIndicatorO = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OMIIndicatorO"));
                t2dOMIIndicatorM = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OMIIndicatorM"));
                t2dOMIIndicatorI = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OMIIndicatorI"));
                // This is a reference to the same texture instance as t2dSwitchOff, not a separate
                // copy.
                t2dOMIIndicatorSwitch = t2dSwitchOff;
                t2dOMIIndicatorOHolder = t2dTransparent;
                t2dOMIIndicatorMHolder = t2dTransparent;
                t2dOMIIndicatorIHolder = t2dTransparent;

            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1840] OMI create graphics.  " + ex.Message + System.Environment.NewLine; ;
            }
        }

        /// <summary>
        /// Reads four indicator rows and one input region. Every indicator value becomes a
        /// rectangle with all four values scaled, and no scale field is stored.
        /// </summary>
        private void OMICreateData(int _intControlID, int _intSize)
        {
            // Too few indicator rows or a missing input row throws, and the exception is logged
            // below with code 1850.
            try
            {
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Panel scaled and rounded per field, using the size's scale row.
                recOMIPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator
                recOMIIndicatorSwitch = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                recOMIIndicatorO = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Row 2 gives the M rectangle, with width and height scaled along with the
                // position.
                recOMIIndicatorM = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                recOMIIndicatorI = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Input Region
                recOMIInputRegion = new Rectangle(
                    (int)dtrInputRegion[0]["X"],
                    (int)dtrInputRegion[0]["Y"],
                    (int)dtrInputRegion[0]["W"],
                    (int)dtrInputRegion[0]["H"]
                );
            }
            catch (Exception ex)
            {
                // Logged with code 1850, and the method returns normally.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1850] OMI create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion

        #region Fuel Oil Press

        /// <summary>
        /// Each side's texture is loaded twice from the same name, so oil and fuel get distinct
        /// Texture2D objects with the same content. The four holders all point at t2dTransparent.
        /// </summary>
        private void FuelOilPressCreateGraphics()
        {
            // Graphics
            try
            {
                // The panel loads first, so if it throws, none of the indicator or holder fields
                // are assigned.
                t2dFuelOilPressPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelOilPressPanel1"));

                t2dFuelOilPressIndicatorOilLeft = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelOilPressIndicatorLeft"));
                // Same asset name as the line above, but a new FromFile call creates a separate
                // instance.
                t2dFuelOilPressIndicatorFuelLeft = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelOilPressIndicatorLeft"));
                t2dFuelOilPressIndicatorOilRight = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelOilPressIndicatorRight"));
                // Second load of the right-side asset, kept as its own object for fuel.
                t2dFuelOilPressIndicatorFuelRight = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("FuelOilPressIndicatorRight"));
                // The holders share the single transparent texture instance, which must be loaded
                // beforehand.
                t2dFuelOilPressIndicatorOilLeftHolder = t2dTransparent;
                t2dFuelOilPressIndicatorFuelLeftHolder = t2dTransparent;
                t2dFuelOilPressIndicatorOilRightHolder = t2dTransparent;
                t2dFuelOilPressIndicatorFuelRightHolder = t2dTransparent;
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1860] Fuel oil press create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Queries no input-region table and stores no scale field. The four indicator rows become
        /// fully scaled rectangles in [Index] order: oil left, fuel left, oil right, fuel right.
        /// </summary>
        private void FuelOilPressCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Panel rows are ordered by [Index], and only the first row is used.
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                // As elsewhere, the scale is found by matching [ControlID] against the size value.
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);

                // Panel rectangle scaled and rounded per field.
                recFuelOilPressPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator
                recFuelOilPressIndicatorOilLeft = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Row 1 gives fuel left, with all four values scaled.
                recFuelOilPressIndicatorFuelLeft = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Row 2 gives oil right.
                recFuelOilPressIndicatorOilRight = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Row 3 gives fuel right. With fewer than four rows, this throws and the fields
                // before it stay updated.
                recFuelOilPressIndicatorFuelRight = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"])
                );
            }
            catch (Exception ex)
            {
                // Logged with code 1870.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1870] Fuel oil press create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion

        #region Auto CRD

        /// <summary>
        /// Loads the auto CRD panel and its push and on textures. The holder points at the shared
        /// transparent texture.
        /// </summary>
        private void AutoCRDCreateGraphics()
        {
            // An exception in any load skips the assignments after it, including the holder.
            try
            {
                // Graphics
                t2dAutoCRDPanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AutoCRDPanel1"));

                // The push and on textures are loaded as separate objects here.
                t2dAutoCRDIndicatorPush = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AutoCRDIndicatorPush"));
                t2dAutoCRDIndicatorOn = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("AutoCRDIndicatorOn"));
                // This is a shared reference to t2dTransparent, not a new texture.
                t2dAutoCRDIndicatorHolder = t2dTransparent;

              
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1880] Auto CRD create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Uses one indicator row and one input-region row. The indicator becomes a fully scaled
        /// rectangle, and no scale field is stored.
        /// </summary>
        private void AutoCRDCreateData(int _intControlID, int _intSize)
        {
            try
            {
                // The rows for this control are fetched and sorted by [Index], as in the other
                // data methods.
                System.Data.DataRow[] dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", System.Data.DataViewRowState.CurrentRows);
                System.Data.DataRow[] dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", System.Data.DataViewRowState.CurrentRows);
                // The input region is matched on both control ID and size.
                System.Data.DataRow[] dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", System.Data.DataViewRowState.CurrentRows);

                // Panel scaled and rounded field by field.
                recAutoCRDPanel1 = new Rectangle(
                    Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"])
                );

                // Indicator
                recAutoCRDIndicator = new Rectangle(
                    Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]),
                    Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"])
                );

                // Input Region
                recAutoCRDInputRegion = new Rectangle(
                    (int)dtrInputRegion[0]["X"],
                    (int)dtrInputRegion[0]["Y"],
                    (int)dtrInputRegion[0]["W"],
                    (int)dtrInputRegion[0]["H"]
                );
            }
            catch (Exception ex)
            {
                // Logged with code 1890.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1890] Auto CRD create data.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion

        #region Oil Pressure

        /// <summary>
        /// Loads two panel textures and two indicator textures for oil pressure. This section has
        /// no matching data method.
        /// </summary>
        private void OilPressureCreateGraphics()
        {
            // A failure in an earlier load leaves the later oil pressure textures unassigned.
            try
            {
                // Graphics
                t2dOilPressurePanel1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilPressurePanel1"));
                // The second panel is a separate load from the first.
                t2dOilPressurePanel2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilPressurePanel2"));

                // The indicator textures load only after both panels have loaded.
                t2dOilPressureIndicator1 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilPressureIndicator1"));
                t2dOilPressureIndicator2 = Texture2D.FromFile(GraphicsDevice, GFX.GetTexture("OilPressureIndicator2"));
            }
            catch (Exception ex)
            {
                // Logged with code 1900, the last code in this sequence.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [1900] Oil pressure create graphics.  " + ex.Message + System.Environment.NewLine;
            }
        }

        #endregion
    }
}
