/*
 * Builds a borderless 300 by 100 window, hidden from the taskbar and centred on screen, whose only
 * content is a label showing the program name and edition.
 */
using System.Drawing;
using System.Windows.Forms;

namespace VCCl1
{
    /// <summary>
    /// Shown while the launcher loads; AlphaVCCl1.tmrStart_Tick closes it.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            Label lblTitle = new Label();
            // The label fills the whole form and centres its text both ways, so the text stays in
            // the middle whatever its length.
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Text = GlobalVariables.strProgramName + ": " + GlobalVariables.strEdition;

            this.Controls.Add(lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Size = new Size(300, 100);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = GlobalVariables.strProgramName;
        }
    }
}
