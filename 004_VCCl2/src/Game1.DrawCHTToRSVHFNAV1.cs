/*
 * Draws the CHT, oil temperature, carb temperature and EGT gauges and the RS VHF/NAV1 radio panel
 * into the shared spriteBatch, changing nothing but GlobalVariables.strLog. Every sprite's
 * position is the gauge's parent rectangle X and Y plus a per-part offset, so moving a whole gauge
 * only needs its parent rectangle changed. Each gauge is layered back to front: a back panel, two
 * rotated needles that share one pivot, a front panel, then digit sprites cut from a sheet by
 * source rectangles when GlobalVariables.bolDigital is true. Needle angles, scales and digit
 * source rectangles are read here but never computed, so they must be set before the frame is
 * drawn. spriteBatch must already be between Begin and End, because XNA throws otherwise and each
 * method would then only log the error.
 */
using System;
using System.Windows.Forms;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.FlightSimulator.SimConnect;
using DevComponents.DotNetBar;

using VCCl2Graphics;
using VCCShared;
using VCCl2Data;


namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //++++++++++++++++++++//
        /// <summary>
        /// Draw CHT
        /// </summary>
        //++++++++++++++++++++//
        private void DrawCHT()
        {
            // A failure part way through leaves the sprites already queued in the batch and skips
            // the rest of this gauge for the frame. Rectangle destinations stretch each texture to
            // the given Width and Height. The needle calls use a position, origin and float scale
            // instead, with rotation in radians; 0 draws the texture upright and a positive angle
            // turns it clockwise on screen.
            try
            {
                //Draw
                //-----------------

                spriteBatch.Draw(t2dCHTPanel1, new Rectangle(recCHTParent.X + recCHTPanel1.X, recCHTParent.Y + recCHTPanel1.Y, recCHTPanel1.Width, recCHTPanel1.Height), clrEnvironmentalLight);

                //Indicator 2
                //-----------
                spriteBatch.Draw(t2dCHTIndicator2, new Vector2(recCHTParent.X + vc4CHTIndicator1_2.X, recCHTParent.Y + vc4CHTIndicator1_2.Y), null, clrEnvironmentalLight, fltCHTIndicator2, new Vector2(vc4CHTIndicator1_2.Z, vc4CHTIndicator1_2.W), fltCHTScale, SpriteEffects.None, 1);

                //Indicator 1
                //-----------
                spriteBatch.Draw(t2dCHTIndicator1, new Vector2(recCHTParent.X + vc4CHTIndicator1_2.X, recCHTParent.Y + vc4CHTIndicator1_2.Y), null, clrEnvironmentalLight, fltCHTIndicator1, new Vector2(vc4CHTIndicator1_2.Z, vc4CHTIndicator1_2.W), fltCHTScale, SpriteEffects.None, 1);

                //CHT Panel 2
                //-----------
                spriteBatch.Draw(t2dCHTPanel2, new Rectangle(recCHTParent.X + recCHTPanel2.X, recCHTParent.Y + recCHTPanel2.Y, recCHTPanel2.Width, recCHTPanel2.Height), clrEnvironmentalLight);
                //Digital Display
                //---------------
                if (GlobalVariables.bolDigital)
                {
                    //Display CHT1
                    //------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recCHTParent.X + recCHT1DigitalDisplay.X, recCHTParent.Y + recCHT1DigitalDisplay.Y, recCHT1DigitalDisplay.Width, recCHT1DigitalDisplay.Height), clrEnvironmentalLight);
                    // The source rectangle recCHT1DigitalDisplayPosition1 picks one glyph from the
                    // t2dDigitalDisplayIndicator sheet. The destination adds three offsets:
                    // parent, display, then slot placement. For example, parent X 100, display X
                    // 20 and placement X 5 give X 125. Color.White leaves the glyph untinted, so
                    // unlike the panels it ignores clrEnvironmentalLight.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recCHTParent.Y + recCHT1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recCHT1DigitalDisplayPosition1, Color.White);
                    // This is the second digit slot with the same three-offset sum.
                    // recDigitalDisplayPlacement1 to 3 are shared by every gauge's readout, so
                    // changing one moves that slot on all readouts at once.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recCHTParent.Y + recCHT1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recCHT1DigitalDisplayPosition2, Color.White);
                    // This is the third slot. All three glyphs sit inside t2dDigitalDisplayPanel3
                    // drawn just before, and the panel is submitted first so it lies beneath them
                    // when the batch keeps submission order.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recCHTParent.Y + recCHT1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recCHT1DigitalDisplayPosition3, Color.White);

                    //Display CHT2
                    //------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recCHTParent.X + recCHT2DigitalDisplay.X, recCHTParent.Y + recCHT2DigitalDisplay.Y, recCHT2DigitalDisplay.Width, recCHT2DigitalDisplay.Height), clrEnvironmentalLight);
                    // CHT2 repeats the CHT1 layout with its own display rectangle and its own
                    // three source rectangles, but reuses the shared slot placements.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recCHTParent.Y + recCHT2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recCHT2DigitalDisplayPosition1, Color.White);
                    // The second CHT2 slot takes its glyph from recCHT2DigitalDisplayPosition2.
                    // Whatever code sets that rectangle must keep it inside the bounds of the
                    // indicator sheet.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recCHTParent.Y + recCHT2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recCHT2DigitalDisplayPosition2, Color.White);
                    // The last CHT2 glyph ends the CHT gauge. Nothing drawn here depends on the
                    // earlier needle or panel calls except their layering.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCHTParent.X + recCHT2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recCHTParent.Y + recCHT2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recCHT2DigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // The entry joins the current time, the fixed code 3770 and the exception message,
                // then ends with a newline. Because strLog only grows, every frame that fails
                // appends another line.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3770] Draw CHT.  " + ex.Message + Environment.NewLine;
            }
        }


        //++++++++++++++++++++//
        /// <summary>
        /// Draw OilTemp
        /// </summary>
        //++++++++++++++++++++//
        private void DrawOilTemp()
        {
            // Unlike DrawCHT, Panel 1 and Panel 2 here both use recOilTempPanel1_2, so the front
            // texture covers exactly the back texture's rectangle. In vc4OilTempIndicator1_2, X
            // and Y are the pivot offset from the parent and Z and W are the origin in texture
            // pixels, so both needles turn about the same screen point.
            try
            {
                //Draw
                //----

                //Panel 1
                //-------
                spriteBatch.Draw(t2dOilTempPanel1, new Rectangle(recOilTempParent.X + recOilTempPanel1_2.X, recOilTempParent.Y + recOilTempPanel1_2.Y, recOilTempPanel1_2.Width, recOilTempPanel1_2.Height), clrEnvironmentalLight);

                //Indicator 2 - YELLOW
                //-------
                spriteBatch.Draw(t2dOilTempIndicator2, new Vector2(recOilTempParent.X + vc4OilTempIndicator1_2.X, recOilTempParent.Y + vc4OilTempIndicator1_2.Y), null, clrEnvironmentalLight, fltOilTempIndicator2, new Vector2(vc4OilTempIndicator1_2.Z, vc4OilTempIndicator1_2.W), fltOilTempScale, SpriteEffects.None, 1);

                //Indicator 1 - WHITE
                //-------
                spriteBatch.Draw(t2dOilTempIndicator1, new Vector2(recOilTempParent.X + vc4OilTempIndicator1_2.X, recOilTempParent.Y + vc4OilTempIndicator1_2.Y), null, clrEnvironmentalLight, fltOilTempIndicator1, new Vector2(vc4OilTempIndicator1_2.Z, vc4OilTempIndicator1_2.W), fltOilTempScale, SpriteEffects.None, 1);

                //Panel 2
                //-------
                spriteBatch.Draw(t2dOilTempPanel2, new Rectangle(recOilTempParent.X + recOilTempPanel1_2.X, recOilTempParent.Y + recOilTempPanel1_2.Y, recOilTempPanel1_2.Width, recOilTempPanel1_2.Height), clrEnvironmentalLight);
                //Digital Display
                //---------------
                if (GlobalVariables.bolDigital)
                {
                    //Display OilTemp1
                    //----------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recOilTempParent.X + recOilTemp1DigitalDisplay.X, recOilTempParent.Y + recOilTemp1DigitalDisplay.Y, recOilTemp1DigitalDisplay.Width, recOilTemp1DigitalDisplay.Height), clrEnvironmentalLight);
                    // The first oil temperature digit comes from
                    // recOilTemp1DigitalDisplayPosition1 and is placed by parent, display and slot
                    // offsets. This readout uses the three-slot t2dDigitalDisplayPanel3, as CHT
                    // and carb temperature do.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recOilTempParent.Y + recOilTemp1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recOilTemp1DigitalDisplayPosition1, Color.White);
                    // The second slot follows the same sum with recDigitalDisplayPlacement2. Only
                    // the source rectangle differs between gauges, so the glyph choice is what
                    // carries the value.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recOilTempParent.Y + recOilTemp1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recOilTemp1DigitalDisplayPosition2, Color.White);
                    // The third slot completes OilTemp1. Its destination size comes from the
                    // placement rectangle, not from the source, so a glyph is stretched if the two
                    // sizes differ.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recOilTempParent.Y + recOilTemp1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recOilTemp1DigitalDisplayPosition3, Color.White);

                    //Display OilTemp2
                    //----------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recOilTempParent.X + recOilTemp2DigitalDisplay.X, recOilTempParent.Y + recOilTemp2DigitalDisplay.Y, recOilTemp2DigitalDisplay.Width, recOilTemp2DigitalDisplay.Height), clrEnvironmentalLight);
                    // OilTemp2 uses its own display rectangle with the shared placements. Its
                    // first glyph comes from recOilTemp2DigitalDisplayPosition1.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recOilTempParent.Y + recOilTemp2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recOilTemp2DigitalDisplayPosition1, Color.White);
                    // Second OilTemp2 glyph, untinted like every digit in these readouts.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recOilTempParent.Y + recOilTemp2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recOilTemp2DigitalDisplayPosition2, Color.White);
                    // Third OilTemp2 glyph; this is the last sprite queued for the oil temperature
                    // gauge.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recOilTempParent.X + recOilTemp2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recOilTempParent.Y + recOilTemp2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recOilTemp2DigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // Code 3780 distinguishes this gauge in the shared log. Sprites queued before the
                // exception still draw this frame.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3780] Draw oil temp.  " + ex.Message + Environment.NewLine;
            }
        }


        //++++++++++++++++++++//
        /// <summary>
        /// Draw CarbTemp
        /// </summary>
        //++++++++++++++++++++//
        private void DrawCarbTemp()
        {
            // The carb temperature gauge follows the oil temperature layering exactly. Both panels
            // share recCarbTempPanel1_2, and both needles share the pivot and origin in
            // vc4CarbTempIndicator1_2, with fltCarbTempIndicator1, fltCarbTempIndicator2 and
            // fltCarbTempScale read as set elsewhere.
            try
            {
                //Draw
                //----

                //Panel 1
                //-------
                spriteBatch.Draw(t2dCarbTempPanel1, new Rectangle(recCarbTempParent.X + recCarbTempPanel1_2.X, recCarbTempParent.Y + recCarbTempPanel1_2.Y, recCarbTempPanel1_2.Width, recCarbTempPanel1_2.Height), clrEnvironmentalLight);

                //Indicator 2 - YELLOW
                //-------
                spriteBatch.Draw(t2dCarbTempIndicator2, new Vector2(recCarbTempParent.X + vc4CarbTempIndicator1_2.X, recCarbTempParent.Y + vc4CarbTempIndicator1_2.Y), null, clrEnvironmentalLight, fltCarbTempIndicator2, new Vector2(vc4CarbTempIndicator1_2.Z, vc4CarbTempIndicator1_2.W), fltCarbTempScale, SpriteEffects.None, 1);

                //Indicator 1 - WHITE
                //-------
                spriteBatch.Draw(t2dCarbTempIndicator1, new Vector2(recCarbTempParent.X + vc4CarbTempIndicator1_2.X, recCarbTempParent.Y + vc4CarbTempIndicator1_2.Y), null, clrEnvironmentalLight, fltCarbTempIndicator1, new Vector2(vc4CarbTempIndicator1_2.Z, vc4CarbTempIndicator1_2.W), fltCarbTempScale, SpriteEffects.None, 1);

                //Panel 2
                //-------
                spriteBatch.Draw(t2dCarbTempPanel2, new Rectangle(recCarbTempParent.X + recCarbTempPanel1_2.X, recCarbTempParent.Y + recCarbTempPanel1_2.Y, recCarbTempPanel1_2.Width, recCarbTempPanel1_2.Height), clrEnvironmentalLight);
                //Digital Display
                //---------------
                if (GlobalVariables.bolDigital)
                {
                    //Display CarbTemp1
                    //----------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recCarbTempParent.X + recCarbTemp1DigitalDisplay.X, recCarbTempParent.Y + recCarbTemp1DigitalDisplay.Y, recCarbTemp1DigitalDisplay.Width, recCarbTemp1DigitalDisplay.Height), clrEnvironmentalLight);
                    // The first CarbTemp1 digit uses the same three-offset placement. Its glyph
                    // comes from recCarbTemp1DigitalDisplayPosition1.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recCarbTempParent.Y + recCarbTemp1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recCarbTemp1DigitalDisplayPosition1, Color.White);
                    // Second CarbTemp1 slot, using placement 2.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recCarbTempParent.Y + recCarbTemp1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recCarbTemp1DigitalDisplayPosition2, Color.White);
                    // Third CarbTemp1 slot, using placement 3.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp1DigitalDisplay.X + recDigitalDisplayPlacement3.X, recCarbTempParent.Y + recCarbTemp1DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recCarbTemp1DigitalDisplayPosition3, Color.White);

                    //Display CarbTemp2
                    //----------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel3, new Rectangle(recCarbTempParent.X + recCarbTemp2DigitalDisplay.X, recCarbTempParent.Y + recCarbTemp2DigitalDisplay.Y, recCarbTemp2DigitalDisplay.Width, recCarbTemp2DigitalDisplay.Height), clrEnvironmentalLight);
                    // CarbTemp2 slots are offset by recCarbTemp2DigitalDisplay instead of
                    // recCarbTemp1DigitalDisplay. Both readouts otherwise share the same slot
                    // geometry.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recCarbTempParent.Y + recCarbTemp2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recCarbTemp2DigitalDisplayPosition1, Color.White);
                    // Second CarbTemp2 glyph.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recCarbTempParent.Y + recCarbTemp2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recCarbTemp2DigitalDisplayPosition2, Color.White);
                    // Third CarbTemp2 glyph, closing the carb temperature readout.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recCarbTempParent.X + recCarbTemp2DigitalDisplay.X + recDigitalDisplayPlacement3.X, recCarbTempParent.Y + recCarbTemp2DigitalDisplay.Y + recDigitalDisplayPlacement3.Y, recDigitalDisplayPlacement3.Width, recDigitalDisplayPlacement3.Height), recCarbTemp2DigitalDisplayPosition3, Color.White);
                }
            }
            catch (Exception ex)
            {
                // This logs under code 3790, in the same format as the other gauges.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3790] Draw carb temp.  " + ex.Message + Environment.NewLine;
            }
        }



        //++++++++++++++++++++//
        /// <summary>
        /// Draw EGT
        /// </summary>
        //++++++++++++++++++++//
        private void DrawEGT()
        {
            // EGT layers like the other gauges, with panels on recEGTPanel1_2 and needles pivoting
            // on vc4EGTIndicator1_2. Its readouts differ: they use t2dDigitalDisplayPanel2 and
            // fill only the first two slot placements.
            try
            {
                //Draw
                //----

                //Panel 1
                //-------
                spriteBatch.Draw(t2dEGTPanel1, new Rectangle(recEGTParent.X + recEGTPanel1_2.X, recEGTParent.Y + recEGTPanel1_2.Y, recEGTPanel1_2.Width, recEGTPanel1_2.Height), clrEnvironmentalLight);

                //Indicator 2 - YELLOW
                //-------
                spriteBatch.Draw(t2dEGTIndicator2, new Vector2(recEGTParent.X + vc4EGTIndicator1_2.X, recEGTParent.Y + vc4EGTIndicator1_2.Y), null, clrEnvironmentalLight, fltEGTIndicator2, new Vector2(vc4EGTIndicator1_2.Z, vc4EGTIndicator1_2.W), fltEGTScale, SpriteEffects.None, 1);

                //Indicator 1 - WHITE
                //-------
                spriteBatch.Draw(t2dEGTIndicator1, new Vector2(recEGTParent.X + vc4EGTIndicator1_2.X, recEGTParent.Y + vc4EGTIndicator1_2.Y), null, clrEnvironmentalLight, fltEGTIndicator1, new Vector2(vc4EGTIndicator1_2.Z, vc4EGTIndicator1_2.W), fltEGTScale, SpriteEffects.None, 1);

                //Panel 2
                //-------
                spriteBatch.Draw(t2dEGTPanel2, new Rectangle(recEGTParent.X + recEGTPanel1_2.X, recEGTParent.Y + recEGTPanel1_2.Y, recEGTPanel1_2.Width, recEGTPanel1_2.Height), clrEnvironmentalLight);
                //Digital Display
                //---------------
                if (GlobalVariables.bolDigital)
                {
                    //Display EGT1
                    //------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel2, new Rectangle(recEGTParent.X + recEGT1DigitalDisplay.X, recEGTParent.Y + recEGT1DigitalDisplay.Y, recEGT1DigitalDisplay.Width, recEGT1DigitalDisplay.Height), clrEnvironmentalLight);
                    // The first EGT1 glyph, from recEGT1DigitalDisplayPosition1, is placed by
                    // parent, display and placement 1 offsets.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recEGTParent.X + recEGT1DigitalDisplay.X + recDigitalDisplayPlacement1.X, recEGTParent.Y + recEGT1DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recEGT1DigitalDisplayPosition1, Color.White);
                    // The second and last EGT1 glyph. recDigitalDisplayPlacement3 is not used by
                    // either EGT readout.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recEGTParent.X + recEGT1DigitalDisplay.X + recDigitalDisplayPlacement2.X, recEGTParent.Y + recEGT1DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recEGT1DigitalDisplayPosition2, Color.White);

                    //Display EGT2
                    //------------
                    spriteBatch.Draw(t2dDigitalDisplayPanel2, new Rectangle(recEGTParent.X + recEGT2DigitalDisplay.X, recEGTParent.Y + recEGT2DigitalDisplay.Y, recEGT2DigitalDisplay.Width, recEGT2DigitalDisplay.Height), clrEnvironmentalLight);
                    // EGT2 mirrors EGT1 inside recEGT2DigitalDisplay.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recEGTParent.X + recEGT2DigitalDisplay.X + recDigitalDisplayPlacement1.X, recEGTParent.Y + recEGT2DigitalDisplay.Y + recDigitalDisplayPlacement1.Y, recDigitalDisplayPlacement1.Width, recDigitalDisplayPlacement1.Height), recEGT2DigitalDisplayPosition1, Color.White);
                    // The second EGT2 glyph finishes the EGT gauge.
                    spriteBatch.Draw(t2dDigitalDisplayIndicator, new Rectangle(recEGTParent.X + recEGT2DigitalDisplay.X + recDigitalDisplayPlacement2.X, recEGTParent.Y + recEGT2DigitalDisplay.Y + recDigitalDisplayPlacement2.Y, recDigitalDisplayPlacement2.Width, recDigitalDisplayPlacement2.Height), recEGT2DigitalDisplayPosition2, Color.White);
                }
            }
            catch (Exception ex)
            {
                // This logs under code 3800.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3800] Draw EGT.  " + ex.Message + Environment.NewLine;
            }
        }


        //++++++++++++++++++++//
        /// <summary>
        /// Draw RS VHF/NAV1
        /// </summary>
        //++++++++++++++++++++//
        private void DrawRSVHFNAV1()
        {
            // The radio panel stacks a back panel, a rotating knob, a front panel, a light holder,
            // three digit groups and finally an input mask. Every part is offset from
            // recRSVHFNAV1Parent.
            try
            {
                //Draw
                //----
                spriteBatch.Draw(t2dRSVHFNAV1Panel1, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1Panel1.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1Panel1.Y, recRSVHFNAV1Panel1.Width, recRSVHFNAV1Panel1.Height), clrEnvironmentalLight);
                // The knob rotates by fltRSVHFNAV1Knob radians about origin (Z, W) of
                // vc4RSVHFNAV1Knob, placed at the parent plus (X, Y), and scaled by
                // fltRSVHFNAV1Scale. The front panel is drawn next so it lies over the knob under
                // submission order.
                spriteBatch.Draw(t2dRSVHFKnob, new Vector2(recRSVHFNAV1Parent.X + vc4RSVHFNAV1Knob.X, recRSVHFNAV1Parent.Y + vc4RSVHFNAV1Knob.Y), null, clrEnvironmentalLight, fltRSVHFNAV1Knob, new Vector2(vc4RSVHFNAV1Knob.Z, vc4RSVHFNAV1Knob.W), fltRSVHFNAV1Scale, SpriteEffects.None, 1);
                // The texture is t2dRSVHFPanel2, without NAV1 in its name, but the rectangle is
                // the NAV1-specific recRSVHFNAV1Panel2.
                spriteBatch.Draw(t2dRSVHFPanel2, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1Panel2.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1Panel2.Y, recRSVHFNAV1Panel2.Width, recRSVHFNAV1Panel2.Height), clrEnvironmentalLight);

                //Lights
                //------
                spriteBatch.Draw(t2dRSVHFNAV1LightHolder, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1Light.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1Light.Y, recRSVHFNAV1Light.Width, recRSVHFNAV1Light.Height), Color.White);

                //Digits
                //------
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1DigitPlacementTen.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1DigitPlacementTen.Y, recRSVHFNAV1DigitPlacementTen.Width, recRSVHFNAV1DigitPlacementTen.Height), recRSVHFNAV1DigitPositionTen, clrEnvironmentalLight);
                // The tens and ones digits both cut glyphs from t2dRSNumber0_9 using
                // recRSVHFNAV1DigitPositionTen and recRSVHFNAV1DigitPositionOne. Unlike the gauge
                // readouts, these digits are tinted by clrEnvironmentalLight.
                spriteBatch.Draw(t2dRSNumber0_9, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1DigitPlacementOne.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1DigitPlacementOne.Y, recRSVHFNAV1DigitPlacementOne.Width, recRSVHFNAV1DigitPlacementOne.Height), recRSVHFNAV1DigitPositionOne, clrEnvironmentalLight);
                // The decimal part comes from a separate sheet, t2dRSNumber00_97, with
                // recRSVHFNAV1DigitPositionDecimal choosing the region. It is tinted like the
                // other radio digits.
                spriteBatch.Draw(t2dRSNumber00_97, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1DigitPlacementDecimal.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1DigitPlacementDecimal.Y, recRSVHFNAV1DigitPlacementDecimal.Width, recRSVHFNAV1DigitPlacementDecimal.Height), recRSVHFNAV1DigitPositionDecimal, clrEnvironmentalLight);

                //Mouse input region
                //---------------------
                spriteBatch.Draw(t2dSquareButton1Mask, new Rectangle(recRSVHFNAV1Parent.X + recRSVHFNAV1InputRegion.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1InputRegion.Y, recRSVHFNAV1InputRegion.Width, recRSVHFNAV1InputRegion.Height), Color.White);
            }
            catch (Exception ex)
            {
                // This logs under code 3810. Because the mask is the last call, an exception
                // earlier in the method also skips drawing the input region.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [3810] Draw RS VHF NAV1.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
