namespace NorleVo
{
    public partial class Alphapd : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.Bar barStatus;
        private DevComponents.DotNetBar.ButtonItem bitFile;
        private DevComponents.DotNetBar.TabStrip tbsPanel;
        private DevComponents.DotNetBar.TabItem titPanel1;
        private DevComponents.DotNetBar.TabItem titPanel2;
        private DevComponents.DotNetBar.TabItem titPanel3;
        private DevComponents.DotNetBar.TabItem titPanel4;
        private DevComponents.DotNetBar.TabItem titPanel5;
        private DevComponents.DotNetBar.TabItem titPanel6;
        private DevComponents.DotNetBar.TabItem titPanel7;
        private DevComponents.DotNetBar.TabItem titPanel8;
        private DevComponents.DotNetBar.TabItem titPanel9;
        private DevComponents.DotNetBar.TabItem titPanel10;
        private DevComponents.AdvTree.AdvTree atrControlList;
        private DevComponents.AdvTree.ColumnHeader colControl;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.PanelEx pnlControlList;
        private DevComponents.DotNetBar.PanelEx pnlControlListTop;
        private DevComponents.DotNetBar.ButtonItem bitNew;
        private DevComponents.DotNetBar.ButtonItem bitOpen;
        private DevComponents.DotNetBar.ButtonItem bitSave;
        private DevComponents.DotNetBar.ButtonItem bitSaveAs;
        private DevComponents.DotNetBar.ButtonItem bitExit;
        private DevComponents.DotNetBar.ButtonX btnControlAdd;
        private DevComponents.DotNetBar.ButtonItem bitEdit;
        private DevComponents.DotNetBar.ButtonItem bitPanelName;
        private DevComponents.DotNetBar.ButtonItem bitTargetMonitorSize;
        private DevComponents.DotNetBar.ButtonItem bitView;
        private DevComponents.DotNetBar.ButtonItem bitZoom100;
        private DevComponents.DotNetBar.ButtonItem bitZoom90;
        private DevComponents.DotNetBar.ButtonItem bitZoom80;
        private DevComponents.DotNetBar.ButtonItem bitZoom70;
        private DevComponents.DotNetBar.ButtonItem bitZoom60;
        private DevComponents.DotNetBar.ButtonItem bitZoom50;
        private DevComponents.DotNetBar.ButtonItem bitHelp;
        private DevComponents.DotNetBar.ButtonItem bitUserGuide;
        private DevComponents.DotNetBar.ButtonItem bitAbout;
        private DevComponents.DotNetBar.ProgressBarItem pbrSave;
        private DevComponents.DotNetBar.LabelItem litZoom;
        private DevComponents.DotNetBar.LabelItem litTargetMonitorSize;
        private DevComponents.DotNetBar.ButtonItem btnSpace;
        private DevComponents.DotNetBar.ContextMenuBar cmbAlpha;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanel;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelNameChange;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurface;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceView;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom100;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom90;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom80;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom70;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom60;
        private DevComponents.DotNetBar.ButtonItem bitCMSZoom50;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelActive;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelInactive;
        private DevComponents.DotNetBar.ButtonItem bitPanelActive;
        private DevComponents.DotNetBar.ButtonItem bitPanelInactive;
        private DevComponents.DotNetBar.ButtonItem bitCMSSufacePanelActive;
        private DevComponents.DotNetBar.ButtonItem bitCMSSufacePanelInactive;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfacePanelNameChange;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.DotNetBar.PanelEx pnlDetail;
        private DevComponents.DotNetBar.LabelX lblDetailSize;
        private DevComponents.Editors.IntegerInput iinDetailY;
        private DevComponents.DotNetBar.LabelX lblDetailY;
        private DevComponents.DotNetBar.LabelX lblDetailX;
        private DevComponents.Editors.IntegerInput iinDetailX;
        private DevComponents.DotNetBar.LabelX lblDetailName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDetailSize;
        private DevComponents.DotNetBar.LabelX lblDetailSize2;
        public System.Windows.Forms.PictureBox picSurface;
        private DevComponents.DotNetBar.ButtonItem bitDeleteControl;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceDeleteControl;
        private DevComponents.DotNetBar.ButtonItem bitCMSView;
        private DevComponents.DotNetBar.ButtonItem bitCMSView100;
        private DevComponents.DotNetBar.ButtonItem bitCMSView90;
        private DevComponents.DotNetBar.ButtonItem bitCMSView80;
        private DevComponents.DotNetBar.ButtonItem bitCMSView70;
        private DevComponents.DotNetBar.ButtonItem bitCMSView60;
        private DevComponents.DotNetBar.ButtonItem bitCMSView50;
        private DevComponents.DotNetBar.ButtonItem bitArrange;
        private DevComponents.DotNetBar.ButtonItem bitBringToFront;
        private DevComponents.DotNetBar.ButtonItem bitBringForward;
        private DevComponents.DotNetBar.ButtonItem bitSendBackward;
        private DevComponents.DotNetBar.ButtonItem bitSendToBack;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceArrange;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceBringToFront;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceBringForward;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceSendBackward;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfaceSendToBack;
        private DevComponents.DotNetBar.ButtonItem bitPanelBackground;
        private DevComponents.DotNetBar.ButtonItem bitPanelBackgroundAdd;
        private DevComponents.DotNetBar.ButtonItem bitPanelBackgroundRemove;
        private System.Windows.Forms.OpenFileDialog ofdImage;
        public DevComponents.DotNetBar.PanelEx pnlSurface;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfacePanelBackground;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfacePanelBackgroundAdd;
        private DevComponents.DotNetBar.ButtonItem bitCMSSurfacePanelBackgroundRemove;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelBackground;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelBackgroundAdd;
        private DevComponents.DotNetBar.ButtonItem bitCMSPanelBackgroundRemove;
        private System.Windows.Forms.SaveFileDialog sfdProfile;
        private System.Windows.Forms.OpenFileDialog ofdProfile;
        private System.Windows.Forms.Timer tmrStart;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboDetailName;
        public System.Data.DataRow[] drActiveControls;
        public System.Drawing.Bitmap bmpError;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
