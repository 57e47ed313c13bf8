using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Reflection;
using System.Deployment.Application;

namespace VCCl2
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Any argument count other than one skips the whole startup and only shows an
            // information box.
            if (CLArg(args))
            {
                //get ClickOnce version, if applicable
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    // A network-deployed ClickOnce install reports its deployment version, and any
                    // other launch falls back to the assembly version. Either way strVersion is
                    // set before any form is created.
                    ApplicationDeployment deployment = ApplicationDeployment.CurrentDeployment;
                    System.Version clickOnceVersion = deployment.CurrentVersion;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [10] Version = " + clickOnceVersion.ToString() + Environment.NewLine;
                    GlobalVariables.strVersion = clickOnceVersion.ToString();
                }
                else
                {
                    //get calculated version
                    System.Version calculatedVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [10] Version = " + calculatedVersion.ToString() + Environment.NewLine;
                    GlobalVariables.strVersion = calculatedVersion.ToString();
                }

                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [10] Start application." + Environment.NewLine;

                // This runs before the try block, so an exception thrown here is not caught by
                // Main's handler.
                PreRun myPreRun = new PreRun();
                myPreRun.CopyrightCheck();

                try
                {
                    //Begin application by showing Alpha form first. 
                    Alpha MyA = new Alpha();
                    MyA.Show();

                    //Run game on Alpha's draw surface
                    if (GlobalVariables.MyAlpha.bolContinueLoad)
                    {
                        // The game is given whatever Alpha's getDrawSurface returns, as the
                        // surface to draw on.
                        Game1 Game = new Game1(MyA.getDrawSurface());
                        Game.Run();
                    }
                    // A refused start still runs the form's loop, so tmrStart closes it and the log is written.
                    else Application.Run(MyA);
                }
                catch (Exception ex)
                {
                    // Errors here are only shown to the user and are not appended to strLog.
                    MessageBoxEx.Show(ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBoxEx.Show("Launcher argument not present.  ", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Returns true only for exactly one argument, which it stores in strArg. Launched with no
        /// arguments, or with two such as a b, it returns false and strArg stays empty.
        /// </summary>
        private static bool CLArg(string[] _strArgs)
        {
            switch (_strArgs.Length)
            {
                case 0:
                    return false;
                case 1:
                    try
                    {
                        GlobalVariables.strArg = _strArgs[0];
                    }
                    catch (Exception ex)
                    {
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  Error detecting argument.  " + ex.Message + Environment.NewLine;
                        return false;
                    }
                    return true;
                default:
                    return false;
            }
        }
    }
}
