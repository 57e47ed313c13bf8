/*
 * Tests drive the designer window through reflection. Private handlers are invoked by name and
 * private fields are read by name. Modal dialogs are answered by a polling timer, and the Game1
 * surface is ticked frame by frame so its recorded SpriteBatch calls can be compared as text. Each
 * test sets MessageBoxEx.Answer before an action that asks and reads MessageBoxEx.LastText after
 * it. The DesignerTests constructor builds the form as startup does, and Dispose clears the reply,
 * timers, form, settings file, log and temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.Xna.Framework.Graphics;
using NorleVo;
using Xunit;

namespace VCC.Tests
{
    public class DesignerStartTests
    {
        /// <summary>
        /// Runs Program.Main as startup would, expects the shared-library check to stop it before
        /// any graphics load, then requires a second copy started from the same folder to exit on
        /// its own within the wait.
        /// </summary>
        [Fact]
        public void StartStopsAtTheSharedEditionCheckAndASecondDesignerReturnsAtOnce()
        {
            // The log is removed first so the assertion below reads only what this run wrote;
            // File.Delete does not throw when the file is absent.
            string strLogFile = Path.Combine(Application.StartupPath, "VCCpdLog.txt");
            File.Delete(strLogFile);
            MessageBoxEx.Answer = DialogResult.OK;
            // As Main starts it: the start timer closes the refused form.
            ViewerJobsRig.RunOnOwnThread(() => typeof(Alphapd).Assembly.GetType("NorleVo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] }));
            // The reply is cleared so later message boxes in other tests are not answered by this
            // one.
            MessageBoxEx.Answer = null;
            Assert.Equal("Shared dll failed verification.  Program will exit.", MessageBoxEx.LastText);
            Assert.True(GlobalVariables.MyAlphaPD.bolExit);
            // No graphics rows shows the check stopped the load before LoadGraphicsXML could fill
            // the table.
            Assert.Equal(0, GlobalVariables.MyAlphaPD.dtaGraphics.Rows.Count);
            Assert.Contains("[ERROR] [40] Form load.  Shared dll failed verification.", File.ReadAllText(strLogFile));
            File.Delete(strLogFile);

            // This process now counts as the running designer, so one started from its folder returns before any window.
            using (var p = Process.Start(new ProcessStartInfo("mono", Path.Combine(Application.StartupPath, "NorleVo.exe")) { UseShellExecute = false }))
            {
                // The wait is in milliseconds (20000 is 20 seconds); a child still running is
                // killed so it cannot outlive the test.
                bool bolExited = p.WaitForExit(20000);
                if (!bolExited) p.Kill();
                Assert.True(bolExited);
            }
        }
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own form, Game1 and temp
    /// folder, and Dispose tears them down afterwards.
    /// </summary>
    public class DesignerTests : IDisposable
    {
        /// <summary>
        /// Fixture designs and images are read from this folder beside the test binary.
        /// </summary>
        private static readonly string strData = Path.Combine(Application.StartupPath, "Designer", "data");
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance saves into a folder
        /// of its own.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "NorleVoTests" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The form writes this file when it closes; Dispose deletes it so the next test starts
        /// without a saved target size.
        /// </summary>
        private readonly string strSettings = Path.Combine(Application.StartupPath, "VCCpdSettings.xml");
        /// <summary>
        /// Answer timers are kept so that Dispose can dispose any that never found a dialog.
        /// </summary>
        private readonly List<Timer> tmrAnswers = new List<Timer>();
        private readonly Alphapd frm;
        private readonly Game1 game;

        // As Main builds them, behind the edition checks: the splash, the form, the steps AlphaPD_Load runs after its
        // checks, and the Game1 on picSurface.
        public DesignerTests()
        {
            Directory.CreateDirectory(strFolder);
            MessageBoxEx.Answer = DialogResult.OK;
            // A program closed before (FormClosed ends with Application.Exit) leaves a quit for the next message loop.
            Application.DoEvents();
            new Splash().Show();
            new PreRun().CopyrightCheck();
            frm = new Alphapd();
            // Call needs a non-public instance method of that exact name; a misspelled step makes
            // GetMethod return null and the Invoke throw.
            foreach (string step in new[] { "LoadGraphicsXML", "LoadScaleXML", "PopulateControlList" }) Call(frm, step);
            GlobalVariables.MySplash.Close();
            Call(frm, "UpdateDatabase");
            // Show() made the window; only its handle is made here, since Load holds the checks.
            Assert.NotEqual(IntPtr.Zero, frm.Handle);
            // The surface handle from the form is passed to Game1, and one Tick makes the first
            // frame before any test compares drawing.
            game = new Game1(frm.getDrawSurface());
            game.Tick();
        }

        public void Dispose()
        {
            // The reply is reset first so nothing shown while the form is disposed gets an
            // automatic answer.
            MessageBoxEx.Answer = null;
            tmrAnswers.ForEach(t => t.Dispose());
            frm.Dispose();
            File.Delete(strSettings);
            File.Delete(Path.Combine(Application.StartupPath, "VCCpdLog.txt"));
            // The recursive delete also removes any designs a test saved in the folder.
            Directory.Delete(strFolder, true);
        }

        #region Helpers

        /// <summary>
        /// Only non-public instance methods are found; a public handler would come back null and an
        /// overloaded name would throw AmbiguousMatchException.
        /// </summary>
        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// The cast to T throws InvalidCastException when the field holds another type.
        /// </summary>
        private static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // Raises a control's own event, as a user's action on it would.
        private static void On(Control c, string name, EventArgs e) => Call(c, "On" + name, e);

        /// <summary>
        /// Form handlers take (sender, EventArgs); the sender stays null unless a test passes a
        /// control.
        /// </summary>
        private void Do(string handler, object sender = null) => Call(frm, handler, sender, EventArgs.Empty);

        // Answers the next modal window (file dialog or a designer dialog) once it is up.
        private void Answer(Action<Form> answer)
        {
            var tmrAnswer = new Timer { Interval = 100 };
            tmrAnswers.Add(tmrAnswer);
            tmrAnswer.Tick += (s, e) =>
            {
                // Checked every 100 ms; the last modal form in OpenForms is taken, so a dialog
                // opened from another dialog is answered first.
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dlg == null) return;
                // Disposing before answering makes the timer act once, even if the answer opens
                // another dialog.
                tmrAnswer.Dispose();
                answer(dlg);
            };
            tmrAnswer.Start();
        }

        // Types into the focused box (a file dialog's file name, the panel name) and presses the default button.
        private void Type(string text) => Answer(f => { f.ActiveControl.Text = text; ((Button)f.AcceptButton).PerformClick(); });

        private void Open(string path)
        {
            // Type must come before Do, because Do does not return until the file dialog it opens
            // is closed by the queued answer.
            Type(Path.Combine(strData, path));
            Do("bitOpen_Click");
        }

        private void Add(int id)
        {
            var atr = Field<AdvTree>(frm, "atrControlList");
            // Single throws when no node or more than one node has that Tag, so each control ID
            // must appear once in the list.
            atr.SelectedNode = atr.Nodes.Cast<Node>().Single(n => (int)n.Tag == id);
            Do("btnControlAdd_Click");
        }

        // Picks a control of the current panel in the name list, as a user does.
        private void Pick(string name)
        {
            var cboName = Field<ComboBoxEx>(frm, "cboDetailName");
            cboName.SelectedItem = cboName.Items.Cast<ComboBoxItem>().Single(i => i.Text == name);
            // The event is raised by hand because setting SelectedItem alone does not raise the
            // committed-selection event that the form's handler needs.
            On(cboName, "SelectionChangeCommitted", EventArgs.Empty);
        }

        // A left click at a surface point, through Game1's frames as the mouse reaches it.
        private void Click(Point pt)
        {
            // The point is in surface pixels and is turned into screen coordinates so that Game1
            // reads the mouse where the test means.
            Cursor.Position = frm.picSurface.PointToScreen(pt);
            // Press and release fall in separate frames, so Game1 sees the button go down and then
            // come up.
            ViewerJobsRig.SetButton(true);
            game.Tick();
            ViewerJobsRig.SetButton(false);
            game.Tick();
        }

        /// <summary>
        /// Rows are joined by "|" and values by spaces, byte arrays become Base64 so images compare
        /// as text, and the invariant culture keeps decimals as "0.9" on any machine; e.g. "13 1 20
        /// 30 1 False 200 200 Ammeter 1 1".
        /// </summary>
        private static string Rows(DataTable t) =>
            string.Join("|", t.Select().Select(r => string.Join(" ", r.ItemArray.Select(v => v is byte[] b ? Convert.ToBase64String(b) : Convert.ToString(v, CultureInfo.InvariantCulture)))));

        /// <summary>
        /// Rows are sorted by Index and shown as Tag, Index, Active and Name, e.g. "1 0 True Main";
        /// count limits how many are compared.
        /// </summary>
        private string Panels(int count) =>
            string.Join("|", frm.dtaPanel.Select("", "[Index]").Take(count).Select(r => r["Tag"] + " " + r["Index"] + " " + r["Active"] + " " + r["Name"]));

        /// <summary>
        /// This reads the first ten tabs and throws if the strip holds fewer.
        /// </summary>
        private TabItem[] Tabs() => Enumerable.Range(0, 10).Select(i => Field<TabStrip>(frm, "tbsPanel").Tabs[i]).ToArray();

        // One frame of Game1: what it drew before the panel tabs, as texture slot and rectangle.
        private string Drawn()
        {
            game.Tick();
            // OrderBy on a bool puts false first, so t2dPanelHolder sorts last and First names a
            // texture that is also held in another field by that other field.
            var t2d = typeof(Game1).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(Texture2D)).OrderBy(f => f.Name == "t2dPanelHolder").ToArray();
            var calls = Field<SpriteBatch>(game, "spriteBatch").Calls;
            // Textures are matched by reference, and Substring(3) drops the "t2d" prefix so
            // t2dPanelHolder reads "PanelHolder"; each entry is "name x,y,width,height".
            return string.Join("|", calls.Take(calls.Count - 2).Select(c => t2d.First(f => f.GetValue(game) == c.Texture).Name.Substring(3) + " " +
                c.Destination.Value.X + "," + c.Destination.Value.Y + "," + c.Destination.Value.Width + "," + c.Destination.Value.Height));
        }

        #endregion

        [Fact]
        public void NewDesignHasTheDefaultPanelsAndNoControlsAndAsksFirstToSaveAChangedOne()
        {
            // Adding a control changes the design, so New asks first.
            Add(13);
            MessageBoxEx.Answer = DialogResult.Cancel;
            Do("bitNew_Click");
            Assert.Equal("Save changes?", MessageBoxEx.LastText);
            Assert.Equal(1, frm.dtaActiveControls.Rows.Count);

            // Cancel kept the control; No discards it and the default panels return.
            MessageBoxEx.Answer = DialogResult.No;
            Do("bitNew_Click");
            Assert.Equal(0, frm.dtaActiveControls.Rows.Count);
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "Panel " + i), Tabs().Select(t => t.Text));
            Assert.Equal("Virtual Control Console Panel Designer: SolvoDor Edition", frm.Text);

            // The design is now unchanged, so a third New shows no message and LastText stays
            // null.
            MessageBoxEx.LastText = null;
            Do("bitNew_Click");
            Assert.Null(MessageBoxEx.LastText);
        }

        [Fact]
        public void OpensADesignOfItsEditionWithItsPanelsControlsAndImages()
        {
            Open("Design.vcc");
            Assert.Equal("Virtual Control Console Panel Designer: SolvoDor Edition - Design.vcc", frm.Text);
            // Panel 4 is inactive in this design, and the first three panels take their names from
            // the file.
            Assert.Equal("1 0 True Main|2 1 True Engines|3 2 True Radios|4 3 False Panel 4", Panels(4));
            Assert.Equal(new[] { "Main", "Engines", "Radios", "Panel 4" }, Tabs().Take(4).Select(t => t.Text));
            Assert.Equal("13 1 20 30 1 False 200 200 Ammeter 1 1|14 1 150 100 0.9 False 200 200 Voltmeter 2 2|1 2 0 0 0.6 False 300 300 Altimeter 5 1", Rows(frm.dtaActiveControls));
            // Only panel 1 is drawn, so the Altimeter on panel 2 is absent; the Voltmeter has
            // scale 0.9, so 200 × 0.9 gives 180 per side.
            Assert.Equal("PanelHolder 0,0,40,30|13 20,30,200,200|14 150,100,180,180", Drawn());
        }

        [Theory]
        [InlineData("BadRow.vcc", "XML data failed validation.")]
        [InlineData("OtherEdition.vcc", "Invalid file.  The file you are attempting to open is not valid for this version of the Virtual Control Console Panel Designer.")]
        public void RefusesADesignWithABadRowOrOfAnotherEditionAndStartsANewOne(string file, string message)
        {
            var tbsPanel = Field<TabStrip>(frm, "tbsPanel");
            // A tab other than the first is selected so that the reset to the first panel below
            // can be seen.
            tbsPanel.SelectedTabIndex = 1;
            Open(file);
            Assert.Equal(message, MessageBoxEx.LastText);
            Assert.Equal(0, frm.dtaActiveControls.Rows.Count);
            Assert.Equal("Panel 1", Tabs()[0].Text);
            Assert.Equal("Virtual Control Console Panel Designer: SolvoDor Edition", frm.Text);
            // The new design shows its first panel, and a control added goes there.
            Assert.Same(tbsPanel.Tabs[0], tbsPanel.SelectedTab);
            Add(13);
            // PanelID 1 is the first panel, where the new design left the selection.
            Assert.Equal(1, (int)frm.dtaActiveControls.Rows[0]["PanelID"]);
        }

        [Fact]
        public void SaveAsAndSaveWriteEveryPanelAndControlAndTheDesignOpensAgainUnchanged()
        {
            Open("Design.vcc");
            string strSaved = Path.Combine(strFolder, "Saved.vcc");
            Type(strSaved);
            Do("bitSaveAs_Click");
            // Save As output must match the fixture text exactly, not only its contents.
            Assert.Equal(File.ReadAllText(Path.Combine(strData, "Design.vcc")), File.ReadAllText(strSaved));

            Pick("Voltmeter");
            Field<IntegerInput>(frm, "iinDetailX").Value = 400;
            // Save writes to the path Save As chose, which is the one reopened below.
            Do("bitSave_Click");
            string strDesign = Rows(frm.dtaPanel) + Rows(frm.dtaActiveControls);
            Open(strSaved);
            Assert.Equal(strDesign, Rows(frm.dtaPanel) + Rows(frm.dtaActiveControls));
            Assert.Contains("<ControlID>14</ControlID><PanelID>1</PanelID><X>400</X>", File.ReadAllText(strSaved));
        }

        [Fact]
        public void PlacesAControlWithAddOrByDragOntoTheSurfaceOnceOnAPanel()
        {
            // A control added with Add lands at 10,10, as the row asserted below shows.
            Add(13);
            Pick("Ammeter");
            var atr = Field<AdvTree>(frm, "atrControlList");
            atr.SelectedNode = atr.Nodes.Cast<Node>().Single(n => (int)n.Tag == 14);
            Point ptDrop = frm.picSurface.PointToScreen(new Point(120, 60));
            // Drag events carry screen coordinates, so the surface point 120,60 is converted
            // before the args are built.
            var drag = new DragEventArgs(new DataObject(atr.SelectedNode), 0, ptDrop.X, ptDrop.Y, DragDropEffects.Copy, DragDropEffects.None);
            Call(frm, "picSurface_DragOver", frm.picSurface, drag);
            Assert.Equal(DragDropEffects.Copy, drag.Effect);
            Call(frm, "picSurface_DragDrop", frm.picSurface, drag);
            // The dropped control becomes selected, so the name box switches to it.
            Assert.Equal("Voltmeter", Field<ComboBoxEx>(frm, "cboDetailName").Text);
            Add(13);

            Assert.Equal("Duplicate control ('Ammeter') detected.  Only one instance of a control may be present in each panel.", MessageBoxEx.LastText);
            // The duplicate Add left no second Ammeter; the dropped Voltmeter sits at the drop
            // point and is the selected row.
            Assert.Equal("13 1 10 10 1 False 200 200 Ammeter 1 1|14 1 120 60 1 True 200 200 Voltmeter 1 2", Rows(frm.dtaActiveControls));
            Assert.Equal("Transparent 0,0,64,64|13 10,10,200,200|14 120,60,200,200|HighLight 120,60,200,200", Drawn());
        }

        [Fact]
        public void SelectsAndMovesAControlByDragOnTheSurfaceByTheNameListAndByXY()
        {
            Add(13);
            Add(14);
            // At 50% zoom each surface pixel covers two design units, and the 200-unit controls
            // draw 100 pixels wide.
            Call(frm, "Zoom_Click", Field<ButtonItem>(frm, "bitZoom50"), EventArgs.Empty);

            // A press where both lie takes the top one only; the drag moves it by the pointer's way over the zoom.
            Call(game, "MouseClick", 50, 50);
            // The drag is 30,20 surface pixels, which is 60,40 units at 50%, so the Voltmeter
            // moves from 10,10 to 70,50; the Ammeter stays.
            Call(game, "MouseClickContinue", 80, 70, TimeSpan.Zero);
            Assert.Equal(14, frm.ControlIDProperty);
            Assert.Equal("13 10 10 False|14 70 50 True", string.Join("|", frm.dtaActiveControls.Select().Select(r => r["ControlID"] + " " + r["X"] + " " + r["Y"] + " " + r["Selected"])));

            Pick("Ammeter");
            Field<IntegerInput>(frm, "iinDetailX").Value = 300;
            Field<IntegerInput>(frm, "iinDetailY").Value = 250;
            // X 300 and Y 250 draw at 150,125 at half zoom; the highlight is drawn right after the
            // selected Ammeter.
            Assert.Equal("Transparent 0,0,32,32|13 150,125,100,100|HighLight 150,125,100,100|14 35,25,100,100", Drawn());
        }

        [Fact]
        public void ResizesAControlInFiveSizes()
        {
            Add(13);
            var cboSize = Field<ComboBoxEx>(frm, "cboDetailSize");
            // Index 4 gives scale 0.6, so the 200-unit Ammeter becomes 120 per side, and the row
            // records size 5.
            cboSize.SelectedIndex = 4;
            On(cboSize, "SelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal("Transparent 0,0,64,64|13 10,10,120,120|HighLight 10,10,120,120", Drawn());
            Assert.Equal("13 1 10 10 0.6 True 200 200 Ammeter 5 1", Rows(frm.dtaActiveControls));
            Assert.Equal("(Width = 120, Height = 120)", Field<LabelX>(frm, "lblDetailSize2").Text);
        }

        [Fact]
        public void ChangesTheZOrderOfTheSelectedControlWithinItsPanel()
        {
            var tbsPanel = Field<TabStrip>(frm, "tbsPanel");
            tbsPanel.SelectedTabIndex = 1;
            // The control on panel 2 shows that reordering on panel 1 leaves another panel's
            // orders alone.
            Add(13);
            tbsPanel.SelectedTabIndex = 0;
            Add(13);
            Add(14);
            Add(15);
            Pick("Ammeter");
            string Orders() => string.Join(" ", frm.dtaActiveControls.Select("", "[PanelID], [ControlID]").Select(r => r["PanelID"] + ":" + r["ControlID"] + "=" + r["Order"]));

            // The Ammeter starts at order 1 of 3 on panel 1; moving it forward swaps it with the
            // Voltmeter at 2.
            Do("BringForward_Click");
            Assert.Equal("1:13=2 1:14=1 1:15=3 2:13=1", Orders());
            Do("BringToFront_Click");
            Assert.Equal("1:13=3 1:14=1 1:15=2 2:13=1", Orders());
            // Controls draw from lowest to highest order, so the Ammeter at order 3 comes last
            // before its highlight.
            Assert.Equal("Transparent 0,0,64,64|14 10,10,200,200|15 10,10,200,200|13 10,10,200,200|HighLight 10,10,200,200", Drawn());
            Do("SendBackward_Click");
            Assert.Equal("1:13=2 1:14=1 1:15=3 2:13=1", Orders());
            Do("SendToBack_Click");
            Assert.Equal("1:13=1 1:14=2 1:15=3 2:13=1", Orders());

            // A delete leaves the panel's orders without a gap, so the neighbour is still found.
            Pick("Voltmeter");
            MessageBoxEx.Answer = DialogResult.Yes;
            Do("bitDeleteControl_Click");
            // The Voltmeter held order 2, so the control at 3 drops to 2.
            Assert.Equal("1:13=1 1:15=2 2:13=1", Orders());
            Pick("Ammeter");
            Do("BringForward_Click");
            Assert.Equal("1:13=2 1:15=1 2:13=1", Orders());
            Do("SendBackward_Click");
            Assert.Equal("1:13=1 1:15=2 2:13=1", Orders());
        }

        [Fact]
        public void DeletesAControlOnlyWhenConfirmed()
        {
            Add(13);
            MessageBoxEx.Answer = DialogResult.No;
            Do("bitDeleteControl_Click");
            Assert.Equal("Delete control 'Ammeter'?", MessageBoxEx.LastText);
            Assert.Equal(1, frm.dtaActiveControls.Rows.Count);
            // The surface still takes clicks: one on empty space deselects, one on the control selects it.
            Click(new Point(300, 300));
            Assert.Equal(0, frm.ControlIDProperty);
            Click(new Point(50, 50));
            Assert.Equal(13, frm.ControlIDProperty);

            MessageBoxEx.Answer = DialogResult.Yes;
            Do("bitDeleteControl_Click");
            Assert.Equal(0, frm.dtaActiveControls.Rows.Count);
            Assert.Equal(0, frm.ControlIDProperty);
            // With no controls left, only the empty-background texture is drawn.
            Assert.Equal("Transparent 0,0,64,64", Drawn());
        }

        [Fact]
        public void SwitchesReordersActivatesAndRenamesPanels()
        {
            Open("Design.vcc");
            var tbsPanel = Field<TabStrip>(frm, "tbsPanel");
            tbsPanel.SelectedTabIndex = 1;
            // The Engines panel shows the Altimeter at scale 0.6, so 300 × 0.6 gives 180 per side.
            Assert.Equal("Transparent 0,0,64,64|1 0,0,180,180", Drawn());

            // Dragging the third tab onto the first puts it first (the strip lays its tabs out in its window).
            Assert.NotEqual(IntPtr.Zero, tbsPanel.Handle);
            Rectangle recFrom = tbsPanel.GetTabRect(2), recTo = tbsPanel.GetTabRect(0);
            // Down on the third tab, a move onto the first and an up on it form one drag; the
            // panel with Tag 3 ends up current.
            On(tbsPanel, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, recFrom.X + 2, recFrom.Y + 2, 0));
            On(tbsPanel, "MouseMove", new MouseEventArgs(MouseButtons.Left, 0, recTo.X + 2, recTo.Y + 2, 0));
            On(tbsPanel, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, recTo.X + 2, recTo.Y + 2, 0));
            Assert.Equal(3, frm.intPanelID);

            Do("bitPanelInactive_Click");
            Type("Comms");
            Do("bitPanelName_Click");
            tbsPanel.SelectedTabIndex = 3;
            Do("bitPanelActive_Click");
            // Renaming, reordering and activation count as changes, so a save would be asked for.
            Assert.True((bool)Call(frm, "CheckForChange"));
            Assert.Equal("3 0 False Comms|1 1 True Main|2 2 True Engines|4 3 True Panel 4", Panels(4));
            Assert.Equal(new[] { "Comms", "Main", "Engines", "Panel 4" }, Tabs().Take(4).Select(t => t.Text));
            Assert.Equal(new[] { "Orange", "Blue", "Blue", "Green" }, Tabs().Take(4).Select(t => t.PredefinedColor.ToString()));
        }

        [Fact]
        public void AddsAndRemovesThePanelBackgroundImage()
        {
            Type(Path.Combine(strData, "Background.png"));
            Do("bitPanelBackgroundAdd_Click");
            Assert.Equal("PanelHolder 0,0,48,32", Drawn());
            // The stored image bytes decode to the added picture's size, the same as the drawn
            // panel holder.
            using (var bmp = new Bitmap(new MemoryStream((byte[])frm.dtaPanel.Select("[Tag] = 1")[0]["Image"]))) Assert.Equal(new Size(48, 32), bmp.Size);

            Do("bitPanelBackgroundRemove_Click");
            Assert.Equal(DBNull.Value, frm.dtaPanel.Select("[Tag] = 1")[0]["Image"]);
            Assert.Equal("Transparent 0,0,64,64", Drawn());
        }

        [Fact]
        public void ZoomsTheSurfaceTo50Percent()
        {
            Add(13);
            Call(frm, "Zoom_Click", Field<ButtonItem>(frm, "bitZoom50"), EventArgs.Empty);
            Call(frm, "bitView_PopupOpen", null, new PopupOpenEventArgs());
            // The default 1920 × 1080 target at 50% gives 960 × 540.
            Assert.Equal(new Size(960, 540), frm.picSurface.Size);
            Assert.Equal("50%", Field<LabelItem>(frm, "litZoom").Text);
            Assert.True(Field<ButtonItem>(frm, "bitZoom50").Checked);
            Assert.Equal("Transparent 0,0,32,32|13 5,5,100,100|HighLight 5,5,100,100", Drawn());

            // On a machine whose decimal separator is a comma the buttons' values read alike.
            System.Globalization.CultureInfo cltBefore = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture is restored in finally so a failing zoom cannot leave de-DE on the
            // thread for later tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Call(frm, "Zoom_Click", Field<ButtonItem>(frm, "bitZoom90"), EventArgs.Empty); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cltBefore; }
            // 1920 × 0.9 = 1728 and 1080 × 0.9 = 972, the same result as under the invariant
            // culture.
            Assert.Equal(new Size(1728, 972), frm.picSurface.Size);
        }

        [Fact]
        public void SetsTheTargetMonitorSizeAndKeepsItInTheSettings()
        {
            Call(frm, "Zoom_Click", Field<ButtonItem>(frm, "bitZoom50"), EventArgs.Empty);
            Answer(f =>
            {
                // The first two numeric boxes in the dialog's Controls are taken as width and
                // height, in that order.
                var nud = f.Controls.OfType<NumericUpDown>().ToArray();
                nud[0].Value = 1280;
                nud[1].Value = 720;
                ((Button)f.AcceptButton).PerformClick();
            });
            Do("bitTargetMonitorSize_Click");
            // The 50% zoom set first halves the new 1280 × 720 target to 640 × 360.
            Assert.Equal(new Size(640, 360), frm.picSurface.Size);
            Assert.Equal("Target Monitor Size (Width= 1280, Height = 720)", Field<LabelItem>(frm, "litTargetMonitorSize").Text);

            frm.Close();
            // DoEvents lets the close finish, which writes the settings file read back below.
            Application.DoEvents();
            using (var frmNext = new Alphapd())
            {
                // A fresh form gets the stored target size once the settings file has been loaded.
                new FormSetting().Load();
                Assert.Equal(new[] { 1280, 720 }, new[] { frmNext.intTargetMonitorSizeWidth, frmNext.intTargetMonitorSizeHeight });
            }
        }

        [Fact]
        public void HelpHasTheUserGuideBesideTheProgramAndShowsAbout()
        {
            Assert.True(File.Exists(Application.StartupPath + "\\VCCUserGuide.pdf"));
            string strAbout = null;
            Answer(f =>
            {
                strAbout = string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text));
                ((Button)f.AcceptButton).PerformClick();
            });
            Do("bitAbout_Click");
            Assert.Contains("SolvoDor Edition", strAbout);
            // The end year is taken from the clock, so the expected text changes each year.
            Assert.Contains("© 2012 - " + DateTime.Now.Year + " PrideLio", strAbout);
        }

        [Fact]
        public void ExitAsksToSaveAChangeThenSavesTheSettingsAndWritesTheLog()
        {
            Add(13);
            MessageBoxEx.Answer = DialogResult.Cancel;
            // Cancel on the save question stops the close, so the form survives and no settings
            // are written.
            frm.Close();
            Assert.False(frm.IsDisposed);
            Assert.False(File.Exists(strSettings));

            MessageBoxEx.Answer = DialogResult.No;
            frm.Close();
            Application.DoEvents();
            // No lets the close go ahead; the settings hold the default 1920 × 1080 target and the
            // log gets its close entry.
            Assert.Contains("<TargetMonitorSizeWidth>1920</TargetMonitorSizeWidth><TargetMonitorSizeHeight>1080</TargetMonitorSizeHeight>", File.ReadAllText(strSettings));
            Assert.Contains("[INFO] [30] Form closed.", File.ReadAllText(Path.Combine(Application.StartupPath, "VCCpdLog.txt")));
        }
    }
}
