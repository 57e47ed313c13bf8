using System;
using System.Deployment.Application;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NorleVo
{
    /// <summary>
    /// Help → About: program, edition, copyright and version.
    /// </summary>
    public class About : Form
    {
        #region Values

        Label lblAbout = new Label();
        Button btnOK = new Button();

        #endregion

        #region Constructor

        public About()
        {
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);

            // The version comes from ClickOnce or the assembly, as Main logs it.
            Version verCurrent = ApplicationDeployment.IsNetworkDeployed ? ApplicationDeployment.CurrentDeployment.CurrentVersion : Assembly.GetExecutingAssembly().GetName().Version;
            lblAbout.SetBounds(10, 10, 340, 90);
            lblAbout.Text = GlobalVariables.strProgramName + Environment.NewLine + GlobalVariables.strEdition + Environment.NewLine +
                            "© " + GlobalVariables.strCopyright + " PrideLio" + Environment.NewLine + "Version " + verCurrent.ToString();
            btnOK.SetBounds(270, 112, 80, 26);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(lblAbout);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            // OK is also the cancel button, so Escape closes the dialog with DialogResult.OK as
            // well.
            CancelButton = btnOK;
        }

        #endregion
    }
}
