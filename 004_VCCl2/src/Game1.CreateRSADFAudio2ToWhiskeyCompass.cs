/*
 * Builds the screen layout and loads the textures for several radio-stack panel controls and a
 * compass, as part of the Game1 class. Each CreateGraphics method loads named images through
 * VCCl2Graphics.GFX onto the game's GraphicsDevice and stores them in texture fields. Each
 * CreateData method reads rows for one control ID and size from DataTables held by
 * GlobalVariables.MyAlpha, scales the stored coordinates by that size's factor and stores the
 * results in rectangle, vector and scale fields that other Game1 code reads. Every method catches
 * any exception and appends a timestamped line with its own numeric code to GlobalVariables.strLog
 * instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Fills the ADF audio 2 layout fields for one control and display size. It uses the first
        /// panel row, the first indicator row and the first input-region row. A missing row
        /// (IndexOutOfRangeException), a DBNull value or a column of another type
        /// (InvalidCastException) stops the method at that point and sends it to the catch block.
        /// </summary>
        private void RSADFAudio2CreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Panel and indicator rows are filtered by control ID only, not by size, and
                // sorted by their Index column. Row [0] is therefore the one with the lowest
                // Index.
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                // The scale table is matched by comparing its ControlID column with the size
                // argument, not the control ID. No sort order is given, so [0] is simply the first
                // match in the table's current order.
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                // Input regions are the only rows filtered by both control ID and size. Each size
                // therefore has its own stored region.
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // The unboxing cast works only if the Scale column holds a float. The field is
                // assigned before any rectangle, so a later failure leaves the new scale beside
                // the previous layout values.
                fltRSADFAudio2Scale = (float)drScale[0]["Scale"];
                float fltScale = fltRSADFAudio2Scale;

                // Each stored int is multiplied by the scale and rounded by Convert.ToInt32, which
                // rounds halves to the even integer. With scale 1.5, an X of 35 gives 52.5 and
                // becomes 52, while 37 gives 55.5 and becomes 56.
                recRSADFAudio2Panel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                // Only the first two components are multiplied by the scale. vX2 and vY2 are
                // copied as stored. With scale 2 and a row of (10, 20, 0.5, 3), the vector becomes
                // (20, 40, 0.5, 3).
                vc4RSADFAudio2Knob = new Vector4((float)drControlIndicator[0]["vX1"] * fltScale, (float)drControlIndicator[0]["vY1"] * fltScale, (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);
                // The mouse region is taken unscaled, because the size filter already picked a row
                // for this size.
                recRSADFAudio2KnobMouseRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                // Only the message is logged, and strLog grows by one line per failure. The fields
                // set before the exception keep their new values.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2250] ADF audio2 create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the marker panel and knob textures. If the first load throws, the knob texture is
        /// not loaded either.
        /// </summary>
        private void RSMarkerCreateGraphics()
        {
            try
            {
                t2dRSMarkerPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSMarkerPanel1"));
                t2dRSMarkerKnob = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSMarkerKnob"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2260] Marker create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same steps as the ADF audio 2 method, applied to the marker fields. It has its own log
        /// code, and the knob vector likewise scales only its first two components.
        /// </summary>
        private void RSMarkerCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Stored before the rectangles, so a missing panel or indicator row still leaves
                // the marker scale updated.
                fltRSMarkerScale = (float)drScale[0]["Scale"];
                float fltScale = fltRSMarkerScale;

                recRSMarkerPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                vc4RSMarkerKnob = new Vector4((float)drControlIndicator[0]["vX1"] * fltScale, (float)drControlIndicator[0]["vY1"] * fltScale, (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);
                // The input region is used exactly as stored for this size, with no scaling.
                recRSMarkerKnobMouseRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2270] Marker create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads two panel textures, a needle and a switch for the ADF tune-to-max control. The
        /// loads run in order, and the first one that throws skips the rest.
        /// </summary>
        private void RSADFTuneToMaxCreateGraphics()
        {
            try
            {
                t2dRSADFTuneToMaxPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuneToMaxPanel1"));
                t2dRSADFTuneToMaxPanel2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuneToMaxPanel2"));
                t2dRSADFTuneToMaxNeedle = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuneToMaxNeedle"));
                t2dRSADFTuneToMaxSwitch = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuneToMaxSwitch"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2280] ADF tune to max create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Requires at least two panel rows and two indicator rows for the control ID, because it
        /// reads index [1] of both arrays. With only one row in either table, the method stops
        /// partway and logs code 2290.
        /// </summary>
        private void RSADFTuneToMaxCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                fltRSADFTuneToMaxScale = (float)drScale[0]["Scale"];
                float fltScale = fltRSADFTuneToMaxScale;

                recRSADFTuneToMaxPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                // The second panel is the row with the next-higher Index after the first, scaled
                // the same way as the first.
                recRSADFTuneToMaxPanel2 = new Rectangle(Convert.ToInt32((int)drControlPanel[1]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[1]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[1]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[1]["H"] * fltScale));
                // Like the other knob and needle vectors, only vX1 and vY1 are scaled here.
                vc4RSADFTuneToMaxNeedle = new Vector4((float)drControlIndicator[0]["vX1"] * fltScale, (float)drControlIndicator[0]["vY1"] * fltScale, (float)drControlIndicator[0]["vX2"], (float)drControlIndicator[0]["vY2"]);
                // The switch is built as a Rectangle from indicator row [1], so vX2 and vY2 become
                // its width and height, and all four values are scaled and rounded. With scale 2
                // and (5.2, 8, 12.25, 6), the rectangle is (10, 16, 24, 12), since 24.5 rounds to
                // the even 24.
                recRSADFTuneToMaxSwitch = new Rectangle(Convert.ToInt32((float)drControlIndicator[1]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY2"] * fltScale));
                // This is the only input region read for this control, and it is not scaled.
                recRSADFTuneToMaxSwitchMouseRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2290] ADF tune to max create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the NAV1/ADF1 select panel and three textures shared with the NAV2/ADF2 and
        /// Comm1/2 select controls.
        /// </summary>
        private void RSNAV1ADF1SelectCreateGraphics()
        {
            try
            {
                t2dRSNAV1ADF1SelectPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSNAV1ADF1SelectPanel1"));
                // The green light and both switch fields are shared. Each of the three
                // select-graphics methods replaces them with newly loaded textures, so the fields
                // hold whatever the last of those methods called loaded.
                t2dRSLightGreenOn = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSLightGreenOn"));
                t2dRSSwitchHorizontalLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalLeft"));
                t2dRSSwitchHorizontalRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalRight"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2300] NAV1 ADF1 select create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Reads one panel row, three indicator rows (switch, left light, right light in Index
        /// order) and one input region. The scale stays in a local variable, so no scale field is
        /// updated.
        /// </summary>
        private void RSNAV1ADF1SelectCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // A missing scale row throws here before any field changes, leaving all NAV1/ADF1
                // layout fields at their previous values.
                float fltScale = (float)drScale[0]["Scale"];

                recRSNAV1ADF1SelectPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                // The holder rectangles treat vX2 and vY2 as width and height and scale all four
                // values. This differs from the knob vectors, which leave those two unscaled.
                recRSNAV1ADF1SelectSwitchHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[0]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY2"] * fltScale));
                recRSNAV1ADF1SelectLightLeftHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[1]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY2"] * fltScale));
                // Index [2] needs a third indicator row for this control. Without one, the switch
                // holder and left light are updated but the right light and input region are not.
                recRSNAV1ADF1SelectLightRightHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[2]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY2"] * fltScale));
                // Used as stored, unscaled, because the query already matched the size.
                recRSNAV1ADF1SelectInputRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2310] NAV1 ADF1 select create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same as the NAV1/ADF1 graphics method except for its own panel texture. It reloads the
        /// same three shared textures into the same fields.
        /// </summary>
        private void RSNAV2ADF2SelectCreateGraphics()
        {
            try
            {
                t2dRSNAV2ADF2SelectPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSNAV2ADF2SelectPanel1"));
                t2dRSLightGreenOn = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSLightGreenOn"));
                t2dRSSwitchHorizontalLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalLeft"));
                t2dRSSwitchHorizontalRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalRight"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2320] NAV2 ADF2 select create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Mirrors the NAV1/ADF1 data method step for step, writing the NAV2/ADF2 fields. It also
        /// requires three indicator rows and keeps the scale local.
        /// </summary>
        private void RSNAV2ADF2SelectCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                float fltScale = (float)drScale[0]["Scale"];

                recRSNAV2ADF2SelectPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                recRSNAV2ADF2SelectSwitchHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[0]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY2"] * fltScale));
                recRSNAV2ADF2SelectLightLeftHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[1]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY2"] * fltScale));
                // Third indicator row, in Index order, gives the right light holder.
                recRSNAV2ADF2SelectLightRightHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[2]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY2"] * fltScale));
                recRSNAV2ADF2SelectInputRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2330] NAV2 ADF2 select create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the Comm1/2 select panel and again reloads the three shared light and switch
        /// textures.
        /// </summary>
        private void RSComm1_2SelectCreateGraphics()
        {
            try
            {
                t2dRSComm1_2SelectPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSComm1_2SelectPanel1"));
                t2dRSLightGreenOn = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSLightGreenOn"));
                t2dRSSwitchHorizontalLeft = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalLeft"));
                t2dRSSwitchHorizontalRight = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSSwitchHorizontalRight"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2340] Comm1_2 select create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same layout rules as the other select controls: one panel, three indicator holders in
        /// Index order, and an unscaled input region for this size.
        /// </summary>
        private void RSComm1_2SelectCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);
                DataRow[] drInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Kept local only. Unlike the audio, marker and tune-to-max methods, no Comm1/2
                // scale field is written.
                float fltScale = (float)drScale[0]["Scale"];

                recRSComm1_2SelectPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
                recRSComm1_2SelectSwitchHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[0]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[0]["vY2"] * fltScale));
                recRSComm1_2SelectLightLeftHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[1]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[1]["vY2"] * fltScale));
                recRSComm1_2SelectLightRightHolder = new Rectangle(Convert.ToInt32((float)drControlIndicator[2]["vX1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY1"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vX2"] * fltScale), Convert.ToInt32((float)drControlIndicator[2]["vY2"] * fltScale));
                recRSComm1_2SelectInputRegion = new Rectangle((int)drInputRegion[0]["X"], (int)drInputRegion[0]["Y"], (int)drInputRegion[0]["W"], (int)drInputRegion[0]["H"]);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2350] Comm1_2 select create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the call sign panel and a second texture for its characters. A failure on the
        /// panel skips the second load.
        /// </summary>
        private void CallSignCreateGraphics()
        {
            try
            {
                t2dCallSignPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("CallSignPanel1"));
                t2dCallSignAlphaNumber = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("CallSignAlphaNumber"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2360] Call sign create graphics.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Sets only the call sign scale field and the panel rectangle. No input region is queried
        /// for this control, so it has no mouse region here.
        /// </summary>
        private void CallSignCreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] drControlPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drControlIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);
                DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                // The scale field is written before the rectangle. A missing panel row therefore
                // updates the scale but not the panel.
                fltCallSignScale = (float)drScale[0]["Scale"];
                float fltScale = fltCallSignScale;

                // Rounded the same way as the other panels, for example 35 at scale 1.5 gives 52.
                recCallSignPanel1 = new Rectangle(Convert.ToInt32((int)drControlPanel[0]["X"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["Y"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["W"] * fltScale), Convert.ToInt32((int)drControlPanel[0]["H"] * fltScale));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2370] Call sign create data.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the whiskey compass panel and tape textures in that order. An exception from the
        /// first load leaves the tape texture field unchanged and logs code 2380.
        /// </summary>
        private void WhiskeyCompassCreateGraphics()
        {
            try
            {
                t2dWhiskeyCompassPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("WhiskeyCompassPanel1"));
                t2dWhiskeyCompassTape = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("WhiskeyCompassTape"));
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [2380] Whiskey compass create graphics.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
