/*
 * Rebuilds the list of clickable screen areas for the instrument panel from the current layout
 * rows. MainUpdateMouseRegion first empties dtaMainClick, then walks drControlCurrentDisplay in
 * order. For each row it looks up a scale factor in GlobalVariables.MyAlpha.dtaScale and branches
 * on the row's ControlID to call that control's CreateData method. It then stores a scaled parent
 * rectangle in that control's own field and, for interactive controls, appends one row per input
 * area with absolute coordinates and an integer click code. The parent fields and dtaMainClick are
 * state of the partial class, and any exception ends the pass early with a line added to
 * GlobalVariables.strLog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using VCCShared;

namespace VCCl2
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    /// 
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
         /// <summary>
         /// Takes no arguments and returns nothing. Its results are the refilled dtaMainClick table
         /// and the rec...Parent fields assigned in the switch. Each call starts from an empty
         /// table, so running it again after the layout or scale rows change replaces every click
         /// area instead of adding to the old ones. Controls absent from the current layout keep
         /// whatever parent rectangle an earlier pass stored, because only matched branches assign
         /// their field.
         /// </summary>
         private void MainUpdateMouseRegion()
        {
            // One try block covers the whole loop, so the first exception stops processing for all
            // remaining controls, not just the faulty one. Rows already appended for earlier
            // controls stay in dtaMainClick, and parent fields set earlier in this pass keep their
            // new values. Controls later in the list keep their previous parent rectangles and get
            // no rows.
            try
            {
                // Clearing happens before anything that can throw. If drControlCurrentDisplay is
                // empty, the table ends empty. If it is null, the Length read throws after the
                // clear, which leaves an empty table and one log line.
                dtaMainClick.Rows.Clear();

              
                // Rows are appended in layout order, and within one control in the order its
                // Rows.Add calls are written. If the layout holds the same ControlID twice, both
                // passes run: the parent field ends up holding the second row's rectangle, and the
                // click rows are added twice with the same codes, once per placement.
                for (int i = 0; i < drControlCurrentDisplay.Length; i++)
                {
                     // Builds a filter such as "[ControlID] = 2" when this row's Size is 2, so
                     // dtaScale's ControlID column is matched against the layout row's Size value,
                     // not its ControlID. CurrentRows leaves out deleted rows, and the empty sort
                     // string keeps the table's own order. Only drScale[0] is ever read. When
                     // nothing matches, Select returns an empty array without error. The
                     // IndexOutOfRangeException comes later, at the first drScale[0] inside a
                     // branch, and that happens after the branch's CreateData call has already
                     // run.
                     DataRow[] drScale = GlobalVariables.MyAlpha.dtaScale.Select("[ControlID] = " + (int)drControlCurrentDisplay[i]["Size"], "", System.Data.DataViewRowState.CurrentRows);

                    // The unboxing cast needs the ControlID column to hold Int32 values, or it
                    // throws InvalidCastException into the catch. The switch has no default
                    // branch, so an ID outside 1 to 77 adds no rows and sets no field. Such a row
                    // also never reads drScale[0], so a missing scale row for it raises no error.
                    // In every branch the first argument passed to CreateData is the same
                    // expression the switch tested, so it always equals the case label.
                    switch ((int)drControlCurrentDisplay[i]["ControlID"])
                    {
                        // Code 1 is the single click area for this control. Like every branch, it
                        // calls its CreateData method first, then assigns the parent rectangle,
                        // then adds rows. That order matters: the input-region fields are read
                        // only after CreateData returns, so any values it sets for them are the
                        // ones copied into the table.
                        case 1: // Altimeter
                            // Receives the control ID, which is 1 here, and the layout row's Size
                            // value. Size is the same value that selected drScale.
                            AltimeterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            // Position comes from X and Y unscaled, while width and height are
                            // multiplied by the float Scale. Convert.ToInt32 rounds to the nearest
                            // integer with ties going to the even value. For example, W 200 at
                            // Scale 0.75 gives 150, W 5 at Scale 0.5 gives 2.5 and rounds to 2,
                            // and W 7 at Scale 0.5 gives 3.5 and rounds to 4. The (float) cast
                            // needs Scale stored as Single. A product beyond the Int32 range
                            // throws OverflowException into the catch.
                            recAltimeterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Each row holds, in order, absolute X, absolute Y, width, height and
                            // click code. X and Y are the parent's position plus the region's
                            // offset. The region's width and height are copied as they are and are
                            // not multiplied by Scale here. For example, a parent at (100, 50)
                            // with a region of (10, 20, 30, 40) yields the row 110, 70, 30, 40, 1.
                            dtaMainClick.Rows.Add(recAltimeterParent.X + recAltimeterInputRegion.X, recAltimeterParent.Y + recAltimeterInputRegion.Y, recAltimeterInputRegion.Width, recAltimeterInputRegion.Height, 1); 
                            break;

                        // Only the parent rectangle is refreshed here. No row is added, so
                        // dtaMainClick holds no click area for this control whatever the layout
                        // says.
                        case 2: // ASI
                            ASICreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            // This uses the same scaled-size formula as every other branch.
                            // Changing it for one control alone would make that control's parent
                            // size differ from how the others are computed.
                            recASIParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This is a display-only branch, like the previous one: it sets the parent
                        // rectangle and adds no click rows.
                        case 3: // VSI
                            VSICreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recVSIParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds one click area with code 2. Its offsets come from
                        // recAttitudeIndicatorInputRegion, read after AttitudeCreateData has
                        // returned.
                        case 4: // Attitude Indicator
                            AttitudeCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recAttitudeIndicatorParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // With a parent at (0, 0), this row is simply the region rectangle
                            // itself followed by code 2. The parent position is the only
                            // translation applied.
                            dtaMainClick.Rows.Add(recAttitudeIndicatorParent.X + recAttitudeIndicatorInputRegion.X, recAttitudeIndicatorParent.Y + recAttitudeIndicatorInputRegion.Y, recAttitudeIndicatorInputRegion.Width, recAttitudeIndicatorInputRegion.Height, 2); 
                            break;

                        // This branch adds two click areas from the same parent origin: the
                        // heading region with code 3, then the bug region with code 4. If the two
                        // regions overlap, both rows describe the shared pixels.
                        case 5: // Directional Gyro
                            DirectionalGyroCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recDirectionalGyroParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 3 belongs to the heading input region.
                            dtaMainClick.Rows.Add(recDirectionalGyroParent.X + recDirectionalGyroHeadingInputRegion.X, recDirectionalGyroParent.Y + recDirectionalGyroHeadingInputRegion.Y, recDirectionalGyroHeadingInputRegion.Width, recDirectionalGyroHeadingInputRegion.Height, 3);
                            // Code 4 belongs to the bug input region. It is offset from the same
                            // recDirectionalGyroParent as code 3, so moving the parent moves both
                            // areas together.
                            dtaMainClick.Rows.Add(recDirectionalGyroParent.X + recDirectionalGyroBugInputRegion.X, recDirectionalGyroParent.Y + recDirectionalGyroBugInputRegion.Y, recDirectionalGyroBugInputRegion.Width, recDirectionalGyroBugInputRegion.Height, 4);
                            break;
                    
                        // This branch adds one click area with code 5.
                        case 6: // Radio Altimeter
                            RadioAltimeterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRadioAltimeterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRadioAltimeterParent.X + recRadioAltimeterInputRegion.X, recRadioAltimeterParent.Y + recRadioAltimeterInputRegion.Y, recRadioAltimeterInputRegion.Width, recRadioAltimeterInputRegion.Height, 5);
                            break;

                        // Only the parent rectangle is updated; no click code is assigned.
                        case 7: // Turn and Bank Indicator
                            TurnAndBankCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recTurnAndBankParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This branch sets the parent rectangle only and puts nothing into
                        // dtaMainClick.
                        case 8: // RMI
                            RMICreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRMIParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds one click area with code 6, from recNAV1InputRegion.
                        case 9: // NAV 1
                            NAV1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recNAV1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recNAV1Parent.X + recNAV1InputRegion.X, recNAV1Parent.Y + recNAV1InputRegion.Y, recNAV1InputRegion.Width, recNAV1InputRegion.Height, 6);
                            break;

                        // This mirrors the previous branch with its own fields, adding one click
                        // area with code 7 from recNAV2InputRegion. Each branch writes a separate
                        // parent field, so the two controls never share a rectangle.
                        case 10: // NAV 2
                            NAV2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recNAV2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recNAV2Parent.X + recNAV2InputRegion.X, recNAV2Parent.Y + recNAV2InputRegion.Y, recNAV2InputRegion.Width, recNAV2InputRegion.Height, 7);
                            break;

                        // This branch adds two click areas: recTimerInputRegion1 gets code 8 and
                        // recTimerInputRegion2 gets code 9, in that order.
                        case 11: // Timer 
                            TimerCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recTimerParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            
                            // The first timer area gets code 8.
                            dtaMainClick.Rows.Add(recTimerParent.X + recTimerInputRegion1.X, recTimerParent.Y + recTimerInputRegion1.Y, recTimerInputRegion1.Width, recTimerInputRegion1.Height, 8);
                            // The second timer area gets code 9. It is added right after the
                            // first, so the two rows stay adjacent in the table.
                            dtaMainClick.Rows.Add(recTimerParent.X + recTimerInputRegion2.X, recTimerParent.Y + recTimerInputRegion2.Y, recTimerInputRegion2.Width, recTimerInputRegion2.Height, 9);
                            break;

                        // Only the parent rectangle is set; no rows are added.
                        case 12: // Clock 
                            ClockCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recClockParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            break;

                        // This is a display-only branch with no click rows.
                        case 13: // Ammeter
                            AmmeterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recAmmeterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            
                            break;

                        // This branch sets only the parent rectangle. No click code belongs to
                        // this control.
                        case 14: // Voltmeter
                            VoltmeterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recVoltmeterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            
                            break;

                        // Again only the parent rectangle is assigned, and the click table is not
                        // touched.
                        case 15: // OAT
                            OATCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recOATParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This branch adds three click areas in a fixed order: the heading region
                        // with code 10, the on/off region with code 11, and the second heading
                        // region with code 12.
                        case 16: // Sperry Autopilot Compass
                            SperryAutopilotCompassCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recSperryAutopilotCompassParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 10 belongs to recSperryAutopilotCompassHeadingInputRegion.
                            dtaMainClick.Rows.Add(recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeadingInputRegion.X, recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeadingInputRegion.Y, recSperryAutopilotCompassHeadingInputRegion.Width, recSperryAutopilotCompassHeadingInputRegion.Height, 10);
                            // Code 11 belongs to the on/off region, and it is added between the
                            // two heading rows.
                            dtaMainClick.Rows.Add(recSperryAutopilotCompassParent.X + recSperryAutopilotCompassOnOffInputRegion.X, recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassOnOffInputRegion.Y, recSperryAutopilotCompassOnOffInputRegion.Width, recSperryAutopilotCompassOnOffInputRegion.Height, 11); 
                            // Code 12 belongs to recSperryAutopilotCompassHeading2InputRegion. It
                            // is the last of this control's three rows.
                            dtaMainClick.Rows.Add(recSperryAutopilotCompassParent.X + recSperryAutopilotCompassHeading2InputRegion.X, recSperryAutopilotCompassParent.Y + recSperryAutopilotCompassHeading2InputRegion.Y, recSperryAutopilotCompassHeading2InputRegion.Width, recSperryAutopilotCompassHeading2InputRegion.Height, 12); 
                            break;

                        // This branch adds three click areas: the pitch region with code 13, the
                        // on/off region with code 14, and the cage region with code 15.
                        case 17: // Sperry Autopilot AHI
                            SperryAutopilotAHICreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recSperryAutopilotAHIParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 13 belongs to the pitch region.
                            dtaMainClick.Rows.Add(recSperryAutopilotAHIParent.X + recSperryAutopilotAHIPitchInputRegion.X, recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIPitchInputRegion.Y, recSperryAutopilotAHIPitchInputRegion.Width, recSperryAutopilotAHIPitchInputRegion.Height, 13); 
                            // Code 14 belongs to the on/off region.
                            dtaMainClick.Rows.Add(recSperryAutopilotAHIParent.X + recSperryAutopilotAHIOnOffInputRegion.X, recSperryAutopilotAHIParent.Y + recSperryAutopilotAHIOnOffInputRegion.Y, recSperryAutopilotAHIOnOffInputRegion.Width, recSperryAutopilotAHIOnOffInputRegion.Height, 14); 
                            // Code 15 belongs to the cage region. It closes the run of codes 10 to
                            // 15 that the two autopilot branches use.
                            dtaMainClick.Rows.Add(recSperryAutopilotAHIParent.X + recSperryAutopilotAHICageInputRegion.X, recSperryAutopilotAHIParent.Y + recSperryAutopilotAHICageInputRegion.Y, recSperryAutopilotAHICageInputRegion.Width, recSperryAutopilotAHICageInputRegion.Height, 15); 
                            break;

                        // Only the parent rectangle is set; no rows are added.
                        case 18: // RPM 
                            RPMCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRPMParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This is a display-only branch, like the previous one.
                        case 19: // MAN 
                            MANCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recMANParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds one click area with code 16, the last code before the ECU
                        // branch's block.
                        case 20: // Gear Lever
                            GearLeverCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recGearLeverParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recGearLeverParent.X + recGearLeverInputRegion.X, recGearLeverParent.Y + recGearLeverInputRegion.Y, recGearLeverInputRegion.Width, recGearLeverInputRegion.Height, 16); 
                            break;

                        // Only the parent rectangle is set, and no click row is added.
                        case 21: // Gear Lights
                            GearLightsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recGearLightsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // The ECU adds 22 click areas, the most of any branch. Their codes do not
                        // follow the region numbering: region 0 gets 51, region 13 gets 18, and
                        // regions 10 to 21 use codes between 39 and 49 in a shuffled order.
                        // Together the rows cover codes 17 to 26, 39 to 49, and 51. The
                        // region-to-code pairing exists only in these lines, so reordering them
                        // changes row order but keeps each region's code.
                        case 22: // ECU 
                            ECUCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recECUParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            
                            // Region 0 is added first but carries code 51, the highest ECU code.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion0.X, recECUParent.Y + recECUInputRegion0.Y, recECUInputRegion0.Width, recECUInputRegion0.Height, 51); 
                            // Region 1 gets code 17. Codes 17 and 19 to 26 go to regions 1 to 9 in
                            // order.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion1.X, recECUParent.Y + recECUInputRegion1.Y, recECUInputRegion1.Width, recECUInputRegion1.Height, 17); 
                            // Region 2 gets code 19. Code 18 is skipped here and assigned later,
                            // to region 13.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion2.X, recECUParent.Y + recECUInputRegion2.Y, recECUInputRegion2.Width, recECUInputRegion2.Height, 19); 
                            // Region 3 gets code 20.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion3.X, recECUParent.Y + recECUInputRegion3.Y, recECUInputRegion3.Width, recECUInputRegion3.Height, 20); 
                            // Region 4 gets code 21.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion4.X, recECUParent.Y + recECUInputRegion4.Y, recECUInputRegion4.Width, recECUInputRegion4.Height, 21); 
                            // Region 5 gets code 22.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion5.X, recECUParent.Y + recECUInputRegion5.Y, recECUInputRegion5.Width, recECUInputRegion5.Height, 22); 
                            // Region 6 gets code 23.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion6.X, recECUParent.Y + recECUInputRegion6.Y, recECUInputRegion6.Width, recECUInputRegion6.Height, 23); 
                            // Region 7 gets code 24.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion7.X, recECUParent.Y + recECUInputRegion7.Y, recECUInputRegion7.Width, recECUInputRegion7.Height, 24); 
                            // Region 8 gets code 25.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion8.X, recECUParent.Y + recECUInputRegion8.Y, recECUInputRegion8.Width, recECUInputRegion8.Height, 25); 
                            // Region 9 gets code 26, the top of the 17 to 26 run.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion9.X, recECUParent.Y + recECUInputRegion9.Y, recECUInputRegion9.Width, recECUInputRegion9.Height, 26); 
                            // Region 10 gets code 43. From here on the codes come from the 39 to
                            // 49 block, not in sequence.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion10.X, recECUParent.Y + recECUInputRegion10.Y, recECUInputRegion10.Width, recECUInputRegion10.Height, 43); 
                            // Region 11 gets code 46.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion11.X, recECUParent.Y + recECUInputRegion11.Y, recECUInputRegion11.Width, recECUInputRegion11.Height, 46); 
                            // Region 12 gets code 49.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion12.X, recECUParent.Y + recECUInputRegion12.Y, recECUInputRegion12.Width, recECUInputRegion12.Height, 49); 
                            // Region 13 fills the gap left earlier with code 18.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion13.X, recECUParent.Y + recECUInputRegion13.Y, recECUInputRegion13.Width, recECUInputRegion13.Height, 18); 
                            // Region 14 gets code 39, the lowest code of the 39 to 49 block.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion14.X, recECUParent.Y + recECUInputRegion14.Y, recECUInputRegion14.Width, recECUInputRegion14.Height, 39); 
                            // Region 15 gets code 40.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion15.X, recECUParent.Y + recECUInputRegion15.Y, recECUInputRegion15.Width, recECUInputRegion15.Height, 40); 
                            // Region 16 gets code 44.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion16.X, recECUParent.Y + recECUInputRegion16.Y, recECUInputRegion16.Width, recECUInputRegion16.Height, 44); 
                            // Region 17 gets code 42.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion17.X, recECUParent.Y + recECUInputRegion17.Y, recECUInputRegion17.Width, recECUInputRegion17.Height, 42); 
                            // Region 18 gets code 45.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion18.X, recECUParent.Y + recECUInputRegion18.Y, recECUInputRegion18.Width, recECUInputRegion18.Height, 45); 
                            // Region 19 gets code 41.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion19.X, recECUParent.Y + recECUInputRegion19.Y, recECUInputRegion19.Width, recECUInputRegion19.Height, 41); 
                            // Region 20 gets code 47.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion20.X, recECUParent.Y + recECUInputRegion20.Y, recECUInputRegion20.Width, recECUInputRegion20.Height, 47); 
                            // Region 21 gets code 48, which completes the ECU's 22 rows.
                            dtaMainClick.Rows.Add(recECUParent.X + recECUInputRegion21.X, recECUParent.Y + recECUInputRegion21.Y, recECUInputRegion21.Width, recECUInputRegion21.Height, 48); 
                            break;

                        // This adds four click areas with codes 52 to 55. Note the order: left
                        // main is 52, right main 53, right aux 54, and left aux 55, so the codes
                        // do not alternate left and right.
                        case 23: // FuelGauge 
                            FuelGaugeCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recFuelGaugeParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 52 belongs to the left main region.
                            dtaMainClick.Rows.Add(recFuelGaugeParent.X + recFuelGaugeLeftMainMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeLeftMainMouseRegion.Y, recFuelGaugeLeftMainMouseRegion.Width, recFuelGaugeLeftMainMouseRegion.Height, 52); 
                            // Code 53 belongs to the right main region.
                            dtaMainClick.Rows.Add(recFuelGaugeParent.X + recFuelGaugeRightMainMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeRightMainMouseRegion.Y, recFuelGaugeRightMainMouseRegion.Width, recFuelGaugeRightMainMouseRegion.Height, 53); 
                            // Code 54 belongs to the right aux region, which is added before the
                            // left aux one.
                            dtaMainClick.Rows.Add(recFuelGaugeParent.X + recFuelGaugeRightAuxMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeRightAuxMouseRegion.Y, recFuelGaugeRightAuxMouseRegion.Width, recFuelGaugeRightAuxMouseRegion.Height, 54); 
                            // Code 55 belongs to the left aux region.
                            dtaMainClick.Rows.Add(recFuelGaugeParent.X + recFuelGaugeLeftAuxMouseRegion.X, recFuelGaugeParent.Y + recFuelGaugeLeftAuxMouseRegion.Y, recFuelGaugeLeftAuxMouseRegion.Width, recFuelGaugeLeftAuxMouseRegion.Height, 55); 
                            break;

                        // Only the parent rectangle is set; no click rows are added.
                        case 24: // Low Fuel 
                            LowFuelCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recLowFuelParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;
                        
                        // This is a display-only branch with no click rows.
                        case 25: // Flaps Indicator 
                            FlapsPositionCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recFlapsPositionParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds two click areas, with codes 56 and 57, from the lever's two
                        // indicator mouse regions.
                        case 26: // Flaps Lever
                            FlapsLeverCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
                            
                            recFlapsLeverParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 56 belongs to the first indicator region.
                            dtaMainClick.Rows.Add(recFlapsLeverParent.X + recFlapsLeverIndicatorMouseRegion1.X, recFlapsLeverParent.Y + recFlapsLeverIndicatorMouseRegion1.Y, recFlapsLeverIndicatorMouseRegion1.Width, recFlapsLeverIndicatorMouseRegion1.Height, 56); 
                            // Code 57 belongs to the second indicator region.
                            dtaMainClick.Rows.Add(recFlapsLeverParent.X + recFlapsLeverIndicatorMouseRegion2.X, recFlapsLeverParent.Y + recFlapsLeverIndicatorMouseRegion2.Y, recFlapsLeverIndicatorMouseRegion2.Width, recFlapsLeverIndicatorMouseRegion2.Height, 57); 
                            break;

                        // This adds one click area with code 58.
                        case 27: // Brake Lever
                            BrakeLeverCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recBrakeLeverParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recBrakeLeverParent.X + recBrakeLeverInputRegion.X, recBrakeLeverParent.Y + recBrakeLeverInputRegion.Y, recBrakeLeverInputRegion.Width, recBrakeLeverInputRegion.Height, 58); 
                            break;

                        // This adds two click areas: recRadioDMEIndicatorKnob with code 59 and the
                        // marker mouse region with code 60. The knob field's name lacks the
                        // InputRegion suffix, but it is used the same way as the other regions.
                        case 28: // Radio DME
                            RadioDMECreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRadioDMEParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 59 belongs to the knob rectangle, translated by the DME parent
                            // position.
                            dtaMainClick.Rows.Add(recRadioDMEParent.X + recRadioDMEIndicatorKnob.X, recRadioDMEParent.Y + recRadioDMEIndicatorKnob.Y, recRadioDMEIndicatorKnob.Width, recRadioDMEIndicatorKnob.Height, 59);
                            // Code 60 belongs to the marker region.
                            dtaMainClick.Rows.Add(recRadioDMEParent.X + recRadioDMEIndicatorMarkerMouseRegion.X, recRadioDMEParent.Y + recRadioDMEIndicatorMarkerMouseRegion.Y, recRadioDMEIndicatorMarkerMouseRegion.Width, recRadioDMEIndicatorMarkerMouseRegion.Height, 60);
                            break;

                        // This adds two click areas: the left region with code 61, then the right
                        // region with code 62.
                        case 29: // Cowl Flaps
                            CowlFlapsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recCowlFlapsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recCowlFlapsParent.X + recCowlFlapsIndicatorLeftInputRegion.X, recCowlFlapsParent.Y + recCowlFlapsIndicatorLeftInputRegion.Y, recCowlFlapsIndicatorLeftInputRegion.Width, recCowlFlapsIndicatorLeftInputRegion.Height, 61); 
                            dtaMainClick.Rows.Add(recCowlFlapsParent.X + recCowlFlapsIndicatorRightInputRegion.X, recCowlFlapsParent.Y + recCowlFlapsIndicatorRightInputRegion.Y, recCowlFlapsIndicatorRightInputRegion.Width, recCowlFlapsIndicatorRightInputRegion.Height, 62); 
                            break;

                        // This adds one click area with code 63.
                        case 30: // Oil Mix Indicator
                            OMICreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recOMIParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recOMIParent.X + recOMIInputRegion.X, recOMIParent.Y + recOMIInputRegion.Y, recOMIInputRegion.Width, recOMIInputRegion.Height,63); 
                            break;

                        // Only the parent rectangle is set; no rows are added.
                        case 31: // Fuel Oil Indicator 
                            FuelOilPressCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recFuelOilPressParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds one click area with code 64.
                        case 32: // Auto-Rich-Lean
                            AutoCRDCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recAutoCRDParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recAutoCRDParent.X + recAutoCRDInputRegion.X, recAutoCRDParent.Y + recAutoCRDInputRegion.Y, recAutoCRDInputRegion.Width, recAutoCRDInputRegion.Height, 64); 
                            break;
                        
                        // This is a display-only branch.
                        case 33: // Oil Pressure 
                            OilPressureCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recOilPressureParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // Only the parent rectangle is updated here.
                        case 34: // Fuel Pressure gauge 
                            FuelPressureCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recFuelPressureParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This branch adds no click rows.
                        case 35: // CHT 
                            CHTCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recCHTParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This branch sets the parent rectangle only.
                        case 36: // Oil Temperature 
                            OilTempCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recOilTempParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // No click area is added for this control.
                        case 37: // Carb Temp 
                            CarbTempCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recCarbTempParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This is a display-only branch, the last before the RS series. The RS
                        // branches each add exactly one row, with codes running from 65 to 81.
                        case 38: // EGT 
                            EGTCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recEGTParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds one click area with code 65, the first of the single-row RS
                        // branches.
                        case 39: // RS_VHF_NAV1
                            RSVHFNAV1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSVHFNAV1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSVHFNAV1Parent.X + recRSVHFNAV1InputRegion.X, recRSVHFNAV1Parent.Y + recRSVHFNAV1InputRegion.Y, recRSVHFNAV1InputRegion.Width, recRSVHFNAV1InputRegion.Height, 65); 
                            break;

                        // This adds one click area with code 66.
                        case 40: // RS_VHF_NAV2
                            RSVHFNAV2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSVHFNAV2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSVHFNAV2Parent.X + recRSVHFNAV2InputRegion.X, recRSVHFNAV2Parent.Y + recRSVHFNAV2InputRegion.Y, recRSVHFNAV2InputRegion.Width, recRSVHFNAV2InputRegion.Height, 66); 
                            break;

                        // This adds one click area with code 67.
                        case 41: // RS_VHF_COMM1
                            RSVHFComm1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSVHFComm1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSVHFComm1Parent.X + recRSVHFComm1InputRegion.X, recRSVHFComm1Parent.Y + recRSVHFComm1InputRegion.Y, recRSVHFComm1InputRegion.Width, recRSVHFComm1InputRegion.Height, 67); 
                            break;

                        // This adds one click area with code 68.
                        case 42: // RS_VHF_COMM2
                            RSVHFComm2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSVHFComm2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSVHFComm2Parent.X + recRSVHFComm2InputRegion.X, recRSVHFComm2Parent.Y + recRSVHFComm2InputRegion.Y, recRSVHFComm2InputRegion.Width, recRSVHFComm2InputRegion.Height, 68); 
                            break;

                        // This adds one click area with code 69.
                        case 43: // RS_NAV_AUDIO1
                            RSNAVAudio1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSNAVAudio1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSNAVAudio1Parent.X + recRSNAVAudio1InputRegion.X, recRSNAVAudio1Parent.Y + recRSNAVAudio1InputRegion.Y, recRSNAVAudio1InputRegion.Width, recRSNAVAudio1InputRegion.Height, 69); 
                            break;

                        // This adds one click area with code 70.
                        case 44: // RS_NAV_AUDIO2
                            RSNAVAudio2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSNAVAudio2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSNAVAudio2Parent.X + recRSNAVAudio2InputRegion.X, recRSNAVAudio2Parent.Y + recRSNAVAudio2InputRegion.Y, recRSNAVAudio2InputRegion.Width, recRSNAVAudio2InputRegion.Height, 70); 
                            break;

                        // This adds one click area with code 71. Its region field uses the
                        // MouseRegion suffix instead of InputRegion.
                        case 45: // RS_ADF_TUNING_MAJOR1
                            RSADFTuningMajor1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFTuningMajor1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFTuningMajor1Parent.X + recRSADFTuningMajor1MouseRegion.X, recRSADFTuningMajor1Parent.Y + recRSADFTuningMajor1MouseRegion.Y, recRSADFTuningMajor1MouseRegion.Width, recRSADFTuningMajor1MouseRegion.Height, 71); 
                            break;

                        // This adds one click area with code 72, from
                        // recRSADFTuningMajor2MouseRegion.
                        case 46: // RS_ADF_TUNING_MAJOR2
                            RSADFTuningMajor2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFTuningMajor2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFTuningMajor2Parent.X + recRSADFTuningMajor2MouseRegion.X, recRSADFTuningMajor2Parent.Y + recRSADFTuningMajor2MouseRegion.Y, recRSADFTuningMajor2MouseRegion.Width, recRSADFTuningMajor2MouseRegion.Height, 72); 
                            break;

                        // This adds one click area with code 73.
                        case 47: // RS_ADF_TUNING_MINOR1
                            RSADFTuningMinor1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFTuningMinor1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFTuningMinor1Parent.X + recRSADFTuningMinor1InputRegion.X, recRSADFTuningMinor1Parent.Y + recRSADFTuningMinor1InputRegion.Y, recRSADFTuningMinor1InputRegion.Width, recRSADFTuningMinor1InputRegion.Height, 73); 
                            break;

                        // This adds one click area with code 74. Here the row is added directly
                        // after the rectangle with no blank line, but the order of steps is the
                        // same as in the other branches.
                        case 48: // RS_ADF_TUNING_MINOR2
                            RSADFTuningMinor2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFTuningMinor2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            dtaMainClick.Rows.Add(recRSADFTuningMinor2Parent.X + recRSADFTuningMinor2InputRegion.X, recRSADFTuningMinor2Parent.Y + recRSADFTuningMinor2InputRegion.Y, recRSADFTuningMinor2InputRegion.Width, recRSADFTuningMinor2InputRegion.Height, 74); 
                            break;

                        // This adds one click area with code 75, from the knob mouse region.
                        case 49: // RS_ADF_AUDIO1
                            RSADFAudio1CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFAudio1Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFAudio1Parent.X + recRSADFAudio1KnobMouseRegion.X, recRSADFAudio1Parent.Y + recRSADFAudio1KnobMouseRegion.Y, recRSADFAudio1KnobMouseRegion.Width, recRSADFAudio1KnobMouseRegion.Height, 75); 
                            break;

                        // This adds one click area with code 76.
                        case 50: // RS_ADF_AUDIO2
                            RSADFAudio2CreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);
 
                            recRSADFAudio2Parent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFAudio2Parent.X + recRSADFAudio2KnobMouseRegion.X, recRSADFAudio2Parent.Y + recRSADFAudio2KnobMouseRegion.Y, recRSADFAudio2KnobMouseRegion.Width, recRSADFAudio2KnobMouseRegion.Height, 76); 
                            break;

                        // This adds one click area with code 77.
                        case 51: // RS_MARKER
                            RSMarkerCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSMarkerParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSMarkerParent.X + recRSMarkerKnobMouseRegion.X, recRSMarkerParent.Y + recRSMarkerKnobMouseRegion.Y, recRSMarkerKnobMouseRegion.Width, recRSMarkerKnobMouseRegion.Height, 77); 
                            break;

                        // This adds one click area with code 78, from the switch mouse region.
                        case 52: // RS_ADF_TUNE_TO_MAX
                            RSADFTuneToMaxCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSADFTuneToMaxParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSADFTuneToMaxParent.X + recRSADFTuneToMaxSwitchMouseRegion.X, recRSADFTuneToMaxParent.Y + recRSADFTuneToMaxSwitchMouseRegion.Y, recRSADFTuneToMaxSwitchMouseRegion.Width, recRSADFTuneToMaxSwitchMouseRegion.Height, 78); 
                            break;

                        // This adds one click area with code 79.
                        case 53: // RS_NAV1_ADF1_SELECT
                            RSNAV1ADF1SelectCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSNAV1ADF1SelectParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSNAV1ADF1SelectParent.X + recRSNAV1ADF1SelectInputRegion.X, recRSNAV1ADF1SelectParent.Y + recRSNAV1ADF1SelectInputRegion.Y, recRSNAV1ADF1SelectInputRegion.Width, recRSNAV1ADF1SelectInputRegion.Height, 79);
                            break;

                        // This adds one click area with code 80.
                        case 54: // RS_NAV2_ADF2_SELECT
                            RSNAV2ADF2SelectCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSNAV2ADF2SelectParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSNAV2ADF2SelectParent.X + recRSNAV2ADF2SelectInputRegion.X, recRSNAV2ADF2SelectParent.Y + recRSNAV2ADF2SelectInputRegion.Y, recRSNAV2ADF2SelectInputRegion.Width, recRSNAV2ADF2SelectInputRegion.Height,80);
                            break;

                        // This adds one click area with code 81, which ends the RS run.
                        case 55: // RS_COMM1_2_SELECT
                            RSComm1_2SelectCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRSComm1_2SelectParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRSComm1_2SelectParent.X + recRSComm1_2SelectInputRegion.X, recRSComm1_2SelectParent.Y + recRSComm1_2SelectInputRegion.Y, recRSComm1_2SelectInputRegion.Width, recRSComm1_2SelectInputRegion.Height, 81);
                            break;

                        // This branch has no label comment. It sets the parent rectangle from
                        // CallSignCreateData's layout and adds no click rows.
                        case 56: 
                            CallSignCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recCallSignParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This unlabeled branch also only sets its parent rectangle; it adds no
                        // click rows.
                        case 57: 
                            WhiskeyCompassCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recWhiskeyCompassParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;

                        // This adds five click areas with codes 82 to 86. The order is left main,
                        // right main, right aux, off, then left aux, so the off region sits
                        // between the two aux regions.
                        case 58: // ECU_FUEL_LEFT_WING
                            ECUFuelLeftCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recECUFuelLeftParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 82 belongs to the left main region.
                            dtaMainClick.Rows.Add(recECUFuelLeftParent.X + recECUFuelLeftLeftMainInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftLeftMainInputRegion.Y, recECUFuelLeftLeftMainInputRegion.Width, recECUFuelLeftLeftMainInputRegion.Height, 82); 
                            // Code 83 belongs to the right main region.
                            dtaMainClick.Rows.Add(recECUFuelLeftParent.X + recECUFuelLeftRightMainInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftRightMainInputRegion.Y, recECUFuelLeftRightMainInputRegion.Width, recECUFuelLeftRightMainInputRegion.Height, 83); 
                            // Code 84 belongs to the right aux region.
                            dtaMainClick.Rows.Add(recECUFuelLeftParent.X + recECUFuelLeftRightAuxInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftRightAuxInputRegion.Y, recECUFuelLeftRightAuxInputRegion.Width, recECUFuelLeftRightAuxInputRegion.Height, 84); 
                            // Code 85 belongs to the off region.
                            dtaMainClick.Rows.Add(recECUFuelLeftParent.X + recECUFuelLeftOffInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftOffInputRegion.Y, recECUFuelLeftOffInputRegion.Width, recECUFuelLeftOffInputRegion.Height, 85); 
                            // Code 86 belongs to the left aux region, the last row for this
                            // control.
                            dtaMainClick.Rows.Add(recECUFuelLeftParent.X + recECUFuelLeftLeftAuxInputRegion.X, recECUFuelLeftParent.Y + recECUFuelLeftLeftAuxInputRegion.Y, recECUFuelLeftLeftAuxInputRegion.Width, recECUFuelLeftLeftAuxInputRegion.Height, 86); 
                            break;

                        // This follows the same five-region pattern and order as the previous
                        // branch, shifted to codes 87 to 91. Position N in the right-wing list
                        // gets code 86 plus N; for example, the off region, fourth in the list,
                        // gets 90.
                        case 59: // ECU_FUEL_RIGHT_WING
                            ECUFuelRightCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recECUFuelRightParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 87 belongs to the left main region.
                            dtaMainClick.Rows.Add(recECUFuelRightParent.X + recECUFuelRightLeftMainInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightLeftMainInputRegion.Y, recECUFuelRightLeftMainInputRegion.Width, recECUFuelRightLeftMainInputRegion.Height, 87); 
                            // Code 88 belongs to the right main region.
                            dtaMainClick.Rows.Add(recECUFuelRightParent.X + recECUFuelRightRightMainInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightRightMainInputRegion.Y, recECUFuelRightRightMainInputRegion.Width, recECUFuelRightRightMainInputRegion.Height, 88); 
                            // Code 89 belongs to the right aux region.
                            dtaMainClick.Rows.Add(recECUFuelRightParent.X + recECUFuelRightRightAuxInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightRightAuxInputRegion.Y, recECUFuelRightRightAuxInputRegion.Width, recECUFuelRightRightAuxInputRegion.Height, 89); 
                            // Code 90 belongs to the off region.
                            dtaMainClick.Rows.Add(recECUFuelRightParent.X + recECUFuelRightOffInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightOffInputRegion.Y, recECUFuelRightOffInputRegion.Width, recECUFuelRightOffInputRegion.Height, 90); 
                            // Code 91 belongs to the left aux region.
                            dtaMainClick.Rows.Add(recECUFuelRightParent.X + recECUFuelRightLeftAuxInputRegion.X, recECUFuelRightParent.Y + recECUFuelRightLeftAuxInputRegion.Y, recECUFuelRightLeftAuxInputRegion.Width, recECUFuelRightLeftAuxInputRegion.Height, 91); 
                            break;

                        // This adds one click area with code 92, from the trim mouse region.
                        case 60: // ECU_RUDDER_TRIM 
                            ECURudderTrimCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recECURudderTrimParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recECURudderTrimParent.X + recECURudderTrimMouseRegion.X, recECURudderTrimParent.Y + recECURudderTrimMouseRegion.Y, recECURudderTrimMouseRegion.Width, recECURudderTrimMouseRegion.Height,92); 
                            break;

                        // This adds one click area with code 93.
                        case 61: // ECU_AILERON_TRIM
                            ECUAileronTrimCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recECUAileronTrimParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recECUAileronTrimParent.X + recECUAileronTrimMouseRegion.X, recECUAileronTrimParent.Y + recECUAileronTrimMouseRegion.Y, recECUAileronTrimMouseRegion.Width, recECUAileronTrimMouseRegion.Height, 93);
                            break;

                        // This adds one click area with code 94.
                        case 62: // Cabin Doors
                            CabinDoorsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recCabinDoorsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recCabinDoorsParent.X + recCabinDoorsInputRegion.X, recCabinDoorsParent.Y + recCabinDoorsInputRegion.Y, recCabinDoorsInputRegion.Width, recCabinDoorsInputRegion.Height, 94); 
                            break;

                        // This adds one click area with code 95.
                        case 63: // Beacon Light
                            BeaconLightCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recBeaconLightParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recBeaconLightParent.X + recBeaconLightInputRegion.X, recBeaconLightParent.Y + recBeaconLightInputRegion.Y, recBeaconLightInputRegion.Width, recBeaconLightInputRegion.Height, 95); 
                            break;

                        // This adds one click area with code 96.
                        case 64: // NAV Lights
                            NAVLightsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recNAVLightsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recNAVLightsParent.X + recNAVLightsInputRegion.X, recNAVLightsParent.Y + recNAVLightsInputRegion.Y, recNAVLightsInputRegion.Width, recNAVLightsInputRegion.Height, 96); 
                            break;

                        // This adds one click area with code 97. The case label and the method
                        // name differ in number (Light and Lights), but the fields used all share
                        // the LandLights prefix.
                        case 65: // Land Light
                            LandLightsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recLandLightsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recLandLightsParent.X + recLandLightsInputRegion.X, recLandLightsParent.Y + recLandLightsInputRegion.Y, recLandLightsInputRegion.Width, recLandLightsInputRegion.Height, 97); 
                            break;

                        // This adds one click area with code 98.
                        case 66: // Prop Ice
                            PropIceCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPropIceParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPropIceParent.X + recPropIceInputRegion.X, recPropIceParent.Y + recPropIceInputRegion.Y, recPropIceInputRegion.Width, recPropIceInputRegion.Height, 98); 
                            break;

                        // This adds one click area with code 99.
                        case 67: // Pitot Heat
                            PitotHeatCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPitotHeatParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPitotHeatParent.X + recPitotHeatInputRegion.X, recPitotHeatParent.Y + recPitotHeatInputRegion.Y, recPitotHeatInputRegion.Width, recPitotHeatInputRegion.Height, 99); 
                            break;

                        // This adds one click area with code 100.
                        case 68: // Panel Lights
                            PanelLightsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPanelLightsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPanelLightsParent.X + recPanelLightsInputRegion.X, recPanelLightsParent.Y + recPanelLightsInputRegion.Y, recPanelLightsInputRegion.Width, recPanelLightsInputRegion.Height, 100); 
                            break;

                        // This adds two click areas: the first region with code 101 and the second
                        // with code 102.
                        case 69: // Primer
                            PrimerCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPrimerParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPrimerParent.X + recPrimer1InputRegion.X, recPrimerParent.Y + recPrimer1InputRegion.Y, recPrimer1InputRegion.Width, recPrimer1InputRegion.Height, 101); 
                            dtaMainClick.Rows.Add(recPrimerParent.X + recPrimer2InputRegion.X, recPrimerParent.Y + recPrimer2InputRegion.Y, recPrimer2InputRegion.Width, recPrimer2InputRegion.Height, 102); 
                            break;

                        // This adds two click areas: pump region 1 with code 103 and pump region 2
                        // with code 104.
                        case 70: // Booster Pump
                            BoosterPumpCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recBoosterPumpParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recBoosterPumpParent.X + recBoosterPump1InputRegion.X, recBoosterPumpParent.Y + recBoosterPump1InputRegion.Y, recBoosterPump1InputRegion.Width, recBoosterPump1InputRegion.Height, 103); 
                            dtaMainClick.Rows.Add(recBoosterPumpParent.X + recBoosterPump2InputRegion.X, recBoosterPumpParent.Y + recBoosterPump2InputRegion.Y, recBoosterPump2InputRegion.Width, recBoosterPump2InputRegion.Height, 104);
                            break;

                        // This adds one click area with code 105.
                        case 71: // Radio Master
                            RadioMasterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recRadioMasterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recRadioMasterParent.X + recRadioMasterInputRegion.X, recRadioMasterParent.Y + recRadioMasterInputRegion.Y, recRadioMasterInputRegion.Width, recRadioMasterInputRegion.Height, 105); 
                            break;

                        // This adds two click areas: region 1 with code 106 and region 2 with code
                        // 107.
                        case 72: // Generators
                            GeneratorsCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recGeneratorsParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recGeneratorsParent.X + recGenerators1InputRegion.X, recGeneratorsParent.Y + recGenerators1InputRegion.Y, recGenerators1InputRegion.Width, recGenerators1InputRegion.Height, 106); 
                            dtaMainClick.Rows.Add(recGeneratorsParent.X + recGenerators2InputRegion.X, recGeneratorsParent.Y + recGenerators2InputRegion.Y, recGenerators2InputRegion.Width, recGenerators2InputRegion.Height, 107);
                            break;

                        // This adds one click area with code 108.
                        case 73: // Master Battery
                            MasterBatteryCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recMasterBatteryParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recMasterBatteryParent.X + recMasterBatteryInputRegion.X, recMasterBatteryParent.Y + recMasterBatteryInputRegion.Y, recMasterBatteryInputRegion.Width, recMasterBatteryInputRegion.Height, 108); 
                            break;

                        // This adds four click areas in a fixed order: toggle with code 109, power
                        // with 110, left switch with 111, and right switch with 112.
                        case 74: // Starter
                            StarterCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recStarterParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            // Code 109 belongs to the toggle region.
                            dtaMainClick.Rows.Add(recStarterParent.X + recStarterToggleInputRegion.X, recStarterParent.Y + recStarterToggleInputRegion.Y, recStarterToggleInputRegion.Width, recStarterToggleInputRegion.Height, 109); 
                            // Code 110 belongs to the power region.
                            dtaMainClick.Rows.Add(recStarterParent.X + recStarterPowerInputRegion.X, recStarterParent.Y + recStarterPowerInputRegion.Y, recStarterPowerInputRegion.Width, recStarterPowerInputRegion.Height, 110); 
                            // Code 111 belongs to the left switch region.
                            dtaMainClick.Rows.Add(recStarterParent.X + recStarterSwitchLeftInputRegion.X, recStarterParent.Y + recStarterSwitchLeftInputRegion.Y, recStarterSwitchLeftInputRegion.Width, recStarterSwitchLeftInputRegion.Height, 111); 
                            // Code 112 belongs to the right switch region.
                            dtaMainClick.Rows.Add(recStarterParent.X + recStarterSwitchRightInputRegion.X, recStarterParent.Y + recStarterSwitchRightInputRegion.Y, recStarterSwitchRightInputRegion.Width, recStarterSwitchRightInputRegion.Height, 112);
                            break;

                        // This adds one click area with code 113.
                        case 75: // Prop Feather Left
                            PropFeatherLeftCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPropFeatherLeftParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPropFeatherLeftParent.X + recPropFeatherLeftInputRegion.X, recPropFeatherLeftParent.Y + recPropFeatherLeftInputRegion.Y, recPropFeatherLeftInputRegion.Width, recPropFeatherLeftInputRegion.Height, 113); 
                            break;

                        // This adds one click area with code 114, the highest click code assigned
                        // in this method. Across all branches the codes are unique and fall
                        // between 1 and 114, with 27 to 38 and 50 never used.
                        case 76: // Prop Feather Right
                            PropFeatherRightCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recPropFeatherRightParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));

                            dtaMainClick.Rows.Add(recPropFeatherRightParent.X + recPropFeatherRightInputRegion.X, recPropFeatherRightParent.Y + recPropFeatherRightInputRegion.Y, recPropFeatherRightInputRegion.Width, recPropFeatherRightInputRegion.Height, 114); 
                            break;

                        // This is the last branch, for ControlID 77. It sets the parent rectangle
                        // only and adds no click rows.
                        case 77: // Wind Direction 
                            WindDirectionCreateData((int)drControlCurrentDisplay[i]["ControlID"], (int)drControlCurrentDisplay[i]["Size"]);

                            recWindDirectionParent = new Rectangle((int)drControlCurrentDisplay[i]["X"], (int)drControlCurrentDisplay[i]["Y"],
                            System.Convert.ToInt32((int)drControlCurrentDisplay[i]["W"] * (float)drScale[0]["Scale"]), System.Convert.ToInt32((int)drControlCurrentDisplay[i]["H"] * (float)drScale[0]["Scale"]));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Appends one line per failure, made of the local time in the current culture's
                // format, two spaces, an [ERROR] [1230] tag, the exception message and a newline.
                // The exception is not rethrown, so the caller carries on with a partly filled
                // dtaMainClick. Each failing call adds another line, so strLog keeps growing while
                // the fault persists.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [1230] Main update mouse region.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
