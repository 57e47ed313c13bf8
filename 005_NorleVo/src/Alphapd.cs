/*
 * Builds the form's menus, status bar, ten panel tabs, drawing surface, control tree and detail
 * bar, and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.IO;
using DevComponents.AdvTree;
using VCCShared;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        #region Initialization
        /// <summary>
        /// Zoom items carry their scale as a string Tag, such as ".9" for 90%, and the form starts
        /// at zero opacity.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Alphapd));
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.bitFile = new DevComponents.DotNetBar.ButtonItem();
            this.bitNew = new DevComponents.DotNetBar.ButtonItem();
            this.bitOpen = new DevComponents.DotNetBar.ButtonItem();
            this.bitSave = new DevComponents.DotNetBar.ButtonItem();
            this.bitSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.bitExit = new DevComponents.DotNetBar.ButtonItem();
            this.bitEdit = new DevComponents.DotNetBar.ButtonItem();
            this.bitDeleteControl = new DevComponents.DotNetBar.ButtonItem();
            this.bitArrange = new DevComponents.DotNetBar.ButtonItem();
            this.bitBringToFront = new DevComponents.DotNetBar.ButtonItem();
            this.bitBringForward = new DevComponents.DotNetBar.ButtonItem();
            this.bitSendBackward = new DevComponents.DotNetBar.ButtonItem();
            this.bitSendToBack = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelActive = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelInactive = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelName = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelBackground = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelBackgroundAdd = new DevComponents.DotNetBar.ButtonItem();
            this.bitPanelBackgroundRemove = new DevComponents.DotNetBar.ButtonItem();
            this.bitTargetMonitorSize = new DevComponents.DotNetBar.ButtonItem();
            this.bitView = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom100 = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom90 = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom80 = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom70 = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom60 = new DevComponents.DotNetBar.ButtonItem();
            this.bitZoom50 = new DevComponents.DotNetBar.ButtonItem();
            this.bitHelp = new DevComponents.DotNetBar.ButtonItem();
            this.bitUserGuide = new DevComponents.DotNetBar.ButtonItem();
            this.bitAbout = new DevComponents.DotNetBar.ButtonItem();
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.pbrSave = new DevComponents.DotNetBar.ProgressBarItem();
            this.btnSpace = new DevComponents.DotNetBar.ButtonItem();
            this.litTargetMonitorSize = new DevComponents.DotNetBar.LabelItem();
            this.litZoom = new DevComponents.DotNetBar.LabelItem();
            this.tbsPanel = new DevComponents.DotNetBar.TabStrip();
            this.titPanel1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel8 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel9 = new DevComponents.DotNetBar.TabItem(this.components);
            this.titPanel10 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlSurface = new DevComponents.DotNetBar.PanelEx();
            this.picSurface = new System.Windows.Forms.PictureBox();
            this.atrControlList = new DevComponents.AdvTree.AdvTree();
            this.colControl = new DevComponents.AdvTree.ColumnHeader();
            this.node1 = new DevComponents.AdvTree.Node();
            this.node2 = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pnlControlList = new DevComponents.DotNetBar.PanelEx();
            this.pnlControlListTop = new DevComponents.DotNetBar.PanelEx();
            this.cmbAlpha = new DevComponents.DotNetBar.ContextMenuBar();
            this.bitCMSPanel = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelActive = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelInactive = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelNameChange = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelBackground = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelBackgroundAdd = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSPanelBackgroundRemove = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurface = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceDeleteControl = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceArrange = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceBringToFront = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceBringForward = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceSendBackward = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceSendToBack = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSufacePanelActive = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSufacePanelInactive = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfacePanelNameChange = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfacePanelBackground = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfacePanelBackgroundAdd = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfacePanelBackgroundRemove = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSSurfaceView = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom100 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom90 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom80 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom70 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom60 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSZoom50 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView100 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView90 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView80 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView70 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView60 = new DevComponents.DotNetBar.ButtonItem();
            this.bitCMSView50 = new DevComponents.DotNetBar.ButtonItem();
            this.btnControlAdd = new DevComponents.DotNetBar.ButtonX();
            this.pnlDetail = new DevComponents.DotNetBar.PanelEx();
            this.cboDetailName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDetailSize2 = new DevComponents.DotNetBar.LabelX();
            this.cboDetailSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDetailSize = new DevComponents.DotNetBar.LabelX();
            this.iinDetailY = new DevComponents.Editors.IntegerInput();
            this.lblDetailY = new DevComponents.DotNetBar.LabelX();
            this.lblDetailX = new DevComponents.DotNetBar.LabelX();
            this.iinDetailX = new DevComponents.Editors.IntegerInput();
            this.lblDetailName = new DevComponents.DotNetBar.LabelX();
            this.ofdImage = new System.Windows.Forms.OpenFileDialog();
            this.sfdProfile = new System.Windows.Forms.SaveFileDialog();
            this.ofdProfile = new System.Windows.Forms.OpenFileDialog();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            this.pnlSurface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSurface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atrControlList)).BeginInit();
            this.pnlControlList.SuspendLayout();
            this.pnlControlListTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlpha)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iinDetailY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinDetailX)).BeginInit();
            this.SuspendLayout();
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "DotNetBar Bar (barMenu)";
            this.barMenu.AccessibleName = "DotNetBar Bar";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.barMenu.BarType = DevComponents.DotNetBar.eBarType.MenuBar;
            this.barMenu.CanReorderTabs = false;
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitFile,
            this.bitEdit,
            this.bitView,
            this.bitHelp});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.MenuBar = true;
            this.barMenu.Name = "barMenu";
            this.barMenu.RoundCorners = false;
            this.barMenu.Size = new System.Drawing.Size(1008, 24);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMenu.TabIndex = 0;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "bar1";
            // 
            // bitFile
            // 
            this.bitFile.Name = "bitFile";
            this.bitFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitNew,
            this.bitOpen,
            this.bitSave,
            this.bitSaveAs,
            this.bitExit});
            this.bitFile.Text = "File";
            // 
            // bitNew
            // 
            this.bitNew.Image = ((System.Drawing.Image)(resources.GetObject("bitNew.Image")));
            this.bitNew.Name = "bitNew";
            this.bitNew.Text = "New";
            this.bitNew.Click += new System.EventHandler(this.bitNew_Click);
            // 
            // bitOpen
            // 
            this.bitOpen.Image = ((System.Drawing.Image)(resources.GetObject("bitOpen.Image")));
            this.bitOpen.Name = "bitOpen";
            this.bitOpen.Text = "Open";
            this.bitOpen.Click += new System.EventHandler(this.bitOpen_Click);
            // 
            // bitSave
            // 
            this.bitSave.BeginGroup = true;
            this.bitSave.Image = ((System.Drawing.Image)(resources.GetObject("bitSave.Image")));
            this.bitSave.Name = "bitSave";
            this.bitSave.Text = "Save";
            this.bitSave.Click += new System.EventHandler(this.bitSave_Click);
            // 
            // bitSaveAs
            // 
            this.bitSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("bitSaveAs.Image")));
            this.bitSaveAs.Name = "bitSaveAs";
            this.bitSaveAs.Text = "Save As";
            this.bitSaveAs.Click += new System.EventHandler(this.bitSaveAs_Click);
            // 
            // bitExit
            // 
            this.bitExit.BeginGroup = true;
            this.bitExit.Image = ((System.Drawing.Image)(resources.GetObject("bitExit.Image")));
            this.bitExit.Name = "bitExit";
            this.bitExit.Text = "Exit";
            this.bitExit.Click += new System.EventHandler(this.bitExit_Click);
            // 
            // bitEdit
            // 
            this.bitEdit.Name = "bitEdit";
            this.bitEdit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitDeleteControl,
            this.bitArrange,
            this.bitPanelActive,
            this.bitPanelInactive,
            this.bitPanelName,
            this.bitPanelBackground,
            this.bitTargetMonitorSize});
            this.bitEdit.Text = "Edit";
            this.bitEdit.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitEdit_PopupOpen);
            // 
            // bitDeleteControl
            // 
            this.bitDeleteControl.Image = ((System.Drawing.Image)(resources.GetObject("bitDeleteControl.Image")));
            this.bitDeleteControl.Name = "bitDeleteControl";
            this.bitDeleteControl.Text = "Delete Control";
            this.bitDeleteControl.Click += new System.EventHandler(this.bitDeleteControl_Click);
            // 
            // bitArrange
            // 
            this.bitArrange.Image = ((System.Drawing.Image)(resources.GetObject("bitArrange.Image")));
            this.bitArrange.Name = "bitArrange";
            this.bitArrange.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitBringToFront,
            this.bitBringForward,
            this.bitSendBackward,
            this.bitSendToBack});
            this.bitArrange.Text = "Arrange";
            // 
            // bitBringToFront
            // 
            this.bitBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("bitBringToFront.Image")));
            this.bitBringToFront.Name = "bitBringToFront";
            this.bitBringToFront.Text = "Bring to Front";
            // 
            // bitBringForward
            // 
            this.bitBringForward.Image = ((System.Drawing.Image)(resources.GetObject("bitBringForward.Image")));
            this.bitBringForward.Name = "bitBringForward";
            this.bitBringForward.Text = "Bring Forward";
            // 
            // bitSendBackward
            // 
            this.bitSendBackward.Image = ((System.Drawing.Image)(resources.GetObject("bitSendBackward.Image")));
            this.bitSendBackward.Name = "bitSendBackward";
            this.bitSendBackward.Text = "Send Backward";
            // 
            // bitSendToBack
            // 
            this.bitSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("bitSendToBack.Image")));
            this.bitSendToBack.Name = "bitSendToBack";
            this.bitSendToBack.Text = "Send to Back";
            // 
            // bitPanelActive
            // 
            this.bitPanelActive.BeginGroup = true;
            this.bitPanelActive.Checked = true;
            this.bitPanelActive.Name = "bitPanelActive";
            this.bitPanelActive.Text = "Panel Active";
            this.bitPanelActive.Click += new System.EventHandler(this.bitPanelActive_Click);
            // 
            // bitPanelInactive
            // 
            this.bitPanelInactive.Name = "bitPanelInactive";
            this.bitPanelInactive.Text = "Panel Inactive";
            this.bitPanelInactive.Click += new System.EventHandler(this.bitPanelInactive_Click);
            // 
            // bitPanelName
            // 
            this.bitPanelName.Image = ((System.Drawing.Image)(resources.GetObject("bitPanelName.Image")));
            this.bitPanelName.Name = "bitPanelName";
            this.bitPanelName.Text = "Rename Panel";
            this.bitPanelName.Click += new System.EventHandler(this.bitPanelName_Click);
            // 
            // bitPanelBackground
            // 
            this.bitPanelBackground.Image = ((System.Drawing.Image)(resources.GetObject("bitPanelBackground.Image")));
            this.bitPanelBackground.Name = "bitPanelBackground";
            this.bitPanelBackground.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitPanelBackgroundAdd,
            this.bitPanelBackgroundRemove});
            this.bitPanelBackground.Text = "Panel Background";
            // 
            // bitPanelBackgroundAdd
            // 
            this.bitPanelBackgroundAdd.Image = ((System.Drawing.Image)(resources.GetObject("bitPanelBackgroundAdd.Image")));
            this.bitPanelBackgroundAdd.Name = "bitPanelBackgroundAdd";
            this.bitPanelBackgroundAdd.Text = "Add Image";
            this.bitPanelBackgroundAdd.Click += new System.EventHandler(this.bitPanelBackgroundAdd_Click);
            // 
            // bitPanelBackgroundRemove
            // 
            this.bitPanelBackgroundRemove.Image = ((System.Drawing.Image)(resources.GetObject("bitPanelBackgroundRemove.Image")));
            this.bitPanelBackgroundRemove.Name = "bitPanelBackgroundRemove";
            this.bitPanelBackgroundRemove.Text = "Remove Image";
            this.bitPanelBackgroundRemove.Click += new System.EventHandler(this.bitPanelBackgroundRemove_Click);
            // 
            // bitTargetMonitorSize
            // 
            this.bitTargetMonitorSize.BeginGroup = true;
            this.bitTargetMonitorSize.Image = ((System.Drawing.Image)(resources.GetObject("bitTargetMonitorSize.Image")));
            this.bitTargetMonitorSize.Name = "bitTargetMonitorSize";
            this.bitTargetMonitorSize.Text = "Target Monitor Size";
            this.bitTargetMonitorSize.Click += new System.EventHandler(this.bitTargetMonitorSize_Click);
            // 
            // bitView
            // 
            this.bitView.Name = "bitView";
            this.bitView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitZoom100,
            this.bitZoom90,
            this.bitZoom80,
            this.bitZoom70,
            this.bitZoom60,
            this.bitZoom50});
            this.bitView.Text = "View";
            this.bitView.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitView_PopupOpen);
            // 
            // bitZoom100
            // 
            this.bitZoom100.BeginGroup = true;
            this.bitZoom100.Checked = true;
            this.bitZoom100.Name = "bitZoom100";
            this.bitZoom100.Tag = "1";
            this.bitZoom100.Text = "100%";
            // 
            // bitZoom90
            // 
            this.bitZoom90.Name = "bitZoom90";
            this.bitZoom90.Tag = ".9";
            this.bitZoom90.Text = "90%";
            // 
            // bitZoom80
            // 
            this.bitZoom80.Name = "bitZoom80";
            this.bitZoom80.Tag = ".8";
            this.bitZoom80.Text = "80%";
            // 
            // bitZoom70
            // 
            this.bitZoom70.Name = "bitZoom70";
            this.bitZoom70.Tag = ".7";
            this.bitZoom70.Text = "70%";
            // 
            // bitZoom60
            // 
            this.bitZoom60.Name = "bitZoom60";
            this.bitZoom60.Tag = ".6";
            this.bitZoom60.Text = "60%";
            // 
            // bitZoom50
            // 
            this.bitZoom50.Name = "bitZoom50";
            this.bitZoom50.Tag = ".5";
            this.bitZoom50.Text = "50%";
            // 
            // bitHelp
            // 
            this.bitHelp.Name = "bitHelp";
            this.bitHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitUserGuide,
            this.bitAbout});
            this.bitHelp.Text = "Help";
            // 
            // bitUserGuide
            // 
            this.bitUserGuide.Image = ((System.Drawing.Image)(resources.GetObject("bitUserGuide.Image")));
            this.bitUserGuide.Name = "bitUserGuide";
            this.bitUserGuide.Text = "User Guide";
            this.bitUserGuide.Click += new System.EventHandler(this.bitUserGuide_Click);
            // 
            // bitAbout
            // 
            this.bitAbout.BeginGroup = true;
            this.bitAbout.Image = ((System.Drawing.Image)(resources.GetObject("bitAbout.Image")));
            this.bitAbout.Name = "bitAbout";
            this.bitAbout.Text = "About";
            this.bitAbout.Click += new System.EventHandler(this.bitAbout_Click);
            // 
            // barStatus
            // 
            this.barStatus.AccessibleDescription = "DotNetBar Bar (barStatus)";
            this.barStatus.AccessibleName = "DotNetBar Bar";
            this.barStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.pbrSave,
            this.btnSpace,
            this.litTargetMonitorSize,
            this.litZoom});
            this.barStatus.Location = new System.Drawing.Point(0, 705);
            this.barStatus.Name = "barStatus";
            this.barStatus.PaddingLeft = 3;
            this.barStatus.RoundCorners = false;
            this.barStatus.Size = new System.Drawing.Size(1008, 25);
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.TabIndex = 1;
            this.barStatus.TabStop = false;
            this.barStatus.Text = "bar1";
            // 
            // pbrSave
            // 
            this.pbrSave.ChunkGradientAngle = 0F;
            this.pbrSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.pbrSave.Name = "pbrSave";
            this.pbrSave.RecentlyUsed = false;
            this.pbrSave.TextVisible = true;
            this.pbrSave.Visible = false;
            this.pbrSave.Width = 200;
            // 
            // btnSpace
            // 
            this.btnSpace.Enabled = false;
            this.btnSpace.Name = "btnSpace";
            // 
            // litTargetMonitorSize
            // 
            this.litTargetMonitorSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.litTargetMonitorSize.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.litTargetMonitorSize.Name = "litTargetMonitorSize";
            this.litTargetMonitorSize.Text = "Target Monitor Size";
            this.litTargetMonitorSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.litTargetMonitorSize_MouseDown);
            // 
            // litZoom
            // 
            this.litZoom.BeginGroup = true;
            this.litZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.litZoom.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.litZoom.Name = "litZoom";
            this.litZoom.Text = "100%";
            this.litZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.litZoom_MouseDown);
            // 
            // tbsPanel
            // 
            this.tbsPanel.AutoSelectAttachedControl = true;
            this.tbsPanel.CanReorderTabs = true;
            this.tbsPanel.CloseButtonVisible = false;
            this.tbsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbsPanel.Location = new System.Drawing.Point(250, 682);
            this.tbsPanel.Name = "tbsPanel";
            this.tbsPanel.SelectedTab = this.titPanel1;
            this.tbsPanel.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tbsPanel.Size = new System.Drawing.Size(758, 23);
            this.tbsPanel.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tbsPanel.TabIndex = 3;
            this.tbsPanel.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tbsPanel.Tabs.Add(this.titPanel1);
            this.tbsPanel.Tabs.Add(this.titPanel2);
            this.tbsPanel.Tabs.Add(this.titPanel3);
            this.tbsPanel.Tabs.Add(this.titPanel4);
            this.tbsPanel.Tabs.Add(this.titPanel5);
            this.tbsPanel.Tabs.Add(this.titPanel6);
            this.tbsPanel.Tabs.Add(this.titPanel7);
            this.tbsPanel.Tabs.Add(this.titPanel8);
            this.tbsPanel.Tabs.Add(this.titPanel9);
            this.tbsPanel.Tabs.Add(this.titPanel10);
            this.tbsPanel.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tbsPanel_SelectedTabChanged);
            // 
            // titPanel1
            // 
            this.titPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel1.Name = "titPanel1";
            this.titPanel1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel1.Text = "Panel 1";
            // 
            // titPanel2
            // 
            this.titPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel2.Name = "titPanel2";
            this.titPanel2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel2.Text = "Panel 2";
            // 
            // titPanel3
            // 
            this.titPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel3.Name = "titPanel3";
            this.titPanel3.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel3.Text = "Panel 3";
            // 
            // titPanel4
            // 
            this.titPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel4.Name = "titPanel4";
            this.titPanel4.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel4.Text = "Panel 4";
            // 
            // titPanel5
            // 
            this.titPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel5.Name = "titPanel5";
            this.titPanel5.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel5.Text = "Panel 5";
            // 
            // titPanel6
            // 
            this.titPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel6.Name = "titPanel6";
            this.titPanel6.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel6.Text = "Panel 6";
            // 
            // titPanel7
            // 
            this.titPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel7.Name = "titPanel7";
            this.titPanel7.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel7.Text = "Panel 7";
            // 
            // titPanel8
            // 
            this.titPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel8.Name = "titPanel8";
            this.titPanel8.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel8.Text = "Panel 8";
            // 
            // titPanel9
            // 
            this.titPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel9.Name = "titPanel9";
            this.titPanel9.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel9.Text = "Panel 9";
            // 
            // titPanel10
            // 
            this.titPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(240)))), ((int)(((byte)(226)))));
            this.titPanel10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(201)))), ((int)(((byte)(151)))));
            this.titPanel10.Name = "titPanel10";
            this.titPanel10.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.titPanel10.Text = "Panel 10";
            // 
            // pnlSurface
            // 
            this.pnlSurface.AutoScroll = true;
            this.pnlSurface.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSurface.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlSurface.Controls.Add(this.picSurface);
            this.pnlSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSurface.Location = new System.Drawing.Point(250, 24);
            this.pnlSurface.Name = "pnlSurface";
            this.pnlSurface.Size = new System.Drawing.Size(758, 632);
            this.pnlSurface.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSurface.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlSurface.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlSurface.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlSurface.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSurface.Style.GradientAngle = 90;
            this.pnlSurface.TabIndex = 4;
            // 
            // picSurface
            // 
            this.picSurface.BackColor = System.Drawing.Color.Black;
            this.picSurface.Location = new System.Drawing.Point(0, 0);
            this.picSurface.Name = "picSurface";
            this.picSurface.Size = new System.Drawing.Size(1921, 1080);
            this.picSurface.TabIndex = 0;
            this.picSurface.TabStop = false;
            this.picSurface.DragOver += new System.Windows.Forms.DragEventHandler(this.picSurface_DragOver);
            this.picSurface.DragDrop += new System.Windows.Forms.DragEventHandler(this.picSurface_DragDrop);
            this.picSurface.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSurface_MouseDown);
            // 
            // atrControlList
            // 
            this.atrControlList.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.atrControlList.AllowDrop = true;
            this.atrControlList.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.atrControlList.BackgroundStyle.Class = "TreeBorderKey";
            this.atrControlList.Columns.Add(this.colControl);
            this.atrControlList.ColumnsVisible = false;
            this.atrControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atrControlList.ExpandWidth = 0;
            this.atrControlList.HotTracking = true;
            this.atrControlList.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.atrControlList.Location = new System.Drawing.Point(0, 35);
            this.atrControlList.Name = "atrControlList";
            this.atrControlList.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.node1,
            this.node2});
            this.atrControlList.NodesConnector = this.nodeConnector1;
            this.atrControlList.NodeStyle = this.elementStyle1;
            this.atrControlList.PathSeparator = ";";
            this.atrControlList.Size = new System.Drawing.Size(250, 646);
            this.atrControlList.Styles.Add(this.elementStyle1);
            this.atrControlList.TabIndex = 5;
            this.atrControlList.Text = "advTree1";
            this.atrControlList.BeforeNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.atrControlList_BeforeNodeDrop);
            // 
            // 
            // 
            this.colControl.DoubleClickAutoSize = false;
            this.colControl.Editable = false;
            this.colControl.Name = "colControl";
            this.colControl.Text = "Control";
            this.colControl.Width.Relative = 100;
            // 
            // node1
            // 
            this.node1.Expanded = true;
            this.node1.Name = "node1";
            this.node1.Text = "node1";
            // 
            // node2
            // 
            this.node2.Expanded = true;
            this.node2.Name = "node2";
            this.node2.Text = "node2";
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
            // pnlControlList
            // 
            this.pnlControlList.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControlList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlControlList.Controls.Add(this.atrControlList);
            this.pnlControlList.Controls.Add(this.pnlControlListTop);
            this.pnlControlList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlControlList.Location = new System.Drawing.Point(0, 24);
            this.pnlControlList.Name = "pnlControlList";
            this.pnlControlList.Size = new System.Drawing.Size(250, 681);
            this.pnlControlList.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControlList.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControlList.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControlList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControlList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControlList.Style.GradientAngle = 90;
            this.pnlControlList.TabIndex = 6;
            // 
            // pnlControlListTop
            // 
            this.pnlControlListTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControlListTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlControlListTop.Controls.Add(this.cmbAlpha);
            this.pnlControlListTop.Controls.Add(this.btnControlAdd);
            this.pnlControlListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControlListTop.Location = new System.Drawing.Point(0, 0);
            this.pnlControlListTop.Name = "pnlControlListTop";
            this.pnlControlListTop.Size = new System.Drawing.Size(250, 35);
            this.pnlControlListTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControlListTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControlListTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControlListTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControlListTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControlListTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControlListTop.Style.GradientAngle = 90;
            this.pnlControlListTop.TabIndex = 7;
            // 
            // cmbAlpha
            // 
            this.cmbAlpha.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.cmbAlpha.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSPanel,
            this.bitCMSSurface,
            this.bitCMSView});
            this.cmbAlpha.Location = new System.Drawing.Point(25, 7);
            this.cmbAlpha.Name = "cmbAlpha";
            this.cmbAlpha.Size = new System.Drawing.Size(190, 25);
            this.cmbAlpha.Stretch = true;
            this.cmbAlpha.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbAlpha.TabIndex = 1;
            this.cmbAlpha.TabStop = false;
            this.cmbAlpha.Text = "contextMenuBar1";
            // 
            // bitCMSPanel
            // 
            this.bitCMSPanel.AutoExpandOnClick = true;
            this.bitCMSPanel.Name = "bitCMSPanel";
            this.bitCMSPanel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSPanelActive,
            this.bitCMSPanelInactive,
            this.bitCMSPanelNameChange,
            this.bitCMSPanelBackground});
            this.bitCMSPanel.Text = "Panel";
            this.bitCMSPanel.PopupClose += new System.EventHandler(this.bitCMSPanel_PopupClose);
            this.bitCMSPanel.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitPanel_PopupOpen);
            // 
            // bitCMSPanelActive
            // 
            this.bitCMSPanelActive.Checked = true;
            this.bitCMSPanelActive.Name = "bitCMSPanelActive";
            this.bitCMSPanelActive.Text = "Panel Active";
            this.bitCMSPanelActive.Click += new System.EventHandler(this.bitCMSPanelActive_Click);
            // 
            // bitCMSPanelInactive
            // 
            this.bitCMSPanelInactive.Name = "bitCMSPanelInactive";
            this.bitCMSPanelInactive.Text = "Panel Inactive";
            this.bitCMSPanelInactive.Click += new System.EventHandler(this.bitCMSPanelInactive_Click);
            // 
            // bitCMSPanelNameChange
            // 
            this.bitCMSPanelNameChange.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSPanelNameChange.Image")));
            this.bitCMSPanelNameChange.Name = "bitCMSPanelNameChange";
            this.bitCMSPanelNameChange.Text = "Rename Panel";
            this.bitCMSPanelNameChange.Click += new System.EventHandler(this.bitCMSPanelNameChange_Click);
            // 
            // bitCMSPanelBackground
            // 
            this.bitCMSPanelBackground.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSPanelBackground.Image")));
            this.bitCMSPanelBackground.Name = "bitCMSPanelBackground";
            this.bitCMSPanelBackground.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSPanelBackgroundAdd,
            this.bitCMSPanelBackgroundRemove});
            this.bitCMSPanelBackground.Text = "Panel Background";
            // 
            // bitCMSPanelBackgroundAdd
            // 
            this.bitCMSPanelBackgroundAdd.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSPanelBackgroundAdd.Image")));
            this.bitCMSPanelBackgroundAdd.Name = "bitCMSPanelBackgroundAdd";
            this.bitCMSPanelBackgroundAdd.Text = "Add Image";
            this.bitCMSPanelBackgroundAdd.Click += new System.EventHandler(this.bitCMSPanelBackgroundAdd_Click);
            // 
            // bitCMSPanelBackgroundRemove
            // 
            this.bitCMSPanelBackgroundRemove.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSPanelBackgroundRemove.Image")));
            this.bitCMSPanelBackgroundRemove.Name = "bitCMSPanelBackgroundRemove";
            this.bitCMSPanelBackgroundRemove.Text = "Remove Image";
            this.bitCMSPanelBackgroundRemove.Click += new System.EventHandler(this.bitCMSPanelBackgroundRemove_Click);
            // 
            // bitCMSSurface
            // 
            this.bitCMSSurface.AutoExpandOnClick = true;
            this.bitCMSSurface.Name = "bitCMSSurface";
            this.bitCMSSurface.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSSurfaceDeleteControl,
            this.bitCMSSurfaceArrange,
            this.bitCMSSufacePanelActive,
            this.bitCMSSufacePanelInactive,
            this.bitCMSSurfacePanelNameChange,
            this.bitCMSSurfacePanelBackground,
            this.bitCMSSurfaceView});
            this.bitCMSSurface.Text = "Surface";
            this.bitCMSSurface.PopupClose += new System.EventHandler(this.bitCMSSurface_PopupClose);
            this.bitCMSSurface.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitSurface_PopupOpen);
            // 
            // bitCMSSurfaceDeleteControl
            // 
            this.bitCMSSurfaceDeleteControl.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceDeleteControl.Image")));
            this.bitCMSSurfaceDeleteControl.Name = "bitCMSSurfaceDeleteControl";
            this.bitCMSSurfaceDeleteControl.Text = "Delete Control";
            this.bitCMSSurfaceDeleteControl.Click += new System.EventHandler(this.bitCMSSurfaceDeleteControl_Click);
            // 
            // bitCMSSurfaceArrange
            // 
            this.bitCMSSurfaceArrange.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceArrange.Image")));
            this.bitCMSSurfaceArrange.Name = "bitCMSSurfaceArrange";
            this.bitCMSSurfaceArrange.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSSurfaceBringToFront,
            this.bitCMSSurfaceBringForward,
            this.bitCMSSurfaceSendBackward,
            this.bitCMSSurfaceSendToBack});
            this.bitCMSSurfaceArrange.Text = "Arrange";
            // 
            // bitCMSSurfaceBringToFront
            // 
            this.bitCMSSurfaceBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceBringToFront.Image")));
            this.bitCMSSurfaceBringToFront.Name = "bitCMSSurfaceBringToFront";
            this.bitCMSSurfaceBringToFront.Text = "Bring to Front";
            // 
            // bitCMSSurfaceBringForward
            // 
            this.bitCMSSurfaceBringForward.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceBringForward.Image")));
            this.bitCMSSurfaceBringForward.Name = "bitCMSSurfaceBringForward";
            this.bitCMSSurfaceBringForward.Text = "Bring Forward";
            // 
            // bitCMSSurfaceSendBackward
            // 
            this.bitCMSSurfaceSendBackward.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceSendBackward.Image")));
            this.bitCMSSurfaceSendBackward.Name = "bitCMSSurfaceSendBackward";
            this.bitCMSSurfaceSendBackward.Text = "Send Backward";
            // 
            // bitCMSSurfaceSendToBack
            // 
            this.bitCMSSurfaceSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceSendToBack.Image")));
            this.bitCMSSurfaceSendToBack.Name = "bitCMSSurfaceSendToBack";
            this.bitCMSSurfaceSendToBack.Text = "Send to Back";
            // 
            // bitCMSSufacePanelActive
            // 
            this.bitCMSSufacePanelActive.BeginGroup = true;
            this.bitCMSSufacePanelActive.Name = "bitCMSSufacePanelActive";
            this.bitCMSSufacePanelActive.Text = "Panel Active";
            this.bitCMSSufacePanelActive.Click += new System.EventHandler(this.bitCMSSufacePanelActive_Click);
            // 
            // bitCMSSufacePanelInactive
            // 
            this.bitCMSSufacePanelInactive.Name = "bitCMSSufacePanelInactive";
            this.bitCMSSufacePanelInactive.Text = "Panel Inactive";
            this.bitCMSSufacePanelInactive.Click += new System.EventHandler(this.btiCMSSufacePanelInactive_Click);
            // 
            // bitCMSSurfacePanelNameChange
            // 
            this.bitCMSSurfacePanelNameChange.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfacePanelNameChange.Image")));
            this.bitCMSSurfacePanelNameChange.Name = "bitCMSSurfacePanelNameChange";
            this.bitCMSSurfacePanelNameChange.Text = "Rename Panel";
            this.bitCMSSurfacePanelNameChange.Click += new System.EventHandler(this.bitCMSSurfacePanelNameChange_Click);
            // 
            // bitCMSSurfacePanelBackground
            // 
            this.bitCMSSurfacePanelBackground.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfacePanelBackground.Image")));
            this.bitCMSSurfacePanelBackground.Name = "bitCMSSurfacePanelBackground";
            this.bitCMSSurfacePanelBackground.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSSurfacePanelBackgroundAdd,
            this.bitCMSSurfacePanelBackgroundRemove});
            this.bitCMSSurfacePanelBackground.Text = "Panel Background";
            // 
            // bitCMSSurfacePanelBackgroundAdd
            // 
            this.bitCMSSurfacePanelBackgroundAdd.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfacePanelBackgroundAdd.Image")));
            this.bitCMSSurfacePanelBackgroundAdd.Name = "bitCMSSurfacePanelBackgroundAdd";
            this.bitCMSSurfacePanelBackgroundAdd.Text = "Add Image";
            this.bitCMSSurfacePanelBackgroundAdd.Click += new System.EventHandler(this.bitCMSSurfacePanelBackgroundAdd_Click);
            // 
            // bitCMSSurfacePanelBackgroundRemove
            // 
            this.bitCMSSurfacePanelBackgroundRemove.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfacePanelBackgroundRemove.Image")));
            this.bitCMSSurfacePanelBackgroundRemove.Name = "bitCMSSurfacePanelBackgroundRemove";
            this.bitCMSSurfacePanelBackgroundRemove.Text = "Remove Image";
            this.bitCMSSurfacePanelBackgroundRemove.Click += new System.EventHandler(this.bitCMSSurfacePanelBackgroundRemove_Click);
            // 
            // bitCMSSurfaceView
            // 
            this.bitCMSSurfaceView.BeginGroup = true;
            this.bitCMSSurfaceView.Image = ((System.Drawing.Image)(resources.GetObject("bitCMSSurfaceView.Image")));
            this.bitCMSSurfaceView.Name = "bitCMSSurfaceView";
            this.bitCMSSurfaceView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSZoom100,
            this.bitCMSZoom90,
            this.bitCMSZoom80,
            this.bitCMSZoom70,
            this.bitCMSZoom60,
            this.bitCMSZoom50});
            this.bitCMSSurfaceView.Text = "View";
            this.bitCMSSurfaceView.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitCMSSurfaceView_PopupOpen);
            // 
            // bitCMSZoom100
            // 
            this.bitCMSZoom100.Checked = true;
            this.bitCMSZoom100.Name = "bitCMSZoom100";
            this.bitCMSZoom100.Tag = "1";
            this.bitCMSZoom100.Text = "100%";
            // 
            // bitCMSZoom90
            // 
            this.bitCMSZoom90.Name = "bitCMSZoom90";
            this.bitCMSZoom90.Tag = ".9";
            this.bitCMSZoom90.Text = "90%";
            // 
            // bitCMSZoom80
            // 
            this.bitCMSZoom80.Name = "bitCMSZoom80";
            this.bitCMSZoom80.Tag = ".8";
            this.bitCMSZoom80.Text = "80%";
            // 
            // bitCMSZoom70
            // 
            this.bitCMSZoom70.Name = "bitCMSZoom70";
            this.bitCMSZoom70.Tag = ".7";
            this.bitCMSZoom70.Text = "70%";
            // 
            // bitCMSZoom60
            // 
            this.bitCMSZoom60.Name = "bitCMSZoom60";
            this.bitCMSZoom60.Tag = ".6";
            this.bitCMSZoom60.Text = "60%";
            // 
            // bitCMSZoom50
            // 
            this.bitCMSZoom50.Name = "bitCMSZoom50";
            this.bitCMSZoom50.Tag = ".5";
            this.bitCMSZoom50.Text = "50%";
            // 
            // bitCMSView
            // 
            this.bitCMSView.AutoExpandOnClick = true;
            this.bitCMSView.Name = "bitCMSView";
            this.bitCMSView.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bitCMSView100,
            this.bitCMSView90,
            this.bitCMSView80,
            this.bitCMSView70,
            this.bitCMSView60,
            this.bitCMSView50});
            this.bitCMSView.Text = "View";
            this.bitCMSView.PopupClose += new System.EventHandler(this.bitCMSView_PopupClose);
            this.bitCMSView.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.bitCMSView_PopupOpen);
            // 
            // bitCMSView100
            // 
            this.bitCMSView100.Name = "bitCMSView100";
            this.bitCMSView100.Tag = "1";
            this.bitCMSView100.Text = "100%";
            // 
            // bitCMSView90
            // 
            this.bitCMSView90.Name = "bitCMSView90";
            this.bitCMSView90.Tag = ".9";
            this.bitCMSView90.Text = "90%";
            // 
            // bitCMSView80
            // 
            this.bitCMSView80.Name = "bitCMSView80";
            this.bitCMSView80.Tag = ".8";
            this.bitCMSView80.Text = "80%";
            // 
            // bitCMSView70
            // 
            this.bitCMSView70.Name = "bitCMSView70";
            this.bitCMSView70.Tag = ".7";
            this.bitCMSView70.Text = "70%";
            // 
            // bitCMSView60
            // 
            this.bitCMSView60.Name = "bitCMSView60";
            this.bitCMSView60.Tag = ".6";
            this.bitCMSView60.Text = "60%";
            // 
            // bitCMSView50
            // 
            this.bitCMSView50.Name = "bitCMSView50";
            this.bitCMSView50.Tag = ".5";
            this.bitCMSView50.Text = "50%";
            // 
            // btnControlAdd
            // 
            this.btnControlAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnControlAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnControlAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnControlAdd.Image")));
            this.btnControlAdd.Location = new System.Drawing.Point(221, 6);
            this.btnControlAdd.Name = "btnControlAdd";
            this.btnControlAdd.Size = new System.Drawing.Size(23, 23);
            this.btnControlAdd.TabIndex = 0;
            this.btnControlAdd.Tooltip = "Add Control";
            this.btnControlAdd.Click += new System.EventHandler(this.btnControlAdd_Click);
            // 
            // pnlDetail
            // 
            this.pnlDetail.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlDetail.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlDetail.Controls.Add(this.cboDetailName);
            this.pnlDetail.Controls.Add(this.lblDetailSize2);
            this.pnlDetail.Controls.Add(this.cboDetailSize);
            this.pnlDetail.Controls.Add(this.lblDetailSize);
            this.pnlDetail.Controls.Add(this.iinDetailY);
            this.pnlDetail.Controls.Add(this.lblDetailY);
            this.pnlDetail.Controls.Add(this.lblDetailX);
            this.pnlDetail.Controls.Add(this.iinDetailX);
            this.pnlDetail.Controls.Add(this.lblDetailName);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(250, 656);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(758, 26);
            this.pnlDetail.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlDetail.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlDetail.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlDetail.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlDetail.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlDetail.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlDetail.Style.GradientAngle = 90;
            this.pnlDetail.TabIndex = 7;
            // 
            // cboDetailName
            // 
            this.cboDetailName.DisplayMember = "Text";
            this.cboDetailName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDetailName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDetailName.FormattingEnabled = true;
            this.cboDetailName.IntegralHeight = false;
            this.cboDetailName.ItemHeight = 14;
            this.cboDetailName.Location = new System.Drawing.Point(48, 3);
            this.cboDetailName.Name = "cboDetailName";
            this.cboDetailName.Size = new System.Drawing.Size(188, 20);
            this.cboDetailName.TabIndex = 10;
            this.cboDetailName.SelectionChangeCommitted += new System.EventHandler(this.cboDetailName_SelectionChangeCommitted);
            this.cboDetailName.DropDownClosed += new System.EventHandler(this.cboDetailName_DropDownClosed);
            this.cboDetailName.DropDown += new System.EventHandler(this.cboDetailName_DropDown);
            // 
            // lblDetailSize2
            // 
            this.lblDetailSize2.Location = new System.Drawing.Point(478, 3);
            this.lblDetailSize2.Name = "lblDetailSize2";
            this.lblDetailSize2.Size = new System.Drawing.Size(208, 20);
            this.lblDetailSize2.TabIndex = 7;
            this.lblDetailSize2.Text = "(Width = 0, Height = 0)";
            // 
            // cboDetailSize
            // 
            this.cboDetailSize.DisplayMember = "Text";
            this.cboDetailSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDetailSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDetailSize.Enabled = false;
            this.cboDetailSize.FormattingEnabled = true;
            this.cboDetailSize.ItemHeight = 14;
            this.cboDetailSize.Location = new System.Drawing.Point(417, 3);
            this.cboDetailSize.Name = "cboDetailSize";
            this.cboDetailSize.Size = new System.Drawing.Size(55, 20);
            this.cboDetailSize.TabIndex = 40;
            this.cboDetailSize.SelectionChangeCommitted += new System.EventHandler(this.cboDetailSize_SelectionChangeCommitted);
            this.cboDetailSize.DropDownClosed += new System.EventHandler(this.cboDetailSize_DropDownClosed);
            this.cboDetailSize.DropDown += new System.EventHandler(this.cboDetailSize_DropDown);
            // 
            // lblDetailSize
            // 
            this.lblDetailSize.Location = new System.Drawing.Point(386, 3);
            this.lblDetailSize.Name = "lblDetailSize";
            this.lblDetailSize.Size = new System.Drawing.Size(25, 20);
            this.lblDetailSize.TabIndex = 5;
            this.lblDetailSize.Text = "Size";
            // 
            // iinDetailY
            // 
            this.iinDetailY.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinDetailY.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinDetailY.Enabled = false;
            this.iinDetailY.Location = new System.Drawing.Point(330, 3);
            this.iinDetailY.MinValue = 0;
            this.iinDetailY.Name = "iinDetailY";
            this.iinDetailY.ShowUpDown = true;
            this.iinDetailY.Size = new System.Drawing.Size(50, 20);
            this.iinDetailY.TabIndex = 30;
            this.iinDetailY.ValueChanged += new System.EventHandler(this.iinDetailY_ValueChanged);
            this.iinDetailY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iinDetailY_KeyPress);
            // 
            // lblDetailY
            // 
            this.lblDetailY.Location = new System.Drawing.Point(314, 3);
            this.lblDetailY.Name = "lblDetailY";
            this.lblDetailY.Size = new System.Drawing.Size(10, 20);
            this.lblDetailY.TabIndex = 3;
            this.lblDetailY.Text = "Y";
            // 
            // lblDetailX
            // 
            this.lblDetailX.Location = new System.Drawing.Point(242, 3);
            this.lblDetailX.Name = "lblDetailX";
            this.lblDetailX.Size = new System.Drawing.Size(10, 20);
            this.lblDetailX.TabIndex = 2;
            this.lblDetailX.Text = "X";
            // 
            // iinDetailX
            // 
            this.iinDetailX.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iinDetailX.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iinDetailX.Enabled = false;
            this.iinDetailX.Location = new System.Drawing.Point(258, 3);
            this.iinDetailX.MinValue = 0;
            this.iinDetailX.Name = "iinDetailX";
            this.iinDetailX.ShowUpDown = true;
            this.iinDetailX.Size = new System.Drawing.Size(50, 20);
            this.iinDetailX.TabIndex = 20;
            this.iinDetailX.ValueChanged += new System.EventHandler(this.iinDetailX_ValueChanged);
            this.iinDetailX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iinDetailX_KeyPress);
            // 
            // lblDetailName
            // 
            this.lblDetailName.Location = new System.Drawing.Point(6, 3);
            this.lblDetailName.Name = "lblDetailName";
            this.lblDetailName.Size = new System.Drawing.Size(36, 20);
            this.lblDetailName.TabIndex = 0;
            this.lblDetailName.Text = "Control";
            // 
            // ofdImage
            // 
            this.ofdImage.Filter = "\"All Readable Files|*.png; *.jpg; *.jpeg; *.bmp|PNG (*.png)|*.png|JPG (*.jpg)|*.j" +
                "pg|JPEG (*.jpeg)|*.jpeg|BMP (*.bmp)|*.bmp\"";
            this.ofdImage.RestoreDirectory = true;
            this.ofdImage.Title = "Add Background Image";
            // 
            // sfdProfile
            // 
            this.sfdProfile.DefaultExt = "vcc";
            this.sfdProfile.RestoreDirectory = true;
            this.sfdProfile.SupportMultiDottedExtensions = true;
            this.sfdProfile.Title = "Save Profile";
            // 
            // ofdProfile
            // 
            this.ofdProfile.SupportMultiDottedExtensions = true;
            this.ofdProfile.Title = "Open Profile";
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 1000;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // Alphapd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pnlSurface);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.tbsPanel);
            this.Controls.Add(this.pnlControlList);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.barMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "Alphapd";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AlphaPD";
            this.Deactivate += new System.EventHandler(this.Alphapd_Deactivate);
            this.Load += new System.EventHandler(this.AlphaPD_Load);
            this.Activated += new System.EventHandler(this.Alphapd_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlphaPD_FormClosed);
            this.Move += new System.EventHandler(this.AlphaPD_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlphaPD_FormClosing);
            this.Resize += new System.EventHandler(this.AlphaPD_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.pnlSurface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSurface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atrControlList)).EndInit();
            this.pnlControlList.ResumeLayout(false);
            this.pnlControlListTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlpha)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iinDetailY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iinDetailX)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
