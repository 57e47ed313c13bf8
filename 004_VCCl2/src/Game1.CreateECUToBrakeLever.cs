/*
 * Loads the textures and builds the scaled on-screen geometry for a group of cockpit controls (the
 * ECU, fuel gauge, low fuel lights, flaps position, flaps lever and brake lever), storing every
 * result in fields of the partial Game1 class. Each data method queries the shared tables in
 * GlobalVariables.MyAlpha by control ID and size, multiplies the stored panel and indicator
 * coordinates by one scale factor, and copies input regions as stored. The graphics methods need
 * GraphicsDevice to exist, and LowFuelCreateGraphics also needs t2dTransparent loaded first. Each
 * method catches any exception and appends a coded line to GlobalVariables.strLog, so a failure
 * leaves its fields only partly set rather than stopping the game.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        #region Main Engine

        /// <summary>
        /// Builds every ECU rectangle and vector from four table queries: one panel row, nineteen
        /// indicator rows (indexes 0 to 18), one scale row and twenty-two input-region rows
        /// (indexes 0 to 21). Rows are used by position, so the table's [Index] ordering decides
        /// which field gets which geometry; inserting or removing a row shifts every later
        /// assignment. If any query returns too few rows, the first out-of-range access throws.
        /// Fields assigned before that point keep their new values and the rest keep whatever they
        /// held before.
        /// </summary>
        private void ECUCreateData(int _intControlID, int _intSize)
        {
            // this procedure creates all the data that the ECU needs
            // it creates the regions that hold the size and position of each part of the control that is clickable
            // it also creates the regions that should be clickable if the control is selected
            // finally it gets the scale of the control and sets a few vectors to correct size

            try
            {

                DataRow[] dtrPanel;
                // The filter is built by string concatenation, so a control ID of 12 gives
                // "[ControlID] = 12"; sorting by [Index] fixes the row order the positional
                // indexing below depends on, and CurrentRows skips deleted rows.
                dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrIndicator;
                dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrScale;
                // The scale row is found by matching the size argument against the scale table's
                // ControlID column, not the control ID, so one scale row serves every control of
                // that size. Only the first matching row is ever read.
                dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                DataRow[] dtrInputRegion;
                // Input regions are filtered by both control ID and size, for example "[ControlID]
                // = 12 And [Size] = 2", so each size has its own stored pixel rectangles; that is
                // why they are copied below without any scaling.
                dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // get the scale for the entire control

                fltECUScaleIndicator = (float)dtrScale[0]["Scale"];

                // Panel

                recECUPanel1 = new Rectangle(Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"]));

                // Indicator

                recECUIndicatorTailLock = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));
                // Each indicator rectangle uses vX1 and vY1 as its position and vX2 and vY2 as its
                // width and height, all four multiplied by the scale. Convert.ToInt32 rounds to
                // the nearest integer with ties going to the even value, so 12.5 becomes 12 and
                // 13.5 becomes 14. The (float) casts unbox directly, so these columns must hold
                // Single values or an InvalidCastException is thrown and logged.
                recECUIndicatorWheelLockLight = new Rectangle(Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorAutoRichLeft = new Rectangle(Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorAutoRichRight = new Rectangle(Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorAutoLeanLeft = new Rectangle(Convert.ToInt32((float)dtrIndicator[4]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[4]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorAutoLeanRight = new Rectangle(Convert.ToInt32((float)dtrIndicator[5]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[5]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorCarbHeatLeft = new Rectangle(Convert.ToInt32((float)dtrIndicator[6]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[6]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorCarbHeatRight = new Rectangle(Convert.ToInt32((float)dtrIndicator[7]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[7]["vY2"] * (float)dtrScale[0]["Scale"]));
                // Unlike the rectangles, a Vector4 scales only its first two components; the third
                // and fourth are copied raw. With vX1 = 40, vY1 = 20, vX2 = 8, vY2 = 30 and scale
                // 0.5 the result is (20, 10, 8, 30). Any code that reads Z or W must therefore not
                // expect them in scaled pixels.
                vc4ECUIndicatorPropLeft = new Vector4((float)dtrIndicator[8]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[8]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[8]["vX2"], (float)dtrIndicator[8]["vY2"]);
                vc4ECUIndicatorPropRight = new Vector4((float)dtrIndicator[9]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[9]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[9]["vX2"], (float)dtrIndicator[9]["vY2"]);
                // Rows 10, 13 and 16 become link rectangles between the Vector4 pairs on either
                // side of them, scaled in all four components like the other rectangles.
                recECUIndicatorPropLink = new Rectangle(Convert.ToInt32((float)dtrIndicator[10]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[10]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[10]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[10]["vY2"] * (float)dtrScale[0]["Scale"]));
                vc4ECUIndicatorThrottleLeft = new Vector4((float)dtrIndicator[11]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[11]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[11]["vX2"], (float)dtrIndicator[11]["vY2"]);
                vc4ECUIndicatorThrottleRight = new Vector4((float)dtrIndicator[12]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[12]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[12]["vX2"], (float)dtrIndicator[12]["vY2"]);
                recECUIndicatorThrottleLink = new Rectangle(Convert.ToInt32((float)dtrIndicator[13]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[13]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[13]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[13]["vY2"] * (float)dtrScale[0]["Scale"]));
                vc4ECUIndicatorMixtureLeft = new Vector4((float)dtrIndicator[14]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[14]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[14]["vX2"], (float)dtrIndicator[14]["vY2"]);
                vc4ECUIndicatorMixtureRight = new Vector4((float)dtrIndicator[15]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[15]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[15]["vX2"], (float)dtrIndicator[15]["vY2"]);
                recECUIndicatorMixtureLink = new Rectangle(Convert.ToInt32((float)dtrIndicator[16]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[16]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[16]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[16]["vY2"] * (float)dtrScale[0]["Scale"]));
                recECUIndicatorPitchWheel = new Rectangle(Convert.ToInt32((float)dtrIndicator[17]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[17]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[17]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[17]["vY2"] * (float)dtrScale[0]["Scale"]));
                // Row 18 is the last indicator row read, so the ECU control needs at least
                // nineteen indicator rows for this block to finish.
                vc4ECUIndicatorPitch = new Vector4((float)dtrIndicator[18]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[18]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[18]["vX2"], (float)dtrIndicator[18]["vY2"]);

                // Input Regions

                recECUInputRegion0 = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);
                // Input regions are read as unboxed Int32 values with no scale applied; a stored X
                // of 35 stays 35 whatever the scale factor is. A DBNull or non-Int32 column throws
                // and is logged.
                recECUInputRegion1 = new Rectangle((int)dtrInputRegion[1]["X"], (int)dtrInputRegion[1]["Y"], (int)dtrInputRegion[1]["W"], (int)dtrInputRegion[1]["H"]);
                recECUInputRegion2 = new Rectangle((int)dtrInputRegion[2]["X"], (int)dtrInputRegion[2]["Y"], (int)dtrInputRegion[2]["W"], (int)dtrInputRegion[2]["H"]);
                recECUInputRegion3 = new Rectangle((int)dtrInputRegion[3]["X"], (int)dtrInputRegion[3]["Y"], (int)dtrInputRegion[3]["W"], (int)dtrInputRegion[3]["H"]);
                recECUInputRegion4 = new Rectangle((int)dtrInputRegion[4]["X"], (int)dtrInputRegion[4]["Y"], (int)dtrInputRegion[4]["W"], (int)dtrInputRegion[4]["H"]);
                recECUInputRegion5 = new Rectangle((int)dtrInputRegion[5]["X"], (int)dtrInputRegion[5]["Y"], (int)dtrInputRegion[5]["W"], (int)dtrInputRegion[5]["H"]);
                recECUInputRegion6 = new Rectangle((int)dtrInputRegion[6]["X"], (int)dtrInputRegion[6]["Y"], (int)dtrInputRegion[6]["W"], (int)dtrInputRegion[6]["H"]);
                recECUInputRegion7 = new Rectangle((int)dtrInputRegion[7]["X"], (int)dtrInputRegion[7]["Y"], (int)dtrInputRegion[7]["W"], (int)dtrInputRegion[7]["H"]);
                recECUInputRegion8 = new Rectangle((int)dtrInputRegion[8]["X"], (int)dtrInputRegion[8]["Y"], (int)dtrInputRegion[8]["W"], (int)dtrInputRegion[8]["H"]);
                recECUInputRegion9 = new Rectangle((int)dtrInputRegion[9]["X"], (int)dtrInputRegion[9]["Y"], (int)dtrInputRegion[9]["W"], (int)dtrInputRegion[9]["H"]);
                recECUInputRegion10 = new Rectangle((int)dtrInputRegion[10]["X"], (int)dtrInputRegion[10]["Y"], (int)dtrInputRegion[10]["W"], (int)dtrInputRegion[10]["H"]);
                recECUInputRegion11 = new Rectangle((int)dtrInputRegion[11]["X"], (int)dtrInputRegion[11]["Y"], (int)dtrInputRegion[11]["W"], (int)dtrInputRegion[11]["H"]);
                recECUInputRegion12 = new Rectangle((int)dtrInputRegion[12]["X"], (int)dtrInputRegion[12]["Y"], (int)dtrInputRegion[12]["W"], (int)dtrInputRegion[12]["H"]);
                recECUInputRegion13 = new Rectangle((int)dtrInputRegion[13]["X"], (int)dtrInputRegion[13]["Y"], (int)dtrInputRegion[13]["W"], (int)dtrInputRegion[13]["H"]);
                recECUInputRegion14 = new Rectangle((int)dtrInputRegion[14]["X"], (int)dtrInputRegion[14]["Y"], (int)dtrInputRegion[14]["W"], (int)dtrInputRegion[14]["H"]);
                recECUInputRegion15 = new Rectangle((int)dtrInputRegion[15]["X"], (int)dtrInputRegion[15]["Y"], (int)dtrInputRegion[15]["W"], (int)dtrInputRegion[15]["H"]);
                recECUInputRegion16 = new Rectangle((int)dtrInputRegion[16]["X"], (int)dtrInputRegion[16]["Y"], (int)dtrInputRegion[16]["W"], (int)dtrInputRegion[16]["H"]);
                recECUInputRegion17 = new Rectangle((int)dtrInputRegion[17]["X"], (int)dtrInputRegion[17]["Y"], (int)dtrInputRegion[17]["W"], (int)dtrInputRegion[17]["H"]);
                recECUInputRegion18 = new Rectangle((int)dtrInputRegion[18]["X"], (int)dtrInputRegion[18]["Y"], (int)dtrInputRegion[18]["W"], (int)dtrInputRegion[18]["H"]);
                recECUInputRegion19 = new Rectangle((int)dtrInputRegion[19]["X"], (int)dtrInputRegion[19]["Y"], (int)dtrInputRegion[19]["W"], (int)dtrInputRegion[19]["H"]);
                recECUInputRegion20 = new Rectangle((int)dtrInputRegion[20]["X"], (int)dtrInputRegion[20]["Y"], (int)dtrInputRegion[20]["W"], (int)dtrInputRegion[20]["H"]);
                // Row 21 is the last input region read, so twenty-two rows must exist for this ECU
                // size or the assignment stops partway at the first missing row.
                recECUInputRegion21 = new Rectangle((int)dtrInputRegion[21]["X"], (int)dtrInputRegion[21]["Y"], (int)dtrInputRegion[21]["W"], (int)dtrInputRegion[21]["H"]);

            }
            catch (Exception z1)
            {
                // Appends the timestamp, the fixed code 1690 and the exception message as one line
                // to the shared log string. The exception is not rethrown, so the caller carries
                // on with whatever fields were already set.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1690] ECU create data.  " + z1.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Loads the four fuel gauge textures on the current GraphicsDevice, which must already
        /// exist when this runs.
        /// </summary>
        private void FuelGaugeCreateGraphics()
        {
            // this procedure creates all the graphics that the fuel gauge needs
            // it pulls the actual images from the game folder, and puts them into a texture that XNA can read

            try
            {
                // Each texture is created from whatever VCCl2Graphics.GFX.GetTexture returns for
                // the given name. A failed load throws, and the textures after it are skipped
                // while the ones before it stay loaded.
                t2dFuelGaugePanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FuelGaugePanel1"));
                t2dFuelGaugePanel2 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FuelGaugePanel2"));
                t2dFuelGaugeIndicatorNeedle = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FuelGaugeIndicatorNeedle"));
                t2dFuelGaugeIndicatorKnob = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FuelGaugeIndicatorKnob"));
            }
            catch (Exception z1)
            {
                // Code 1700 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1700] Fuel gauge create graphics.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Builds the fuel gauge geometry from two panel rows, two indicator rows, one scale row
        /// and four input-region rows, using the same query pattern and scaling rules as the ECU
        /// method.
        /// </summary>
        private void FuelGaugeCreateData(int _intControlID, int _intSize)
        {
            // this procedure creates all the data that the fuel gauge needs
            // it creates the regions that hold the size and position of each part of the control that is clickable
            // it also creates the regions that should be clickable if the control is selected
            // finally it gets the scale of the control and sets a few vectors to correct size

            try
            {
                DataRow[] dtrPanel;
                // Both panel rows 0 and 1 are used here, so this control needs at least two panel
                // rows sorted by [Index].
                dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrIndicator;
                dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrScale;
                // As in the ECU method, the size argument is matched against the scale table's
                // ControlID column.
                dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                DataRow[] dtrInputRegion;
                dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // The scale is kept in a field so other code can reuse it after this method
                // returns; the geometry below still reads it from the row each time.
                fltFuelGaugeScale = (float)dtrScale[0]["Scale"];

                // With X = 100 and scale 0.75 the panel X becomes 75; W = 50 gives 37.5, which
                // rounds to the even value 38.
                recFuelGaugePanel1 = new Rectangle(Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"]));
                recFuelGaugePanel2 = new Rectangle(Convert.ToInt32((int)dtrPanel[1]["X"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[1]["Y"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[1]["W"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[1]["H"] * (float)dtrScale[0]["Scale"]));
                // Needle and knob are Vector4 values whose first two components are scaled and
                // whose last two are copied raw, so with scale 2, vX1 = 10 and vX2 = 3 give X = 20
                // and Z = 3.
                vc4FuelGaugeIndicatorNeedle = new Vector4((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[0]["vX2"], (float)dtrIndicator[0]["vY2"]);
                vc4FuelGaugeIndicatorKnob = new Vector4((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"], (float)dtrIndicator[1]["vX2"], (float)dtrIndicator[1]["vY2"]);
                // The four mouse regions are unscaled and are taken in [Index] order as left main,
                // right main, right aux, then left aux; the order differs from a left-right
                // pairing, so the stored rows must follow it.
                recFuelGaugeLeftMainMouseRegion = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);
                recFuelGaugeRightMainMouseRegion = new Rectangle((int)dtrInputRegion[1]["X"], (int)dtrInputRegion[1]["Y"], (int)dtrInputRegion[1]["W"], (int)dtrInputRegion[1]["H"]);
                recFuelGaugeRightAuxMouseRegion = new Rectangle((int)dtrInputRegion[2]["X"], (int)dtrInputRegion[2]["Y"], (int)dtrInputRegion[2]["W"], (int)dtrInputRegion[2]["H"]);
                recFuelGaugeLeftAuxMouseRegion = new Rectangle((int)dtrInputRegion[3]["X"], (int)dtrInputRegion[3]["Y"], (int)dtrInputRegion[3]["W"], (int)dtrInputRegion[3]["H"]);
            }
            catch (Exception z1)
            {
                // Code 1710; the exception is logged and swallowed, leaving later fields
                // unchanged.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1710] Fuel gauge create data.  " + z1.Message + Environment.NewLine;
            }

        }

        /// <summary>
        /// Loads the four low fuel light textures and resets the four holder fields to the
        /// transparent texture.
        /// </summary>
        private void LowFuelCreateGraphics()
        {
            // this procedure creates all the graphics that the low fuel indicator needs
            // it pulls the actual images from the game folder, and puts them into a texture that XNA can read

            try
            {
                // If this or any of the next four loads throws, the holder resets below are
                // skipped too, so the holders keep their previous values.
                t2dLowFuelPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LowFuelPanel1"));
                t2dLowFuelIndicatorLeftAux = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LowFuelIndicatorLeftAux"));
                t2dLowFuelIndicatorLeftMain = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LowFuelIndicatorLeftMain"));
                t2dLowFuelIndicatorRightAux = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LowFuelIndicatorRightAux"));
                t2dLowFuelIndicatorRightMain = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("LowFuelIndicatorRightMain"));
                // The holders take the same texture object held by t2dTransparent, so it must
                // already be loaded; if it is still null, the holders are null too. Each holder
                // starts out showing nothing until other code points it at one of the indicator
                // textures.
                t2dLowFuelIndicatorLeftAuxHolder = t2dTransparent;
                t2dLowFuelIndicatorLeftMainHolder = t2dTransparent;
                t2dLowFuelIndicatorRightAuxHolder = t2dTransparent;
                t2dLowFuelIndicatorRightMainHolder = t2dTransparent;
            }
            catch (Exception z1)
            {
                // Code 1720 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1720] Low fuel create graphics.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Builds the low fuel panel and four indicator rectangles from one panel row, four
        /// indicator rows and one scale row; no input regions are queried, so this control gets no
        /// clickable areas here.
        /// </summary>
        private void LowFuelCreateData(int _intControlID, int _intSize)
        {
            // this procedure creates all the data that the low fuel indicators needs
            // it creates the regions that hold the size and position of each part of the control that is clickable
            // it also creates the regions that should be clickable if the control is selected
            // finally it gets the scale of the control and sets a few vectors to correct size

            try
            {
                DataRow[] dtrPanel;
                dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrIndicator;
                dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrScale;
                // The scale row is again looked up by size, and the scale is not stored in a field
                // for this control.
                dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                // The panel columns are unboxed as Int32, and the result is multiplied by the
                // Single scale before rounding.
                recLowFuelPanel1 = new Rectangle(Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"]));
                // Indicator rows are used in [Index] order as left aux, left main, right main,
                // then right aux, so row 2 is the right main light and row 3 the right aux light.
                recLowFuelIndicatorLeftAux = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));
                recLowFuelIndicatorLeftMain = new Rectangle(Convert.ToInt32((float)dtrIndicator[1]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[1]["vY2"] * (float)dtrScale[0]["Scale"]));
                recLowFuelIndicatorRightMain = new Rectangle(Convert.ToInt32((float)dtrIndicator[2]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[2]["vY2"] * (float)dtrScale[0]["Scale"]));
                // Row 3 is the last row read; fewer than four indicator rows makes this block
                // throw before finishing.
                recLowFuelIndicatorRightAux = new Rectangle(Convert.ToInt32((float)dtrIndicator[3]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[3]["vY2"] * (float)dtrScale[0]["Scale"]));

            }
            catch (Exception z1)
            {
                // Code 1730 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1730] Low fuel create data.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the flaps position panel and indicator textures; GraphicsDevice must be ready.
        /// </summary>
        private void FlapsPositionCreateGraphics()
        {
            // this procedure creates all the graphics that the flaps position indicator needs
            // it pulls the actual images from the game folder, and puts them into a texture that XNA can read

            try
            {
                // If the panel load throws, the indicator texture is not loaded either.
                t2dFlapsPositionPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FlapsPositionPanel1"));
                t2dFlapsPositionIndicator = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FlapsPositionIndicator"));
            }
            catch (Exception z1)
            {
                // Code 1740 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1740] Flaps position create graphics.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Builds the flaps position panel and indicator rectangles from the first panel row and
        /// first indicator row, scaled by the size's scale row; no input regions are read.
        /// </summary>
        private void FlapsPositionCreateData(int _intControlID, int _intSize)
        {
            // this procedure creates all the data that the flaps position needs
            // it creates the regions that hold the size and position of each part of the control that is clickable
            // it also creates the regions that should be clickable if the control is selected
            // finally it gets the scale of the control and sets a few vectors to correct size

            try
            {
                DataRow[] dtrPanel;
                dtrPanel = GlobalVariables.MyAlpha.dtaControlPanel.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrIndicator;
                dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrScale;
                dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                recFlapsPositionPanel1 = new Rectangle(Convert.ToInt32((int)dtrPanel[0]["X"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["Y"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["W"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((int)dtrPanel[0]["H"] * (float)dtrScale[0]["Scale"]));
                // The indicator rectangle's height is the scaled vY2; with vY2 = 41 and scale 0.5
                // it is 20.5, which rounds to 20.
                recFlapsPositionIndicator = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));

                // Stores the same scaled, rounded height as the indicator rectangle (20 in the
                // example above) in a separate int. Rectangle is a struct, so this value stays
                // fixed even if the rectangle's height is later changed.
                intFlapsPositionIndicatorHeight = Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]);
            }
            catch (Exception z1)
            {
                // Code 1750 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1750] Flaps position create data.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the three flaps lever textures and sets the holder to the up texture as its
        /// starting image.
        /// </summary>
        private void FlapsLeverCreateGraphics()
        {
            // this procedure creates all the graphics that the flaps lever indicator needs
            // it pulls the actual images from the game folder, and puts them into a texture that XNA can read

            try
            {
                // Down is loaded first; a failure here skips the middle and up loads and the
                // holder assignment.
                t2dFlapsLeverIndicatorDown = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FlapsLeverIndicatorDown"));
                t2dFlapsLeverIndicatorMiddle = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FlapsLeverIndicatorMiddle"));
                t2dFlapsLeverIndicatorUp = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("FlapsLeverIndicatorUp"));
                // The holder refers to the same texture object as the up texture rather than a
                // copy, so the lever starts in the up image until other code swaps the holder.
                t2dFlapsLeverIndicatorHolder = t2dFlapsLeverIndicatorUp;
            }
            catch (Exception z1)
            {
                // Code 1760 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1760] Flaps lever create graphics.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Builds one scaled indicator rectangle and two unscaled mouse regions for the flaps
        /// lever; no panel rows are queried for this control.
        /// </summary>
        private void FlapsLeverCreateData(int _intControlID, int _intSize)
        {
            // this procedure creates all the data that the flaps lever indicator needs
            // it creates the regions that hold the size and position of each part of the control that is clickable
            // it also creates the regions that should be clickable if the control is selected
            // finally it gets the scale of the control and sets a few vectors to correct size

            try
            {
                DataRow[] dtrIndicator;
                // Only row 0 of the indicator query is used, but the sort still matters if the
                // control has several indicator rows.
                dtrIndicator = GlobalVariables.MyAlpha.dtaControlIndicator.Select("[ControlID] = " + _intControlID, "[Index]", DataViewRowState.CurrentRows);

                DataRow[] dtrScale;
                dtrScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + _intSize, "", DataViewRowState.CurrentRows);

                DataRow[] dtrInputRegion;
                // Input regions are filtered by control ID and size, so each size keeps its own
                // pixel rectangles.
                dtrInputRegion = GlobalVariables.MyAlpha.dtaInputRegion.Select("[ControlID] = " + _intControlID + " And [Size] = " + _intSize, "[Index]", DataViewRowState.CurrentRows);

                // Position and size are vX1, vY1, vX2, vY2 times the scale, rounded with ties to
                // even.
                recFlapsLeverIndicator = new Rectangle(Convert.ToInt32((float)dtrIndicator[0]["vX1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY1"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vX2"] * (float)dtrScale[0]["Scale"]), Convert.ToInt32((float)dtrIndicator[0]["vY2"] * (float)dtrScale[0]["Scale"]));
                // The two regions are taken as rows 0 and 1 in [Index] order and copied without
                // scaling; fewer than two rows throws and is logged.
                recFlapsLeverIndicatorMouseRegion1 = new Rectangle((int)dtrInputRegion[0]["X"], (int)dtrInputRegion[0]["Y"], (int)dtrInputRegion[0]["W"], (int)dtrInputRegion[0]["H"]);
                recFlapsLeverIndicatorMouseRegion2 = new Rectangle((int)dtrInputRegion[1]["X"], (int)dtrInputRegion[1]["Y"], (int)dtrInputRegion[1]["W"], (int)dtrInputRegion[1]["H"]);
            }
            catch (Exception z1)
            {
                // Code 1770 identifies this method in the log.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1770] Flaps lever create data.  " + z1.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Loads the brake lever panel and indicator textures on the current GraphicsDevice.
        /// </summary>
        private void BrakeLeverCreateGraphics()
        {
            // this procedure creates all the graphics that the brake lever needs
            // it pulls the actual images from the game folder, and puts them into a texture that XNA can read

            try
            {
                // If the panel load throws, the indicator load is skipped and its field keeps its
                // previous value.
                t2dBrakeLeverPanel1 = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("BrakeLeverPanel1"));
                t2dBrakeLeverIndicator = Texture2D.FromFile(GraphicsDevice, VCCl2Graphics.GFX.GetTexture("BrakeLeverIndicator"));
            }
            catch (Exception z1)
            {
                // Code 1780 identifies this method in the log; the exception is swallowed like the
                // others.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1780] Brake lever create graphics.  " + z1.Message + Environment.NewLine;
            }
        }
        #endregion
    }
}
