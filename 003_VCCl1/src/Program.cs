using System;
using System.Windows.Forms;

namespace VCCl1
{
    static class Program
    {
        /// <summary>
        /// Shows the splash screen, which AlphaVCCl1's start timer closes, then runs the launcher.
        /// </summary>
        [STAThread]
        static void Main()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [10] Start application." + Environment.NewLine;

            Application.EnableVisualStyles();
            GlobalVariables.MySplash = new SplashScreen();
            GlobalVariables.MySplash.Show();
            Application.Run(new AlphaVCCl1());
        }
    }
}
