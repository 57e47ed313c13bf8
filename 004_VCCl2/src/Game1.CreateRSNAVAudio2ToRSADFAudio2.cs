/*
 * Loads the textures and builds the scaled layout for several cockpit panel controls of Game1: NAV
 * audio 2, ADF tuning major 1 and 2, ADF tuning minor 1 and 2, and ADF audio 1 and 2. Each
 * CreateGraphics method reads images through VCCl2Graphics.GFX into Texture2D fields. Each
 * CreateData method queries the GlobalVariables.MyAlpha tables by control ID and size, multiplies
 * the stored coordinates by the size's scale factor, and writes the results into Rectangle,
 * Vector4 and float fields on Game1. Some texture fields are shared by two controls, and the
 * tuning CreateData methods read t2dIncreaseDecreasePanel and t2dDigitalDisplayPanel5, so those
 * textures have to be loaded first. Every failure is appended to GlobalVariables.strLog instead of
 * being thrown.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using VCCl2Data;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Builds the NAV audio 2 layout. _intControlID selects the panel, indicator and
        /// input-region rows. _intSize selects the scale row and, together with the ID, the input
        /// region. Only the first row of each result is read.
        /// </summary>
        private void RSNAVAudio2CreateData(int _intControlID, int _intSize)
        {
            try
            {
                // Sorting by Index makes positions [0], [1] and so on follow a stable order, which
                // the other CreateData methods depend on when they read several indicator rows by
                // position.
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                // The scale row is the one whose ControlID column equals _intSize. It is not
                // sorted, so if several rows match, whichever Select returns first supplies the
                // scale.
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                // The input region is stored per size, which is why its coordinates are used
                // without the scale factor.
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                // Unboxing with (float) needs the Scale column to hold Single values; a Double
                // column would throw InvalidCastException and end up in the log.
                fltRSNAVAudio2Scale = (float)dtrAlphaScale[0]["Scale"];

                // Each stored value is multiplied by the scale and rounded by Convert.ToInt32,
                // which rounds to the nearest integer and sends halves to the even neighbour. For
                // example, X = 101 at scale 0.5 gives 50.5, which becomes 50. The panel columns
                // are unboxed as int, so they must hold Int32 values.
                recRSNAVAudio2Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                // The indicator columns are unboxed as float. Because Rectangle takes x, y, width
                // and height, vX2 and vY2 act as the width and height here, and all four values
                // are scaled.
                recRSNAVAudio2SwitchHolder = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                // Copied straight from the table with no scaling, so these values are already in
                // the coordinates of the chosen size.
                recRSNAVAudio2InputRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
            }
            catch (Exception theException)
            {
                // An empty Select result throws IndexOutOfRangeException at the first [0]. Fields
                // assigned before the failing statement keep their new values, and the later ones
                // keep whatever they held before.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2130] NAV Audio2 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// The panel, ring, ring-mask and digital textures go into fields that
        /// RSADFTuningMajor2CreateGraphics also assigns. Calling both methods loads each file
        /// twice, and the second load replaces the first reference.
        /// </summary>
        private void RSADFTuningMajor1CreateGraphics()
        {
            try
            {
                t2dRSADFTuningMajorPanel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorPanel1"));
                t2dRSADFTuningMajorRing = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorRing"));
                t2dRSADFTuningMajorRingMask = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorRingMask"));
                // No file is read for the light holder. The field points to the same texture
                // object as t2dTransparent.
                t2dRSADFTuningMajor1LightHolder = t2dTransparent;
                t2dRSADFTuningMajor1Knob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajor1Knob"));
                t2dRSADFTuningMajorDigital = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorDigital"));
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2140] ADF tuning major1 create graphics.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Six indicator rows are read by position in Index order. Rows 0, 2 and 4 become
        /// rectangles scaled in all four values. Rows 1, 3 and 5 become Vector4 values scaled only
        /// in their first two components. Fewer than six rows stops the method partway through.
        /// </summary>
        private void RSADFTuningMajor1CreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                // Kept in a field so that later code can apply the same factor that was used for
                // these coordinates.
                fltRSADFTuningMajor1Scale = (float)dtrAlphaScale[0]["Scale"];

                recRSADFTuningMajor1Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                recRSADFTuningMajor1Ring = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                // Only X and Y are scaled, and the last two components are copied raw. For
                // example, vX1 = 20 and vY1 = 30 at scale 2 give (40, 60, vX2, vY2).
                vc4RSADFTuningMajor1Ring = new Vector4((float)dtrAlphaIndicator[1]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[1]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[1]["vX2"], (float)dtrAlphaIndicator[1]["vY2"]);
                recRSADFTuningMajor1RingMask = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[2]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMajor1RingMask = new Vector4((float)dtrAlphaIndicator[3]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[3]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[3]["vX2"], (float)dtrAlphaIndicator[3]["vY2"]);
                // Row 4 is sized like the ring and mask rows above; its texture field is set to
                // t2dTransparent in the matching graphics method.
                recRSADFTuningMajor1LightHolder = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[4]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMajor1Knob = new Vector4((float)dtrAlphaIndicator[5]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[5]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[5]["vX2"], (float)dtrAlphaIndicator[5]["vY2"]);
                // Unscaled like every input region in this file; the size already chose the row.
                recRSADFTuningMajor1MouseRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
                // The offset comes from fixed differences: 375 - 296 = 79 and 634 - 378 = 256,
                // each scaled. At scale 0.5 that gives 39.5 and 128, and 39.5 rounds to 40. Width
                // and height come from t2dIncreaseDecreasePanel unscaled, so that texture must
                // already be loaded, or a NullReferenceException is logged and the fields below
                // are left unset.
                recRSADFTuningMajor1InputPanel = new Rectangle(Convert.ToInt32((375 - 296) * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((634 - 378) * (float)dtrAlphaScale[0]["Scale"]), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                // Right-aligns the display inside the panel and places it at the panel's top. For
                // example, a panel 200 wide with a texture 70 wide gives x = 130. The panel width
                // it uses is the scaled value assigned a few statements earlier.
                recRSADFTuningMajor1DigitalDisplay = new Rectangle(recRSADFTuningMajor1Panel1.Width - t2dDigitalDisplayPanel5.Width, 0, t2dDigitalDisplayPanel5.Width, t2dDigitalDisplayPanel5.Height);
                // All five digit rectangles start at the origin with the same 14 by 18 size. This
                // method only resets them and never moves them.
                recRSADFTuningMajor1DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor1DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor1DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor1DigitalDisplayPosition4 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor1DigitalDisplayPosition5 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2150] ADF tuning major1 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the same shared panel, ring, mask and digital files as the major 1 method, plus
        /// its own knob texture, and again points the light holder at t2dTransparent.
        /// </summary>
        private void RSADFTuningMajor2CreateGraphics()
        {
            try
            {
                t2dRSADFTuningMajorPanel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorPanel1"));
                t2dRSADFTuningMajorRing = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorRing"));
                t2dRSADFTuningMajorRingMask = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorRingMask"));
                t2dRSADFTuningMajor2LightHolder = t2dTransparent;
                t2dRSADFTuningMajor2Knob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajor2Knob"));
                t2dRSADFTuningMajorDigital = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMajorDigital"));
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2160] ADF tuning major2 create graphics.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Same steps, row positions and fixed offsets as RSADFTuningMajor1CreateData, but writing
        /// to the Major2 fields. The two controls differ only through the rows their IDs select.
        /// </summary>
        private void RSADFTuningMajor2CreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                // The scale is again looked up by matching the ControlID column against _intSize.
                fltRSADFTuningMajor2Scale = (float)dtrAlphaScale[0]["Scale"];

                recRSADFTuningMajor2Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                recRSADFTuningMajor2Ring = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[0]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMajor2Ring = new Vector4((float)dtrAlphaIndicator[1]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[1]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[1]["vX2"], (float)dtrAlphaIndicator[1]["vY2"]);
                recRSADFTuningMajor2RingMask = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[2]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[2]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMajor2RingMask = new Vector4((float)dtrAlphaIndicator[3]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[3]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[3]["vX2"], (float)dtrAlphaIndicator[3]["vY2"]);
                recRSADFTuningMajor2LightHolder = new Rectangle(Convert.ToInt32((float)dtrAlphaIndicator[4]["vX1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vY1"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vX2"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((float)dtrAlphaIndicator[4]["vY2"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMajor2Knob = new Vector4((float)dtrAlphaIndicator[5]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[5]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[5]["vX2"], (float)dtrAlphaIndicator[5]["vY2"]);
                recRSADFTuningMajor2MouseRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
                // Uses the same 79 and 256 offsets as major 1, so both input panels sit at the
                // same scaled position relative to their own panels.
                recRSADFTuningMajor2InputPanel = new Rectangle(Convert.ToInt32((375 - 296) * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((634 - 378) * (float)dtrAlphaScale[0]["Scale"]), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
                // Depends on recRSADFTuningMajor2Panel1 being assigned earlier in this same call;
                // if that line fails, the catch is reached before this one runs.
                recRSADFTuningMajor2DigitalDisplay = new Rectangle(recRSADFTuningMajor2Panel1.Width - t2dDigitalDisplayPanel5.Width, 0, t2dDigitalDisplayPanel5.Width, t2dDigitalDisplayPanel5.Height);
                recRSADFTuningMajor2DigitalDisplayPosition1 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor2DigitalDisplayPosition2 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor2DigitalDisplayPosition3 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor2DigitalDisplayPosition4 = new Rectangle(0, 0, 14, 18);
                recRSADFTuningMajor2DigitalDisplayPosition5 = new Rectangle(0, 0, 14, 18);
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2170] ADF tuning major2 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Unlike the major tuning controls, each minor control loads its own two panel textures
        /// and its own knob texture, so nothing is shared with minor 2.
        /// </summary>
        private void RSADFTuningMinor1CreateGraphics()
        {
            try
            {
                t2dRSADFTuningMinor1Panel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor1Panel1"));
                t2dRSADFTuningMinor1Panel2 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor1Panel2"));
                t2dRSADFTuningMinor1Knob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor1Knob"));
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2180] ADF tuning minor1 create graphics.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Reads two panel rows and one indicator row, so the table needs at least two panel rows
        /// for this control ID.
        /// </summary>
        private void RSADFTuningMinor1CreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                fltRSADFTuningMinor1Scale = (float)dtrAlphaScale[0]["Scale"];

                recRSADFTuningMinor1Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                // The second panel row in Index order is scaled exactly like the first.
                recRSADFTuningMinor1Panel2 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[1]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                // The knob vector scales only its first two components, as with the major knobs.
                vc4RSADFTuningMinor1Knob = new Vector4((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vX2"], (float)dtrAlphaIndicator[0]["vY2"]);
                recRSADFTuningMinor1InputRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
                // Fixed differences 340 - 281 = 59 and 467 - 378 = 89, scaled. At scale 1.5 they
                // give 88.5 and 133.5, which Convert.ToInt32 rounds to 88 and 134 (halves go to
                // the even neighbour).
                recRSADFTuningMinor1InputPanel = new Rectangle(Convert.ToInt32((340 - 281) * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((467 - 378) * (float)dtrAlphaScale[0]["Scale"]), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2190] ADF tuning minor1 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Mirrors the minor 1 graphics method with its own Minor2 file names and fields.
        /// </summary>
        private void RSADFTuningMinor2CreateGraphics()
        {
            try
            {
                t2dRSADFTuningMinor2Panel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor2Panel1"));
                t2dRSADFTuningMinor2Panel2 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor2Panel2"));
                t2dRSADFTuningMinor2Knob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFTuningMinor2Knob"));
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2200] ADF tuning minor2 create graphics.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Same row usage and fixed offsets as RSADFTuningMinor1CreateData, writing to the Minor2
        /// fields.
        /// </summary>
        private void RSADFTuningMinor2CreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                fltRSADFTuningMinor2Scale = (float)dtrAlphaScale[0]["Scale"];

                recRSADFTuningMinor2Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                recRSADFTuningMinor2Panel2 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[1]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[1]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                vc4RSADFTuningMinor2Knob = new Vector4((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vX2"], (float)dtrAlphaIndicator[0]["vY2"]);
                recRSADFTuningMinor2InputRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
                // Reads t2dIncreaseDecreasePanel as well, so the same load-order requirement
                // applies.
                recRSADFTuningMinor2InputPanel = new Rectangle(Convert.ToInt32((340 - 281) * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((467 - 378) * (float)dtrAlphaScale[0]["Scale"]), t2dIncreaseDecreasePanel.Width, t2dIncreaseDecreasePanel.Height);
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2210] ADF tuning minor2 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// t2dRSADFAudioKnob is shared with RSADFAudio2CreateGraphics, and whichever method runs
        /// last provides the texture object.
        /// </summary>
        private void RSADFAudio1CreateGraphics()
        {
            try
            {
                t2dRSADFAudio1Panel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFAudio1Panel1"));
                t2dRSADFAudioKnob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFAudioKnob"));
            }
            catch (Exception theExpection)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2220] ADF audio1 create graphics.  " + theExpection.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// The simplest layout here: one panel rectangle, one knob vector and one input region,
        /// each taken from the first matching row.
        /// </summary>
        private void RSADFAudio1CreateData(int _intControlID, int _intSize)
        {
            try
            {
                DataRow[] dtrAlphaPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]");
                DataRow[] dtrAlphaScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize);
                DataRow[] dtrAlphaInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]");

                fltRSADFAudio1Scale = (float)dtrAlphaScale[0]["Scale"];

                recRSADFAudio1Panel1 = new Rectangle(Convert.ToInt32((int)dtrAlphaPanel[0]["X"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["Y"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["W"] * (float)dtrAlphaScale[0]["Scale"]), Convert.ToInt32((int)dtrAlphaPanel[0]["H"] * (float)dtrAlphaScale[0]["Scale"]));
                // As with the other knobs, only the first two components are multiplied by the
                // scale.
                vc4RSADFAudio1Knob = new Vector4((float)dtrAlphaIndicator[0]["vX1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vY1"] * (float)dtrAlphaScale[0]["Scale"], (float)dtrAlphaIndicator[0]["vX2"], (float)dtrAlphaIndicator[0]["vY2"]);
                // Kept unscaled, following the same input-region rule as the other controls.
                recRSADFAudio1KnobMouseRegion = new Rectangle((int)dtrAlphaInputRegion[0]["X"], (int)dtrAlphaInputRegion[0]["Y"], (int)dtrAlphaInputRegion[0]["W"], (int)dtrAlphaInputRegion[0]["H"]);
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2230] ADF audio1 create data.  " + theException.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads its own panel texture and reloads the audio knob texture that is shared with ADF
        /// audio 1.
        /// </summary>
        private void RSADFAudio2CreateGraphics()
        {
            try
            {
                t2dRSADFAudio2Panel1 = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFAudio2Panel1"));
                t2dRSADFAudioKnob = Texture2D.FromFile(this.GraphicsDevice, VCCl2Graphics.GFX.GetTexture("RSADFAudioKnob"));
            }
            catch (Exception theException)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [2240] ADF audio2 create graphics.  " + theException.Message + System.Environment.NewLine;
            }
        }
    }
}
