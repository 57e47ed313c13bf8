/*
 * Static values shared across the launcher: names for titles, the edition that profiles must
 * match, the growing log, and the splash screen.
 */
using System.Windows.Forms;

namespace VCCl1
{
    public static class GlobalVariables
    {
        public static string strCopyright = "2020";
        public static string strEdition = "NOVA";
        public static string strLog = "";
        public static string strProgramName = "VCC Launcher";
        public static SplashScreen MySplash;
    }
}
