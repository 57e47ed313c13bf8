using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorleVo
{
    /// <summary>
    /// Start-up window. Main writes the copyright line into lblCopyright; AlphaPD_Load closes it.
    /// </summary>
    public class Splash : Form
    {
        #region Values

        /// <summary>
        /// Public so its Text can be set from outside; the constructor leaves it empty.
        /// </summary>
        public Label lblCopyright = new Label();
        Label lblProgramName = new Label();

        #endregion

        #region Constructor

        public Splash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.Black;
            ForeColor = Color.White;
            ClientSize = new Size(420, 160);

            lblProgramName.SetBounds(10, 30, 400, 70);
            lblProgramName.TextAlign = ContentAlignment.MiddleCenter;
            // Name and edition are read once here, so GlobalVariables must hold them before the
            // splash is created.
            lblProgramName.Text = GlobalVariables.strProgramName + Environment.NewLine + GlobalVariables.strEdition;
            lblCopyright.SetBounds(10, 120, 400, 20);
            lblCopyright.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblProgramName);
            Controls.Add(lblCopyright);

            // Main and AlphaPD_Load reach the splash only through GlobalVariables.
            GlobalVariables.MySplash = this;
        }

        #endregion
    }
}
