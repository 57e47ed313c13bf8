/*
 * Lets the user pick a target monitor width and height with two spin boxes limited to 800–1920 and
 * 600–1080, starting from the values stored in MyAlphaPD. OK stores both values and logs them.
 * Cancel stores nothing, since only btnOK has a Click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorleVo
{
    /// <summary>
    /// Edit → Target Monitor Size. OK writes the width and height into MyAlphaPD, within the 800–1920 × 600–1080 that
    /// FormSetting.Load keeps; the caller then resizes the surface.
    /// </summary>
    public class TargetMonitorSize : Form
    {
        #region Values

        NumericUpDown nudWidth = new NumericUpDown();
        NumericUpDown nudHeight = new NumericUpDown();
        Label lblWidth = new Label();
        Label lblHeight = new Label();
        Button btnOK = new Button();
        Button btnCancel = new Button();

        #endregion

        #region Constructor

        public TargetMonitorSize()
        {
            Text = "Target Monitor Size";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(250, 110);

            lblWidth.SetBounds(10, 12, 60, 20);
            lblWidth.Text = "Width";
            lblHeight.SetBounds(10, 42, 60, 20);
            lblHeight.Text = "Height";
            nudWidth.SetBounds(80, 10, 160, 20);
            // Minimum and Maximum are set before Value because a NumericUpDown starts with a 0 to
            // 100 range and a Value outside its range throws.
            nudWidth.Minimum = 800;
            nudWidth.Maximum = 1920;
            // A stored value outside the limits is clamped so it doesn't throw: 2560 shows as
            // 1920, and 640 as 800.
            nudWidth.Value = Math.Min(Math.Max(GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth, 800), 1920);
            nudHeight.SetBounds(80, 40, 160, 20);
            nudHeight.Minimum = 600;
            nudHeight.Maximum = 1080;
            // Height is clamped the same way: 1200 shows as 1080, and 480 as 600.
            nudHeight.Value = Math.Min(Math.Max(GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight, 600), 1080);
            btnOK.SetBounds(80, 75, 75, 26);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            // The handler runs before the dialog closes with OK, so both values are stored by the
            // time the caller reads the result.
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.SetBounds(165, 75, 75, 26);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblWidth, nudWidth, lblHeight, nudHeight, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        #endregion

        #region OK

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The boxes hold only values inside the limits, so what they show is what is kept.
            GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth = (int)nudWidth.Value;
            GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight = (int)nudHeight.Value;
            // The log entry reads, for example, Width = 1024|Height = 768.
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [4350] Target monitor size OK.  Width = " + nudWidth.Value + "|Height = " + nudHeight.Value + Environment.NewLine;
        }

        #endregion
    }
}
