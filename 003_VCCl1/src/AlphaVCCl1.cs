/*
 * Shows a profile picker that lists the .vcc files in one folder whose edition matches
 * GlobalVariables.strEdition, and starts VCCl2.exe with the profile the user picks. At
 * construction it reads the last folder from VCCl1Settings.xml next to the executable and falls
 * back to C:\ if that folder does not exist, then fills the tree. The button on the path box
 * changes the folder and refills the list. Each step appends a timestamped line to the shared
 * GlobalVariables.strLog. On closing, the folder is saved back to the settings file, and the whole
 * log is then written to VCCl1Log.txt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace VCCl1
{
    /// <summary>
    /// Profile picker window, created fully transparent and shown by tmrStart one second after it
    /// loads.
    /// </summary>
    public class AlphaVCCl1 : Form
    {
        private DevComponents.DotNetBar.PanelEx pnlBottom;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.AdvTree.AdvTree atrProfile;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPath;
        private DevComponents.DotNetBar.ButtonX btnLoad;
        /// <summary>
        /// Its SelectedPath is kept equal to txtPath.Text by VerifyPath, so the dialog opens at the
        /// folder currently shown.
        /// </summary>
        private FolderBrowserDialog fbdLauncher;
        private DevComponents.AdvTree.ColumnHeader colList;
        /// <summary>
        /// One-shot timer, enabled in the Load handler, that stops itself on its first tick after
        /// 1000 ms.
        /// </summary>
        private System.Windows.Forms.Timer tmrStart;
        private DevComponents.DotNetBar.LabelX lblVersion;
        /// <summary>
        /// Re-enables btnLoad 3000 ms after LoadLaunch disables it.
        /// </summary>
        private System.Windows.Forms.Timer tmrWait;

        /// <summary>
        /// Owns the two timers, so disposing the form through Dispose also disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlphaVCCl1));
            this.pnlBottom = new DevComponents.DotNetBar.PanelEx();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            this.btnLoad = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.atrProfile = new DevComponents.AdvTree.AdvTree();
            this.colList = new DevComponents.AdvTree.ColumnHeader();
            this.node1 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.txtPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fbdLauncher = new System.Windows.Forms.FolderBrowserDialog();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atrProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlBottom.Controls.Add(this.lblVersion);
            this.pnlBottom.Controls.Add(this.btnLoad);
            this.pnlBottom.Controls.Add(this.btnExit);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 330);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(637, 29);
            this.pnlBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlBottom.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlBottom.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlBottom.Style.GradientAngle = 90;
            this.pnlBottom.TabIndex = 30;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(4, 3);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.PaddingLeft = 3;
            this.lblVersion.Size = new System.Drawing.Size(274, 23);
            this.lblVersion.TabIndex = 21;
            this.lblVersion.Text = "labelX1";
            // 
            // btnLoad
            // 
            this.btnLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoad.Location = new System.Drawing.Point(478, 3);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 10;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Location = new System.Drawing.Point(559, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // atrProfile
            // 
            this.atrProfile.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.atrProfile.AllowDrop = true;
            this.atrProfile.BackColor = System.Drawing.SystemColors.Window;
            this.atrProfile.BackgroundStyle.Class = "TreeBorderKey";
            this.atrProfile.Columns.Add(this.colList);
            this.atrProfile.ColumnsVisible = false;
            this.atrProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atrProfile.ExpandWidth = 0;
            this.atrProfile.LicenseKey = "YOUR-LICENSE-KEY";
            this.atrProfile.Location = new System.Drawing.Point(0, 20);
            this.atrProfile.Name = "atrProfile";
            this.atrProfile.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1});
            this.atrProfile.NodesConnector = this.nodeConnector1;
            this.atrProfile.NodeStyle = this.elementStyle1;
            this.atrProfile.PathSeparator = ";";
            this.atrProfile.Size = new System.Drawing.Size(637, 310);
            this.atrProfile.Styles.Add(this.elementStyle1);
            this.atrProfile.TabIndex = 20;
            this.atrProfile.Text = "advTree1";
            // 
            // colList
            // 
            this.colList.Name = "colList";
            this.colList.Text = "Column";
            this.colList.Width.Relative = 100;
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // txtPath
            // 
            this.txtPath.Border.Class = "TextBoxBorder";
            this.txtPath.ButtonCustom.Visible = true;
            this.txtPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPath.Location = new System.Drawing.Point(0, 0);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(637, 20);
            this.txtPath.TabIndex = 10;
            this.txtPath.TabStop = false;
            this.txtPath.ButtonCustomClick += new System.EventHandler(this.txtPath_ButtonCustomClick);
            // 
            // fbdLauncher
            // 
            this.fbdLauncher.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 1000;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // tmrWait
            // 
            this.tmrWait.Interval = 3000;
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // AlphaVCCl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 359);
            this.Controls.Add(this.atrProfile);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AlphaVCCl1";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profiles";
            this.Load += new System.EventHandler(this.AlphaLauncher_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlphaLauncher_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlphaLauncher_FormClosing);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.atrProfile)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The order matters here: InitializeComponent must create txtPath and fbdLauncher before
        /// VerifyPath writes to them, and PopulateList reads txtPath.Text, so it has to run after
        /// VerifyPath.
        /// </summary>
        public AlphaVCCl1()
        {
            InitializeComponent();

            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver);
            // For example, with the current globals the title becomes "VCC Launcher: NOVA
            // Profiles".
            this.Text = GlobalVariables.strProgramName + ": " + GlobalVariables.strEdition + " Profiles";

            VerifyPath(LoadSettings());
            PopulateList();
        }

        /// <summary>
        /// Streams through the settings XML and returns the text of a Path element that is met
        /// after a Profile element has opened. For
        /// &lt;VCC&gt;&lt;Profile&gt;&lt;Path&gt;D:\P&lt;/Path&gt;&lt;/Profile&gt;&lt;/VCC&gt; it
        /// returns D:\P, and if there are several such Path elements the last one wins. If the file
        /// is missing or cannot be parsed, the default folder is returned.
        /// </summary>
        private string LoadSettings()
        {
            // Default used when the settings file gives no Path, for example on first run.
            string strStartPath = System.Windows.Forms.Application.StartupPath + @"\Profiles";

            GlobalVariables.strLog += DateTime.Now + "  [INFO] [20] Load settings." + Environment.NewLine;

            try
            {
                using (XmlReader reader = XmlReader.Create(System.Windows.Forms.Application.StartupPath + @"\VCCl1Settings.xml"))
                {
                    string strElement = "";
                    bool blnIsElement = false;
                    string strLastElement = "";

                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // Some times you need to get the name of the Node
                                strElement = reader.Name;

                                // Only a Profile element sets the flag, and nothing clears it
                                // again, so any Path text read later is accepted.
                                if (reader.Name == "Profile")
                                {
                                    blnIsElement = true;
                                    strLastElement = reader.Name;
                                }
                                break;
                            case XmlNodeType.Text://Make sure that you get the values of the nodes
                                if (blnIsElement)
                                {
                                    switch (strLastElement)
                                    {
                                        case "Profile":
                                            switch (strElement)
                                            {
                                                // strElement is the element opened most recently, so
                                                // only text directly inside Path is taken.
                                                case "Path":
                                                    strStartPath = reader.Value;
                                                    break;
                                            }
                                            break;
                                    }
                                }

                                break;
                            case XmlNodeType.EndElement:
                                if (reader.Name == strLastElement)
                                {
                                    switch (strLastElement)
                                    {
                                        case "Profile":
                                            break;
                                    }
                                }
                                break;
                            case XmlNodeType.Attribute:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing or malformed settings file ends up here; strStartPath keeps its
                // default or the last Path it read, and that value is still returned.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [20] Load settings.  " + ex.Message + Environment.NewLine;
            }

            GlobalVariables.strLog += DateTime.Now + "  [INFO] [20] Load settings.  Path = " + strStartPath + Environment.NewLine;

            return strStartPath;
        }

        /// <summary>
        /// Shows the given folder if it exists and otherwise the C:\ root. Directory.Exists returns
        /// false for an empty or null path, so these fall back to C:\ too.
        /// </summary>
        private void VerifyPath(string _strPath)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [30] Verify path.  Path = " + _strPath + Environment.NewLine;

            if (Directory.Exists(_strPath)) txtPath.Text = _strPath;
            else txtPath.Text = @"C:\";

            // Keeps the folder dialog in step with the text box so it opens at the shown folder.
            fbdLauncher.SelectedPath = txtPath.Text;

            GlobalVariables.strLog += DateTime.Now + "  [INFO] [30] Verify path.  Path = " + txtPath.Text + Environment.NewLine;
        }

        /// <summary>
        /// txtPath is read-only, so this dialog is the only way to change the folder from the UI.
        /// Cancelling leaves both the folder and the list as they were.
        /// </summary>
        private void txtPath_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [40] Button custom click." + Environment.NewLine;

            if (fbdLauncher.ShowDialog() == DialogResult.OK)
            {
                GlobalVariables.strLog += DateTime.Now + "  [INFO] [40] Button custom click. Path = " + txtPath.Text + Environment.NewLine;

                txtPath.Text = fbdLauncher.SelectedPath;
                PopulateList();
            }
        }

        /// <summary>
        /// Rebuilds the tree from the *.vcc files directly in txtPath.Text, without subfolders, and
        /// keeps only those that pass VerifyVersion. Each node shows the file name without its
        /// extension and holds the full path in Tag, which LoadLaunch passes on. An unreadable
        /// folder is logged and leaves the tree empty.
        /// </summary>
        private void PopulateList()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [50] Populate list." + Environment.NewLine;

            try
            {
                // Clearing first means a failed listing leaves an empty tree rather than entries
                // from the previous folder.
                atrProfile.Nodes.Clear();

                string[] strFiles = Directory.GetFiles(txtPath.Text, "*.vcc");

                foreach (string strPath in strFiles)
                {
                    if (VerifyVersion(strPath))
                    {
                        Node nodList = new Node();
                        nodList.Text = Path.GetFileNameWithoutExtension(strPath);
                        nodList.Tag = strPath;

                        atrProfile.BeginUpdate();
                        atrProfile.Nodes.Add(nodList);
                        atrProfile.EndUpdate(true);

                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [50] Populate list.  Item added successfully.  Profile = " + strPath + Environment.NewLine;
                    }
                }

                // Selecting the first node lets Load work without a click; an empty tree is
                // reported later by LoadLaunch.
                if (atrProfile.Nodes.Count > 0) atrProfile.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [50] Populate list.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// Reads the profile until the first text inside an Edition element that follows a Version
        /// element, then stops. It returns true only if that text equals GlobalVariables.strEdition
        /// exactly and is case-sensitive:
        /// &lt;Version&gt;&lt;Edition&gt;NOVA&lt;/Edition&gt;&lt;/Version&gt; passes, while "Nova"
        /// or no Edition at all fails.
        /// </summary>
        private bool VerifyVersion(string _strFile)
        {
            string strEdition = "";
            bool blnFound = false;

            GlobalVariables.strLog += DateTime.Now + "  [INFO] [60] Verify version." + Environment.NewLine;

            try
            {
                using (XmlReader reader = XmlReader.Create(_strFile))
                {
                    string strElement = "";
                    bool blnIsElement = false;
                    string strLastElement = "";

                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // Some times you need to get the name of the Node
                                strElement = reader.Name;

                                if (reader.Name == "Version")
                                {
                                    blnIsElement = true;
                                    strLastElement = reader.Name;
                                }
                                break;
                            case XmlNodeType.Text://Make sure that you get the values of the nodes
                                if (blnIsElement)
                                {
                                    switch (strLastElement)
                                    {
                                        case "Version":
                                            switch (strElement)
                                            {
                                                case "Edition":
                                                    strEdition = reader.Value;
                                                    blnFound = true;
                                                    break;
                                            }
                                            break;
                                    }
                                }

                                break;
                            case XmlNodeType.EndElement:
                                if (reader.Name == strLastElement)
                                {
                                    switch (strLastElement)
                                    {
                                        case "Version":
                                            break;
                                    }
                                }
                                break;
                            case XmlNodeType.Attribute:
                                break;
                        }

                        // Stopping at the first match means content after it, even malformed XML,
                        // is never parsed.
                        if (blnFound) break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The reader stops right after a match, so an exception can only come before one;
                // strEdition stays empty and the file is rejected.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [60] Verify version.  " + ex.Message + Environment.NewLine;
            }

            if (strEdition == "" || strEdition != GlobalVariables.strEdition)
            {
                GlobalVariables.strLog += DateTime.Now + "  [INFO] [60] Verify version.  Path = " + _strFile + "|Return = False" + Environment.NewLine;

                return false;
            }
            else
            {
                GlobalVariables.strLog += DateTime.Now + "  [INFO] [60] Verify version.  Path = " + _strFile + "|Return = True" + Environment.NewLine;

                return true;
            }
        }

        /// <summary>
        /// Runs after FormClosing, so the save-settings entries are already in the log. The file is
        /// overwritten rather than appended to, so it holds only this session. Write failures are
        /// ignored because there is nowhere left to log them.
        /// </summary>
        private void AlphaLauncher_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [70] Exit application." + Environment.NewLine;

            try
            {
                using (StreamWriter outfile = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\VCCl1Log.txt", false))
                {
                    outfile.Write(GlobalVariables.strLog);
                }
            }
            catch { }

            this.Dispose();
        }

        /// <summary>
        /// Close raises FormClosing and then FormClosed, which save the settings and write the log.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [80] Exit click." + Environment.NewLine;
            this.Close();
        }

        /// <summary>
        /// Saving here covers both the Exit button and the window's close box.
        /// </summary>
        private void AlphaLauncher_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [90] Form closing." + Environment.NewLine;
            SaveSettings();
        }

        /// <summary>
        /// Rewrites the settings file in the shape LoadSettings reads,
        /// &lt;VCC&gt;&lt;Profile&gt;&lt;Path&gt;folder&lt;/Path&gt;&lt;/Profile&gt;&lt;/VCC&gt;.
        /// If the write fails it is logged, and the next start uses the default folder.
        /// </summary>
        private void SaveSettings()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [100] Save settings." + Environment.NewLine;

            try
            {
                using (XmlWriter writer = XmlWriter.Create(System.Windows.Forms.Application.StartupPath + @"\VCCl1Settings.xml"))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("VCC");

                    writer.WriteStartElement("Profile");
                    writer.WriteElementString("Path", txtPath.Text);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Save settings.  " + ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// When installed through ClickOnce the label shows the deployment version; otherwise it
        /// shows the assembly version.
        /// </summary>
        private void AlphaLauncher_Load(object sender, EventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [110] Form load." + Environment.NewLine;

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                Version adVersion = ad.CurrentVersion;
                lblVersion.Text = "© " + GlobalVariables.strCopyright + " PrideLio, Version " + adVersion.ToString();
            }
            else
            {
                Version exeVersion = Assembly.GetExecutingAssembly().GetName().Version;
                lblVersion.Text = "© " + GlobalVariables.strCopyright + " PrideLio, Version " + exeVersion.ToString();
            }

            // Starts the one-second delay before the splash screen is closed and the form is made
            // visible.
            tmrStart.Enabled = true;
        }

        /// <summary>
        /// Turns the timer off first so this runs once, then closes the splash held in
        /// GlobalVariables.MySplash and lifts the zero opacity the form was created with.
        /// </summary>
        private void tmrStart_Tick(object sender, EventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [120] Start." + Environment.NewLine;

            tmrStart.Enabled = false;
            GlobalVariables.MySplash.Close();
            this.Opacity = 100;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [130] Load click." + Environment.NewLine;

            LoadLaunch();
        }

        /// <summary>
        /// Disables Load for three seconds before any check, so repeated clicks cannot start
        /// several copies; the button is greyed out even when a message box reports that there is
        /// nothing to load. It then starts VCCl2.exe from the startup folder with the selected
        /// profile's full path.
        /// </summary>
        private void LoadLaunch()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [140] Load launch." + Environment.NewLine;

            btnLoad.Enabled = false;
            tmrWait.Enabled = true;

            if (atrProfile.Nodes.Count > 0)
            {
                if (atrProfile.SelectedNodes.Count > 0)
                {
                    ProcessStartInfo start = new ProcessStartInfo();
                    start.FileName = System.Windows.Forms.Application.StartupPath + @"\VCCl2.exe";
                    // The quotes keep a path with spaces as one argument, so C:\My Profiles\A.vcc
                    // is passed as "C:\My Profiles\A.vcc".
                    start.Arguments = string.Format("\"{0}\"", atrProfile.SelectedNode.Tag.ToString());

                    try
                    {
                        // Failures such as a missing VCCl2.exe are caught, logged and shown to the
                        // user.
                        Process.Start(start);

                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [140] Load launch.  Profile = " + atrProfile.SelectedNode.Tag.ToString() + Environment.NewLine;
                    }
                    catch (Exception ex)
                    {
                        GlobalVariables.strLog += DateTime.Now + "  [ERROR] [140] Load launch.  " + ex.Message + Environment.NewLine;

                        MessageBoxEx.Show("Error loading profile.  " + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBoxEx.Show("No profile has been selected.  Select a profile before clicking the Load button.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    GlobalVariables.strLog += DateTime.Now + "  [INFO] [140] Load launch.  No profile has been selected.  Select a profile before clicking the Load button." + Environment.NewLine;
                }
            }
            else
            {
                MessageBoxEx.Show("There are no profiles in the list to load.  Select a location that contains a profile.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [140] Load launch.  There are no profiles in the list to load.  Select a location that contains a profile." + Environment.NewLine;
            }
        }

        /// <summary>
        /// One-shot: stops itself and gives the Load button back.
        /// </summary>
        private void tmrWait_Tick(object sender, EventArgs e)
        {
            tmrWait.Enabled = false;
            btnLoad.Enabled = true;
        }
    }
}
