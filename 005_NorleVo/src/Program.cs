using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Reflection;
using System.Xml;
using System.Deployment.Application;


namespace NorleVo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
			// A ClickOnce-deployed copy logs the published deployment version; any other copy logs
			// the executing assembly's version.
			if (ApplicationDeployment.IsNetworkDeployed)
			{
				ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
				Version CurrentVersion = ad.CurrentVersion;
				GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [840] Version = " + CurrentVersion.ToString() + Environment.NewLine;
			}
			else
			{
				Version CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version;
				GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [840] Version = " + CurrentVersion.ToString() + Environment.NewLine;
			}
			GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [840] Start application." + Environment.NewLine;

			Splash mySplash = new Splash();
			mySplash.Show();
			// Goes through GlobalVariables.MySplash rather than the local, so that static must
			// point at the shown splash by now. Refresh repaints at once because no message loop
			// is running yet.
			GlobalVariables.MySplash.lblCopyright.Refresh();

			PreRun myPre = new PreRun();
            myPre.CopyrightCheck();
			GlobalVariables.MySplash.lblCopyright.Text = "© " + GlobalVariables.strCopyright + " PrideLio";
			GlobalVariables.MySplash.lblCopyright.Refresh();

            // When this check returns true, no form is created and Main simply returns, ending the
            // process.
            if(myPre.IsRunningCheck())
            {
                
            }
            else
            {
                try
                {
					Alphapd myAlphaPD = new Alphapd();
					myAlphaPD.Show();
					// The exit flag is read through the static MyAlphaPD, not the local, so Show
					// must have left that static set to this form.
					if(!GlobalVariables.MyAlphaPD.bolExit)
					{
						// Only one of Game1.Run or Application.Run is entered for a given start.
						Game1 myGame1 = new Game1(myAlphaPD.getDrawSurface());
						myGame1.Run();
					}
					// A refused start still runs the form's loop, so tmrStart closes it and the log is written.
					else Application.Run(myAlphaPD);
					
                }
                catch (Exception ex)
                {
                    // Any exception from creating the form or from either loop ends up here as a
                    // message box, after which Main returns.
                    MessageBoxEx.Show(ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

    }

	class GlobalVariables
    {
		public static Splash MySplash;
		public static Alphapd MyAlphaPD;
		public static Game1 MyGame1;
		public static string strProgramName = "Virtual Control Console Panel Designer";
		public static string strLoadMessage = "";
		public static int intCopyrightFrom = 2012;
		public static string strCopyright = "";
		public static string strProfileLocation = "";
		public static string strEdition = "SolvoDor Edition";
		/// <summary>
		/// Grows with every append; nothing in this file writes it out.
		/// </summary>
		public static string strLog = "";
	}


    class FormSetting
    {
        public void Load()
        {
			int intX, intY, intH, intW;
			string strWinState;
	
			GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [800] Load settings." + Environment.NewLine;
			// Defaults are set before the file is read, so a missing file or element leaves a 1920
			// x 1080 target.
			GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth = 1920;
			GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight = 1080;
	
			// Window fallbacks used when the file lacks a value or a value fails to parse:
			// position 0,0, size 1024 x 768, Normal state.
			intX = 0;
			intY = 0;
			intH = 768;
			intW = 1024;
			strWinState = "Normal";
			Point loc;
			Size si;
			try
			{
				string CurrentElement = "";
				using (XmlReader reader = XmlReader.Create(Application.StartupPath + "\\VCCpdSettings.xml"))
				{
					// The name of the last start element decides where the next text node goes.
					// Nesting is ignored, so for <X>100</X> CurrentElement becomes "X" and the
					// text sets intX to 100. An empty element yields no text node and keeps its
					// default.
					while(reader.Read())
					{
						switch (reader.NodeType)
						{
							case XmlNodeType.Element: // The node is an Element.
								CurrentElement = reader.Name;
								break;
							case XmlNodeType.Text:
								switch(CurrentElement)
								{
									case "WindowState":
										try
										{
											strWinState = reader.Value;
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (WindowState).  " + ex.Message + Environment.NewLine;
										}
										break;
									case "X":
										try
										{
											// Each value is parsed in its own try, so one bad
											// number is logged and keeps its default while the
											// rest still load.
											intX = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (X).  " + ex.Message + Environment.NewLine;
										}
										break;	
									case "Y":
										try
										{
											intY = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (Y).  " + ex.Message + Environment.NewLine;
										}
										break;	
									case "H":
										try
										{
											intH = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (H).  " + ex.Message + Environment.NewLine;
										}
										break;	
									case "W":
										try
										{
											intW = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (W).  " + ex.Message + Environment.NewLine;
										}
										break;
									case "TargetMonitorSizeWidth":
										try
										{
											GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (TargetMonitorSizeWidth).  " + ex.Message + Environment.NewLine;
										}
										break;
									case "TargetMonitorSizeHeight":
										try
										{
											GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight = Convert.ToInt32(reader.Value);
										}
										catch(Exception ex)
										{
											GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings (TargetMonitorSizeHeight).  " + ex.Message + Environment.NewLine;
										}
										break;										
                                }
								break;	
						}
					}
				}

				// Uses the primary screen's full bounds. A position past its width or height, such
				// as X = 2500 on a 1920-wide screen, resets to 0,0. Negative positions are not
				// reset.
				System.Drawing.Rectangle working = Screen.PrimaryScreen.Bounds;
				
				if(intX > working.Width || intY > working.Height)
				{
					loc = new Point(0,0);
				}
				else
				{
					loc = new Point(intX, intY);
				}

				// The stored size is applied without any bounds check.
				si = new Size(intW, intH);
				GlobalVariables.MyAlphaPD.DesktopBounds = new System.Drawing.Rectangle(loc, si);
				if(strWinState=="Maximized")
				{
					// For a maximized window, the normal bounds are first set to the position
					// offset by 10 at 1024 x 768, which is where the window goes when restored.
					GlobalVariables.MyAlphaPD.DesktopBounds = new System.Drawing.Rectangle(new Point(loc.X + 10,loc.Y + 10), new Size(1024,768));
					GlobalVariables.MyAlphaPD.WindowState = FormWindowState.Maximized;
				}

				// Clamps the target size to 800–1920 by 600–1080; for example, 2560 becomes 1920
				// and 640 becomes 800.
				if(GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth > 1920)
				{
					GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth = 1920;
				}
				else if(GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth < 800)
				{
					GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth = 800;
				}
				if(GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight > 1080)
				{
					GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight = 1080;
				}
				else if(GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight < 600)
				{
					GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight = 600;
				}
			}
			catch(Exception ex)
            {
				// A missing or malformed file lands here, so the window bounds and clamping are
				// skipped. The target size keeps whatever was set before the failure.
				GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [800] Load settings.  " + ex.Message + Environment.NewLine;
				return;
			}
		}

		/// <summary>
		/// Overwrites the whole file under VCC/Settings, using the form's stored fields rather than
		/// its live bounds. Load reads these same element names, so renaming one here breaks
		/// loading it.
		/// </summary>
		public void Save()
		{
			GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [810] Save settings." + Environment.NewLine;
			try
			{
				using (XmlWriter writer = XmlWriter.Create(Application.StartupPath + "\\VCCpdSettings.xml"))
				{
					writer.WriteStartDocument();
					writer.WriteStartElement("VCC");
					writer.WriteStartElement("Settings");
					writer.WriteElementString("WindowState",GlobalVariables.MyAlphaPD.strWindowState);
					writer.WriteElementString("X",Convert.ToString(GlobalVariables.MyAlphaPD.intWindowLocationX));
					writer.WriteElementString("Y",Convert.ToString(GlobalVariables.MyAlphaPD.intWindowLocationY));
					writer.WriteElementString("H",Convert.ToString(GlobalVariables.MyAlphaPD.intWindowSizeH));
					writer.WriteElementString("W",Convert.ToString(GlobalVariables.MyAlphaPD.intWindowSizeW));
					writer.WriteElementString("TargetMonitorSizeWidth",Convert.ToString(GlobalVariables.MyAlphaPD.intTargetMonitorSizeWidth));
					writer.WriteElementString("TargetMonitorSizeHeight",Convert.ToString(GlobalVariables.MyAlphaPD.intTargetMonitorSizeHeight));
					writer.WriteEndElement();
					writer.WriteEndElement();
					writer.WriteEndDocument();
				}
			}
			catch(Exception ex)
			{
				// A failed write is both logged and shown to the user, and the previous file
				// contents may be lost.
				GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [810] Save settings.  " + ex.Message + Environment.NewLine;
				MessageBoxEx.Show("Error writing Settings XML data." + Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
    }
}
