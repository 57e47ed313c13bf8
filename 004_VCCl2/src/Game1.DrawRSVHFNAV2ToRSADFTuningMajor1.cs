/*
 * Draws six radio-stack instrument widgets for Game1: three VHF tuner faces, two NAV audio switch
 * panels and an ADF tuning control. Every screen position is built by adding an instrument's
 * parent rectangle position to a child rectangle or vector, so moving the parent moves the whole
 * widget. Each method issues spriteBatch.Draw calls and so needs the batch to be between Begin and
 * End when it is called. DrawRSADFTuningMajor1 ends and restarts the batch itself to clip its ring
 * with a scissor rectangle. An exception is not rethrown: it appends a timestamped, numbered error
 * line to GlobalVariables.strLog, and the widget's remaining draws are skipped for that frame.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Data.SqlTypes;
using System.Net.NetworkInformation;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Paints the NAV2 face from back to front: first panel, rotated knob, second panel, blue
        /// light holder, two whole-number digits, a decimal-part glyph, then the input mask. Later
        /// draws cover earlier ones wherever they overlap, so Panel2 hides any part of the knob
        /// beneath it. The knob angle, the digit source rectangles and the light texture are read
        /// as they stand when the method is called; this method only draws them.
        /// </summary>
        private void DrawRSVHFNAV2()
        {
            // Any exception inside this block stops the draws that follow it. The tag [3820]
            // identifies this widget in the log line.
            try
            {
                // Each part of the sum is cast to int separately, so fractions are dropped before
                // adding. For example, parent X 100.7 and panel X 10.6 give 100 + 10 = 110, not
                // 111. A parent at (100,200) with a panel at (10,5,80,40) draws at
                // (110,205,80,40).
                spriteBatch.Draw(t2dRSVHFNAV2Panel1, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2Panel1.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2Panel1.Y, (int)recRSVHFNAV2Panel1.Width, (int)recRSVHFNAV2Panel1.Height), clrEnvironmentalLight);
                // This overload positions the sprite by one point and rotates it. The position is
                // the parent (cast to int) plus vc4 X/Y, which keeps its fractional part. vc4 Z/W
                // is the origin in texture pixels: that point lands on the position and is the
                // pivot for the rotation fltRSVHFNAV2Knob, in radians. The scale applies around
                // the same origin. The depth value 1 only matters if the batch sorts by depth.
                spriteBatch.Draw(t2dRSVHFKnob, new Vector2
                                ((int)recRSVHFNAV2Parent.X + vc4RSVHFNAV2Knob.X, (int)recRSVHFNAV2Parent.Y + vc4RSVHFNAV2Knob.Y), null, clrEnvironmentalLight, fltRSVHFNAV2Knob,
                         new Vector2(vc4RSVHFNAV2Knob.Z, vc4RSVHFNAV2Knob.W), fltRSVHFNAV2Scale, SpriteEffects.None, 1);

                // t2dRSVHFPanel2 is one texture shared by all three VHF faces. Only the
                // destination rectangle is specific to NAV2.
                spriteBatch.Draw(t2dRSVHFPanel2, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2Panel2.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2Panel2.Y, (int)recRSVHFNAV2Panel2.Width, (int)recRSVHFNAV2Panel2.Height), clrEnvironmentalLight);

                //  blue light
                spriteBatch.Draw(t2dRSVHFNAV2LightHolder, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2Light.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2Light.Y, (int)recRSVHFNAV2Light.Width, (int)recRSVHFNAV2Light.Height), Color.White);
                // The source rectangle recRSVHFNAV2DigitPositionTen picks which part of the
                // t2dRSNumber0_9 strip is shown. The ones digit on the next line uses the same
                // strip with its own source rectangle, so the shown number depends only on those
                // rectangles.
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2DigitPlacementTen.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2DigitPlacementTen.Y, (int)recRSVHFNAV2DigitPlacementTen.Width, (int)recRSVHFNAV2DigitPlacementTen.Height), recRSVHFNAV2DigitPositionTen, clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2DigitPlacementOne.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2DigitPlacementOne.Y, (int)recRSVHFNAV2DigitPlacementOne.Width, (int)recRSVHFNAV2DigitPlacementOne.Height), recRSVHFNAV2DigitPositionOne, clrEnvironmentalLight);
                // The decimal part comes from a separate atlas, t2dRSNumber00_97, selected by
                // recRSVHFNAV2DigitPositionDecimal.
                spriteBatch.Draw(t2dRSNumber00_97, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2DigitPlacementDecimal.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2DigitPlacementDecimal.Y, (int)recRSVHFNAV2DigitPlacementDecimal.Width, (int)recRSVHFNAV2DigitPlacementDecimal.Height), recRSVHFNAV2DigitPositionDecimal, clrEnvironmentalLight);

                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSVHFNAV2Parent.X + (int)recRSVHFNAV2InputRegion.X, (int)recRSVHFNAV2Parent.Y + (int)recRSVHFNAV2InputRegion.Y, (int)recRSVHFNAV2InputRegion.Width, (int)recRSVHFNAV2InputRegion.Height), Color.White);
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3820] Draw RS VHF NAV2.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Same layering and offset rules as DrawRSVHFNAV2, reading the Comm1 fields. It shares the
        /// knob, Panel2, digit atlas and mask textures with it, and logs with tag [3830].
        /// </summary>
        private void DrawRSVHFComm1()
        {
            try
            {
                // Only the first panel and the light holder have textures specific to Comm1. The
                // other textures drawn here are shared with the NAV2 and Comm2 faces.
                spriteBatch.Draw(t2dRSVHFComm1Panel1, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1Panel1.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1Panel1.Y, (int)recRSVHFComm1Panel1.Width, (int)recRSVHFComm1Panel1.Height), clrEnvironmentalLight);
                // The knob uses its own angle fltRSVHFComm1Knob, scale and origin, so it turns
                // independently of the other VHF knobs even though the texture is shared.
                spriteBatch.Draw(t2dRSVHFKnob, new Vector2
                                ((int)recRSVHFComm1Parent.X + vc4RSVHFComm1Knob.X, (int)recRSVHFComm1Parent.Y + vc4RSVHFComm1Knob.Y), null, clrEnvironmentalLight, fltRSVHFComm1Knob,
                         new Vector2(vc4RSVHFComm1Knob.Z, vc4RSVHFComm1Knob.W), fltRSVHFComm1Scale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dRSVHFPanel2, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1Panel2.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1Panel2.Y, (int)recRSVHFComm1Panel2.Width, (int)recRSVHFComm1Panel2.Height), clrEnvironmentalLight);

                //  blue light
                spriteBatch.Draw(t2dRSVHFComm1LightHolder, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1Light.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1Light.Y, (int)recRSVHFComm1Light.Width, (int)recRSVHFComm1Light.Height), Color.White);
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1DigitPlacementTen.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1DigitPlacementTen.Y, (int)recRSVHFComm1DigitPlacementTen.Width, (int)recRSVHFComm1DigitPlacementTen.Height), recRSVHFComm1DigitPositionTen, clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1DigitPlacementOne.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1DigitPlacementOne.Y, (int)recRSVHFComm1DigitPlacementOne.Width, (int)recRSVHFComm1DigitPlacementOne.Height), recRSVHFComm1DigitPositionOne, clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNumber00_97, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1DigitPlacementDecimal.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1DigitPlacementDecimal.Y, (int)recRSVHFComm1DigitPlacementDecimal.Width, (int)recRSVHFComm1DigitPlacementDecimal.Height), recRSVHFComm1DigitPositionDecimal, clrEnvironmentalLight);

                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSVHFComm1Parent.X + (int)recRSVHFComm1InputRegion.X, (int)recRSVHFComm1Parent.Y + (int)recRSVHFComm1InputRegion.Y, (int)recRSVHFComm1InputRegion.Width, (int)recRSVHFComm1InputRegion.Height), Color.White);
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3830] Draw RS VHF Comm1.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Same draw sequence as the Comm1 face, reading the Comm2 fields and logging with tag
        /// [3840].
        /// </summary>
        private void DrawRSVHFComm2()
        {
            try
            {
                // A Comm2 parent rectangle at a different position moves all eight draws of this
                // widget together. Nothing here depends on the Comm1 or NAV2 placement.
                spriteBatch.Draw(t2dRSVHFComm2Panel1, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2Panel1.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2Panel1.Y, (int)recRSVHFComm2Panel1.Width, (int)recRSVHFComm2Panel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSVHFKnob, new Vector2
                                ((int)recRSVHFComm2Parent.X + vc4RSVHFComm2Knob.X, (int)recRSVHFComm2Parent.Y + vc4RSVHFComm2Knob.Y), null, clrEnvironmentalLight, fltRSVHFComm2Knob,
                         new Vector2(vc4RSVHFComm2Knob.Z, vc4RSVHFComm2Knob.W), fltRSVHFComm2Scale, SpriteEffects.None, 1);

                spriteBatch.Draw(t2dRSVHFPanel2, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2Panel2.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2Panel2.Y, (int)recRSVHFComm2Panel2.Width, (int)recRSVHFComm2Panel2.Height), clrEnvironmentalLight);

                //  blue light
                spriteBatch.Draw(t2dRSVHFComm2LightHolder, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2Light.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2Light.Y, (int)recRSVHFComm2Light.Width, (int)recRSVHFComm2Light.Height), Color.White);
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2DigitPlacementTen.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2DigitPlacementTen.Y, (int)recRSVHFComm2DigitPlacementTen.Width, (int)recRSVHFComm2DigitPlacementTen.Height), recRSVHFComm2DigitPositionTen, clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2DigitPlacementOne.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2DigitPlacementOne.Y, (int)recRSVHFComm2DigitPlacementOne.Width, (int)recRSVHFComm2DigitPlacementOne.Height), recRSVHFComm2DigitPositionOne, clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNumber00_97, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2DigitPlacementDecimal.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2DigitPlacementDecimal.Y, (int)recRSVHFComm2DigitPlacementDecimal.Width, (int)recRSVHFComm2DigitPlacementDecimal.Height), recRSVHFComm2DigitPositionDecimal, clrEnvironmentalLight);

                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSVHFComm2Parent.X + (int)recRSVHFComm2InputRegion.X, (int)recRSVHFComm2Parent.Y + (int)recRSVHFComm2InputRegion.Y, (int)recRSVHFComm2InputRegion.Width, (int)recRSVHFComm2InputRegion.Height), Color.White);
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3840] Draw RS VHF Comm2.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws three layers: the mute panel texture, which is shared with NAV audio 2, a switch
        /// holder texture specific to this instrument, and the input mask. The switch picture shown
        /// is whatever texture t2dRSNAVAudio1SwitchHolder refers to at call time.
        /// </summary>
        private void DrawRSNAVAudio1()
        {
            try
            {
                // The panel and switch holder are tinted with clrEnvironmentalLight. The mask
                // below uses Color.White, so it keeps the texture's own colours.
                spriteBatch.Draw(t2dRSAudioMutePanel1, new Rectangle((int)recRSNAVAudio1Parent.X + (int)recRSNAVAudio1Panel1.X, (int)recRSNAVAudio1Parent.Y + (int)recRSNAVAudio1Panel1.Y, (int)recRSNAVAudio1Panel1.Width, (int)recRSNAVAudio1Panel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNAVAudio1SwitchHolder, new Rectangle((int)recRSNAVAudio1Parent.X + (int)recRSNAVAudio1SwitchHolder.X, (int)recRSNAVAudio1Parent.Y + (int)recRSNAVAudio1SwitchHolder.Y, (int)recRSNAVAudio1SwitchHolder.Width, (int)recRSNAVAudio1SwitchHolder.Height), clrEnvironmentalLight);
                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSNAVAudio1Parent.X + (int)recRSNAVAudio1InputRegion.X, (int)recRSNAVAudio1Parent.Y + (int)recRSNAVAudio1InputRegion.Y, (int)recRSNAVAudio1InputRegion.Width, (int)recRSNAVAudio1InputRegion.Height), Color.White);
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3850] Draw RS NAV audio1.  " + ex.Message + Environment.NewLine; }
        }

        // nav audio 2
        private void DrawRSNAVAudio2()
        {
            // Logs with tag [3860]. Otherwise this matches DrawRSNAVAudio1, reading the NAV audio
            // 2 fields.
            try
            {
                spriteBatch.Draw(t2dRSAudioMutePanel1, new Rectangle((int)recRSNAVAudio2Parent.X + (int)recRSNAVAudio2Panel1.X, (int)recRSNAVAudio2Parent.Y + (int)recRSNAVAudio2Panel1.Y, (int)recRSNAVAudio2Panel1.Width, (int)recRSNAVAudio2Panel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dRSNAVAudio2SwitchHolder, new Rectangle((int)recRSNAVAudio2Parent.X + (int)recRSNAVAudio2SwitchHolder.X, (int)recRSNAVAudio2Parent.Y + (int)recRSNAVAudio2SwitchHolder.Y, (int)recRSNAVAudio2SwitchHolder.Width, (int)recRSNAVAudio2SwitchHolder.Height), clrEnvironmentalLight);
                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSNAVAudio2Parent.X + (int)recRSNAVAudio2InputRegion.X, (int)recRSNAVAudio2Parent.Y + (int)recRSNAVAudio2InputRegion.Y, (int)recRSNAVAudio2InputRegion.Width, (int)recRSNAVAudio2InputRegion.Height), Color.White);
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3860] Draw RS NAV audio2.  " + ex.Message + Environment.NewLine; }
        }

        /// <summary>
        /// Draws the ADF control in three phases: a scissor-clipped batch for the rotating ring and
        /// its mask, a normal batch for the panel, light, knob and input mask, and, when
        /// GlobalVariables.bolDigital is true, a five-glyph readout. Each readout glyph is placed
        /// by adding three offsets: parent + display rectangle + the shared
        /// recDigitalDisplayPlacementN. For example, parent X 300, display X 40 and placement1 X 6
        /// give X 346. The glyph for each position is chosen by that instrument's
        /// recRSADFTuningMajor1DigitalDisplayPositionN source rectangle.
        /// </summary>
        private void DrawRSADFTuningMajor1()
        {
            // The batch restarts below are all inside this block, so an exception at any step
            // still reaches the catch and its [3870] log line.
            try
            {
                // shut off spritebatch to handle scissor
                spriteBatch.End();
                // Ending the batch first flushes everything queued so far, with scissoring off, so
                // earlier widgets are not clipped. Only the draws queued in the next batch are
                // affected by the rectangle set here.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;
                // The scissor rectangle is in screen pixels, built as parent plus ring rectangle.
                // A parent at (300,400) with a ring at (20,10,64,32) clips to (320,410,64,32). Any
                // part of the rotated ring outside this window is not shown.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1Ring.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1Ring.Y, (int)recRSADFTuningMajor1Ring.Width, (int)recRSADFTuningMajor1Ring.Height);
                // Begin with no arguments uses deferred sorting. The sprites below are rendered at
                // the next End, while scissoring is still enabled.
                spriteBatch.Begin();

                // The ring turns by fltRSADFTuningMajor1Ring around its own origin, taken from vc4
                // Z/W, and the scissor window trims it to the ring rectangle.
                spriteBatch.Draw(t2dRSADFTuningMajorRing, new Vector2
                                ((int)recRSADFTuningMajor1Parent.X + vc4RSADFTuningMajor1Ring.X, (int)recRSADFTuningMajor1Parent.Y + vc4RSADFTuningMajor1Ring.Y), null, clrEnvironmentalLight, fltRSADFTuningMajor1Ring,
                         new Vector2(vc4RSADFTuningMajor1Ring.Z, vc4RSADFTuningMajor1Ring.W), fltRSADFTuningMajor1Scale, SpriteEffects.None, 1);
                // The mask has its own angle, fltRSADFTuningMajor1RingMask, but shares the scale
                // with the ring and the knob. It is drawn after the ring, so it paints over the
                // ring where they overlap.
                spriteBatch.Draw(t2dRSADFTuningMajorRingMask, new Vector2
                                ((int)recRSADFTuningMajor1Parent.X + vc4RSADFTuningMajor1RingMask.X, (int)recRSADFTuningMajor1Parent.Y + vc4RSADFTuningMajor1RingMask.Y), null, clrEnvironmentalLight, fltRSADFTuningMajor1RingMask,
                         new Vector2(vc4RSADFTuningMajor1RingMask.Z, vc4RSADFTuningMajor1RingMask.W), fltRSADFTuningMajor1Scale, SpriteEffects.None, 1);

                // This End renders the ring and mask while the scissor test is still on. Disabling
                // the test before this call would leave them unclipped.
                spriteBatch.End();
                // Scissoring is switched off before the next batch starts, so the panel, knob,
                // mask and readout below are drawn in full.
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;
                // Later Draw calls for other widgets continue in this batch. Its End is left to
                // the caller.
                spriteBatch.Begin();

                // The panel is drawn after the ring and its mask, so it covers them wherever they
                // overlap. The knob and readout drawn later sit on top of the panel.
                spriteBatch.Draw(t2dRSADFTuningMajorPanel1, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1Panel1.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1Panel1.Y, (int)recRSADFTuningMajor1Panel1.Width, (int)recRSADFTuningMajor1Panel1.Height), clrEnvironmentalLight);
                //  blue light
                spriteBatch.Draw(t2dRSADFTuningMajor1LightHolder, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1LightHolder.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1LightHolder.Y, (int)recRSADFTuningMajor1LightHolder.Width, (int)recRSADFTuningMajor1LightHolder.Height), Color.White);

                // knob
                spriteBatch.Draw(t2dRSADFTuningMajor1Knob, new Vector2
                                ((int)recRSADFTuningMajor1Parent.X + vc4RSADFTuningMajor1Knob.X, (int)recRSADFTuningMajor1Parent.Y + vc4RSADFTuningMajor1Knob.Y), null, clrEnvironmentalLight, fltRSADFTuningMajor1Knob,
                         new Vector2(vc4RSADFTuningMajor1Knob.Z, vc4RSADFTuningMajor1Knob.W), fltRSADFTuningMajor1Scale, SpriteEffects.None, 1);

                // mouse input zone
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1MouseRegion.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1MouseRegion.Y, (int)recRSADFTuningMajor1MouseRegion.Width, (int)recRSADFTuningMajor1MouseRegion.Height), Color.White);

                // digitals
                if (GlobalVariables.bolDigital)
                {
                    // the panel holder
                    spriteBatch.Draw(t2dDigitalDisplayPanel5, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y, (int)recRSADFTuningMajor1DigitalDisplay.Width, (int)recRSADFTuningMajor1DigitalDisplay.Height), clrEnvironmentalLight);
                    // 1 - 0
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X + (int)recDigitalDisplayPlacement1.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y + (int)recDigitalDisplayPlacement1.Y, (int)recDigitalDisplayPlacement1.Width, (int)recDigitalDisplayPlacement1.Height), recRSADFTuningMajor1DigitalDisplayPosition1, Color.White);
                    // 10 -1
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X + (int)recDigitalDisplayPlacement2.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y + (int)recDigitalDisplayPlacement2.Y, (int)recDigitalDisplayPlacement2.Width, (int)recDigitalDisplayPlacement2.Height), recRSADFTuningMajor1DigitalDisplayPosition2, Color.White);
                    // 100 - 2
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X + (int)recDigitalDisplayPlacement3.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y + (int)recDigitalDisplayPlacement3.Y, (int)recDigitalDisplayPlacement3.Width, (int)recDigitalDisplayPlacement3.Height), recRSADFTuningMajor1DigitalDisplayPosition3, Color.White);
                    // 1,000 - 3
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X + (int)recDigitalDisplayPlacement4.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y + (int)recDigitalDisplayPlacement4.Y, (int)recDigitalDisplayPlacement4.Width, (int)recDigitalDisplayPlacement4.Height), recRSADFTuningMajor1DigitalDisplayPosition4, Color.White);
                    // 10,000
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle((int)recRSADFTuningMajor1Parent.X + (int)recRSADFTuningMajor1DigitalDisplay.X + (int)recDigitalDisplayPlacement5.X, (int)recRSADFTuningMajor1Parent.Y + (int)recRSADFTuningMajor1DigitalDisplay.Y + (int)recDigitalDisplayPlacement5.Y, (int)recDigitalDisplayPlacement5.Width, (int)recDigitalDisplayPlacement5.Height), recRSADFTuningMajor1DigitalDisplayPosition5, Color.White);
                }
            }
            catch (Exception ex) { GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  " + "[ERROR] [3870] Draw RS ADF tuning major1.  " + ex.Message + Environment.NewLine; }
        }
    }
}
