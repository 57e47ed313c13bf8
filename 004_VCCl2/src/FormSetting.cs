/*
 * Persists the main window's placement, size, window state and border flag to an XML file beside
 * the executable, and reads them back at startup. Load walks the file node by node, applies each
 * recognised value over a built-in default, then sets the shared window's desktop bounds and
 * state. Save writes the same element names from the window's stored fields, so the two methods
 * must agree on those names. Both methods append timestamped entries to the shared log string,
 * tagged 20 for loading and 30 for saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
namespace VCCl2
{
	internal class FormSetting
	{
		public void Load()
		{
			// Each log entry is appended to the shared string rather than written out, so a
			// failure here leaves only a log line and never stops startup.
			GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [20] Load settings." + Environment.NewLine;
			// These defaults stand for any value the file lacks or that fails to parse: X 0, Y 0,
			// height 768, width 1024 and state "Normal".
			int num = 0;
			int num2 = 0;
			int num3 = 768;
			int num4 = 1024;
			string value = "Normal";
			Point point = default(Point);
			Size size = default(Size);
			try
			{
				using (XmlReader reader = XmlReader.Create(Application.StartupPath + "\\VCCl2Settings.xml"))
				{
					// Holds the name of the most recent start element, so the following text node
					// can be matched to it. Text whose element name is not one of the six names
					// below is ignored.
					string text = "";
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							text = reader.Name;
						}
						else if (reader.NodeType == XmlNodeType.Text)
						{
							string text2 = text;
							string strLog;
							Exception ex;
							// Each value is parsed in its own try block, so one malformed entry
							// such as W="abc" is logged and leaves that default in place while the
							// other values still load.
							if (!(text2 == "WindowState"))
							{
								if (!(text2 == "X"))
								{
									if (!(text2 == "Y"))
									{
										if (!(text2 == "H"))
										{
											if (!(text2 == "W"))
											{
												if (text2 == "WindowBorder")
												{
													try
													{
														// The border flag goes straight onto the shared
														// window as soon as it is read, unlike the geometry,
														// which is applied only after the whole file has
														// been read.
														GlobalVariables.MyAlpha.bolWindowBorder = Convert.ToBoolean(reader.Value);
													}
													catch (Exception ex2)
													{
														ex = ex2;
														strLog = GlobalVariables.strLog;
														GlobalVariables.strLog = string.Concat(new object[]
														{
															strLog,
															DateTime.Now,
															"  [ERROR] [20] Load settings (WindowBorder).  ",
															ex.Message,
															Environment.NewLine
														});
													}
												}
											}
											else
											{
												try
												{
													num4 = Convert.ToInt32(reader.Value);
												}
												catch (Exception ex3)
												{
													ex = ex3;
													strLog = GlobalVariables.strLog;
													GlobalVariables.strLog = string.Concat(new object[]
													{
														strLog,
														DateTime.Now,
														"  [ERROR] [20] Load settings (W).  ",
														ex.Message,
														Environment.NewLine
													});
												}
											}
										}
										else
										{
											try
											{
												num3 = Convert.ToInt32(reader.Value);
											}
											catch (Exception ex4)
											{
												ex = ex4;
												strLog = GlobalVariables.strLog;
												GlobalVariables.strLog = string.Concat(new object[]
												{
													strLog,
													DateTime.Now,
													"  [ERROR] [20] Load settings (H).  ",
													ex.Message,
													Environment.NewLine
												});
											}
										}
									}
									else
									{
										try
										{
											num2 = Convert.ToInt32(reader.Value);
										}
										catch (Exception ex5)
										{
											ex = ex5;
											strLog = GlobalVariables.strLog;
											GlobalVariables.strLog = string.Concat(new object[]
											{
												strLog,
												DateTime.Now,
												"  [ERROR] [20] Load settings (Y).  ",
												ex.Message,
												Environment.NewLine
											});
										}
									}
								}
								else
								{
									try
									{
										num = Convert.ToInt32(reader.Value);
									}
									catch (Exception ex6)
									{
										ex = ex6;
										strLog = GlobalVariables.strLog;
										GlobalVariables.strLog = string.Concat(new object[]
										{
											strLog,
											DateTime.Now,
											"  [ERROR] [20] Load settings (X).  ",
											ex.Message,
											Environment.NewLine
										});
									}
								}
							}
							else
							{
								try
								{
									value = reader.Value;
								}
								catch (Exception ex7)
								{
									ex = ex7;
									strLog = GlobalVariables.strLog;
									GlobalVariables.strLog = string.Concat(new object[]
									{
										strLog,
										DateTime.Now,
										"  [ERROR] [20] Load settings (WindowState).  ",
										ex.Message,
										Environment.NewLine
									});
								}
							}
						}
					}
				}
				// A saved position is kept only if X fits within the primary screen's width and Y
				// within its height. Otherwise both are reset, so X=3000 on a 1920-wide screen
				// gives (0,0) even when Y was valid.
				Rectangle bounds = Screen.PrimaryScreen.Bounds;
				if (num > bounds.Width || num2 > bounds.Height)
				{
					point = new Point(0, 0);
				}
				else
				{
					point = new Point(num, num2);
				}
				size = new Size(num4, num3);
				// The saved width and height are applied without checks against the screen size.
				GlobalVariables.MyAlpha.DesktopBounds = new Rectangle(point, size);
				if (value == "Maximized")
				{
					// Before maximizing, the bounds are replaced by a 1024x768 rectangle offset 10
					// pixels from the loaded position, so the restored normal-state window uses
					// that size instead of the saved one.
					GlobalVariables.MyAlpha.DesktopBounds = new Rectangle(new Point(point.X + 10, point.Y + 10), new Size(1024, 768));
					GlobalVariables.MyAlpha.WindowState = FormWindowState.Maximized;
				}
				// The values logged here are those read from the file or the defaults, not the
				// adjusted position.
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] WindowState: ",
					value,
					Environment.NewLine
				});
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] X: ",
					num,
					Environment.NewLine
				});
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] Y: ",
					num2,
					Environment.NewLine
				});
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] H: ",
					num3,
					Environment.NewLine
				});
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] W: ",
					num4,
					Environment.NewLine
				});
				GlobalVariables.strLog = string.Concat(new object[]
				{
					GlobalVariables.strLog,
					DateTime.Now,
					"  [INFO] [20] WindowBorder: ",
					Convert.ToString(GlobalVariables.MyAlpha.bolWindowBorder),
					Environment.NewLine
				});
			}
			catch (Exception ex8)
			{
				string strLog = GlobalVariables.strLog;
				GlobalVariables.strLog = string.Concat(new object[]
				{
					strLog,
					DateTime.Now,
					"  [ERROR] [20] Load settings.  ",
					ex8.Message,
					Environment.NewLine
				});
			}
		}
		public void Save()
		{
			GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [30] Save settings." + Environment.NewLine;
			try
			{
				// XmlWriter.Create replaces any existing file, writing VCC, then Settings, then
				// one element per value. Load ignores this nesting and matches only the innermost
				// element names.
				using (XmlWriter xmlWriter = XmlWriter.Create(Application.StartupPath + "\\VCCl2Settings.xml"))
				{
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("VCC");
					xmlWriter.WriteStartElement("Settings");
					// These values come from the window's own stored fields, not from its current
					// DesktopBounds, so they are only as current as the code that updates those
					// fields.
					xmlWriter.WriteElementString("WindowState", GlobalVariables.MyAlpha.strWindowState);
					xmlWriter.WriteElementString("X", Convert.ToString(GlobalVariables.MyAlpha.intWindowLocationX));
					xmlWriter.WriteElementString("Y", Convert.ToString(GlobalVariables.MyAlpha.intWindowLocationY));
					xmlWriter.WriteElementString("H", Convert.ToString(GlobalVariables.MyAlpha.intWindowSizeH));
					xmlWriter.WriteElementString("W", Convert.ToString(GlobalVariables.MyAlpha.intWindowSizeW));
					xmlWriter.WriteElementString("WindowBorder", Convert.ToString(GlobalVariables.MyAlpha.bolWindowBorder));
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndDocument();
				}
			}
			catch (Exception ex)
			{
				// Unlike Load, a save failure is shown to the user in a message box as well as
				// being logged.
				MessageBoxEx.Show("Error writing Settings XML data." + Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				string strLog = GlobalVariables.strLog;
				GlobalVariables.strLog = string.Concat(new object[]
				{
					strLog,
					DateTime.Now,
					"  [ERROR] [30] Save settings.  ",
					ex.Message,
					Environment.NewLine
				});
			}
		}
	}
}
