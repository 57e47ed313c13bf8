/*
 * Draws a group of instrument widgets into the shared spriteBatch. Each widget's parts are placed
 * relative to its own parent rectangle. Flat parts are stretched into destination rectangles,
 * while rotating parts are drawn at a point with an origin, an angle and a uniform scale taken
 * from per-widget fields. Every method expects the caller to have already begun spriteBatch and
 * leaves it begun. With the default Begin, sprites are layered in call order, so each later Draw
 * sits on top of the earlier ones. Any exception stops the rest of that widget and is appended to
 * GlobalVariables.strLog with a numeric tag; the caller's frame carries on.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

using VCCl2Data;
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
        /// Draws the second major tuning widget in three stages. First it closes the caller's batch
        /// and opens a scissor-clipped batch for the ring and its mask. Then it reopens an
        /// unclipped batch for the panel, light holder, knob and input mask. When
        /// GlobalVariables.bolDigital is set, it also draws a five-indicator digital readout. On
        /// return the batch is open again, as the caller expects.
        /// </summary>
        private void DrawRSADFTuningMajor2()
        {
            try
            {
                // Ending here submits everything the caller queued so far while scissoring is
                // still off, so those earlier sprites are not clipped by the ring's rectangle.
                spriteBatch.End();
                // The scissor test only affects the sprites submitted at the next End, which are
                // the ring and ring mask below.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;
                // The clip area is the ring rectangle shifted by the parent's position; for
                // example, a parent at (100, 50) and a ring rect of (10, 20, 64, 64) give a
                // scissor of (110, 70, 64, 64). Any part of the rotated ring outside that box is
                // cut off.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2Ring.X,
                    recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2Ring.Y,
                    recRSADFTuningMajor2Ring.Width,
                    recRSADFTuningMajor2Ring.Height);
                // Opens the batch whose contents will be clipped when it ends.
                spriteBatch.Begin();
                // The Vector4 holds position in X/Y and rotation origin in Z/W. The texel at (Z,
                // W) lands on parent plus (X, Y), and the sprite turns about it by
                // fltRSADFTuningMajor2Ring radians. For example, with a parent at (100, 50) and a
                // Vector4 of (30, 30, 16, 16), texel (16, 16) is drawn at (130, 80). Layer depth 1
                // does not change the order in this deferred batch.
                spriteBatch.Draw(t2dRSADFTuningMajorRing,
                    new Vector2(recRSADFTuningMajor2Parent.X + vc4RSADFTuningMajor2Ring.X,
                    recRSADFTuningMajor2Parent.Y + vc4RSADFTuningMajor2Ring.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuningMajor2Ring,
                    new Vector2(vc4RSADFTuningMajor2Ring.Z, vc4RSADFTuningMajor2Ring.W),
                    fltRSADFTuningMajor2Scale,
                    SpriteEffects.None,
                    1f);
                // Drawn after the ring in the same clipped batch, so it lies on top of the ring
                // and is clipped to the same box. It has its own angle and origin but shares the
                // ring's scale.
                spriteBatch.Draw(t2dRSADFTuningMajorRingMask,
                    new Vector2(recRSADFTuningMajor2Parent.X + vc4RSADFTuningMajor2RingMask.X,
                    recRSADFTuningMajor2Parent.Y + vc4RSADFTuningMajor2RingMask.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuningMajor2RingMask,
                    new Vector2(vc4RSADFTuningMajor2RingMask.Z, vc4RSADFTuningMajor2RingMask.W),
                    fltRSADFTuningMajor2Scale,
                    SpriteEffects.None,
                    1f);
                // Submits the ring and mask with scissoring on. The scissor must stay enabled
                // until this End, because deferred sprites are only drawn here.
                spriteBatch.End();
                // Turned off before the next batch so the remaining parts, and whatever the caller
                // draws afterwards, are not clipped.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;
                // The batch reopened here is the one the caller continues to use after this method
                // returns.
                spriteBatch.Begin();
                // The panel goes after the ring stage, so it is layered above the ring and mask.
                spriteBatch.Draw(t2dRSADFTuningMajorPanel1,
                    new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2Panel1.X,
                    recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2Panel1.Y,
                    recRSADFTuningMajor2Panel1.Width,
                    recRSADFTuningMajor2Panel1.Height),
                    clrEnvironmentalLight);
                // Drawn with Color.White, so the texture keeps its own colours instead of being
                // tinted by clrEnvironmentalLight like the other parts.
                spriteBatch.Draw(t2dRSADFTuningMajor2LightHolder,
                    new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2LightHolder.X,
                    recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2LightHolder.Y,
                    recRSADFTuningMajor2LightHolder.Width,
                    recRSADFTuningMajor2LightHolder.Height),
                    Color.White);
                // The knob uses the same Vector4 convention as the ring: position in X/Y and
                // rotation origin in Z/W. It is turned by fltRSADFTuningMajor2Knob and scaled by
                // the widget's shared scale.
                spriteBatch.Draw(t2dRSADFTuningMajor2Knob,
                    new Vector2(recRSADFTuningMajor2Parent.X + vc4RSADFTuningMajor2Knob.X,
                    recRSADFTuningMajor2Parent.Y + vc4RSADFTuningMajor2Knob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuningMajor2Knob,
                    new Vector2(vc4RSADFTuningMajor2Knob.Z, vc4RSADFTuningMajor2Knob.W),
                    fltRSADFTuningMajor2Scale,
                    SpriteEffects.None,
                    1f);
                // The mask texture is stretched over the mouse region and drawn after the knob, so
                // it lies above the whole widget.
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2MouseRegion.X,
                    recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2MouseRegion.Y,
                    recRSADFTuningMajor2MouseRegion.Width,
                    recRSADFTuningMajor2MouseRegion.Height),
                    Color.White);
                // The readout is drawn only when this global flag is true; otherwise the widget
                // ends with the mask.
                if (GlobalVariables.bolDigital)
                {
                    // The display backing is placed at the parent offset plus the display's own
                    // offset, and is tinted like the other panels.
                    spriteBatch.Draw(t2dDigitalDisplayPanel5,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y,
                        recRSADFTuningMajor2DigitalDisplay.Width,
                        recRSADFTuningMajor2DigitalDisplay.Height),
                        clrEnvironmentalLight);
                    // Indicator positions nest three offsets: parent, then display, then
                    // placement. For example, a parent X of 100, a display X of 40 and a placement
                    // X of 5 put the indicator at X 145. The source rectangle picks which region
                    // of t2dDigitalDisplayIndicator is shown in that slot.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height),
                        recRSADFTuningMajor2DigitalDisplayPosition1,
                        Color.White);
                    // The second slot uses the shared placement rectangle 2 and this widget's own
                    // source rectangle 2; the placements are shared names, while the Position
                    // fields belong to this widget.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height),
                        recRSADFTuningMajor2DigitalDisplayPosition2,
                        Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height),
                        recRSADFTuningMajor2DigitalDisplayPosition3,
                        Color.White);
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X + recDigitalDisplayPlacement4.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y + recDigitalDisplayPlacement4.Y,
                        recDigitalDisplayPlacement4.Width,
                        recDigitalDisplayPlacement4.Height),
                        recRSADFTuningMajor2DigitalDisplayPosition4,
                        Color.White);
                    // This is the fifth and last slot. Each slot draws the same indicator texture,
                    // untinted, and only the placement and source region differ.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator,
                        new Rectangle(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2DigitalDisplay.X + recDigitalDisplayPlacement5.X,
                        recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2DigitalDisplay.Y + recDigitalDisplayPlacement5.Y,
                        recDigitalDisplayPlacement5.Width,
                        recDigitalDisplayPlacement5.Height),
                        recRSADFTuningMajor2DigitalDisplayPosition5,
                        Color.White);
                }
            }
            catch (Exception ex)
            {
                // DateTime.Now is formatted with the current culture. Only ex.Message is kept, not
                // the stack trace. The log string grows with every failure, including repeated
                // failures on each frame.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3880] Draw RS ADF tuning major2.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the first minor tuning widget inside the caller's open batch: a back panel, a
        /// rotated knob, a front panel and an input mask. Because the batch is deferred, the call
        /// order below is also the stacking order.
        /// </summary>
        private void DrawRSADFTuningMinor1()
        {
            try
            {
                spriteBatch.Draw(t2dRSADFTuningMinor1Panel1,
                    new Rectangle(recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1Panel1.X,
                    recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1Panel1.Y,
                    recRSADFTuningMinor1Panel1.Width,
                    recRSADFTuningMinor1Panel1.Height),
                    clrEnvironmentalLight);
                // The knob is drawn between the two panels, so Panel2 covers any part of the knob
                // that overlaps it. Swapping the order of these draws would put the knob on top.
                spriteBatch.Draw(t2dRSADFTuningMinor1Knob,
                    new Vector2(recRSADFTuningMinor1Parent.X + vc4RSADFTuningMinor1Knob.X,
                    recRSADFTuningMinor1Parent.Y + vc4RSADFTuningMinor1Knob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuningMinor1Knob,
                    new Vector2(vc4RSADFTuningMinor1Knob.Z, vc4RSADFTuningMinor1Knob.W),
                    fltRSADFTuningMinor1Scale,
                    SpriteEffects.None,
                    1f);
                // This second panel is layered above the knob, using the same parent-offset
                // rectangle rule as Panel1.
                spriteBatch.Draw(t2dRSADFTuningMinor1Panel2,
                    new Rectangle(recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1Panel2.X,
                    recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1Panel2.Y,
                    recRSADFTuningMinor1Panel2.Width,
                    recRSADFTuningMinor1Panel2.Height),
                    clrEnvironmentalLight);
                // The stretched mask over the input region comes last, so it sits above both
                // panels and the knob.
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1InputRegion.X,
                    recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1InputRegion.Y,
                    recRSADFTuningMinor1InputRegion.Width,
                    recRSADFTuningMinor1InputRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                // The tag 3890 sits between the neighbouring methods' tags, so each widget's
                // failures can be told apart in the log.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3890] Draw RS ADF tuning minor1.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Repeats the minor-1 layering with the minor-2 fields: panel, knob, covering panel, then
        /// input mask. The angle and scale come from fltRSADFTuningMinor2Knob and
        /// fltRSADFTuningMinor2Scale.
        /// </summary>
        private void DrawRSADFTuningMinor2()
        {
            try
            {
                spriteBatch.Draw(t2dRSADFTuningMinor2Panel1,
                    new Rectangle(recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2Panel1.X,
                    recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2Panel1.Y,
                    recRSADFTuningMinor2Panel1.Width,
                    recRSADFTuningMinor2Panel1.Height),
                    clrEnvironmentalLight);
                // The knob's Z/W components are its rotation origin within the texture, and X/Y is
                // its offset from the parent.
                spriteBatch.Draw(t2dRSADFTuningMinor2Knob,
                    new Vector2(recRSADFTuningMinor2Parent.X + vc4RSADFTuningMinor2Knob.X,
                    recRSADFTuningMinor2Parent.Y + vc4RSADFTuningMinor2Knob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuningMinor2Knob,
                    new Vector2(vc4RSADFTuningMinor2Knob.Z, vc4RSADFTuningMinor2Knob.W),
                    fltRSADFTuningMinor2Scale,
                    SpriteEffects.None,
                    1f);
                spriteBatch.Draw(t2dRSADFTuningMinor2Panel2,
                    new Rectangle(recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2Panel2.X,
                    recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2Panel2.Y,
                    recRSADFTuningMinor2Panel2.Width,
                    recRSADFTuningMinor2Panel2.Height),
                    clrEnvironmentalLight);
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2InputRegion.X,
                    recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2InputRegion.Y,
                    recRSADFTuningMinor2InputRegion.Width,
                    recRSADFTuningMinor2InputRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                // A failure here logs tag 3900 and skips any parts not yet drawn.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3900] Draw RS ADF tuning minor2.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the first audio widget in the caller's batch: a panel, a rotated knob above it and
        /// the mask over the knob's mouse region.
        /// </summary>
        private void DrawRSADFAudio1()
        {
            try
            {
                spriteBatch.Draw(t2dRSADFAudio1Panel1,
                    new Rectangle(recRSADFAudio1Parent.X + recRSADFAudio1Panel1.X,
                    recRSADFAudio1Parent.Y + recRSADFAudio1Panel1.Y,
                    recRSADFAudio1Panel1.Width,
                    recRSADFAudio1Panel1.Height),
                    clrEnvironmentalLight);
                // t2dRSADFAudioKnob is also used by DrawRSADFAudio2. The two knobs can still
                // differ, because position, origin, angle and scale come from each widget's own
                // fields.
                spriteBatch.Draw(t2dRSADFAudioKnob,
                    new Vector2(recRSADFAudio1Parent.X + vc4RSADFAudio1Knob.X,
                    recRSADFAudio1Parent.Y + vc4RSADFAudio1Knob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFAudio1Knob,
                    new Vector2(vc4RSADFAudio1Knob.Z, vc4RSADFAudio1Knob.W),
                    fltRSADFAudio1Scale,
                    SpriteEffects.None,
                    1f);
                // The mask rectangle follows the knob's mouse region, offset by the parent, and is
                // drawn last so it covers the knob.
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFAudio1Parent.X + recRSADFAudio1KnobMouseRegion.X,
                    recRSADFAudio1Parent.Y + recRSADFAudio1KnobMouseRegion.Y,
                    recRSADFAudio1KnobMouseRegion.Width,
                    recRSADFAudio1KnobMouseRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3910] Draw RS ADF audio1.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Mirrors DrawRSADFAudio1 with the second audio widget's parent, panel, knob and
        /// mouse-region fields, and logs under its own tag.
        /// </summary>
        private void DrawRSADFAudio2()
        {
            try
            {
                spriteBatch.Draw(t2dRSADFAudio2Panel1,
                    new Rectangle(recRSADFAudio2Parent.X + recRSADFAudio2Panel1.X,
                    recRSADFAudio2Parent.Y + recRSADFAudio2Panel1.Y,
                    recRSADFAudio2Panel1.Width,
                    recRSADFAudio2Panel1.Height),
                    clrEnvironmentalLight);
                // Same shared knob texture as the first audio widget, turned by fltRSADFAudio2Knob
                // about the origin stored in Z/W.
                spriteBatch.Draw(t2dRSADFAudioKnob,
                    new Vector2(recRSADFAudio2Parent.X + vc4RSADFAudio2Knob.X,
                    recRSADFAudio2Parent.Y + vc4RSADFAudio2Knob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFAudio2Knob,
                    new Vector2(vc4RSADFAudio2Knob.Z, vc4RSADFAudio2Knob.W),
                    fltRSADFAudio2Scale,
                    SpriteEffects.None,
                    1f);
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFAudio2Parent.X + recRSADFAudio2KnobMouseRegion.X,
                    recRSADFAudio2Parent.Y + recRSADFAudio2KnobMouseRegion.Y,
                    recRSADFAudio2KnobMouseRegion.Width,
                    recRSADFAudio2KnobMouseRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3920] Draw RS ADF audio2.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the marker widget: a panel, a rotated knob and the knob's mouse-region mask, in
        /// that stacking order inside the caller's batch.
        /// </summary>
        private void DrawRSMarker()
        {
            try
            {
                spriteBatch.Draw(t2dRSMarkerPanel1,
                    new Rectangle(recRSMarkerParent.X + recRSMarkerPanel1.X,
                    recRSMarkerParent.Y + recRSMarkerPanel1.Y,
                    recRSMarkerPanel1.Width,
                    recRSMarkerPanel1.Height),
                    clrEnvironmentalLight);
                // If fltRSADFMarkerScale were 1, the knob would keep its texture size; other
                // values grow or shrink it about the origin in Z/W.
                spriteBatch.Draw(t2dRSMarkerKnob,
                    new Vector2(recRSMarkerParent.X + vc4RSMarkerKnob.X,
                    recRSMarkerParent.Y + vc4RSMarkerKnob.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSMarkerKnob,
                    new Vector2(vc4RSMarkerKnob.Z, vc4RSMarkerKnob.W),
                    fltRSMarkerScale,
                    SpriteEffects.None,
                    1f);
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSMarkerParent.X + recRSMarkerKnobMouseRegion.X,
                    recRSMarkerParent.Y + recRSMarkerKnobMouseRegion.Y,
                    recRSMarkerKnobMouseRegion.Width,
                    recRSMarkerKnobMouseRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3930] Draw RS marker.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the tune-to-max widget. A needle is sandwiched between two panels, a switch is
        /// placed above the front panel, and the mask goes over the switch's mouse region.
        /// </summary>
        private void DrawRSADFTuneToMax()
        {
            try
            {
                spriteBatch.Draw(t2dRSADFTuneToMaxPanel1,
                    new Rectangle(recRSADFTuneToMaxParent.X + recRSADFTuneToMaxPanel1.X,
                    recRSADFTuneToMaxParent.Y + recRSADFTuneToMaxPanel1.Y,
                    recRSADFTuneToMaxPanel1.Width,
                    recRSADFTuneToMaxPanel1.Height),
                    clrEnvironmentalLight);
                // The needle rotates by fltRSADFTuneToMaxNeedle about its Z/W origin. Because
                // Panel2 is drawn next, the front panel hides whatever part of the needle it
                // overlaps.
                spriteBatch.Draw(t2dRSADFTuneToMaxNeedle,
                    new Vector2(recRSADFTuneToMaxParent.X + vc4RSADFTuneToMaxNeedle.X,
                    recRSADFTuneToMaxParent.Y + vc4RSADFTuneToMaxNeedle.Y),
                    null,
                    clrEnvironmentalLight,
                    fltRSADFTuneToMaxNeedle,
                    new Vector2(vc4RSADFTuneToMaxNeedle.Z, vc4RSADFTuneToMaxNeedle.W),
                    fltRSADFTuneToMaxScale,
                    SpriteEffects.None,
                    1f);
                spriteBatch.Draw(t2dRSADFTuneToMaxPanel2,
                    new Rectangle(recRSADFTuneToMaxParent.X + recRSADFTuneToMaxPanel2.X,
                    recRSADFTuneToMaxParent.Y + recRSADFTuneToMaxPanel2.Y,
                    recRSADFTuneToMaxPanel2.Width,
                    recRSADFTuneToMaxPanel2.Height),
                    clrEnvironmentalLight);
                // The switch is stretched into its rectangle without rotation and tinted by
                // clrEnvironmentalLight. It is drawn after Panel2, so it stays visible above it.
                spriteBatch.Draw(t2dRSADFTuneToMaxSwitch,
                    new Rectangle(recRSADFTuneToMaxParent.X + recRSADFTuneToMaxSwitch.X,
                    recRSADFTuneToMaxParent.Y + recRSADFTuneToMaxSwitch.Y,
                    recRSADFTuneToMaxSwitch.Width,
                    recRSADFTuneToMaxSwitch.Height),
                    clrEnvironmentalLight);
                // The mask covers the switch's mouse region rather than the whole widget, and is
                // drawn last.
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSADFTuneToMaxParent.X + recRSADFTuneToMaxSwitchMouseRegion.X,
                    recRSADFTuneToMaxParent.Y + recRSADFTuneToMaxSwitchMouseRegion.Y,
                    recRSADFTuneToMaxSwitchMouseRegion.Width,
                    recRSADFTuneToMaxSwitchMouseRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3940] Draw RS ADF tune to max.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Draws the NAV1/ADF1 select widget from flat parts only: a panel, a switch holder, left
        /// and right light holders, and the input mask. Nothing in it is rotated or scaled.
        /// </summary>
        private void DrawRSNAV1ADF1Select()
        {
            try
            {
                spriteBatch.Draw(t2dRSNAV1ADF1SelectPanel1,
                    new Rectangle(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectPanel1.X,
                    recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectPanel1.Y,
                    recRSNAV1ADF1SelectPanel1.Width,
                    recRSNAV1ADF1SelectPanel1.Height),
                    clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNAV1ADF1SelectSwitchHolder,
                    new Rectangle(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectSwitchHolder.X,
                    recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectSwitchHolder.Y,
                    recRSNAV1ADF1SelectSwitchHolder.Width,
                    recRSNAV1ADF1SelectSwitchHolder.Height),
                    clrEnvironmentalLight);
                // Both light holders use Color.White, so they keep their texture colours, while
                // the panel and switch holder take the environmental tint.
                spriteBatch.Draw(t2dRSNAV1ADF1SelectLightLeftHolder,
                    new Rectangle(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectLightLeftHolder.X,
                    recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectLightLeftHolder.Y,
                    recRSNAV1ADF1SelectLightLeftHolder.Width,
                    recRSNAV1ADF1SelectLightLeftHolder.Height),
                    Color.White);
                spriteBatch.Draw(t2dRSNAV1ADF1SelectLightRightHolder,
                    new Rectangle(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectLightRightHolder.X,
                    recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectLightRightHolder.Y,
                    recRSNAV1ADF1SelectLightRightHolder.Width,
                    recRSNAV1ADF1SelectLightRightHolder.Height),
                    Color.White);
                // The input-region mask is drawn last, over the holders and panel.
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectInputRegion.X,
                    recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectInputRegion.Y,
                    recRSNAV1ADF1SelectInputRegion.Width,
                    recRSNAV1ADF1SelectInputRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3950] Draw RS NAV1 ADF1 select.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same layering as DrawRSNAV1ADF1Select, using the NAV2/ADF2 fields and log tag 3960.
        /// </summary>
        private void DrawRSNAV2ADF2Select()
        {
            try
            {
                spriteBatch.Draw(t2dRSNAV2ADF2SelectPanel1,
                    new Rectangle(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectPanel1.X,
                    recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectPanel1.Y,
                    recRSNAV2ADF2SelectPanel1.Width,
                    recRSNAV2ADF2SelectPanel1.Height),
                    clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNAV2ADF2SelectSwitchHolder,
                    new Rectangle(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectSwitchHolder.X,
                    recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectSwitchHolder.Y,
                    recRSNAV2ADF2SelectSwitchHolder.Width,
                    recRSNAV2ADF2SelectSwitchHolder.Height),
                    clrEnvironmentalLight);
                // The left and right light holders are untinted here as well; the panel and switch
                // holder above them follow clrEnvironmentalLight.
                spriteBatch.Draw(t2dRSNAV2ADF2SelectLightLeftHolder,
                    new Rectangle(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectLightLeftHolder.X,
                    recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectLightLeftHolder.Y,
                    recRSNAV2ADF2SelectLightLeftHolder.Width,
                    recRSNAV2ADF2SelectLightLeftHolder.Height),
                    Color.White);
                spriteBatch.Draw(t2dRSNAV2ADF2SelectLightRightHolder,
                    new Rectangle(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectLightRightHolder.X,
                    recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectLightRightHolder.Y,
                    recRSNAV2ADF2SelectLightRightHolder.Width,
                    recRSNAV2ADF2SelectLightRightHolder.Height),
                    Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectInputRegion.X,
                    recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectInputRegion.Y,
                    recRSNAV2ADF2SelectInputRegion.Width,
                    recRSNAV2ADF2SelectInputRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3960] Draw RS NAV2 ADF2 select.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same five-part select layout as the NAV/ADF select widgets, using the Comm1_2 fields:
        /// tinted panel and switch holder, untinted light holders, then the input mask.
        /// </summary>
        private void DrawRSComm1_2Select()
        {
            try
            {
                spriteBatch.Draw(t2dRSComm1_2SelectPanel1,
                    new Rectangle(recRSComm1_2SelectParent.X + recRSComm1_2SelectPanel1.X,
                    recRSComm1_2SelectParent.Y + recRSComm1_2SelectPanel1.Y,
                    recRSComm1_2SelectPanel1.Width,
                    recRSComm1_2SelectPanel1.Height),
                    clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSComm1_2SelectSwitchHolder,
                    new Rectangle(recRSComm1_2SelectParent.X + recRSComm1_2SelectSwitchHolder.X,
                    recRSComm1_2SelectParent.Y + recRSComm1_2SelectSwitchHolder.Y,
                    recRSComm1_2SelectSwitchHolder.Width,
                    recRSComm1_2SelectSwitchHolder.Height),
                    clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSComm1_2SelectLightLeftHolder,
                    new Rectangle(recRSComm1_2SelectParent.X + recRSComm1_2SelectLightLeftHolder.X,
                    recRSComm1_2SelectParent.Y + recRSComm1_2SelectLightLeftHolder.Y,
                    recRSComm1_2SelectLightLeftHolder.Width,
                    recRSComm1_2SelectLightLeftHolder.Height),
                    Color.White);
                spriteBatch.Draw(t2dRSComm1_2SelectLightRightHolder,
                    new Rectangle(recRSComm1_2SelectParent.X + recRSComm1_2SelectLightRightHolder.X,
                    recRSComm1_2SelectParent.Y + recRSComm1_2SelectLightRightHolder.Y,
                    recRSComm1_2SelectLightRightHolder.Width,
                    recRSComm1_2SelectLightRightHolder.Height),
                    Color.White);
                // The mask rectangle is the input region offset by the parent; for example, a
                // parent at (200, 300) and an input region of (8, 4, 40, 20) give (208, 304, 40,
                // 20).
                spriteBatch.Draw(t2dSquareButton1Mask,
                    new Rectangle(recRSComm1_2SelectParent.X + recRSComm1_2SelectInputRegion.X,
                    recRSComm1_2SelectParent.Y + recRSComm1_2SelectInputRegion.Y,
                    recRSComm1_2SelectInputRegion.Width,
                    recRSComm1_2SelectInputRegion.Height),
                    Color.White);
            }
            catch (Exception ex)
            {
                // The log text reads "Draw RS Comm1_2" without the word select, so searches for
                // this widget's failures should use that text or tag 3970.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [3970] Draw RS Comm1_2.  " + ex.Message + Environment.NewLine;
            }
        }

    }
}
