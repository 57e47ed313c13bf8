/*
 * Restores and saves the program's default settings in an XML file beside the executable, moving
 * values between that file and the static fields of GlobalVariables. Load streams the file with
 * XmlReader. It remembers the last element name it met and parses the next text node into the
 * matching field, so unknown elements are ignored. Fields with no element, a bad value or an
 * out-of-range number keep whatever they held before. Save writes every field back using the same
 * element names Load matches. Both methods append each step and failure to GlobalVariables.strLog.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace VCCl2
{
    class Default
    {
        /// <summary>
        /// Reads the defaults file only if it exists. A parse error in a single value is logged and
        /// skipped. An error in the XML itself stops the rest of the read, shows a message box and
        /// skips the summary log, but fields already assigned before the error stay changed.
        /// </summary>
        public void Load()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] Load default." + Environment.NewLine;

            // The path is built from the startup folder, so the file is looked up beside the
            // executable rather than in the working directory. Save writes to the same path.
            if (File.Exists(Application.StartupPath + "\\VCCl2Default.xml"))
            {
                try
                {
                    using (XmlReader xmlReader = XmlReader.Create(Application.StartupPath + "\\VCCl2Default.xml"))
                    {
                        // Holds the name of the most recent start element, and each text node is
                        // attributed to it. For <Volume>0.5</Volume> the Element node sets this to
                        // Volume, and the following Text node parses 0.5 into fltVolume.
                        string strElement = "";
                        while (xmlReader.Read())
                        {
                            // Only Element and Text nodes are acted on. End elements, whitespace,
                            // the XML declaration and comments fall through with no effect.
                            switch (xmlReader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    strElement = xmlReader.Name;
                                    break;
                                case XmlNodeType.Text:
                                    // Names are matched case-sensitively, and text under an
                                    // unmatched name is ignored. If a name appears twice, the
                                    // later value wins because each match simply overwrites the
                                    // field.
                                    switch (strElement)
                                    {
                                        case "MouseCursor":
                                            // Each value has its own try, so one malformed entry
                                            // is logged and skipped without stopping the rest of
                                            // the file.
                                            try
                                            {
                                                // Convert.ToBoolean accepts True or False in any
                                                // letter case, which covers what Save writes for
                                                // bool fields. Any other text throws and is logged
                                                // below, leaving the field unchanged.
                                                GlobalVariables.bolMouseCursor = Convert.ToBoolean(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (MouseCursor).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "VolumeMute":
                                            try
                                            {
                                                GlobalVariables.bolVolumeMute = Convert.ToBoolean(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (VolumeMute).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Volume":
                                            try
                                            {
                                                // The text is parsed as a double in the current
                                                // culture and narrowed to float. No range is checked
                                                // for this value, so any number that parses is
                                                // stored.
                                                GlobalVariables.fltVolume = (float)Convert.ToDouble(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (Volume).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Digital":
                                            try
                                            {
                                                GlobalVariables.bolDigital = Convert.ToBoolean(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (Digital).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Input":
                                            try
                                            {
                                                GlobalVariables.bolInput = Convert.ToBoolean(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (Input).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLighting":
                                            try
                                            {
                                                GlobalVariables.bolEnvironmentalLighting = Convert.ToBoolean(xmlReader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLighting).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingDuskDawn":
                                            try
                                            {
                                                // Parsed as a double and stored only when it lies
                                                // between 0 and 255 inclusive. An out-of-range value
                                                // such as 300 is dropped silently, with no log
                                                // entry, and the field keeps its earlier value.
                                                double dblTemp = Convert.ToDouble(xmlReader.Value);
                                                if (dblTemp >= 0 && dblTemp <= 255)
                                                    GlobalVariables.dblEnvironmentalLightingDuskDawn = dblTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingDuskDawn).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingDay":
                                            try
                                            {
                                                // This value goes through Convert.ToInt32 before
                                                // being widened to double. Text with a fractional
                                                // part, such as 127.5, throws a FormatException and
                                                // is logged, while 127 is stored as 127.0. The same
                                                // 0 to 255 check then applies.
                                                double dblTemp = Convert.ToInt32(xmlReader.Value);
                                                if (dblTemp >= 0 && dblTemp <= 255)
                                                    GlobalVariables.dblEnvironmentalLightingDay = dblTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingDay).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingNight":
                                            try
                                            {
                                                // Same integer parse and 0 to 255 check as the day
                                                // level. For example, 22 is stored, while 256 is
                                                // ignored without a log entry.
                                                double dblTemp = Convert.ToInt32(xmlReader.Value);
                                                if (dblTemp >= 0 && dblTemp <= 255)
                                                    GlobalVariables.dblEnvironmentalLightingNight = dblTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingNight).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingRed":
                                            try
                                            {
                                                // Colour channels are parsed as integers and kept
                                                // only within 0 to 255. A value like -1 or 256 is
                                                // ignored without logging, so the earlier channel
                                                // value stays.
                                                int intTemp = Convert.ToInt32(xmlReader.Value);
                                                if (intTemp >= 0 && intTemp <= 255)
                                                    GlobalVariables.intEnvironmentalLightingRed = intTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingRed).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingGreen":
                                            try
                                            {
                                                // Same integer parse and range rule as the red
                                                // channel.
                                                int intTemp = Convert.ToInt32(xmlReader.Value);
                                                if (intTemp >= 0 && intTemp <= 255)
                                                    GlobalVariables.intEnvironmentalLightingGreen = intTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingGreen).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "EnvironmentalLightingBlue":
                                            try
                                            {
                                                // Same integer parse and range rule as the red
                                                // channel.
                                                int intTemp = Convert.ToInt32(xmlReader.Value);
                                                if (intTemp >= 0 && intTemp <= 255)
                                                    GlobalVariables.intEnvironmentalLightingBlue = intTemp;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default (EnvironmentalLightingBlue).  " + ex.Message + Environment.NewLine;
                                            }
                                            break;
                                    }
                                    // This break ends the outer Text case. The breaks inside the
                                    // inner switch only leave that inner switch.
                                    break;
                            }
                        }

                        // Runs once the whole file has been read. It records the resulting value
                        // of every field, whether that value came from the file or was left as
                        // before, so the log shows the settings actually in effect.
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] MouseCursor: " + GlobalVariables.bolMouseCursor.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] VolumeMute: " + GlobalVariables.bolVolumeMute.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] Volume: " + GlobalVariables.fltVolume.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] Digital: " + GlobalVariables.bolDigital.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] Input: " + GlobalVariables.bolInput.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLighting: " + GlobalVariables.bolEnvironmentalLighting.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingDuskDawn: " + GlobalVariables.dblEnvironmentalLightingDuskDawn.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingDay: " + GlobalVariables.dblEnvironmentalLightingDay.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingNight: " + GlobalVariables.dblEnvironmentalLightingNight.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingRed: " + GlobalVariables.intEnvironmentalLightingRed.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingGreen: " + GlobalVariables.intEnvironmentalLightingGreen.ToString() + Environment.NewLine;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] EnvironmentalLightingBlue: " + GlobalVariables.intEnvironmentalLightingBlue.ToString() + Environment.NewLine;
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the file cannot be opened or its XML is malformed. The user is
                    // told through a DotNetBar message box and the error is logged, but Load
                    // returns normally, so the caller carries on with whatever values were set.
                    MessageBoxEx.Show("Error reading Default XML data." + Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [40] Load default.  " + ex.Message + Environment.NewLine;
                }
            }
            else
            {
                // A missing file leaves every field untouched and is logged as information rather
                // than as an error.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [40] Load default.  " + "Default file does not exist." + Environment.NewLine;
            }
        }
        /// <summary>
        /// Overwrites the defaults file with the current value of every field, under the element
        /// names Load recognises. Values are formatted with Convert.ToString in the current
        /// culture, the same culture Load's Convert calls parse with.
        /// </summary>
        public void Save()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [50] Save default." + Environment.NewLine;

            try
            {
                // XmlWriter.Create with a path creates the file or truncates an existing one. If
                // the startup folder cannot be written, the exception goes to the catch below.
                using (XmlWriter xmlWriter = XmlWriter.Create(Application.StartupPath + "\\VCCl2Default.xml"))
                {
                    xmlWriter.WriteStartDocument();

                    // Load never checks the VCC and Default wrapper elements, because it matches
                    // leaf element names wherever they occur.
                    xmlWriter.WriteStartElement("VCC");
                    xmlWriter.WriteStartElement("Default");
                    xmlWriter.WriteElementString("MouseCursor", Convert.ToString(GlobalVariables.bolMouseCursor));
                    xmlWriter.WriteElementString("VolumeMute", Convert.ToString(GlobalVariables.bolVolumeMute));
                    xmlWriter.WriteElementString("Volume", Convert.ToString(GlobalVariables.fltVolume));
                    xmlWriter.WriteElementString("Digital", Convert.ToString(GlobalVariables.bolDigital));
                    xmlWriter.WriteElementString("Input", Convert.ToString(GlobalVariables.bolInput));
                    xmlWriter.WriteElementString("EnvironmentalLighting", Convert.ToString(GlobalVariables.bolEnvironmentalLighting));
                    xmlWriter.WriteElementString("EnvironmentalLightingDuskDawn", Convert.ToString(GlobalVariables.dblEnvironmentalLightingDuskDawn));
                    xmlWriter.WriteElementString("EnvironmentalLightingDay", Convert.ToString(GlobalVariables.dblEnvironmentalLightingDay));
                    xmlWriter.WriteElementString("EnvironmentalLightingNight", Convert.ToString(GlobalVariables.dblEnvironmentalLightingNight));
                    xmlWriter.WriteElementString("EnvironmentalLightingRed", Convert.ToString(GlobalVariables.intEnvironmentalLightingRed));
                    xmlWriter.WriteElementString("EnvironmentalLightingGreen", Convert.ToString(GlobalVariables.intEnvironmentalLightingGreen));
                    xmlWriter.WriteElementString("EnvironmentalLightingBlue", Convert.ToString(GlobalVariables.intEnvironmentalLightingBlue));
                    // The two end calls close Default and then VCC, in reverse of the order they
                    // were started.
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();

                    // The using block then disposes the writer, which flushes and closes the file.
                    xmlWriter.WriteEndDocument();
                }
            }
            catch (Exception ex)
            {
                // A failed save is reported and logged but not rethrown, so the caller returns as
                // it would after a successful save.
                MessageBoxEx.Show("Error writing Default XML data." + Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [50] Save default.  " + ex.Message + Environment.NewLine;
            }
        }
    }
}
