/*
 * Builds and runs the main editing window: it creates the in-memory tables for panels, graphics,
 * placed controls and scales, wires the tab, zoom and layer-order buttons to shared handlers, and
 * loads the starting profile. Form load checks that each helper library reports the expected
 * edition. It sets bolExit on the first mismatch and lets a one-shot timer either close the form
 * or show it. Closing may prompt to save, then records window size and state, and finally writes
 * the accumulated log text to a file. Panel commands act on the tab held in titPanel, which is set
 * either by a right-click on a tab or from the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NorleVo;
using VCCpdData;
using VCCpdGraphics;
using VCCShared;
using DevComponents.DotNetBar;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        #region Values

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Panel rows with Tag, Index, Active, Name and Image columns; UpdatePanelTabs maps these
        /// rows onto the tab strip in ascending Index order.
        /// </summary>
        public DataTable dtaPanel = new DataTable();
        public DataTable dtaGraphics = new DataTable();
        /// <summary>
        /// Controls placed on the surface, one row per placement, keyed by ControlID and the
        /// 1-based PanelID that matches a tab's Tag.
        /// </summary>
        public DataTable dtaActiveControls = new DataTable();
        /// <summary>
        /// Per-control scale factors (ControlID, cScale); the columns are added in CreateDataTable
        /// and the rows are filled by LoadScaleXML.
        /// </summary>
        DataTable dtaScale = new DataTable();

        FormSetting claFormSetting = new FormSetting();
        ImageFormat claImageFormat = new ImageFormat();
        /// <summary>
        /// Window state and size are updated by Resize and FormClosing only while the window is not
        /// minimized, so these hold the last restored or maximized values.
        /// </summary>
        public string strWindowState = "";
        public int intWindowSizeW = 0;
        public int intWindowSizeH = 0;
        public int intWindowLocationX = 0;
        public int intWindowLocationY = 0;
        /// <summary>
        /// Design resolution of the drawing surface; at zoom 1 picSurface is exactly this size, and
        /// Zoom_Click multiplies both values by the zoom factor.
        /// </summary>
        public int intTargetMonitorSizeWidth = 1920;
        public int intTargetMonitorSizeHeight = 1080;

        /// <summary>
        /// The tab that name and activation commands work on; it can differ from the selected tab
        /// when it was set by a right-click.
        /// </summary>
        public TabItem titPanel = new TabItem();
        public float fltZoomScale = 1;
        public int intPanelID = 1;
        public int intControlIDProperty = 0;
        public bool bolDetailSizeCommitChange = false;
        /// <summary>
        /// Raised while a modal message box or dialog is open and lowered once it returns.
        /// </summary>
        public bool bolDisableMouseClick = false;
        public bool bolPanelChange = false;

        string strProfileName = "";
        /// <summary>
        /// Set when a library version check fails; tmrStart_Tick then closes the form, and
        /// FormClosing skips the save prompt.
        /// </summary>
        public bool bolExit = false;
        public bool bolRightClick = false;

        #endregion

        #region Constructor

        public Alphapd()
        {
            // The designer controls must exist before the color scheme is applied and before Setup
            // attaches handlers to them.
            InitializeComponent();
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);
            Setup();
        }

        #endregion

        #region Setup

        private void Setup()
        {
            // Every log entry is appended to GlobalVariables.strLog in memory; the text is written
            // to disk only in AlphaPD_FormClosed.
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [10] Setup." + System.Environment.NewLine;

            // A failure to create the Profiles folder is only reported and logged, and setup
            // carries on with the dialog paths pointing at it.
            if (!Directory.Exists(Application.StartupPath + "\\Profiles"))
            {
                try
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\Profiles");
                }
                catch (Exception e)
                {
                    bolDisableMouseClick = true;
                    MessageBoxEx.Show("Failed to create Profiles directory.  " + e.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [10] Setup.  Path = " + Application.StartupPath + "\\Profiles" + "|" + e.Message + System.Environment.NewLine;
                    bolDisableMouseClick = false;
                }
            }

            sfdProfile.InitialDirectory = Application.StartupPath + "\\Profiles\\";
            sfdProfile.Filter = "VCC Files| *.vcc";
            ofdProfile.InitialDirectory = Application.StartupPath + "\\Profiles\\";
            ofdProfile.Filter = "VCC Files| *.vcc";

            // Publishes this form through GlobalVariables so other classes can reach it.
            GlobalVariables.MyAlphaPD = this;

            // Create the data tables.
            CreateDataTable();

            // Panel selection.
            titPanel1.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            // All ten tabs share one MouseDown handler, which uses the sender to tell which tab
            // was clicked.
            titPanel2.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel3.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel4.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel5.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel6.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel7.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel8.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel9.MouseDown += new MouseEventHandler(titPanel_MouseDown);
            titPanel10.MouseDown += new MouseEventHandler(titPanel_MouseDown);

            // Menu, context-menu and view buttons share Zoom_Click, so each button's Tag must hold
            // a zoom factor such as 0.9 as an invariant-culture number.
            bitZoom100.Click += new EventHandler(Zoom_Click);
            bitZoom90.Click += new EventHandler(Zoom_Click);
            bitZoom80.Click += new EventHandler(Zoom_Click);
            bitZoom70.Click += new EventHandler(Zoom_Click);
            bitZoom60.Click += new EventHandler(Zoom_Click);
            bitZoom50.Click += new EventHandler(Zoom_Click);
            bitCMSZoom100.Click +=new EventHandler(Zoom_Click);
            bitCMSZoom90.Click +=new EventHandler(Zoom_Click);
            bitCMSZoom80.Click +=new EventHandler(Zoom_Click);
            bitCMSZoom70.Click +=new EventHandler(Zoom_Click);
            bitCMSZoom60.Click +=new EventHandler(Zoom_Click);
            bitCMSZoom50.Click +=new EventHandler(Zoom_Click);
            bitCMSView100.Click +=new EventHandler(Zoom_Click);
            bitCMSView90.Click +=new EventHandler(Zoom_Click);
            bitCMSView80.Click +=new EventHandler(Zoom_Click);
            bitCMSView70.Click +=new EventHandler(Zoom_Click);
            bitCMSView60.Click +=new EventHandler(Zoom_Click);
            bitCMSView50.Click +=new EventHandler(Zoom_Click);

            // The toolbar and surface context-menu layer-order buttons call the same four
            // handlers.
            bitBringToFront.Click += new EventHandler(BringToFront_Click);
            bitBringForward.Click += new EventHandler(BringForward_Click);
            bitSendBackward.Click += new EventHandler(SendBackward_Click);
            bitSendToBack.Click += new EventHandler(SendToBack_Click);

            bitCMSSurfaceBringToFront.Click += new EventHandler(BringToFront_Click);
            bitCMSSurfaceBringForward.Click += new EventHandler(BringForward_Click);
            bitCMSSurfaceSendBackward.Click += new EventHandler(SendBackward_Click);
            bitCMSSurfaceSendToBack.Click += new EventHandler(SendToBack_Click);

            // Adds five detail-size items tagged 1 to 5 with texts from 100% down to 60%. The
            // selection and the X/Y detail values are reset on every pass, so after the loop the
            // first item (100%) is selected and both offsets are 0.
            for (int i = 1; i < 6; i++)
            {
                ComboBoxItem cmbI = new ComboBoxItem();
                cmbI.Tag = i;
                switch (i)
                {
                    case 1: cmbI.Text = "100%"; break;
                    case 2: cmbI.Text = "90%"; break;
                    case 3: cmbI.Text = "80%"; break;
                    case 4: cmbI.Text = "70%"; break;
                    case 5: cmbI.Text = "60%"; break;
                }
                cboDetailSize.Items.Add(cmbI);
                cboDetailSize.SelectedIndex = 0;
                iinDetailX.Value = 0;
                iinDetailY.Value = 0;
            }

            // Set panel tags
            for (int intTI = 0; intTI < tbsPanel.Tabs.Count; intTI++) tbsPanel.Tabs[intTI].Tag = intTI + 1;

            // Set profile draw ready.
            CreateNewProfile();
            // Tab tags were set just above to 1, 2, 3 and so on by position, so the first tab has
            // tag 1, the same as the default intPanelID.
            tbsPanel.SelectedTabIndex = 0;

            // Create default error image.
            try
            {
                // If the texture cannot be loaded, the error is logged and bmpError keeps whatever
                // value it had before.
                bmpError = new Bitmap(GFX.GetTexture("E_ImageError48"));
            }
            catch (Exception e)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [10] Setup.  Default error image.  " + e.Message + System.Environment.NewLine;
            }
            #endregion
        }

        #region Get Drawing.Surface Object

        /// <summary>
        /// Expose a pointer the picSurface.Object.
        /// </summary>
        /// <returns>picSurface Object</returns>
        public IntPtr getDrawSurface()
        {
            // Reading Handle creates the window handle for picSurface if it does not exist yet, so
            // a caller can obtain it before the control has been shown.
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [20] Draw Surface." + System.Environment.NewLine;
            return picSurface.Handle;
        }

        #endregion

        #region Form Close

        /// <summary>
        /// Clean app close.
        /// </summary>
        private void AlphaPD_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [30] Form closed.  X = " + Location.X + "|Y = " + Location.Y + "|State = " + WindowState.ToString() + "|Screen width = " + Screen.PrimaryScreen.Bounds.Width + "|Screen height = " + Screen.PrimaryScreen.Bounds.Height + System.Environment.NewLine;

            try
            {
                // The append flag is false, so each run overwrites the previous log file with the
                // whole text collected during this session.
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + "\\VCCpdLog.txt", false))
                {
                    sw.Write(GlobalVariables.strLog);
                }
            }
            catch (Exception exc)
            {
                MessageBoxEx.Show("Failed to create log file.  " + exc.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Exit is requested before the form disposes itself; a failure to write the log is
            // only shown to the user and does not stop the shutdown.
            Application.Exit();
            Dispose();
        }

        #endregion

        #region Form Load

        /// <summary>
        /// Build control at form load.  Startup activity should be here. 
        /// </summary>
        private void AlphaPD_Load(object sender, EventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [40] Form load." + System.Environment.NewLine;

           // Drag and drop capabilities ON.
            picSurface.AllowDrop = true;

            // The surface size below uses the target monitor fields as they stand after the
            // settings load.
            claFormSetting.Load();

            // Size the surface
            picSurface.Size = new Size(intTargetMonitorSizeWidth, intTargetMonitorSizeHeight);
            // The status label shows the target size, not the current zoomed surface size.
            litTargetMonitorSize.Text = "Target Monitor Size (Width= " + intTargetMonitorSizeWidth.ToString() + ", Height = " + intTargetMonitorSizeHeight.ToString() + ")";

            // Verify Shared loaded correctly.
            if (VCCShared.Shared.GetVersion() != GlobalVariables.strEdition && !bolExit)
            {
                // Each check also requires that bolExit is still false, so only the first failing
                // library produces a message. When this check fails, the graphics and scale XML
                // are not loaded.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [40] Form load.  Shared dll failed verification." + System.Environment.NewLine;
                MessageBoxEx.Show("Shared dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bolExit = true;
            }
            else
            {
                // Load Graphics XML.
                LoadGraphicsXML();

                // Verify Data loaded correctly.
                if (VCCpdData.Data.GetVersion() != GlobalVariables.strEdition && !bolExit)
                {
                    GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [40] Form load.  Data dll failed verification." + System.Environment.NewLine;
                    MessageBoxEx.Show("Data dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bolExit = true;
                }
                else
                {
                    // Load Scale XML
                    LoadScaleXML();
                }
            }            

            // Populate form with controls.
            PopulateControlList();

            // The splash screen closes only after the control list has been populated, whether or
            // not a check failed.
            GlobalVariables.MySplash.Close();

            // Update database.
            UpdateDatabase();

            // Verify Graphics loaded correctly.
            if (VCCpdGraphics.GFX.GetVersion() != GlobalVariables.strEdition && !bolExit)
            {
                // The Graphics check runs after UpdateDatabase, so the database step completes
                // even when this library fails verification.
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [40] Form load.  Graphics dll failed verification." + System.Environment.NewLine;
                MessageBoxEx.Show("Graphics dll failed verification.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bolExit = true;
            }

            // Activate timer -- this allows exit with full file load of data.
            tmrStart.Enabled = true;
        }

        /// <summary>
        /// Allow form to close on next load tick.  Complete any forced start activity. 
        /// </summary>
        private void tmrStart_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes this a one-time step after Load has finished.
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [50] Start.  X = " + Location.X + "|Y = " + Location.Y + "|State = " + WindowState.ToString() + "|Screen width = " + Screen.PrimaryScreen.Bounds.Width + "|Screen height = " + Screen.PrimaryScreen.Bounds.Height + System.Environment.NewLine;
            tmrStart.Enabled = false;

            if (bolExit)
            {
                // Closing from here, rather than from inside Load, is what the timer is for;
                // FormClosing sees bolExit and closes without the save prompt.
                Close();
            }
            else Opacity = 100;
        }

        #endregion

        #region Database Updates

        /// <summary>
        /// Update local database.
        /// </summary>
        private void UpdateDatabase()
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [60] Update database." + System.Environment.NewLine;
            // AcceptChanges marks every current row in the two tables as Unchanged and drops
            // deleted rows. The panel index update and the rows loaded at startup therefore become
            // the baseline instead of pending edits.
            UpdatePanelIndex();
            dtaPanel.AcceptChanges();
            dtaActiveControls.AcceptChanges();
        }

        #endregion

        #region Create Data Tables

        /// <summary>
        /// System data information.
        /// </summary>
        private void CreateDataTable()
        {
            // Column names and types here are relied on by every Select filter and cast in the
            // form, such as "[Index]", "[PanelID]" and the bool cast on Active. Setup calls this
            // before CreateNewProfile so the columns exist.
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [70] Create data tables." + System.Environment.NewLine;

            // Panel List
            dtaPanel.Columns.Add("Tag", typeof(int));
            dtaPanel.Columns.Add("Index", typeof(int));
            dtaPanel.Columns.Add("Active", typeof(bool));
            dtaPanel.Columns.Add("Name", typeof(string));
            dtaPanel.Columns.Add("Image", typeof(byte[]));

            // Graphics List
            dtaGraphics.Columns.Add("ControlID", typeof(int));
            dtaGraphics.Columns.Add("Name", typeof(string));
            dtaGraphics.Columns.Add("Width", typeof(int));
            dtaGraphics.Columns.Add("Height", typeof(int));
            dtaGraphics.Columns.Add("Image", typeof(byte[]));

            // Active Controls
            dtaActiveControls.Columns.Add("ControlID", typeof(int));
            dtaActiveControls.Columns.Add("PanelID", typeof(int));
            dtaActiveControls.Columns.Add("X", typeof(int));
            dtaActiveControls.Columns.Add("Y", typeof(int));
            // Scale is stored as float, while position and size columns are int.
            dtaActiveControls.Columns.Add("Scale", typeof(float));
            dtaActiveControls.Columns.Add("Selected", typeof(bool));
            dtaActiveControls.Columns.Add("Width", typeof(int));
            dtaActiveControls.Columns.Add("Height", typeof(int));
            dtaActiveControls.Columns.Add("Name", typeof(string));
            dtaActiveControls.Columns.Add("Size", typeof(int));
            dtaActiveControls.Columns.Add("Order", typeof(int));

            // Scale list
            dtaScale.Columns.Add("ControlID", typeof(int));
            dtaScale.Columns.Add("cScale", typeof(float));
        }
        #endregion

        #region Create New Profile

        /// <summary>
        /// Opertions to create a new profile.
        /// </summary>
        private void CreateNewProfile()
        {
            // Clears the panel rows and reloads them from the panel XML. If the load fails, the
            // form is closed instead of filling the tabs.
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [80] Create new profile." + System.Environment.NewLine;

            // Clear profile data.
            dtaPanel.Rows.Clear();

            // Load panels.
            if (!LoadPanelXML())
            {
                Close();
            }
            else
            {
                // Populate tabs
                UpdatePanelTabs();

                // Data table items.
                dtaActiveControls.Rows.Clear();
                // Rows were just cleared, so this gives an empty selection for panel 1, the first
                // tab's tag.
                drActiveControls = dtaActiveControls.Select("[PanelID] = " + 1, "", DataViewRowState.CurrentRows);

                // Clear profile name.
                strProfileName = "";
                // Resetting strProfileName and the title marks the profile as unsaved and unnamed.
                this.Text = GlobalVariables.strProgramName + ": " + GlobalVariables.strEdition;
            }
        }

        #endregion

        #region Update Panel Tabs

        /// <summary>
        /// Update the form tabs.
        /// </summary>
        private void UpdatePanelTabs()
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [90] Update panel tabs." + System.Environment.NewLine;

            // Retrieve panel index.
            DataRow[] drPanel = dtaPanel.Select("[Index] > -1", "[Index]", DataViewRowState.CurrentRows);
            for (int intDR = 0; intDR < drPanel.Length; intDR++)
            {
                // Update text and tags.
                try
                {
                    // Each row has its own try, so a row with no matching tab or a null column is
                    // logged and skipped while the other rows are still applied.
                    TabItem titUpdate = tbsPanel.Tabs[intDR];
                    titUpdate.Text = (string)drPanel[intDR]["Name"];
                    // The tab Tag is replaced by the row's Tag, so after this a tab's tag is the
                    // panel ID from the data, not its position.
                    titUpdate.Tag = (int)drPanel[intDR]["Tag"];

                    // Blue is active.  DarkGray is not active.
                    if ((bool)drPanel[intDR]["Active"]) titUpdate.PredefinedColor = eTabItemColor.Blue; else titUpdate.PredefinedColor = eTabItemColor.DarkGray;
                }
                catch (Exception e)
                {
                    GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [90] Update panel tabs.  " + e.Message + System.Environment.NewLine;
                }
            }
        }

        #endregion

        #region Check For Change

        private void AlphaPD_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [100] Form closing." + System.Environment.NewLine;

            // When bolExit is set, no save prompt is shown; only the window data and settings save
            // below run.
            if (!bolExit)
            {
                // Check if the save is required or desired.
                if (CheckForChange())
                {
                    // Force save dialog
                    bolDisableMouseClick = true;
                    // The default button is the third one, Cancel, so pressing Enter keeps the
                    // form open.
                    DialogResult dlgSave = MessageBoxEx.Show("Save changes?", GlobalVariables.strProgramName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                    bolDisableMouseClick = false;

                    // Execute save upon users submission.
                    switch (dlgSave)
                    {
                        case DialogResult.Yes: GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [100] Form closing. Check for change result = Yes" + System.Environment.NewLine; LaunchSave(false); break;
                        case DialogResult.No: GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [100] Form closing. Check for change result = No" + System.Environment.NewLine; break;
                        case DialogResult.Cancel:
                            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [100] Form closing. Check for change result = Cancel" + System.Environment.NewLine;
                            // Cancelling returns before the settings save, so window data is not
                            // recorded for a close that did not happen.
                            e.Cancel = true;
                            return;
                    }
                }
            }

            // Capture window state data.
            if (WindowState != FormWindowState.Minimized)
            {
                strWindowState = WindowState.ToString();
                intWindowSizeW = Size.Width;
                intWindowSizeH = Size.Height;
            }

            // Save form settings
            claFormSetting.Save();
        }
        #endregion

        #region Application Events

        #region Window Move

        /// <summary>
        /// Window location assignments.
        /// </summary>
        private void AlphaPD_Move(object sender, EventArgs e)
        {
            // Move events while minimized are ignored, so the last restored position is kept.
            if (WindowState != FormWindowState.Minimized)
            {
                intWindowLocationX = Location.X;
                intWindowLocationY = Location.Y;
            }
        }
        #endregion

        #region Window Size

        /// <summary>
        /// Window size assignments.
        /// </summary>
        private void AlphaPD_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                strWindowState = WindowState.ToString();
                intWindowSizeW = Size.Width;
                intWindowSizeH = Size.Height;
            }
        }
        #endregion

        #endregion

        #region Panel Edit

        #region Panel Name Change

        private void bitPanelName_Click(object sender, EventArgs e)
        {
            try
            {
                // Name changes from the toolbar act on the selected tab; a missing tab or null Tag
                // throws, and the exception is logged without the dialog opening.
                titPanel = tbsPanel.SelectedTab;
                GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [110] Panel name click.  PanelID = " + titPanel.Tag.ToString() + System.Environment.NewLine;
                ChangePanelName();
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [110] Panel name click.  " + exc.Message + System.Environment.NewLine;
            }

        }

        private void ChangePanelName()
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [120] Change panel name." + System.Environment.NewLine;

            string strPanelName = "";
            try
            {
                // The old name is read before the dialog opens so the log can show the before and
                // after values; if reading fails it logs "Unknown".
                strPanelName = titPanel.Text;
            }
            catch
            {
                strPanelName = "Unknown";
            }

            bolDisableMouseClick = true;
            PanelName Name = new PanelName();
            // The dialog is modal; titPanel.Text is read again after it returns, so any rename of
            // that tab done while it was open appears as the new name.
            Name.ShowDialog();

            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [120] Change panel name.  Old name = " + strPanelName + "|New name = " + titPanel.Text + System.Environment.NewLine;

            bolDisableMouseClick = false;
        }

        /// <summary>
        /// Unlike the toolbar path, this does not reassign titPanel, so it renames the tab stored
        /// by the last right-click in titPanel_MouseDown.
        /// </summary>
        private void bitCMSPanelNameChange_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [130] CMS panel name change." + System.Environment.NewLine;
            ChangePanelName();
        }

        #endregion

        #region Panel Selection

        private void titPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // The right-clicked tab is stored even when it is not the selected one, and
                    // the context-menu commands then act on it.
                    titPanel = (TabItem)sender;
                    GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [140] CMS panel.  PanelID = " + titPanel.Tag.ToString() + System.Environment.NewLine;
                    // MousePosition is in screen coordinates, so the menu opens at the cursor.
                    bitCMSPanel.Popup(MousePosition.X, MousePosition.Y);
                }
                catch (Exception exc)
                {
                    GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [140] CMS panel.  " + exc.Message + System.Environment.NewLine;
                }
            }
        }

        private void picSurface_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only right-clicks are handled here; the flag stays set for other handlers to
                // read.
                bolRightClick = true;
                GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [150] Surface CMS popup." + System.Environment.NewLine;
            }
        }

        #endregion

        #region Zoom Scale

        /// <summary>
        /// Zoom scale
        /// </summary>
        private void Zoom_Click(object sender, EventArgs e)
        {
            // The invariant culture makes a Tag such as "0.9" parse the same way under any
            // regional setting.
            fltZoomScale = (float)Convert.ToDouble(((ButtonItem)sender).Tag, System.Globalization.CultureInfo.InvariantCulture);

            // Size the form space.
            picSurface.Size = new System.Drawing.Size(Convert.ToInt32(intTargetMonitorSizeWidth * fltZoomScale), Convert.ToInt32(intTargetMonitorSizeHeight * fltZoomScale));

            // Update status bar label.
            litZoom.Text = Convert.ToInt32(fltZoomScale * 100).ToString() + "%";

            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [160] Zoom.  Scale = " + fltZoomScale.ToString() + "|Surface = " + picSurface.Size.ToString() + "|Status bar label = " + litZoom.Text + "." + System.Environment.NewLine;
        }
        #endregion

        #region Exit

        /// <summary>
        /// Exit program.
        /// </summary>
        private void bitExit_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [170] Exit click." + System.Environment.NewLine;
            // Close raises FormClosing, so unsaved changes still trigger the save prompt.
            Close();
        }
        #endregion

        #region Panel Activation

        private void bitPanelActive_Click(object sender, EventArgs e)
        {
            try
            {
                // Toolbar activation targets the selected tab; the PanelID log line dereferences
                // its Tag, so a missing selection is caught and logged.
                titPanel = tbsPanel.SelectedTab;
                GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [180] Panel active click.  PanelID = " + tbsPanel.SelectedTab.Tag.ToString() + System.Environment.NewLine;
                PanelActive(true);
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [180] Panel active click.  " + exc.Message + System.Environment.NewLine;
            }
        }

        private void bitCMSSufacePanelActive_Click(object sender, EventArgs e)
        {
            try
            {
                titPanel = tbsPanel.SelectedTab;
                GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [190] CMS surface panel active click.  PanelID = " + tbsPanel.SelectedTab.Tag.ToString() + System.Environment.NewLine;
                PanelActive(true);
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog += System.DateTime.Now + "  [ERROR] [190] CMS surface panel active click.  " + exc.Message + System.Environment.NewLine;
            }
        }

        /// <summary>
        /// This context-menu path does not reassign titPanel, so PanelActive acts on the tab
        /// captured by the last right-click, while the log line reports the selected tab's ID.
        /// </summary>
        private void bitCMSPanelActive_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog += System.DateTime.Now + "  [INFO] [200] CMS panel active click.  PanelID = " + tbsPanel.SelectedTab.Tag.ToString() + System.Environment.NewLine;
            PanelActive(true);
        }

        #endregion

        #endregion

    }
}
