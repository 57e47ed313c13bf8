using System;
using System.IO;
using System.Windows.Forms;

namespace NorleVo
{
    /// <summary>
    /// Checks Main runs before the designer window is built.
    /// </summary>
    class PreRun
    {
        #region Values

        // Kept open with its first byte locked for as long as this designer runs; the lock ends with the process.
        static FileStream fstRunning;

        #endregion

        #region Copyright Check

        public void CopyrightCheck()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [4330] Copyright check." + Environment.NewLine;
            // "2012 - <year>" once the current year is past the start year, otherwise the start year alone.
            if (DateTime.Now.Year > GlobalVariables.intCopyrightFrom) GlobalVariables.strCopyright = GlobalVariables.intCopyrightFrom.ToString() + " - " + DateTime.Now.Year.ToString();
            else GlobalVariables.strCopyright = GlobalVariables.intCopyrightFrom.ToString();
        }

        #endregion

        #region Is Running Check

        /// <summary>
        /// True when another designer already runs from this folder. Process names cannot tell (under Mono every
        /// program runs as "mono"), so each designer locks a file beside the exe; the lock of a running one refuses.
        /// </summary>
        public bool IsRunningCheck()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [4340] Is running check." + Environment.NewLine;
            try
            {
                fstRunning = new FileStream(Application.StartupPath + "\\VCCpdRunning.lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                fstRunning.Lock(0, 1);
                return false;
            }
            catch (IOException ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [4340] Is running check.  Another designer is running.  " + ex.Message + Environment.NewLine;
                return true;
            }
        }

        #endregion
    }
}
