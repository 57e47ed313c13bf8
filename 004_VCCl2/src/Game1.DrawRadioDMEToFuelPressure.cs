/*
 * Renders seven cockpit instrument panels into a SpriteBatch that is already open, one method per
 * panel. Every sprite is placed at its parent rectangle's position plus a child offset, so a whole
 * panel moves when its parent rectangle changes. Panel faces, needles and knobs take the shared
 * clrEnvironmentalLight tint, while holders, masks and digital digits are drawn with Color.White
 * and are not tinted. Rotating parts take their angle from a float field and their pivot from the
 * Z and W of a Vector4 whose X and Y hold the offset. Each method wraps its draws in a try block
 * that appends a timestamped line with its own numeric code to GlobalVariables.strLog, so no
 * exception leaves the method.
 */
#region Using directives

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

#endregion

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draws the radio DME panel as a stack: face, rotating knob, marker holder, four digit
        /// cells, then two masks. When the batch draws in call order, each later sprite covers
        /// earlier ones where they overlap.
        /// </summary>
        private void DrawRadioDME()
        {
            // Must run between spriteBatch.Begin and End. A Draw call outside that window throws,
            // and the exception is only logged by the catch below.
            try
            {
                // The destination is the parent position plus the panel offset, at the panel's own
                // size, so the texture is stretched to Width by Height. For example, a parent at
                // (300, 40) and an offset of (10, 5) put the top-left corner at (310, 45).
                spriteBatch.Draw(t2dRadioDMEPanel1, new Rectangle(recRadioDMEParent.X + recRadioDMEPanel1.X, recRadioDMEParent.Y + recRadioDMEPanel1.Y, recRadioDMEPanel1.Width, recRadioDMEPanel1.Height), clrEnvironmentalLight);
                // A null source rectangle draws the whole texture. The knob turns by
                // fltRadioDMEIndicatorKnob radians about the pivot (Z, W), given in texture pixels
                // before fltRadioDMEScale is applied. That pivot is placed on the drawn position,
                // so the knob spins in place instead of swinging around its corner.
                spriteBatch.Draw(t2dRadioDMEIndicatorKnob, new Microsoft.Xna.Framework.Vector2(recRadioDMEParent.X + vc4RadioDMEIndicatorKnob.X, recRadioDMEParent.Y + vc4RadioDMEIndicatorKnob.Y), null, clrEnvironmentalLight, fltRadioDMEIndicatorKnob, new Microsoft.Xna.Framework.Vector2(vc4RadioDMEIndicatorKnob.Z, vc4RadioDMEIndicatorKnob.W), fltRadioDMEScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // Drawn with Color.White rather than the environment tint, so the holder keeps its
                // texture colours in any lighting.
                spriteBatch.Draw(t2dRadioDMEIndicatorMarkerHolder, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorMarkerHolder.X, recRadioDMEParent.Y + recRadioDMEIndicatorMarkerHolder.Y, recRadioDMEIndicatorMarkerHolder.Width, recRadioDMEIndicatorMarkerHolder.Height), Color.White);
                // All four digits come from one texture. The source rectangle
                // recRadioDMEIndicatorDigitPosition1 chooses which part of that texture is copied
                // into this cell, so the shown glyph changes with the source rectangle while the
                // cell stays put.
                spriteBatch.Draw(t2dNumber14x18, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorDigitPlacement1.X, recRadioDMEParent.Y + recRadioDMEIndicatorDigitPlacement1.Y, recRadioDMEIndicatorDigitPlacement1.Width, recRadioDMEIndicatorDigitPlacement1.Height), recRadioDMEIndicatorDigitPosition1, clrEnvironmentalLight);
                spriteBatch.Draw(t2dNumber14x18, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorDigitPlacement2.X, recRadioDMEParent.Y + recRadioDMEIndicatorDigitPlacement2.Y, recRadioDMEIndicatorDigitPlacement2.Width, recRadioDMEIndicatorDigitPlacement2.Height), recRadioDMEIndicatorDigitPosition2, clrEnvironmentalLight);
                spriteBatch.Draw(t2dNumber14x18, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorDigitPlacement3.X, recRadioDMEParent.Y + recRadioDMEIndicatorDigitPlacement3.Y, recRadioDMEIndicatorDigitPlacement3.Width, recRadioDMEIndicatorDigitPlacement3.Height), recRadioDMEIndicatorDigitPosition3, clrEnvironmentalLight);
                spriteBatch.Draw(t2dNumber14x18, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorDigitPlacement4.X, recRadioDMEParent.Y + recRadioDMEIndicatorDigitPlacement4.Y, recRadioDMEIndicatorDigitPlacement4.Width, recRadioDMEIndicatorDigitPlacement4.Height), recRadioDMEIndicatorDigitPosition4, clrEnvironmentalLight);
                // The shared mask texture is stretched, untinted, over the knob rectangle here and
                // over the marker mouse region on the next line. Drawn last, it lies above the
                // knob, holder and digits wherever they overlap.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorKnob.X, recRadioDMEParent.Y + recRadioDMEIndicatorKnob.Y, recRadioDMEIndicatorKnob.Width, recRadioDMEIndicatorKnob.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recRadioDMEParent.X + recRadioDMEIndicatorMarkerMouseRegion.X, recRadioDMEParent.Y + recRadioDMEIndicatorMarkerMouseRegion.Y, recRadioDMEIndicatorMarkerMouseRegion.Width, recRadioDMEIndicatorMarkerMouseRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Any exception skips the remaining draws of this panel for this call only. One
                // line with the time, code 3700 and the message is appended, so a failure that
                // repeats every frame adds a line every frame.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3700] Draw radio DME.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the cowl flaps panel: face, left and right indicators, two bars that reuse one
        /// texture, then untinted masks over the left and right input regions.
        /// </summary>
        private void DrawCowlFlaps()
        {
            try
            {
                spriteBatch.Draw(t2dCowlFlapsPanel1, new Rectangle(recCowlFlapsParent.X + recCowlFlapsPanel1.X, recCowlFlapsParent.Y + recCowlFlapsPanel1.Y, recCowlFlapsPanel1.Width, recCowlFlapsPanel1.Height), clrEnvironmentalLight);
                // The left and right indicators each have their own Vector4 (offset in X and Y,
                // pivot in Z and W) and their own angle. They share fltCowlFlapsScale with the
                // bars, so changing it resizes all four rotating parts together.
                spriteBatch.Draw(t2dCowlFlapsIndicatorLeft, new Microsoft.Xna.Framework.Vector2(recCowlFlapsParent.X + vc4CowlFlapsIndicatorLeft.X, recCowlFlapsParent.Y + vc4CowlFlapsIndicatorLeft.Y), null, clrEnvironmentalLight, fltCowlFlapsIndicatorLeft, new Microsoft.Xna.Framework.Vector2(vc4CowlFlapsIndicatorLeft.Z, vc4CowlFlapsIndicatorLeft.W), fltCowlFlapsScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                spriteBatch.Draw(t2dCowlFlapsIndicatorRight, new Microsoft.Xna.Framework.Vector2(recCowlFlapsParent.X + vc4CowlFlapsIndicatorRight.X, recCowlFlapsParent.Y + vc4CowlFlapsIndicatorRight.Y), null, clrEnvironmentalLight, fltCowlFlapsIndicatorRight, new Microsoft.Xna.Framework.Vector2(vc4CowlFlapsIndicatorRight.Z, vc4CowlFlapsIndicatorRight.W), fltCowlFlapsScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // One bar texture is drawn twice with separate offsets, pivots and angles. Because
                // the bars come after the indicators, each bar covers an indicator where they
                // overlap.
                spriteBatch.Draw(t2dCowlFlapsIndicatorBar, new Microsoft.Xna.Framework.Vector2(recCowlFlapsParent.X + vc4CowlFlapsIndicatorBarLeft.X, recCowlFlapsParent.Y + vc4CowlFlapsIndicatorBarLeft.Y), null, clrEnvironmentalLight, fltCowlFlapsIndicatorBarLeft, new Microsoft.Xna.Framework.Vector2(vc4CowlFlapsIndicatorBarLeft.Z, vc4CowlFlapsIndicatorBarLeft.W), fltCowlFlapsScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                spriteBatch.Draw(t2dCowlFlapsIndicatorBar, new Microsoft.Xna.Framework.Vector2(recCowlFlapsParent.X + vc4CowlFlapsIndicatorBarRight.X, recCowlFlapsParent.Y + vc4CowlFlapsIndicatorBarRight.Y), null, clrEnvironmentalLight, fltCowlFlapsIndicatorBarRight, new Microsoft.Xna.Framework.Vector2(vc4CowlFlapsIndicatorBarRight.Z, vc4CowlFlapsIndicatorBarRight.W), fltCowlFlapsScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // The masks are drawn last, so they sit above every other cowl flaps sprite.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recCowlFlapsParent.X + recCowlFlapsIndicatorLeftInputRegion.X, recCowlFlapsParent.Y + recCowlFlapsIndicatorLeftInputRegion.Y, recCowlFlapsIndicatorLeftInputRegion.Width, recCowlFlapsIndicatorLeftInputRegion.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recCowlFlapsParent.X + recCowlFlapsIndicatorRightInputRegion.X, recCowlFlapsParent.Y + recCowlFlapsIndicatorRightInputRegion.Y, recCowlFlapsIndicatorRightInputRegion.Width, recCowlFlapsIndicatorRightInputRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Logged under code 3710. Draws issued before the exception in this call are not
                // taken back.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3710] Draw cowl flaps.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the OMI panel from fixed rectangles only, with no rotation and no digits, so the
        /// panel is a stack of stretched textures.
        /// </summary>
        private void DrawOMI()
        {
            try
            {
                spriteBatch.Draw(t2dOMIPanel1, new Rectangle(recOMIParent.X + recOMIPanel1.X, recOMIParent.Y + recOMIPanel1.Y, recOMIPanel1.Width, recOMIPanel1.Height), clrEnvironmentalLight);
                // The switch takes the environment tint like the face. The three holders that
                // follow use Color.White.
                spriteBatch.Draw(t2dOMIIndicatorSwitch, new Rectangle(recOMIParent.X + recOMIIndicatorSwitch.X, recOMIParent.Y + recOMIIndicatorSwitch.Y, recOMIIndicatorSwitch.Width, recOMIIndicatorSwitch.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dOMIIndicatorOHolder, new Rectangle(recOMIParent.X + recOMIIndicatorO.X, recOMIParent.Y + recOMIIndicatorO.Y, recOMIIndicatorO.Width, recOMIIndicatorO.Height), Color.White);
                spriteBatch.Draw(t2dOMIIndicatorMHolder, new Rectangle(recOMIParent.X + recOMIIndicatorM.X, recOMIParent.Y + recOMIIndicatorM.Y, recOMIIndicatorM.Width, recOMIIndicatorM.Height), Color.White);
                spriteBatch.Draw(t2dOMIIndicatorIHolder, new Rectangle(recOMIParent.X + recOMIIndicatorI.X, recOMIParent.Y + recOMIIndicatorI.Y, recOMIIndicatorI.Width, recOMIIndicatorI.Height), Color.White);
                // A single mask covers this panel's only input region and is drawn above
                // everything else on it.
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recOMIParent.X + recOMIInputRegion.X, recOMIParent.Y + recOMIInputRegion.Y, recOMIInputRegion.Width, recOMIInputRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Logged under code 3720.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3720] Draw OMI.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the fuel and oil pressure face and four untinted holders: oil and fuel, left and
        /// right. This panel has no masks and no rotating parts.
        /// </summary>
        private void DrawFuelOilPress()
        {
            try
            {
                spriteBatch.Draw(t2dFuelOilPressPanel1, new Rectangle(recFuelOilPressParent.X + recFuelOilPressPanel1.X, recFuelOilPressParent.Y + recFuelOilPressPanel1.Y, recFuelOilPressPanel1.Width, recFuelOilPressPanel1.Height), clrEnvironmentalLight);
                // The holders go on after the face so they show above it. Their order among
                // themselves matters only where their rectangles overlap.
                spriteBatch.Draw(t2dFuelOilPressIndicatorOilLeftHolder, new Rectangle(recFuelOilPressParent.X + recFuelOilPressIndicatorOilLeft.X, recFuelOilPressParent.Y + recFuelOilPressIndicatorOilLeft.Y, recFuelOilPressIndicatorOilLeft.Width, recFuelOilPressIndicatorOilLeft.Height), Color.White);
                spriteBatch.Draw(t2dFuelOilPressIndicatorFuelLeftHolder, new Rectangle(recFuelOilPressParent.X + recFuelOilPressIndicatorFuelLeft.X, recFuelOilPressParent.Y + recFuelOilPressIndicatorFuelLeft.Y, recFuelOilPressIndicatorFuelLeft.Width, recFuelOilPressIndicatorFuelLeft.Height), Color.White);
                spriteBatch.Draw(t2dFuelOilPressIndicatorOilRightHolder, new Rectangle(recFuelOilPressParent.X + recFuelOilPressIndicatorOilRight.X, recFuelOilPressParent.Y + recFuelOilPressIndicatorOilRight.Y, recFuelOilPressIndicatorOilRight.Width, recFuelOilPressIndicatorOilRight.Height), Color.White);
                spriteBatch.Draw(t2dFuelOilPressIndicatorFuelRightHolder, new Rectangle(recFuelOilPressParent.X + recFuelOilPressIndicatorFuelRight.X, recFuelOilPressParent.Y + recFuelOilPressIndicatorFuelRight.Y, recFuelOilPressIndicatorFuelRight.Width, recFuelOilPressIndicatorFuelRight.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Logged under code 3730.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3730] Draw fuel oil press.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the auto CRD panel in three layers: tinted face, untinted holder, then a mask over
        /// its input region.
        /// </summary>
        private void DrawAutoCRD()
        {
            try
            {
                spriteBatch.Draw(t2dAutoCRDPanel1, new Rectangle(recAutoCRDParent.X + recAutoCRDPanel1.X, recAutoCRDParent.Y + recAutoCRDPanel1.Y, recAutoCRDPanel1.Width, recAutoCRDPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dAutoCRDIndicatorHolder, new Rectangle(recAutoCRDParent.X + recAutoCRDIndicator.X, recAutoCRDParent.Y + recAutoCRDIndicator.Y, recAutoCRDIndicator.Width, recAutoCRDIndicator.Height), Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recAutoCRDParent.X + recAutoCRDInputRegion.X, recAutoCRDParent.Y + recAutoCRDInputRegion.Y, recAutoCRDInputRegion.Width, recAutoCRDInputRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // Logged under code 3740.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3740] Draw auto CRD.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the oil pressure gauge: face, two needles on a shared pivot, a second face layer,
        /// and, when the digital flag is set, two three-digit readouts.
        /// </summary>
        private void DrawOilPressure()
        {
            try
            {
                spriteBatch.Draw(t2dOilPressurePanel1, new Rectangle(recOilPressureParent.X + recOilPressurePanel1.X, recOilPressureParent.Y + recOilPressurePanel1.Y, recOilPressurePanel1.Width, recOilPressurePanel1.Height), clrEnvironmentalLight);
                // Needle 2 is drawn first, so needle 1 covers it where they cross. Both use
                // vc4OilPressureIndicator1_2 for position and pivot and differ only in texture and
                // angle.
                spriteBatch.Draw(t2dOilPressureIndicator2, new Microsoft.Xna.Framework.Vector2(recOilPressureParent.X + vc4OilPressureIndicator1_2.X, recOilPressureParent.Y + vc4OilPressureIndicator1_2.Y), null, clrEnvironmentalLight, fltOilPressureIndicator2, new Microsoft.Xna.Framework.Vector2(vc4OilPressureIndicator1_2.Z, vc4OilPressureIndicator1_2.W), fltOilPressureScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                spriteBatch.Draw(t2dOilPressureIndicator1, new Microsoft.Xna.Framework.Vector2(recOilPressureParent.X + vc4OilPressureIndicator1_2.X, recOilPressureParent.Y + vc4OilPressureIndicator1_2.Y), null, clrEnvironmentalLight, fltOilPressureIndicator1, new Microsoft.Xna.Framework.Vector2(vc4OilPressureIndicator1_2.Z, vc4OilPressureIndicator1_2.W), fltOilPressureScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // Panel2 comes after both needles, so any opaque part of it covers them.
                spriteBatch.Draw(t2dOilPressurePanel2, new Rectangle(recOilPressureParent.X + recOilPressurePanel2.X, recOilPressureParent.Y + recOilPressurePanel2.Y, recOilPressurePanel2.Width, recOilPressurePanel2.Height), clrEnvironmentalLight);
                // The analog parts above are drawn in every case. This flag only adds the readouts
                // on top of them.
                if (GlobalVariables.bolDigital == true)
                {
                    // Readout 1 starts with a tinted background; its three digit cells follow
                    // untinted.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recOilPressureParent.X + recOilPressure1DigitalDisplay.X, recOilPressureParent.Y + recOilPressure1DigitalDisplay.Y, recOilPressure1DigitalDisplay.Width, recOilPressure1DigitalDisplay.Height), clrEnvironmentalLight);
                    // Offsets nest three levels: parent, then readout, then cell. For example, a
                    // parent X of 200, a readout X of 30 and a cell X of 8 give an X of 238. Cell
                    // sizes and offsets come from recDigitalDisplayPlacement1 to 3, which both
                    // readouts share, so only the source rectangles
                    // recOilPressure1DigitalDisplayPosition1 to 3 decide the glyphs.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recOilPressureParent.Y + recOilPressure1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recOilPressure1DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recOilPressureParent.Y + recOilPressure1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recOilPressure1DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recOilPressureParent.Y + recOilPressure1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recOilPressure1DigitalDisplayPosition3, Color.White);
                    // Readout 2 repeats the pattern with its own rectangle and source rectangles.
                    // Because it reuses the shared cell placements, its digit layout matches
                    // readout 1 exactly.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recOilPressureParent.X + recOilPressure2DigitalDisplay.X, recOilPressureParent.Y + recOilPressure2DigitalDisplay.Y, recOilPressure2DigitalDisplay.Width, recOilPressure2DigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recOilPressureParent.Y + recOilPressure2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recOilPressure2DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recOilPressureParent.Y + recOilPressure2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recOilPressure2DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilPressureParent.X + recOilPressure2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recOilPressureParent.Y + recOilPressure2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recOilPressure2DigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Logged under code 3750.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3750] Draw oil pressure.  " + ex.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// Follows the same steps as DrawOilPressure with the fuel fields, including the shared
        /// digital cell placements.
        /// </summary>
        private void DrawFuelPressure()
        {
            try
            {
                spriteBatch.Draw(t2dFuelPressurePanel1, new Rectangle(recFuelPressureParent.X + recFuelPressurePanel1.X, recFuelPressureParent.Y + recFuelPressurePanel1.Y, recFuelPressurePanel1.Width, recFuelPressurePanel1.Height), clrEnvironmentalLight);
                // Needle 2 goes down before needle 1 on the shared vc4FuelPressureIndicator1_2
                // pivot, so needle 1 lies on top where they cross.
                spriteBatch.Draw(t2dFuelPressureIndicator2, new Microsoft.Xna.Framework.Vector2(recFuelPressureParent.X + vc4FuelPressureIndicator1_2.X, recFuelPressureParent.Y + vc4FuelPressureIndicator1_2.Y), null, clrEnvironmentalLight, fltFuelPressureIndicator2, new Microsoft.Xna.Framework.Vector2(vc4FuelPressureIndicator1_2.Z, vc4FuelPressureIndicator1_2.W), fltFuelPressureScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                spriteBatch.Draw(t2dFuelPressureIndicator1, new Microsoft.Xna.Framework.Vector2(recFuelPressureParent.X + vc4FuelPressureIndicator1_2.X, recFuelPressureParent.Y + vc4FuelPressureIndicator1_2.Y), null, clrEnvironmentalLight, fltFuelPressureIndicator1, new Microsoft.Xna.Framework.Vector2(vc4FuelPressureIndicator1_2.Z, vc4FuelPressureIndicator1_2.W), fltFuelPressureScale, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 1);
                // Panel2 is drawn after the needles, so its opaque parts cover them.
                spriteBatch.Draw(t2dFuelPressurePanel2, new Rectangle(recFuelPressureParent.X + recFuelPressurePanel2.X, recFuelPressureParent.Y + recFuelPressurePanel2.Y, recFuelPressurePanel2.Width, recFuelPressurePanel2.Height), clrEnvironmentalLight);
                // This is the same GlobalVariables.bolDigital flag the oil gauge reads, so one
                // setting shows or hides the readouts on both gauges.
                if (GlobalVariables.bolDigital == true)
                {
                    // Readout 1 starts with its tinted background, followed by three untinted
                    // cells. Each cell is offset from recFuelPressure1DigitalDisplay by the shared
                    // placement rectangles.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recFuelPressureParent.X + recFuelPressure1DigitalDisplay.X, recFuelPressureParent.Y + recFuelPressure1DigitalDisplay.Y, recFuelPressure1DigitalDisplay.Width, recFuelPressure1DigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recFuelPressureParent.Y + recFuelPressure1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recFuelPressure1DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recFuelPressureParent.Y + recFuelPressure1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recFuelPressure1DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recFuelPressureParent.Y + recFuelPressure1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recFuelPressure1DigitalDisplayPosition3, Color.White);
                    // Readout 2 uses its own rectangle and source rectangles but the same cell
                    // placements as readout 1.
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recFuelPressureParent.X + recFuelPressure2DigitalDisplay.X, recFuelPressureParent.Y + recFuelPressure2DigitalDisplay.Y, recFuelPressure2DigitalDisplay.Width, recFuelPressure2DigitalDisplay.Height), clrEnvironmentalLight);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recFuelPressureParent.Y + recFuelPressure2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recFuelPressure2DigitalDisplayPosition1, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recFuelPressureParent.Y + recFuelPressure2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recFuelPressure2DigitalDisplayPosition2, Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recFuelPressureParent.X + recFuelPressure2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recFuelPressureParent.Y + recFuelPressure2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recFuelPressure2DigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Logged under code 3760. A failure here does not affect panels already drawn
                // earlier in the frame.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3760] Draw fuel pressure.  " + ex.Message + System.Environment.NewLine;
            }
        }
    }
}
