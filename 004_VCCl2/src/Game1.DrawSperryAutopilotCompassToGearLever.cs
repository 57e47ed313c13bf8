/*
 * Draws five panel instruments, each placed by a parent rectangle whose X and Y are added to every
 * child offset, so moving the parent moves the whole instrument. Fixed parts are textures
 * stretched into destination rectangles. Needles and sliding strips use the position, origin,
 * rotation and scale overload, so that float fields set elsewhere turn or shift them. Two methods
 * clip part of their drawing with the device scissor test, which forces them to end and restart
 * the sprite batch. Every method needs the caller to have a batch begun and leaves one begun on
 * normal exit; digital readouts appear only when GlobalVariables.bolDigital is true, and
 * exceptions are logged to GlobalVariables.strLog rather than thrown.
 */
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using VCCl2Data;
using VCCShared;
using VCCl2Graphics;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Layers the compass in this order: two clipped sliding strips, then, unclipped, the
        /// panel, a holder, a rotating pointer, optional digital heading readouts and the input
        /// masks. With the default Begin, sorting is deferred, so call order sets stacking and each
        /// later sprite appears over the earlier ones.
        /// </summary>
        private void DrawSperryAutopilotCompass()
        {
            // All steps share one try, so a failure at any step skips the rest of the compass for
            // this call.
            try
            {
                // Flushes whatever the caller queued before the scissor is switched on. Deferred
                // sprites are only rendered at End, so without this the caller's earlier sprites
                // would also be clipped to the compass window.
                spriteBatch.End();
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;

                // The scissor rectangle is in screen pixels, so the parent position is added just
                // as it is for every sprite. Example: a parent at (300, 200) and a scissor offset
                // of (10, 40) with size 80x20 clip to the area starting at (310, 240), 80 wide and
                // 20 high.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassScissors.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassScissors.Y,
                    recSperryAutopilotCompassScissors.Width,
                    recSperryAutopilotCompassScissors.Height
                );


                // A fresh batch is needed so the two strips are rendered while the scissor test is
                // on.
                spriteBatch.Begin();


                // The top strip is never rotated; instead fltSperryAutopilotCompassIndicator1Top
                // is added to the origin X. The origin is the texture point placed on the
                // position, so a larger shift slides the image left by shift times scale. Example:
                // with origin Z 50, shift 30 and scale 0.5, texture x 80 lands on the position,
                // which is 15 screen pixels left of where shift 0 puts it.
                spriteBatch.Draw
                (
                t2dSperryAutopilotCompassIndicator1Top,
                new Vector2
                (
                    recSperryAutopilotCompassParent.X + vc4SperryAutopilotCompassIndicator1Top.X,
                    recSperryAutopilotCompassParent.Y + vc4SperryAutopilotCompassIndicator1Top.Y
                ),
                null,
                clrEnvironmentalLight,
                0,
                new Vector2(vc4SperryAutopilotCompassIndicator1Top.Z + fltSperryAutopilotCompassIndicator1Top, vc4SperryAutopilotCompassIndicator1Top.W),
                fltSperryAutopilotCompassScale,
                SpriteEffects.None,
                1
                );


                // The bottom strip slides the same way but uses its own shift field, so the two
                // strips move independently; both use the compass scale and the environmental
                // tint.
                spriteBatch.Draw
                (
                t2dSperryAutopilotCompassIndicator1Bottom,
                new Vector2
                (
                    recSperryAutopilotCompassParent.X + vc4SperryAutopilotCompassIndicator1Bottom.X,
                    recSperryAutopilotCompassParent.Y + vc4SperryAutopilotCompassIndicator1Bottom.Y
                ),
                null,
                clrEnvironmentalLight,
                0,
                new Vector2(vc4SperryAutopilotCompassIndicator1Bottom.Z + fltSperryAutopilotCompassIndicator1Bottom, vc4SperryAutopilotCompassIndicator1Bottom.W),
                fltSperryAutopilotCompassScale,
                SpriteEffects.None,
                1
                );


                // This End renders the two strips while the scissor test is still on. Disabling it
                // next keeps every later sprite, including the caller's, free of the clip.
                spriteBatch.End();
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;


                // Reopens the batch for the unclipped layers. It stays open on return so the
                // caller can keep drawing and end it.
                spriteBatch.Begin();


                // Stretches the panel to fill its rectangle with the clrEnvironmentalLight tint.
                // It is drawn after the strips, so its opaque parts cover them under the default
                // alpha blending.
                spriteBatch.Draw
                (
                t2dSperryAutopilotCompassPanel1,
                new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassPanel1.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassPanel1.Y,
                    recSperryAutopilotCompassPanel1.Width,
                    recSperryAutopilotCompassPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // The holder uses Color.White instead of the environmental tint, so it keeps the
                // texture's own colours whatever the light value is.
                spriteBatch.Draw
                (
                t2dSperryAutopilotCompassIndicator2Holder,
                new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassIndicator2.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassIndicator2.Y,
                    recSperryAutopilotCompassIndicator2.Width,
                    recSperryAutopilotCompassIndicator2.Height
                ),
                Color.White
                );


                // The pointer turns by fltSperryAutopilotCompassIndicator4 radians about the
                // origin taken from Z and W, and that texture point is placed at the
                // parent-relative X and Y. On screen, positive angles turn clockwise because Y
                // grows downward. Layer depth 1 has no effect under deferred sorting.
                spriteBatch.Draw
                (
                t2dSperryAutopilotCompassIndicator4,
                new Vector2
                (
                    recSperryAutopilotCompassParent.X + vc4SperryAutopilotCompassIndicator4.X,
                    recSperryAutopilotCompassParent.Y + vc4SperryAutopilotCompassIndicator4.Y
                ),
                null,
                clrEnvironmentalLight,
                fltSperryAutopilotCompassIndicator4,
                new Vector2(vc4SperryAutopilotCompassIndicator4.Z, vc4SperryAutopilotCompassIndicator4.W),
                fltSperryAutopilotCompassScale,
                SpriteEffects.None,
                1
                );


                // When the flag is false, only the analogue parts and the input masks are drawn.
                if (GlobalVariables.bolDigital == true)
                {
                    // Each readout is a backing panel followed by three digit cells. A cell's
                    // screen rectangle is parent plus display plus placement offset, and the
                    // shared recDigitalDisplayPlacement1 to 3 give every readout in this file the
                    // same cell layout.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingDigitalDisplay.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingDigitalDisplay.Y,
                        recSperryAutopilotCompassHeadingDigitalDisplay.Width,
                        recSperryAutopilotCompassHeadingDigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    // The fourth argument is a source rectangle: only that part of
                    // t2dDigitalDisplayIndicator is copied and stretched into the cell, so the
                    // Position fields choose the glyph shown. Example: a display at (20, 60) in a
                    // parent at (300, 200), with placement 1 at (4, 2), puts the cell at (324,
                    // 262).
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingDigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingDigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition1,
                    Color.White
                    );


                    // The second cell follows the same pattern, with placement 2 and its own
                    // source rectangle.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingDigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingDigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition2,
                    Color.White
                    );


                    // The third cell uses placement 3, so the three cells' positions inside the
                    // display depend only on the shared placements.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingDigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingDigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recSperryAutopilotCompassHeadingDigitalDisplayPosition3,
                    Color.White
                    );




                    // The second heading readout repeats the panel and three-cell pattern at
                    // recSperryAutopilotCompassHeading2DigitalDisplay. It reuses the same
                    // placements, so both readouts line up cell for cell.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2DigitalDisplay.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2DigitalDisplay.Y,
                        recSperryAutopilotCompassHeading2DigitalDisplay.Width,
                        recSperryAutopilotCompassHeading2DigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition1,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition2,
                    Color.White
                    );


                    // Digits are drawn with Color.White and keep their texture colours. Only the
                    // backing panels follow the environmental light.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recSperryAutopilotCompassHeading2DigitalDisplayPosition3,
                    Color.White
                    );
                }



                // The three masks are drawn last, over everything else. Each is stretched over the
                // rectangle stored for an input region, so moving a region also moves its mask.
                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingInputRegion.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingInputRegion.Y,
                    recSperryAutopilotCompassHeadingInputRegion.Width,
                    recSperryAutopilotCompassHeadingInputRegion.Height
                ),
                Color.White
                );


                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassOnOffInputRegion.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassOnOffInputRegion.Y,
                    recSperryAutopilotCompassOnOffInputRegion.Width,
                    recSperryAutopilotCompassOnOffInputRegion.Height
                ),
                Color.White
                );


                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2InputRegion.X,
                    recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2InputRegion.Y,
                    recSperryAutopilotCompassHeading2InputRegion.Width,
                    recSperryAutopilotCompassHeading2InputRegion.Height
                ),
                Color.White
                );
            }
            catch (Exception e)
            {
                // A failure appends one line to the shared log string: the time, two spaces, the
                // [ERROR] tag with code 3580, a label and the exception message, ending with the
                // platform newline. The exception does not leave the method.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3580] Draw sperry auto pilot compass.  " + e.Message + System.Environment.NewLine;
            }
        }


        /// <summary>
        /// Draws the AHI in three passes. First the back panel and one rotating part go into the
        /// caller's batch; then another rotating part is clipped to recSperryAutopilotAHIScissors;
        /// last come the fixed and sliding parts, a cover panel and the input masks, unclipped.
        /// </summary>
        private void DrawSperryAutopilotAHI()
        {
            try
            {
                // The back panel comes first so every other part of this instrument appears over
                // it.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIPanel1,
                new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPanel1.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPanel1.Y,
                    recSperryAutopilotAHIPanel1.Width,
                    recSperryAutopilotAHIPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // Indicator 2 is queued before the scissor pass, so it is never clipped. It turns
                // by fltSperryAutopilotAHIIndicator2 radians about its Z, W origin.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIIndicator2,
                new Vector2
                (
                    recSperryAutopilotAHIParent.X + vc4SperryAutopilotAHIIndicator2.X,
                    recSperryAutopilotAHIParent.Y + vc4SperryAutopilotAHIIndicator2.Y
                ),
                null,
                clrEnvironmentalLight,
                fltSperryAutopilotAHIIndicator2,
                new Vector2(vc4SperryAutopilotAHIIndicator2.Z, vc4SperryAutopilotAHIIndicator2.W),
                fltSperryAutopilotAHIScale,
                SpriteEffects.None,
                1
                );


                // This End renders the panel and indicator 2 under the caller's state before
                // clipping starts. The order matters because deferred sprites are only rendered at
                // End.
                spriteBatch.End();
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = true;

                // Converts the parent-relative window to screen pixels, the same way positions are
                // built, so the clip follows the instrument when the parent moves.
                spriteBatch.GraphicsDevice.ScissorRectangle = new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHIScissors.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIScissors.Y,
                    recSperryAutopilotAHIScissors.Width,
                    recSperryAutopilotAHIScissors.Height
                );








                // A separate batch holds only indicator 3, so that indicator alone is rendered
                // with the scissor on.
                spriteBatch.Begin();

                // Indicator 3 rotates by fltSperryAutopilotAHIIndicator3 about its own origin. Any
                // part of the rotated texture outside the scissor window is cut off.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIIndicator3,
                new Vector2
                (
                    recSperryAutopilotAHIParent.X + vc4SperryAutopilotAHIIndicator3.X,
                    recSperryAutopilotAHIParent.Y + vc4SperryAutopilotAHIIndicator3.Y
                ),
                null,
                clrEnvironmentalLight,
                fltSperryAutopilotAHIIndicator3,
                new Vector2(vc4SperryAutopilotAHIIndicator3.Z, vc4SperryAutopilotAHIIndicator3.W),
                fltSperryAutopilotAHIScale,
                SpriteEffects.None,
                1
                );

                // Indicator 3 is rendered at this End while the scissor test is still on.
                // Switching it off next leaves later sprites and the caller unclipped.
                spriteBatch.End();
                spriteBatch.GraphicsDevice.RenderState.ScissorTestEnable = false;


                // This batch stays open on return, so the caller finds a begun batch as before the
                // call.
                spriteBatch.Begin();

                // Indicator 4 has rotation 0 and stays still. Its origin still decides which
                // texture point lands on the position, and it is the centre of scaling.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIIndicator4,
                new Vector2
                (
                    recSperryAutopilotAHIParent.X + vc4SperryAutopilotAHIIndicator4.X,
                    recSperryAutopilotAHIParent.Y + vc4SperryAutopilotAHIIndicator4.Y
                ),
                null,
                clrEnvironmentalLight,
                0,
                new Vector2(vc4SperryAutopilotAHIIndicator4.Z, vc4SperryAutopilotAHIIndicator4.W),
                fltSperryAutopilotAHIScale,
                SpriteEffects.None,
                1
                );


                // Indicator 5 moves only vertically: fltSperryAutopilotAHIIndicator5 is subtracted
                // from Y, and screen Y grows downward, so a positive value raises it. Example:
                // with parent Y 200 and offset Y 90, a value of 12 places it at Y 278 and a value
                // of -12 at Y 302.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIIndicator5,
                new Vector2
                (
                    recSperryAutopilotAHIParent.X + vc4SperryAutopilotAHIIndicator5.X,
                    recSperryAutopilotAHIParent.Y + vc4SperryAutopilotAHIIndicator5.Y - fltSperryAutopilotAHIIndicator5
                ),
                null,
                clrEnvironmentalLight,
                0,
                new Vector2(vc4SperryAutopilotAHIIndicator5.Z, vc4SperryAutopilotAHIIndicator5.W),
                fltSperryAutopilotAHIScale,
                SpriteEffects.None,
                1
                );



                // The second panel is drawn over indicators 2 to 5, so its opaque parts cover
                // them, including the clipped indicator 3 rendered earlier.
                spriteBatch.Draw
                (
                t2dSperryAutopilotAHIPanel2,
                new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPanel2.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPanel2.Y,
                    recSperryAutopilotAHIPanel2.Width,
                    recSperryAutopilotAHIPanel2.Height
                ),
                clrEnvironmentalLight
                );






                // The pitch, on/off and cage masks stretch the same texture over their regions.
                // They are drawn after both panels, so they sit on top.
                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPitchInputRegion.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPitchInputRegion.Y,
                    recSperryAutopilotAHIPitchInputRegion.Width,
                    recSperryAutopilotAHIPitchInputRegion.Height
                ),
                Color.White
                );

                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHIOnOffInputRegion.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIOnOffInputRegion.Y,
                    recSperryAutopilotAHIOnOffInputRegion.Width,
                    recSperryAutopilotAHIOnOffInputRegion.Height
                ),
                Color.White
                );

                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recSperryAutopilotAHIParent.X + recSperryAutopilotAHICageInputRegion.X,
                    recSperryAutopilotAHIParent.Y + recSperryAutopilotAHICageInputRegion.Y,
                    recSperryAutopilotAHICageInputRegion.Width,
                    recSperryAutopilotAHICageInputRegion.Height
                ),
                Color.White
                );
            }
            catch (Exception e)
            {
                // Code 3590 marks failures in this method in the shared log. The method then
                // returns without rethrowing.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3590] Draw sperry auto pilot AHI.  " + e.Message + System.Environment.NewLine;
            }
        }







        /// <summary>
        /// Draws the RPM instrument: a back panel, two needles sharing one position and pivot, a
        /// cover panel and, in digital mode, two three-cell readouts. No scissor test is used, so
        /// everything goes into the caller's batch.
        /// </summary>
        private void DrawRPM()
        {
            try
            {
                spriteBatch.Draw
                (
                t2dRPMPanel1,
                new Rectangle
                (
                    recRPMParent.X + recRPMPanel1.X,
                    recRPMParent.Y + recRPMPanel1.Y,
                    recRPMPanel1.Width,
                    recRPMPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // Indicator 2 is drawn first, so indicator 1, drawn next with the same position,
                // origin and scale from vc4RPMIndicator1_2, lies over it where they overlap. Each
                // needle turns by its own angle field in radians.
                spriteBatch.Draw
                (
                t2dRPMIndicator2,
                new Vector2
                (
                    recRPMParent.X + vc4RPMIndicator1_2.X,
                    recRPMParent.Y + vc4RPMIndicator1_2.Y
                ),
                null,
                clrEnvironmentalLight,
                fltRPMIndicator2,
                new Vector2(vc4RPMIndicator1_2.Z, vc4RPMIndicator1_2.W),
                fltRPMScale,
                SpriteEffects.None,
                1
                );


                // Sharing vc4RPMIndicator1_2 means both needles pivot on the same texture point at
                // the same screen spot. Changing that vector moves both needles together.
                spriteBatch.Draw
                (
                t2dRPMIndicator1,
                new Vector2
                (
                    recRPMParent.X + vc4RPMIndicator1_2.X,
                    recRPMParent.Y + vc4RPMIndicator1_2.Y
                ),
                null,
                clrEnvironmentalLight,
                fltRPMIndicator1,
                new Vector2(vc4RPMIndicator1_2.Z, vc4RPMIndicator1_2.W),
                fltRPMScale,
                SpriteEffects.None,
                1
                );

                // Panel 2 is drawn after the needles, so its opaque parts cover them.
                spriteBatch.Draw
                (
                t2dRPMPanel2,
                new Rectangle
                (
                    recRPMParent.X + recRPMPanel2.X,
                    recRPMParent.Y + recRPMPanel2.Y,
                    recRPMPanel2.Width,
                    recRPMPanel2.Height
                ),
                clrEnvironmentalLight
                );


                // The two readouts use the recRPM1 and recRPM2 displays with their own source
                // rectangles, but the same placements as every other readout.
                if (GlobalVariables.bolDigital == true)
                {
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM1DigitalDisplay.X,
                        recRPMParent.Y + recRPM1DigitalDisplay.Y,
                        recRPM1DigitalDisplay.Width,
                        recRPM1DigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    // A digit cell's destination is parent plus display plus placement. The source
                    // rectangle recRPM1DigitalDisplayPosition1 picks the glyph from the shared
                    // digit texture.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM1DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recRPMParent.Y + recRPM1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recRPM1DigitalDisplayPosition1,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM1DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recRPMParent.Y + recRPM1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recRPM1DigitalDisplayPosition2,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM1DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recRPMParent.Y + recRPM1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recRPM1DigitalDisplayPosition3,
                    Color.White
                    );


                    // The second readout draws its own backing panel before its digits, so each
                    // readout's digits appear over its own panel.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM2DigitalDisplay.X,
                        recRPMParent.Y + recRPM2DigitalDisplay.Y,
                        recRPM2DigitalDisplay.Width,
                        recRPM2DigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM2DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recRPMParent.Y + recRPM2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recRPM2DigitalDisplayPosition1,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM2DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recRPMParent.Y + recRPM2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recRPM2DigitalDisplayPosition2,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recRPMParent.X + recRPM2DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recRPMParent.Y + recRPM2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recRPM2DigitalDisplayPosition3,
                    Color.White
                    );
                }
            }
            catch (Exception e)
            {
                // Code 3600 tags failures here. Sprites queued before the throw stay in the open
                // batch and are rendered when the caller ends it, so the instrument can show
                // partly drawn.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3600] Draw RPM.  " + e.Message + System.Environment.NewLine;
            }
        }




        /// <summary>
        /// Draws the MAN instrument the same way as the RPM one: back panel, two needles sharing
        /// vc4MANIndicator1_2 as position and pivot, cover panel, and two optional readouts, all
        /// inside the caller's batch. The needles use fltMANScaleIndicator as their scale.
        /// </summary>
        private void DrawMAN()
        {
            try
            {
                spriteBatch.Draw
                (
                t2dMANPanel1,
                new Rectangle
                (
                    recMANParent.X + recMANPanel1.X,
                    recMANParent.Y + recMANPanel1.Y,
                    recMANPanel1.Width,
                    recMANPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // Here the position sums put the offset first; addition order does not change the
                // result.
                spriteBatch.Draw
                (
                t2dMANIndicator2,
                new Vector2
                (
                    vc4MANIndicator1_2.X + recMANParent.X,
                    vc4MANIndicator1_2.Y + recMANParent.Y
                ),
                null,
                clrEnvironmentalLight,
                fltMANIndicator2,
                new Vector2(vc4MANIndicator1_2.Z, vc4MANIndicator1_2.W),
                fltMANScaleIndicator,
                SpriteEffects.None,
                1
                );


                // Drawn after indicator 2 at the same position and pivot, so indicator 1 appears
                // on top of it.
                spriteBatch.Draw
                (
                t2dMANIndicator1,
                new Vector2
                (
                    recMANParent.X + vc4MANIndicator1_2.X,
                    recMANParent.Y + vc4MANIndicator1_2.Y
                ),
                null,
                clrEnvironmentalLight,
                fltMANIndicator1,
                new Vector2(vc4MANIndicator1_2.Z, vc4MANIndicator1_2.W),
                fltMANScaleIndicator,
                SpriteEffects.None,
                1
                );


                // The cover panel follows both needles, so its opaque parts hide them.
                spriteBatch.Draw
                (
                t2dMANPanel2,
                new Rectangle
                (
                    recMANParent.X + recMANPanel2.X,
                    recMANParent.Y + recMANPanel2.Y,
                    recMANPanel2.Width,
                    recMANPanel2.Height
                ),
                clrEnvironmentalLight
                );


                // The two readouts, at recMAN1DigitalDisplay and recMAN2DigitalDisplay, reuse the
                // shared placements. Their own source rectangles select the digits.
                if (GlobalVariables.bolDigital == true)
                {
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recMANParent.X + recMAN1DigitalDisplay.X,
                        recMANParent.Y + recMAN1DigitalDisplay.Y,
                        recMAN1DigitalDisplay.Width,
                        recMAN1DigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN1DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recMANParent.Y + recMAN1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recMAN1DigitalDisplayPosition1,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN1DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recMANParent.Y + recMAN1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recMAN1DigitalDisplayPosition2,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN1DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recMANParent.Y + recMAN1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recMAN1DigitalDisplayPosition3,
                    Color.White
                    );


                    // The second readout's panel comes before its three digits, as in the other
                    // readouts.
                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayPanel3,
                    new Rectangle
                    (
                        recMANParent.X + recMAN2DigitalDisplay.X,
                        recMANParent.Y + recMAN2DigitalDisplay.Y,
                        recMAN2DigitalDisplay.Width,
                        recMAN2DigitalDisplay.Height
                    ),
                    clrEnvironmentalLight
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN2DigitalDisplay.X + recDigitalDisplayPlacement1.X,
                        recMANParent.Y + recMAN2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y,
                        recDigitalDisplayPlacement1.Width,
                        recDigitalDisplayPlacement1.Height
                    ),
                    recMAN2DigitalDisplayPosition1,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN2DigitalDisplay.X + recDigitalDisplayPlacement2.X,
                        recMANParent.Y + recMAN2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y,
                        recDigitalDisplayPlacement2.Width,
                        recDigitalDisplayPlacement2.Height
                    ),
                    recMAN2DigitalDisplayPosition2,
                    Color.White
                    );


                    spriteBatch.Draw
                    (
                    t2dDigitalDisplayIndicator,
                    new Rectangle
                    (
                        recMANParent.X + recMAN2DigitalDisplay.X + recDigitalDisplayPlacement3.X,
                        recMANParent.Y + recMAN2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y,
                        recDigitalDisplayPlacement3.Width,
                        recDigitalDisplayPlacement3.Height
                    ),
                    recMAN2DigitalDisplayPosition3,
                    Color.White
                    );
                }
            }
            catch (Exception e)
            {
                // Code 3610 tags failures in this method; the exception is not rethrown.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3610] Draw MAN.  " + e.Message + System.Environment.NewLine;
            }
        }







        /// <summary>
        /// Draws the gear lever as two textures stretched over one rectangle, plus a mask over its
        /// input region. No draw here takes an angle or shift value, so what this control shows
        /// depends only on which textures and rectangles are set.
        /// </summary>
        private void DrawGearLever()
        {
            try
            {
                spriteBatch.Draw
                (
                t2dGearLeverPanel1,
                new Rectangle
                (
                    recGearLeverParent.X + recGearLeverPanel1.X,
                    recGearLeverParent.Y + recGearLeverPanel1.Y,
                    recGearLeverPanel1.Width,
                    recGearLeverPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // The holder also uses recGearLeverPanel1 as its destination, so it is stretched
                // to exactly the panel's area and drawn over it.
                spriteBatch.Draw
                (
                t2dGearLeverIndicatorHolder,
                new Rectangle
                (
                    recGearLeverParent.X + recGearLeverPanel1.X,
                    recGearLeverParent.Y + recGearLeverPanel1.Y,
                    recGearLeverPanel1.Width,
                    recGearLeverPanel1.Height
                ),
                clrEnvironmentalLight
                );


                // The mask over recGearLeverInputRegion is drawn last and untinted.
                spriteBatch.Draw
                (
                t2dSquareButton1Mask,
                new Rectangle
                (
                    recGearLeverParent.X + recGearLeverInputRegion.X,
                    recGearLeverParent.Y + recGearLeverInputRegion.Y,
                    recGearLeverInputRegion.Width,
                    recGearLeverInputRegion.Height
                ),
                Color.White
                );
            }
            catch (Exception e)
            {
                // Code 3620 tags failures here. As in the other methods, the exception is logged
                // and not rethrown.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3620] Draw gear lever.  " + e.Message + System.Environment.NewLine;
            }
        }
        //end of gear lever
    }
}
