/*
 * Renders the overhead control panels, the settings overlays and the mouse cursor through the
 * shared spriteBatch, with one private method per panel. Each overhead panel method adds child
 * offsets to its panel's parent rectangle, so the whole panel moves when only the parent moves.
 * Most panel art is tinted by clrEnvironmentalLight, while input masks, light holders and the
 * overlay dialogs use untinted White. The overlays lay t2dGrayOpaque first and then their own
 * panel. Every method needs an active spriteBatch Begin/End pair, and each wraps its draws in a
 * try whose catch appends a timestamped, coded line to GlobalVariables.strLog.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Drawing;

namespace VCCl2
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Booster Pump Overhead
        /// </summary>
        private void DrawBoosterPump()
        {
            // An exception in any draw, including calling outside an active Begin/End pair, jumps
            // to the catch. The rest of this panel is skipped for the frame and the failure is
            // logged, while the caller keeps running.
            try
            {
                // The destination is the parent's position plus the child's offset, at the child's
                // own size. A parent at (200, 40) and a panel offset (10, 5) of 120x60 gives the
                // screen rectangle (210, 45, 120, 60). The panel goes first so the holders and
                // masks after it land on top when the batch draws in call order.
                spriteBatch.Draw(t2dBoosterPumpPanel1, new Microsoft.Xna.Framework.Rectangle(recBoosterPumpParent.X + recBoosterPumpPanel1.X, recBoosterPumpParent.Y + recBoosterPumpPanel1.Y, recBoosterPumpPanel1.Width, recBoosterPumpPanel1.Height), clrEnvironmentalLight);
                // Both switch holders take the same environmental tint as the panel, so they dim
                // and brighten together with it.
                spriteBatch.Draw(t2dBoosterPump1SwitchHolder, new Microsoft.Xna.Framework.Rectangle(recBoosterPumpParent.X + recBoosterPump1SwitchHolder.X, recBoosterPumpParent.Y + recBoosterPump1SwitchHolder.Y, recBoosterPump1SwitchHolder.Width, recBoosterPump1SwitchHolder.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dBoosterPump2SwitchHolder, new Microsoft.Xna.Framework.Rectangle(recBoosterPumpParent.X + recBoosterPump2SwitchHolder.X, recBoosterPumpParent.Y + recBoosterPump2SwitchHolder.Y, recBoosterPump2SwitchHolder.Width, recBoosterPump2SwitchHolder.Height), clrEnvironmentalLight);
                // The mask texture over the first pump's input rectangle is drawn in plain White,
                // so unlike the panel it is not dimmed by the environmental light.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recBoosterPumpParent.X + recBoosterPump1InputRegion.X, recBoosterPumpParent.Y + recBoosterPump1InputRegion.Y, recBoosterPump1InputRegion.Width, recBoosterPump1InputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                // Both pumps share the one mask texture and differ only in their input rectangles.
                // Moving a hit area therefore means changing only its rectangle.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recBoosterPumpParent.X + recBoosterPump2InputRegion.X, recBoosterPumpParent.Y + recBoosterPump2InputRegion.Y, recBoosterPump2InputRegion.Width, recBoosterPump2InputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4120] Draw booster pump.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Radio Master Overhead
        /// </summary>
        private void DrawRadioMaster()
        {
            // Same parent-plus-offset scheme as the booster pump, with one switch holder and one
            // input mask.
            try
            {
                // The panel comes first, then the holder, then the mask, so each later piece
                // covers the earlier ones in call order.
                spriteBatch.Draw(t2dRadioMasterPanel1, new Microsoft.Xna.Framework.Rectangle(recRadioMasterParent.X + recRadioMasterPanel1.X, recRadioMasterParent.Y + recRadioMasterPanel1.Y, recRadioMasterPanel1.Width, recRadioMasterPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dRadioMasterSwitchHolder, new Microsoft.Xna.Framework.Rectangle(recRadioMasterParent.X + recRadioMasterSwitchHolder.X, recRadioMasterParent.Y + recRadioMasterSwitchHolder.Y, recRadioMasterSwitchHolder.Width, recRadioMasterSwitchHolder.Height), clrEnvironmentalLight);
                // Untinted mask over the single input region, placed relative to
                // recRadioMasterParent.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recRadioMasterParent.X + recRadioMasterInputRegion.X, recRadioMasterParent.Y + recRadioMasterInputRegion.Y, recRadioMasterInputRegion.Width, recRadioMasterInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4130] Draw radio master.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Generators Overhead
        /// </summary>
        private void DrawGenerators()
        {
            // Generators add two light holders to the switch-holder pattern, all offset from
            // recGeneratorsParent.
            try
            {
                // The panel background is tinted by clrEnvironmentalLight like the other overhead
                // panels.
                spriteBatch.Draw(t2dGeneratorsPanel1, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGeneratorsPanel1.X, recGeneratorsParent.Y + recGeneratorsPanel1.Y, recGeneratorsPanel1.Width, recGeneratorsPanel1.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dGenerators1SwitchHolder, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGenerators1SwitchHolder.X, recGeneratorsParent.Y + recGenerators1SwitchHolder.Y, recGenerators1SwitchHolder.Width, recGenerators1SwitchHolder.Height), clrEnvironmentalLight);
                spriteBatch.Draw(t2dGenerators2SwitchHolder, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGenerators2SwitchHolder.X, recGeneratorsParent.Y + recGenerators2SwitchHolder.Y, recGenerators2SwitchHolder.Width, recGenerators2SwitchHolder.Height), clrEnvironmentalLight);
                // Both light holders use White instead of clrEnvironmentalLight, so they keep full
                // brightness under any lighting setting. They come after the switch holders and
                // before the masks.
                spriteBatch.Draw(t2dGeneratorsLight1Holder, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGeneratorsLight1Holder.X, recGeneratorsParent.Y + recGeneratorsLight1Holder.Y, recGeneratorsLight1Holder.Width, recGeneratorsLight1Holder.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dGeneratorsLight2Holder, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGeneratorsLight2Holder.X, recGeneratorsParent.Y + recGeneratorsLight2Holder.Y, recGeneratorsLight2Holder.Width, recGeneratorsLight2Holder.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                // One mask per generator input region, using the shared mask texture. Changing a
                // hit area means editing recGenerators1InputRegion or recGenerators2InputRegion.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGenerators1InputRegion.X, recGeneratorsParent.Y + recGenerators1InputRegion.Y, recGenerators1InputRegion.Width, recGenerators1InputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recGeneratorsParent.X + recGenerators2InputRegion.X, recGeneratorsParent.Y + recGenerators2InputRegion.Y, recGenerators2InputRegion.Width, recGenerators2InputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4140] Draw generators.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Master Battery Overhead
        /// </summary>
        private void DrawMasterBattery()
        {
            // Master battery panel: the background, an untinted light holder, a tinted switch
            // holder, then the input mask, all relative to recMasterBatteryParent.
            try
            {
                spriteBatch.Draw(t2dMasterBatteryPanel1, new Microsoft.Xna.Framework.Rectangle(recMasterBatteryParent.X + recMasterBatteryPanel1.X, recMasterBatteryParent.Y + recMasterBatteryPanel1.Y, recMasterBatteryPanel1.Width, recMasterBatteryPanel1.Height), clrEnvironmentalLight);
                // The light holder is drawn before the switch holder, so where they overlap the
                // switch holder wins in call order.
                spriteBatch.Draw(t2dMasterBatteryLightHolder, new Microsoft.Xna.Framework.Rectangle(recMasterBatteryParent.X + recMasterBatteryLightHolder.X, recMasterBatteryParent.Y + recMasterBatteryLightHolder.Y, recMasterBatteryLightHolder.Width, recMasterBatteryLightHolder.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dMasterBatterySwitchHolder, new Microsoft.Xna.Framework.Rectangle(recMasterBatteryParent.X + recMasterBatterySwitchHolder.X, recMasterBatteryParent.Y + recMasterBatterySwitchHolder.Y, recMasterBatterySwitchHolder.Width, recMasterBatterySwitchHolder.Height), clrEnvironmentalLight);
                // The single input mask is untinted, matching the other panels' masks.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recMasterBatteryParent.X + recMasterBatteryInputRegion.X, recMasterBatteryParent.Y + recMasterBatteryInputRegion.Y, recMasterBatteryInputRegion.Width, recMasterBatteryInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4150] Draw master battery.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Starter Overhead
        /// </summary>
        private void DrawStarter()
        {
            // The starter mixes rectangle draws for its static parts with origin-rotated draws for
            // its two switches, followed by four input masks. For each switch, the Vector4 packs
            // the offset from the parent in X and Y and the rotation origin within the texture in
            // Z and W. fltStarterSwitchLeft and fltStarterSwitchRight are the rotation angles the
            // draw call takes as radians, and fltStarterScale scales both switches alike. For
            // example, a parent at (300, 100) with X=20 and Y=30 pins the texture point (Z, W) at
            // screen (320, 130), and the switch turns around that point.
            try
            {
                //background
                spriteBatch.Draw(t2dStarterPanel1, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterPanel1.X, recStarterParent.Y + recStarterPanel1.Y, recStarterPanel1.Width, recStarterPanel1.Height), clrEnvironmentalLight);
                //toggle holder
                spriteBatch.Draw(t2dStarterToggleHolder, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterToggleHolder.X, recStarterParent.Y + recStarterToggleHolder.Y, recStarterToggleHolder.Width, recStarterToggleHolder.Height), clrEnvironmentalLight);
                //power holder
                spriteBatch.Draw(t2dStarterPowerHolder, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterPowerHolder.X, recStarterParent.Y + recStarterPowerHolder.Y, recStarterPowerHolder.Width, recStarterPowerHolder.Height), clrEnvironmentalLight);
                //left switch
                spriteBatch.Draw(t2dStarterSwitch, new Microsoft.Xna.Framework.Vector2(recStarterParent.X + vc4StarterSwitchLeft.X, recStarterParent.Y + vc4StarterSwitchLeft.Y), null, clrEnvironmentalLight, fltStarterSwitchLeft, new Microsoft.Xna.Framework.Vector2(vc4StarterSwitchLeft.Z, vc4StarterSwitchLeft.W), fltStarterScale, new SpriteEffects(), 1.00f);
                //right switch
                spriteBatch.Draw(t2dStarterSwitch, new Microsoft.Xna.Framework.Vector2(recStarterParent.X + vc4StarterSwitchRight.X, recStarterParent.Y + vc4StarterSwitchRight.Y), null, clrEnvironmentalLight, fltStarterSwitchRight, new Microsoft.Xna.Framework.Vector2(vc4StarterSwitchRight.Z, vc4StarterSwitchRight.W), fltStarterScale, new SpriteEffects(), 1.00f);
                //toggle input region
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterToggleInputRegion.X, recStarterParent.Y + recStarterToggleInputRegion.Y, recStarterToggleInputRegion.Width, recStarterToggleInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                //power input region
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterPowerInputRegion.X, recStarterParent.Y + recStarterPowerInputRegion.Y, recStarterPowerInputRegion.Width, recStarterPowerInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                //left switch input region
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterSwitchLeftInputRegion.X, recStarterParent.Y + recStarterSwitchLeftInputRegion.Y, recStarterSwitchLeftInputRegion.Width, recStarterSwitchLeftInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
                //right switch input region
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recStarterParent.X + recStarterSwitchRightInputRegion.X, recStarterParent.Y + recStarterSwitchRightInputRegion.Y, recStarterSwitchRightInputRegion.Width, recStarterSwitchRightInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4160] Draw starter.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Prop Feather Left Overhead
        /// </summary>
        private void DrawPropFeatherLeft()
        {
            // Rotation is fixed at zero here, so the knob changes only through
            // vc4PropFeatherLeftKnob and fltPropFeatherLeftScale.
            try
            {
                // The left and right feather panels share t2dPropFeatherPanel1 and
                // t2dPropFeatherKnob. Only their parent, offset and scale fields differ.
                spriteBatch.Draw(t2dPropFeatherPanel1, new Microsoft.Xna.Framework.Rectangle(recPropFeatherLeftParent.X + recPropFeatherLeftPanel1.X, recPropFeatherLeftParent.Y + recPropFeatherLeftPanel1.Y, recPropFeatherLeftPanel1.Width, recPropFeatherLeftPanel1.Height), clrEnvironmentalLight);
                // The texture point (Z, W) is placed on the parent plus (X, Y), and scaling
                // happens around that same point. Changing the origin shifts the knob image
                // without moving its anchor.
                spriteBatch.Draw(t2dPropFeatherKnob, new Microsoft.Xna.Framework.Vector2(recPropFeatherLeftParent.X + vc4PropFeatherLeftKnob.X, recPropFeatherLeftParent.Y + vc4PropFeatherLeftKnob.Y), null, clrEnvironmentalLight, (float)0, new Microsoft.Xna.Framework.Vector2(vc4PropFeatherLeftKnob.Z, vc4PropFeatherLeftKnob.W), fltPropFeatherLeftScale, new SpriteEffects(), 1.00f);
                // The mask covers the feather's input rectangle, relative to the left parent,
                // untinted.
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recPropFeatherLeftParent.X + recPropFeatherLeftInputRegion.X, recPropFeatherLeftParent.Y + recPropFeatherLeftInputRegion.Y, recPropFeatherLeftInputRegion.Width, recPropFeatherLeftInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4170] Draw prop feather left.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Prop Feather Right Overhead
        /// </summary>
        private void DrawPropFeatherRight()
        {
            // Mirror of the left feather, driven by the right-hand parent, knob vector and scale.
            try
            {
                spriteBatch.Draw(t2dPropFeatherPanel1, new Microsoft.Xna.Framework.Rectangle(recPropFeatherRightParent.X + recPropFeatherRightPanel1.X, recPropFeatherRightParent.Y + recPropFeatherRightPanel1.Y, recPropFeatherRightPanel1.Width, recPropFeatherRightPanel1.Height), clrEnvironmentalLight);
                // Zero rotation again; the knob's placement and size come only from
                // vc4PropFeatherRightKnob and fltPropFeatherRightScale.
                spriteBatch.Draw(t2dPropFeatherKnob, new Microsoft.Xna.Framework.Vector2(recPropFeatherRightParent.X + vc4PropFeatherRightKnob.X, recPropFeatherRightParent.Y + vc4PropFeatherRightKnob.Y), null, clrEnvironmentalLight, (float)0, new Microsoft.Xna.Framework.Vector2(vc4PropFeatherRightKnob.Z, vc4PropFeatherRightKnob.W), fltPropFeatherRightScale, new SpriteEffects(), 1.00f);
                spriteBatch.Draw(t2dSquareButton1Mask, new Microsoft.Xna.Framework.Rectangle(recPropFeatherRightParent.X + recPropFeatherRightInputRegion.X, recPropFeatherRightParent.Y + recPropFeatherRightInputRegion.Y, recPropFeatherRightInputRegion.Width, recPropFeatherRightInputRegion.Height), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4180] Draw prop feather right.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Wind Direction Overhead
        /// </summary>
        private void DrawWindDirection()
        {
            // Wind direction stacks the background, three digits, a rotating needle and a
            // foreground, in that order.
            try
            {
                // The background goes first and the foreground last, so the foreground sits over
                // the digits and needle when the batch draws in call order.
                spriteBatch.Draw(t2dWindDirectionPanelBackground, new Microsoft.Xna.Framework.Rectangle(recWindDirectionParent.X + recWindDirectionPanelBackground.X, recWindDirectionParent.Y + recWindDirectionPanelBackground.Y, recWindDirectionPanelBackground.Width, recWindDirectionPanelBackground.Height), clrEnvironmentalLight);
                // The number sheet is cut by a source rectangle.
                // recWindDirectionIndicatorDigitPosition1 selects which glyph of t2dNumber14x18 is
                // copied, and Placement1 says where, relative to the parent, it goes. Changing the
                // shown digit needs only a new source rectangle.
                spriteBatch.Draw(t2dNumber14x18, new Microsoft.Xna.Framework.Rectangle(recWindDirectionParent.X + recWindDirectionIndicatorDigitPlacement1.X, recWindDirectionParent.Y + recWindDirectionIndicatorDigitPlacement1.Y, recWindDirectionIndicatorDigitPlacement1.Width, recWindDirectionIndicatorDigitPlacement1.Height), recWindDirectionIndicatorDigitPosition1, clrEnvironmentalLight);
                // Second digit, the same scheme with its own placement and source rectangles.
                spriteBatch.Draw(t2dNumber14x18, new Microsoft.Xna.Framework.Rectangle(recWindDirectionParent.X + recWindDirectionIndicatorDigitPlacement2.X, recWindDirectionParent.Y + recWindDirectionIndicatorDigitPlacement2.Y, recWindDirectionIndicatorDigitPlacement2.Width, recWindDirectionIndicatorDigitPlacement2.Height), recWindDirectionIndicatorDigitPosition2, clrEnvironmentalLight);
                // Third digit; all three are tinted by the environmental light like the panel.
                spriteBatch.Draw(t2dNumber14x18, new Microsoft.Xna.Framework.Rectangle(recWindDirectionParent.X + recWindDirectionIndicatorDigitPlacement3.X, recWindDirectionParent.Y + recWindDirectionIndicatorDigitPlacement3.Y, recWindDirectionIndicatorDigitPlacement3.Width, recWindDirectionIndicatorDigitPlacement3.Height), recWindDirectionIndicatorDigitPosition3, clrEnvironmentalLight);
                // The needle turns by fltWindDirection, which the draw call reads as radians. It
                // pivots on the texture point (Z, W), pinned at parent plus (X, Y), and is scaled
                // by fltWindDirectionScale.
                spriteBatch.Draw(t2dWindDirectionIndicatorNeedle, new Microsoft.Xna.Framework.Vector2(recWindDirectionParent.X + vc4WindDirectionIndicatorNeedle.X, recWindDirectionParent.Y + vc4WindDirectionIndicatorNeedle.Y), null, clrEnvironmentalLight, fltWindDirection, new Microsoft.Xna.Framework.Vector2(vc4WindDirectionIndicatorNeedle.Z, vc4WindDirectionIndicatorNeedle.W), fltWindDirectionScale, new SpriteEffects(), 1.00f);
                // The foreground is drawn after the needle and digits so its art overlaps them.
                spriteBatch.Draw(t2dWindDirectionPanelForeground, new Microsoft.Xna.Framework.Rectangle(recWindDirectionParent.X + recWindDirectionPanelForeground.X, recWindDirectionParent.Y + recWindDirectionPanelForeground.Y, recWindDirectionPanelForeground.Width, recWindDirectionPanelForeground.Height), clrEnvironmentalLight);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4470] Draw wind direction.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Option Panel Draw
        /// </summary>
        private void DrawOptionPanel()
        {
            // The option panel is drawn at absolute rectangles with no parent offset and no
            // environmental tint.
            try
            {
                // The gray overlay is laid first so the panel that follows stays on top of it.
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dOptionPanel, recOptionPanel, Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4200] Draw option panel.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Volume Panel Draw
        /// </summary>
        private void DrawVolumePanel()
        {
            try
            {
                // The same gray overlay backs the volume dialog, drawn before everything else in
                // it.
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dVolumePanel, recVolumePanel, Microsoft.Xna.Framework.Graphics.Color.White);
                // The knob is placed only by recVolumeKnob, so its drawn position follows whatever
                // that rectangle holds.
                spriteBatch.Draw(t2dVolumeKnob, recVolumeKnob, Microsoft.Xna.Framework.Graphics.Color.White);
                // The check mark is drawn only while GlobalVariables.bolVolumeMute is true. When
                // it is false, nothing covers recVolumeMuteCheck and the panel art shows through.
                if (GlobalVariables.bolVolumeMute) spriteBatch.Draw(t2dVolumeMuteCheck, recVolumeMuteCheck, Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4210] Draw volume panel.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// About Panel Draw
        /// </summary>
        private void DrawAboutPanel()
        {
            // The about dialog is the gray overlay and panel, plus two text lines placed at fixed
            // pixel offsets from recAboutPanel's top-left.
            try
            {
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dAboutPanel, recAboutPanel, Microsoft.Xna.Framework.Graphics.Color.White);
                // Fixed text is appended to GlobalVariables.strCopyright and drawn in black. A
                // panel at (250, 150) puts this line at (317, 342).
                spriteBatch.DrawString(fntWascoSans12, GlobalVariables.strCopyright + " Example Studio", new Microsoft.Xna.Framework.Vector2(recAboutPanel.X + 67, recAboutPanel.Y + 192), Microsoft.Xna.Framework.Graphics.Color.Black);
                // The version line sits at the panel's top-left plus (44, 245) in white. A null
                // strVersion concatenates as empty, leaving just "Version ".
                spriteBatch.DrawString(fntWascoSans12, "Version " + GlobalVariables.strVersion, new Microsoft.Xna.Framework.Vector2(recAboutPanel.X + 44, recAboutPanel.Y + 245), Microsoft.Xna.Framework.Graphics.Color.White);
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4220] Draw about panel.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Environmental Lighting Overhead
        /// </summary>
        private void DrawEnvironmentalLighting()
        {
            // Everything in this dialog is drawn untinted, so it is unaffected by the lighting it
            // edits. The gauges display the current values as colors, and the digits come from a
            // sprite sheet.
            try
            {
                //main panel
                spriteBatch.Draw(t2dGrayOpaque, recGrayOpaque, Microsoft.Xna.Framework.Graphics.Color.White);
                // The panel and the check holder sit at absolute rectangles on top of the gray
                // overlay.
                spriteBatch.Draw(t2dEnvironmentalLightingPanel, recEnvironmentalLightingPanel, Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dEnvironmentalLightingCheckHolder, recEnvironmentalLightingCheck, Microsoft.Xna.Framework.Graphics.Color.White);
                //dusk/dawn
                spriteBatch.Draw(t2dEnvironmentalLightingKnob, recEnvironmentalLightingDuskDawnKnob, Microsoft.Xna.Framework.Graphics.Color.White);
                // This gauge's tint is a gray with all three channels set from
                // dblEnvironmentalLightingDuskDawnTemp. Convert.ToByte rounds the double to the
                // nearest integer, so 127.6 gives (128, 128, 128). A value outside 0 to 255 after
                // rounding throws OverflowException, which jumps to the catch and skips every
                // later draw here, the digits included.
                spriteBatch.Draw(t2dEnvironmentalLightingGauge, recEnvironmentalLightingGaugeDuskDawn, new Microsoft.Xna.Framework.Graphics.Color(Convert.ToByte(dblEnvironmentalLightingDuskDawnTemp), Convert.ToByte(dblEnvironmentalLightingDuskDawnTemp), Convert.ToByte(dblEnvironmentalLightingDuskDawnTemp)));
                //day
                spriteBatch.Draw(t2dEnvironmentalLightingKnob, recEnvironmentalLightingDayKnob, Microsoft.Xna.Framework.Graphics.Color.White);
                // Same gray gauge driven by dblEnvironmentalLightingDayTemp, with the same range
                // rule.
                spriteBatch.Draw(t2dEnvironmentalLightingGauge, recEnvironmentalLightingGaugeDay, new Microsoft.Xna.Framework.Graphics.Color(Convert.ToByte(dblEnvironmentalLightingDayTemp), Convert.ToByte(dblEnvironmentalLightingDayTemp), Convert.ToByte(dblEnvironmentalLightingDayTemp)));
                //night
                spriteBatch.Draw(t2dEnvironmentalLightingKnob, recEnvironmentalLightingNightKnob, Microsoft.Xna.Framework.Graphics.Color.White);
                // Night gauge from dblEnvironmentalLightingNightTemp. An out-of-range value here
                // also drops all the digits and the light swatch below.
                spriteBatch.Draw(t2dEnvironmentalLightingGauge, recEnvironmentalLightingGaugeNight, new Microsoft.Xna.Framework.Graphics.Color(Convert.ToByte(dblEnvironmentalLightingNightTemp), Convert.ToByte(dblEnvironmentalLightingNightTemp), Convert.ToByte(dblEnvironmentalLightingNightTemp)));
                //red digit
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingRedDigitPlacement1.X, recEnvironmentalLightingRedDigitPlacement1.Y, recEnvironmentalLightingRedDigitPlacement1.Width, recEnvironmentalLightingRedDigitPlacement1.Height), recEnvironmentalLightingRedDigitPosition1, Microsoft.Xna.Framework.Graphics.Color.White);
                // Unlike the overhead panels, the digit placements here are used as absolute
                // screen coordinates, with no parent rectangle added. Each Position rectangle is a
                // source rectangle choosing a glyph from t2dNumberDigital32x44.
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingRedDigitPlacement2.X, recEnvironmentalLightingRedDigitPlacement2.Y, recEnvironmentalLightingRedDigitPlacement2.Width, recEnvironmentalLightingRedDigitPlacement2.Height), recEnvironmentalLightingRedDigitPosition2, Microsoft.Xna.Framework.Graphics.Color.White);
                // Third red digit; the three placements together show one channel value.
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingRedDigitPlacement3.X, recEnvironmentalLightingRedDigitPlacement3.Y, recEnvironmentalLightingRedDigitPlacement3.Width, recEnvironmentalLightingRedDigitPlacement3.Height), recEnvironmentalLightingRedDigitPosition3, Microsoft.Xna.Framework.Graphics.Color.White);
                //green digit
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingGreenDigitPlacement1.X, recEnvironmentalLightingGreenDigitPlacement1.Y, recEnvironmentalLightingGreenDigitPlacement1.Width, recEnvironmentalLightingGreenDigitPlacement1.Height), recEnvironmentalLightingGreenDigitPosition1, Microsoft.Xna.Framework.Graphics.Color.White);
                // Green digits follow the same placement and source-rectangle pairing as the red
                // ones.
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingGreenDigitPlacement2.X, recEnvironmentalLightingGreenDigitPlacement2.Y, recEnvironmentalLightingGreenDigitPlacement2.Width, recEnvironmentalLightingGreenDigitPlacement2.Height), recEnvironmentalLightingGreenDigitPosition2, Microsoft.Xna.Framework.Graphics.Color.White);
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingGreenDigitPlacement3.X, recEnvironmentalLightingGreenDigitPlacement3.Y, recEnvironmentalLightingGreenDigitPlacement3.Width, recEnvironmentalLightingGreenDigitPlacement3.Height), recEnvironmentalLightingGreenDigitPosition3, Microsoft.Xna.Framework.Graphics.Color.White);
                //blue digit
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingBlueDigitPlacement1.X, recEnvironmentalLightingBlueDigitPlacement1.Y, recEnvironmentalLightingBlueDigitPlacement1.Width, recEnvironmentalLightingBlueDigitPlacement1.Height), recEnvironmentalLightingBlueDigitPosition1, Microsoft.Xna.Framework.Graphics.Color.White);
                // Blue digits, the same pattern; all nine digits are drawn White so the sheet's
                // own colors show.
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingBlueDigitPlacement2.X, recEnvironmentalLightingBlueDigitPlacement2.Y, recEnvironmentalLightingBlueDigitPlacement2.Width, recEnvironmentalLightingBlueDigitPlacement2.Height), recEnvironmentalLightingBlueDigitPosition2, Microsoft.Xna.Framework.Graphics.Color.White);
                // Last blue digit, drawn before the light swatch so the swatch comes last in call
                // order.
                spriteBatch.Draw(t2dNumberDigital32x44, new Microsoft.Xna.Framework.Rectangle(recEnvironmentalLightingBlueDigitPlacement3.X, recEnvironmentalLightingBlueDigitPlacement3.Y, recEnvironmentalLightingBlueDigitPlacement3.Width, recEnvironmentalLightingBlueDigitPlacement3.Height), recEnvironmentalLightingBlueDigitPosition3, Microsoft.Xna.Framework.Graphics.Color.White);
                //Light
                spriteBatch.Draw(t2dEnvironmentalLightingGauge, recEnvironmentalLightingGaugePanelLight, new Microsoft.Xna.Framework.Graphics.Color(Convert.ToByte(intEnvironmentalLightingPanelLightRTemp), Convert.ToByte(intEnvironmentalLightingPanelLightGTemp), Convert.ToByte(intEnvironmentalLightingPanelLightBTemp)));
            }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4400] Draw environmental lighting.  " + ex.Message + Environment.NewLine; }
        }
        /// <summary>
        /// Mouse Cursor Draw
        /// </summary>
        private void DrawMouseCursor()
        {
            // The cursor is drawn untinted at recMouseCursor as that rectangle stands, with no
            // offset added. Calling this after the other panels keeps it on top in call order.
            try { spriteBatch.Draw(t2dMouseCursor, recMouseCursor, Microsoft.Xna.Framework.Graphics.Color.White); }
            catch (System.Exception ex)
            { GlobalVariables.strLog += DateTime.Now + "  [ERROR] [4230] Draw mouse cursor.  " + ex.Message + Environment.NewLine; }
        }
    }
}
