/*
 * Drives the viewer's Alpha form and Game1 frame loop through ViewerJobsRig, one scenario per
 * test. Each test fills SimConnect.AircraftState or sets Alpha fields directly, then calls Connect
 * and Pump to deliver the data and Tick to run frames. Click, Press, Move and Release feed the
 * mouse. Results are read back from private fields by name with Get, from GlobalVariables, and
 * from the events SimConnect records as transmitted. Each rig lives in a using block so it is
 * disposed when its test ends, and tests that change the thread culture or files on disk put them
 * back in finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Microsoft.Xna.Framework;
using VCCl2;
using Xunit;
using XColor = Microsoft.Xna.Framework.Graphics.Color;
using XRect = Microsoft.Xna.Framework.Rectangle;
using Texture2D = Microsoft.Xna.Framework.Graphics.Texture2D;

namespace VCC.Tests
{
    /// <summary>
    /// The viewer's jobs through Alpha and Game1 as the program joins them, driven frame by frame
    /// with the simulator stand-in's aircraft state as input.
    /// </summary>
    public class ViewerJobsTests
    {
        /// <summary>
        /// Source rectangle of one glyph in a horizontal strip of 14x18 glyphs, so digit 2 sits at
        /// X 28 and glyph 10 at X 140. The drum and readout assertions compare against these.
        /// </summary>
        private static XRect Digit(int intDigit) => new XRect(intDigit * 14, 0, 14, 18);

        [Fact]
        public void SimulatorValuesArriveInAlphaThroughTheFormsMessages()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                // The first field, a string in the middle, an int near the end and the last field.
                SimConnect.AircraftState["TITLE"] = "Douglas DC-3";
                SimConnect.AircraftState["INDICATED ALTITUDE"] = 5000.0;
                SimConnect.AircraftState["ATC ID"] = "N1944";
                SimConnect.AircraftState["TIME OF DAY"] = 3;
                SimConnect.AircraftState["MAGVAR"] = 0.25;
                // Values set before Connect reach Alpha only once Pump has processed the pending
                // form messages, so both calls are needed before reading the fields.
                rig.Connect();
                rig.Pump();

                Assert.Equal("Douglas DC-3", rig.Alpha.strTitle);
                Assert.Equal(5000.0, rig.Alpha.dblINDICATEDALTITUDEf);
                Assert.Equal("N1944", rig.Alpha.strATCID);
                Assert.Equal(3, rig.Alpha.intTIMEOFDAY);
                Assert.Equal(0.25, rig.Alpha.dblMAGVAR);
            }
        }

        /// <summary>
        /// The empty string selects the invariant culture, with a point as decimal separator; de-DE
        /// uses a comma. Any parsing that followed the current culture would read the two runs
        /// differently.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("de-DE")]
        public void InstrumentsFollowTheSimulator(string strCulture)
        {
            // On a machine whose decimal separator is a comma the bundled scales and the drums
            // read alike.
            System.Globalization.CultureInfo cltBefore = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The using statement's body is the try/finally, so the culture is restored before the
            // rig is disposed.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(strCulture);
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Jobs))
            try
            {
                // Digital mode is switched on so the drum and readout rectangles are computed.
                // UNITS OF MEASURE 0 picks the scales these expectations are written for.
                GlobalVariables.bolDigital = true;
                SimConnect.AircraftState["UNITS OF MEASURE"] = 0;
                SimConnect.AircraftState["INDICATED ALTITUDE"] = 2500.0;
                SimConnect.AircraftState["KOHLSMAN SETTING HG"] = 29.92;
                SimConnect.AircraftState["AIRSPEED INDICATED"] = 120.0;
                SimConnect.AircraftState["GENERAL ENG RPM:1"] = 2000.0;
                SimConnect.AircraftState["RADIO HEIGHT"] = 150.0;
                SimConnect.AircraftState["DECISION HEIGHT"] = 200.0;
                rig.Connect();
                rig.Pump();
                // Ten frames give the easing needles time to move, but not necessarily to arrive,
                // which is why the ASI and RPM checks use ranges.
                rig.Tick(10);

                // Altimeter: 2500 ft turns the 1000 ft needle 900 degrees; the drum shows 29.92.
                Assert.Equal(1f, rig.Get<float>("fltAltimeterScale"));
                // 2500 / 1000 is 2.5 revolutions of the needle, or 900 degrees, compared in
                // radians to three decimal places.
                Assert.Equal(MathHelper.ToRadians(900f), rig.Get<float>("fltAltimeter5"), 3);
                // 29.92 with the point dropped gives the drum digits 2, 9, 9, 2 at X 28, 126, 126
                // and 28.
                Assert.Equal(new[] { Digit(2), Digit(9), Digit(9), Digit(2) }, Enumerable.Range(1, 4).Select(i => rig.Get<XRect>("recAltimeterIndicator1DigitPosition" + i)));
                // ASI and RPM needles ease toward their readings; the ASI drum shows 120.
                Assert.InRange(rig.Get<float>("fltASI"), MathHelper.ToRadians(5f), MathHelper.ToRadians(180f));
                // The three ASI drum positions are compared in order, hundreds first: Digit(1),
                // Digit(2), Digit(0) for 120.
                Assert.Equal(new[] { Digit(1), Digit(2), Digit(0) }, new[] { rig.Get<XRect>("recASIIndicator1DigitPosition1"), rig.Get<XRect>("recASIIndicator1DigitPosition2"), rig.Get<XRect>("recASIIndicator1DigitPosition3") });
                // Two thousand RPM must have carried the needle past 195 degrees within the ten
                // frames.
                Assert.True(rig.Get<float>("fltRPMIndicator1") > MathHelper.ToRadians(195f));
                // The RPM readout draws its tenths from the glyphs that carry the point.
                Assert.InRange(rig.Get<XRect>("recRPM1DigitalDisplayPosition3").X, 10 * 14, 19 * 14);
                // Below the decision height the radio altimeter's light is on, and it is drawn.
                Assert.Same(rig.Get<Texture2D>("t2dLightRed34x34"), rig.Get<Texture2D>("t2dRadioAltimeterLight"));
                Assert.DoesNotContain("[3480]", GlobalVariables.strLog);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cltBefore;
            }
        }

        [Fact]
        public void ClickSendsItsEventOnceAndAHeldButtonRepeats()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                rig.Connect();
                // Input regions are stored relative to their parent gauge, so the parent's origin
                // is added to click in screen coordinates.
                XRect recParent = rig.Get<XRect>("recAltimeterParent");
                XRect recRegion = rig.Get<XRect>("recAltimeterInputRegion");
                rig.Click(new XRect(recParent.X + recRegion.X, recParent.Y + recRegion.Y, recRegion.Width, recRegion.Height));
                // Clicking the altimeter's input region makes panel 3 the one that receives the
                // mouse.
                Assert.Equal(3, rig.Get<int>("intMousePanelID"));

                // The increase half of the altimeter's +/- panel, held for 1/3 s: one event.
                XRect recPanel = rig.Get<XRect>("recInputPanelInHG");
                // The point 97, 35 inside the +/- panel lands on its increase half.
                rig.Press(recParent.X + recPanel.X + 97, recParent.Y + recPanel.Y + 35);
                // If each tick is 1/60 s, 19 ticks come to about 317 ms, under the 500 ms repeat
                // delay, so exactly one KOHLSMAN_INC with data 0 is expected.
                rig.Tick(19);
                Assert.Equal(new[] { ("KOHLSMAN_INC", 0u) }, SimConnect.TransmittedEvents.ToArray());

                // Held past the 500 ms delay it repeats.
                rig.Tick(40);
                rig.Release();
                Assert.True(SimConnect.TransmittedEvents.Count > 2);
                // Every repeat must be the same event with the same data; no other event may
                // appear.
                Assert.All(SimConnect.TransmittedEvents, evt => Assert.Equal(("KOHLSMAN_INC", 0u), evt));
            }
        }

        [Fact]
        public void TimerAndSelectorChangeOnlyTheirOwnState()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Jobs))
            {
                // LOCAL TIME is in hours, so 10.0 is the start and 3.5 / 3600 hours adds 3.5
                // seconds.
                SimConnect.AircraftState["LOCAL TIME"] = 10.0;
                rig.Connect();
                rig.Pump();
                rig.Tick();

                // Start, then the timer counts each new simulator second.
                XRect recTimer = rig.Get<XRect>("recTimerParent");
                XRect recStart = rig.Get<XRect>("recTimerInputRegion2");
                rig.Click(new XRect(recTimer.X + recStart.X, recTimer.Y + recStart.Y, recStart.Width, recStart.Height));
                // Each pump moves the clock into a different whole second. Two pumps therefore
                // give two counts, even though 4.5 seconds have passed since 10.0.
                foreach (double dblSecond in new[] { 3.5, 4.5 })
                {
                    SimConnect.AircraftState["LOCAL TIME"] = 10.0 + dblSecond / 3600;
                    rig.Pump();
                    rig.Tick();
                }
                Assert.Equal(2, rig.Get<int>("intTimerSecond"));
                XRect recReset = rig.Get<XRect>("recTimerInputRegion1");
                // The reset region is number 1 and start is number 2; reset returns the count to
                // zero.
                rig.Click(new XRect(recTimer.X + recReset.X, recTimer.Y + recReset.Y, recReset.Width, recReset.Height));
                Assert.Equal(0, rig.Get<int>("intTimerSecond"));

                // The NAV1/ADF1 selector flips to NAV1 and its switch is drawn on that side.
                XRect recSelect = rig.Get<XRect>("recRSNAV1ADF1SelectParent");
                XRect recSelectRegion = rig.Get<XRect>("recRSNAV1ADF1SelectInputRegion");
                rig.Click(new XRect(recSelect.X + recSelectRegion.X, recSelect.Y + recSelectRegion.Y, recSelectRegion.Width, recSelectRegion.Height));
                // After the click the selector reads 0, which is NAV1. The holder must then
                // reference the left horizontal switch texture.
                Assert.Equal(0, rig.Get<int>("intLRMI1Select"));
                Assert.Same(rig.Get<Texture2D>("t2dRSSwitchHorizontalLeft"), rig.Get<Texture2D>("t2dRSNAV1ADF1SelectSwitchHolder"));
                // Neither the timer nor the selector transmits anything to the simulator.
                Assert.Empty(SimConnect.TransmittedEvents);
            }
        }

        [Fact]
        public void MenuBarSwitchesThePanelWhoseGaugesAreUpdated()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                // The value is set on Alpha directly, without Connect. While the RPM gauge is not
                // on the current panel, its needle stays at 0.
                rig.Alpha.dblGENERALENGRPM1 = 2000;
                rig.Tick();
                Assert.Equal(0f, rig.Get<float>("fltRPMIndicator1"));

                // Button 2 is "Engine", with the RPM gauge, after the inactive "Spare" in the profile.
                rig.Click("aryMenuClick", 2);
                rig.Tick();
                Assert.Equal(2, rig.Get<int>("intStartPanelID"));
                // The current display holds exactly the controls with ControlID 18 and 63, in that
                // order.
                Assert.Equal(new[] { 18, 63 }, rig.Get<DataRow[]>("drControlCurrentDisplay").Select(dr => (int)dr["ControlID"]).ToArray());
                Assert.True(rig.Get<float>("fltRPMIndicator1") > MathHelper.ToRadians(195f));
                // Its own 40x30 background is drawn, and its button is the green one with black text.
                var lstCalls = rig.Get<Microsoft.Xna.Framework.Graphics.SpriteBatch>("spriteBatch").Calls;
                // The draw calls recorded by the sprite batch must include a textured draw filling
                // 0, 0, 40, 30, the panel's own background.
                Assert.Contains(lstCalls, c => c.Texture != null && c.Destination.Equals(new XRect(0, 0, 40, 30)));
                // Only the active button's text is drawn in black, so "Engine" must be the only
                // black text.
                Assert.Equal(new[] { "Engine" }, lstCalls.Where(c => c.Text != null && c.Color.Equals(XColor.Black)).Select(c => c.Text).ToArray());
            }
        }

        [Fact]
        public void OptionPanelTogglesBorderCursorOutlinesDigitalAndShowsAbout()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                // Menu button 0 opens the option panel. The option rows are then addressed by
                // index: 0 border, 1 cursor, 2 volume, 3 input, 4 digital, 5 about, 6 lighting, 7
                // exit and 8 close.
                rig.Click("aryMenuClick", 0);
                Assert.True(rig.Get<bool>("bolDisplayOptionPanel"));

                rig.Click("aryOptionPanelRec", 0);
                Assert.False(rig.Alpha.bolWindowBorder);
                // Turning the border off clears the flag and also changes the form's border style.
                Assert.Equal(FormBorderStyle.None, rig.Alpha.FormBorderStyle);
                rig.Click("aryOptionPanelRec", 1);
                Assert.False(GlobalVariables.bolMouseCursor);
                rig.Click("aryOptionPanelRec", 3);
                Assert.True(GlobalVariables.bolInput);
                // With input on, the round button's mask is the outline texture instance.
                Assert.Same(rig.Get<Texture2D>("t2dRoundOutline60x60"), rig.Get<Texture2D>("t2dRoundButton1Mask"));

                // Digital on: the altimeter's readout follows the altitude.
                rig.Click("aryOptionPanelRec", 4);
                rig.Alpha.dblINDICATEDALTITUDEf = 12345;
                rig.Tick();
                // 12345 puts its leading digit 1 in the first readout position, which is Digit(1),
                // or 14, 0, 14, 18.
                Assert.Equal(new XRect(14, 0, 14, 18), rig.Get<XRect>("recAltimeterDigitalDisplayPosition1"));

                rig.Click("aryOptionPanelRec", 5);
                Assert.True(rig.Get<bool>("bolDisplayAboutPanel"));
                rig.Click("aryAboutPanelRec", 0);
                Assert.False(rig.Get<bool>("bolDisplayAboutPanel"));

                rig.Click("aryOptionPanelRec", 8);
                Assert.False(rig.Get<bool>("bolDisplayOptionPanel"));
                // Closing the option panel returns mouse input to panel 2.
                Assert.Equal(2, rig.Get<int>("intMousePanelID"));
            }
        }

        [Fact]
        public void VolumePanelMutesAndItsKnobSetsTheVolume()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                rig.Click("aryMenuClick", 0);
                rig.Click("aryOptionPanelRec", 2);
                Assert.True(rig.Get<bool>("bolDisplayVolumePanel"));
                DataTable dtaVolume = rig.Get<DataTable>("dtaVolumePanel");
                // Finds the row with the given Action and returns its index, which is then used to
                // index aryVolumePanelRec. The rows and the rectangles therefore share one order.
                // If no row matches, Select returns an empty array and [0] throws.
                int Spot(int intAction) => dtaVolume.Rows.IndexOf(dtaVolume.Select("[Action] = " + intAction)[0]);

                rig.Click("aryVolumePanelRec", Spot(2));
                Assert.True(GlobalVariables.bolVolumeMute);

                // Drag the knob (at full volume, the top) down to the middle of the scale.
                XRect recKnob = (XRect)rig.Get<ArrayList>("aryVolumePanelRec")[Spot(1)];
                XRect recScale = rig.Get<XRect>("recVolumeScale");
                // The knob starts at the top of the scale, full volume, and is pressed at its
                // centre.
                rig.Press(recKnob.X + recKnob.Width / 2, recKnob.Y + recKnob.Height / 2);
                rig.Move(recKnob.X + recKnob.Width / 2, recScale.Y + recScale.Height / 2);
                rig.Tick();
                rig.Release();
                // Dropping it at the scale's vertical middle gives half volume, compared to two
                // decimal places. Moving the knob also clears the mute set above.
                Assert.Equal(0.5f, GlobalVariables.fltVolume, 2);
                Assert.False(GlobalVariables.bolVolumeMute);

                rig.Click("aryVolumePanelRec", Spot(3));
                Assert.False(rig.Get<bool>("bolDisplayVolumePanel"));
                // Closing the volume panel leaves mouse input on panel 6.
                Assert.Equal(6, rig.Get<int>("intMousePanelID"));
            }
        }

        [Fact]
        public void EnvironmentalLightingTintsTheInstrumentsByTimeOfDay()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                SimConnect.AircraftState["TIME OF DAY"] = 3;
                SimConnect.AircraftState["LIGHT PANEL"] = 1;
                rig.Connect();
                rig.Pump();
                rig.Tick();
                // While environmental lighting is off the tint stays white, even at night with the
                // panel lights on.
                Assert.Equal(new XColor(255, 255, 255), rig.Get<XColor>("clrEnvironmentalLight"));

                // Enable and apply: at night the panel lights (250, 128, 114) light the gauges.
                rig.Click("aryMenuClick", 0);
                rig.Click("aryOptionPanelRec", 6);
                rig.ClickRow("dtaEnvironmentalLightingPanel", 0);
                // Row 0 enables the lighting and row 10 applies it; the expected tint follows from
                // both clicks.
                rig.ClickRow("dtaEnvironmentalLightingPanel", 10);
                Assert.True(GlobalVariables.bolEnvironmentalLighting);
                Assert.Equal(new XColor(250, 128, 114), rig.Get<XColor>("clrEnvironmentalLight"));

                // Panel lights off: the night level alone.
                SimConnect.AircraftState["LIGHT PANEL"] = 0;
                rig.Pump();
                rig.Tick();
                // With the panel lights off only the night level remains, giving 22, 22, 22.
                Assert.Equal(new XColor(22, 22, 22), rig.Get<XColor>("clrEnvironmentalLight"));
            }
        }

        [Fact]
        public void ResizingTheWindowRepositionsThePanels()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                rig.Click("aryMenuClick", 0);
                rig.Click("aryOptionPanelRec", 6);
                // Changing ClientSize is picked up on the next Tick, which recomputes the layout.
                rig.Alpha.ClientSize = new System.Drawing.Size(1200, 900);
                rig.Tick();

                Assert.Equal(new XRect(0, 0, 1200, 900), rig.Get<XRect>("recScreenSize"));
                // The open lighting panel's knobs are drawn on its moved rows in this very frame.
                XRect recLighting = rig.Get<XRect>("recEnvironmentalLightingPanel");
                // The day and night knobs sit 214 and 314 pixels below the top of the moved
                // lighting panel.
                Assert.Equal(recLighting.Y + 214, rig.Get<XRect>("recEnvironmentalLightingDayKnob").Y);
                Assert.Equal(recLighting.Y + 314, rig.Get<XRect>("recEnvironmentalLightingNightKnob").Y);
                // Menu buttons sit 50 pixels above the bottom edge, so at a height of 900 their Y
                // is 850.
                Assert.Equal(900 - 50, ((XRect)rig.Get<ArrayList>("aryMenuClick")[0]).Y);
                XRect recOption = rig.Get<XRect>("recOptionPanel");
                // The option panel is centred horizontally: (1200 - width) / 2.
                Assert.Equal((1200 - recOption.Width) / 2, recOption.X);
            }
        }

        [Fact]
        public void SimulatorErrorIsShownOnTheErrorPanelUntilOk()
        {
            using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
            {
                // The handler is invoked by name with a null sender and exception code 7, as the
                // simulator would report it.
                ViewerJobsRig.Call(rig.Alpha, "simconnect_OnRecvException", null, new SIMCONNECT_RECV_EXCEPTION { dwException = 7 });
                rig.Tick();
                Assert.True(rig.Get<bool>("bolDisplayErrorPanel"));
                // The text contains "Simconnect exception." followed by two spaces and the code,
                // and the error panel takes the mouse as panel 9.
                Assert.Contains("Simconnect exception.  7", rig.Get<string>("strErrorText"));
                Assert.Equal(9, rig.Get<int>("intMousePanelID"));

                // recErrorOK is used as given, without a parent offset, unlike the gauge input
                // regions.
                rig.Click(rig.Get<XRect>("recErrorOK"));
                Assert.False(rig.Get<bool>("bolDisplayErrorPanel"));
                Assert.Equal(2, rig.Get<int>("intMousePanelID"));
            }
        }

        [Fact]
        public void ExitSavesSettingsAndDefaultsAndWritesTheLog()
        {
            // All three files live beside the application, in Application.StartupPath.
            string[] aryFiles = new[] { "VCCl2Settings.xml", "VCCl2Default.xml", "VCCl2Log.txt" }.Select(f => Path.Combine(Application.StartupPath, f)).ToArray();
            // Deleting first ensures the assertions see only files written by this run;
            // File.Delete does nothing when a file is absent.
            foreach (string strFile in aryFiles) File.Delete(strFile);
            // The rig runs on its own thread, and the files are read only after RunOnOwnThread
            // returns.
            ViewerJobsRig.RunOnOwnThread(() =>
            {
                using (ViewerJobsRig rig = new ViewerJobsRig(ViewerJobsRig.Sample))
                {
                    rig.Click("aryMenuClick", 0);
                    rig.Click("aryOptionPanelRec", 1);
                    // Option row 7 exits after row 1 has turned the cursor off, so the defaults
                    // file should record MouseCursor as False.
                    rig.Click("aryOptionPanelRec", 7);
                }
            });

            try
            {
                Assert.Contains("<WindowBorder>", File.ReadAllText(aryFiles[0]));
                Assert.Contains("<MouseCursor>False</MouseCursor>", File.ReadAllText(aryFiles[1]));
                // On exit the log is written with the entry tagged [250] for the form closing.
                Assert.Contains("[250] Form closed.", File.ReadAllText(aryFiles[2]));
            }
            finally
            {
                // Later starts would read these back.
                foreach (string strFile in aryFiles) File.Delete(strFile);
            }
        }
    }
}
