/*
 * Reads two XML documents from Data.GetData into the data tables dtaControlPanel and
 * dtaControlIndicator, one row per record, and passes SimConnect window messages to the SimConnect
 * client. Each loader streams its XML with XmlReader and remembers the name of the last start
 * element, so each text node is stored in the matching field. When the record's closing element is
 * read, the loader checks the fields and adds a row. Fields start at -1, meaning "not yet seen". A
 * record that still holds -1 when it closes stops the load and clears bolContinueLoad, which other
 * code in the partial class shares. All three methods append their progress and errors to
 * GlobalVariables.strLog.
 */
#region "Imports"
using DevComponents.DotNetBar;
using Microsoft.FlightSimulator.SimConnect;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using VCCl2Data;
using VCCShared;
#endregion

namespace VCCl2
{
    public partial class Alpha
    {
        /// <summary>
        /// Fills dtaControlPanel from the ControlPanel XML and returns nothing; callers learn of
        /// failure only through bolContinueLoad, which this method can set to false but never sets
        /// to true.
        /// </summary>
        private void LoadControlPanelXML()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [100] Load control panel XML." + Environment.NewLine;
            // -1 marks a field not yet read in the current record, so a value of -1 written in the
            // file is treated the same as a missing one and fails validation.
            Int32 _intIndex = -1;
            Int32 _intControlID = -1;
            Int32 _intX = -1;
            Int32 _intY = -1;
            Int32 _intW = -1;
            Int32 _intH = -1;
            // Holds the name of the most recent start element; text nodes are routed by it and it
            // is not cleared at end elements.
            String _strCurrentElement = "";
            // Becomes true at the first ControlPanel start element and is never reset, so only
            // text seen before the first record is ignored.
            bool _ControlPanel = false;
            String _strControlPanel = "ControlPanel";
            try
            {
                // The using block disposes the reader on every exit path, including the early
                // return after a failed record and any exception caught below.
                using (XmlReader _XmlReader = XmlReader.Create(Data.GetData("ControlPanel")))
                {
                    // Read each node
                    while (_XmlReader.Read())
                    {
                        // Only Element, Text and EndElement nodes are acted on; other node types,
                        // such as the declaration and comments, fall through the switch untouched.
                        switch (_XmlReader.NodeType)
                        {
                            // Node is an element
                            case XmlNodeType.Element:
                                // An empty element such as <X/> yields an Element node but no Text
                                // node, so the field stays at -1 and the record fails at its
                                // closing tag.
                                _strCurrentElement = _XmlReader.Name;
                                if (_XmlReader.Name == _strControlPanel)
                                {
                                    _ControlPanel = true;
                                }
                                break;
                            // Node is a text
                            case XmlNodeType.Text:
                                if (_ControlPanel)
                                {
                                    switch (_strCurrentElement)
                                    {
                                        // A field that appears twice in one record keeps the last
                                        // value that parsed; a value that fails to parse is logged
                                        // and leaves the field unchanged.
                                        case "Index":
                                            try
                                            {
                                                // Convert.ToInt32 parses with the current culture
                                                // and throws on text such as "12.5" or "abc", which
                                                // the catch turns into a log line.
                                                _intIndex = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel XML (Index).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "ControlID":
                                            try
                                            {
                                                _intControlID = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml (ControlID).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        // For example, <X>abc</X> logs a FormatException and
                                        // leaves _intX at -1, so the whole load stops when this
                                        // record closes.
                                        case "X":
                                            try
                                            {
                                                _intX = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml (X).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Y":
                                            try
                                            {
                                                _intY = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml (Y).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "W":
                                            try
                                            {
                                                _intW = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml (W).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "H":
                                            try
                                            {
                                                _intH = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml (H).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Node is a end element
                            case XmlNodeType.EndElement:
                                // Only the closing ControlPanel tag ends a record; closing tags of
                                // the inner fields do nothing.
                                if (_XmlReader.Name == _strControlPanel)
                                {
                                    // The non-short-circuit | evaluates all six comparisons, and
                                    // any single -1 fails the record.
                                    if (_intIndex == -1 | _intControlID == -1 | _intX == -1 | _intY == -1 | _intW == -1 | _intH == -1)
                                    {
                                        MessageBoxEx.Show("Error loading control panel XML file.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        GlobalVariables.strLog += DateTime.Now + "  [UDO] [100] Load control panel xml failed validation.  _intIndex = " + _intIndex + "|_intControlID = " + _intControlID + "|_intX = " + _intX + "|_intY = " + _intY + "|_intW = " + _intW + "|_intH = " + _intH + Environment.NewLine;
                                        bolContinueLoad = false;
                                        // Returning stops reading the rest of the file, but rows
                                        // added for earlier records stay in dtaControlPanel.
                                        return;
                                    }
                                    else
                                    {
                                        // Rows.Add maps its arguments by position, so this order
                                        // (Index, ControlID, X, Y, W, H) must match the table's
                                        // column order. A row the table rejects throws to the
                                        // outer catch.
                                        dtaControlPanel.Rows.Add(_intIndex, _intControlID, _intX, _intY, _intW, _intH);
                                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [100] Load control panel xml.  Successful database add ControlID = " + _intControlID + "|Index = " + _intIndex + Environment.NewLine;
                                        // Resetting to -1 forces every following record to supply
                                        // all six fields itself instead of inheriting values from
                                        // the previous one.
                                        _intIndex = -1;
                                        _intControlID = -1;
                                        _intX = -1;
                                        _intY = -1;
                                        _intW = -1;
                                        _intH = -1;
                                    }
                                }
                                break;
                        }  // End Select Case
                    }  // End Read
                } // End Using
            }  // Try
            catch (Exception exc)
            {
                // Catches malformed XML, failures from Data.GetData or the reader, and exceptions
                // from the table. Rows added before the error remain in the table.
                MessageBoxEx.Show("Error importing control panel XML file." + Environment.NewLine + exc.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [100] Load control panel xml.  " + exc.Message + Environment.NewLine;
                bolContinueLoad = false;
            } // End Try
        }

        /// <summary>
        /// Fills dtaControlIndicator from the ControlIndicator XML with the same record scheme as
        /// the control panel loader, but with four float coordinates in place of X, Y, W and H.
        /// </summary>
        private void LoadControlIndicatorXML()
        {
            GlobalVariables.strLog += DateTime.Now + "  [INFO] [110] Load control indicator XML." + Environment.NewLine;
            Int32 _intIndex = -1;
            Int32 _intControlID = -1;
            // The float fields also use -1 as "not seen". -1 is exact in float, so a file value of
            // "-1" or "-1.0" compares equal and fails validation.
            float _vX1 = -1;
            float _vY1 = -1;
            float _vX2 = -1;
            float _vY2 = -1;
            String _strCurrentElement = "";
            // Set at the first ControlIndicator start element and never cleared, like the control
            // panel flag.
            bool _ControlIndicator = false;
            String _strControlIndicator = "ControlIndicator";
            try
            {
                using (XmlReader _XmlReader = XmlReader.Create(Data.GetData("ControlIndicator")))
                {
                    // Read each node
                    while (_XmlReader.Read())
                    {
                        switch (_XmlReader.NodeType)
                        {
                            // Node is an element
                            case XmlNodeType.Element:
                                _strCurrentElement = _XmlReader.Name;
                                if (_XmlReader.Name == _strControlIndicator)
                                {
                                    _ControlIndicator = true;
                                }
                                break;
                            // Node is a text
                            case XmlNodeType.Text:
                                if (_ControlIndicator)
                                {
                                    switch (_strCurrentElement)
                                    {
                                        // The integer fields parse with the current culture,
                                        // unlike the coordinates below, which use the invariant
                                        // culture.
                                        case "Index":
                                            try
                                            {
                                                _intIndex = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (Index).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "ControlID":
                                            try
                                            {
                                                _intControlID = Convert.ToInt32(_XmlReader.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (ControlID).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "vX1":
                                            try
                                            {
                                                // The value is parsed as a double with the invariant
                                                // culture and then narrowed to float, so "0.5" reads
                                                // the same whatever the machine's decimal separator.
                                                _vX1 = (float)Convert.ToDouble(_XmlReader.Value, CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (vX1).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "vY1":
                                            try
                                            {
                                                // Narrowing to float rounds the double, so a value
                                                // such as 0.1 is stored as the nearest float rather
                                                // than as an exact decimal.
                                                _vY1 = (float)Convert.ToDouble(_XmlReader.Value, CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (vY1).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "vX2":
                                            try
                                            {
                                                _vX2 = (float)Convert.ToDouble(_XmlReader.Value, CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (vX2).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "vY2":
                                            try
                                            {
                                                _vY2 = (float)Convert.ToDouble(_XmlReader.Value, CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml (vY2).  " + exc.Message + Environment.NewLine;
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Node is a end element
                            case XmlNodeType.EndElement:
                                // The closing ControlIndicator tag triggers validation and the row
                                // insert for the record just read.
                                if (_XmlReader.Name == _strControlIndicator)
                                {
                                    // The checks run in the order X1, X2, Y1, Y2, but all six are
                                    // tested with the non-short-circuit |, so their order does not
                                    // matter.
                                    if (_intIndex == -1 | _intControlID == -1 | _vX1 == -1 | _vX2 == -1 | _vY1 == -1 | _vY2 == -1)
                                    {
                                        MessageBoxEx.Show("Error loading control indicator XML file.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        GlobalVariables.strLog += DateTime.Now + "  [UDO] [110] Load control indicator xml failed validation.  _intIndex = " + _intIndex + "|_intControlID = " + _intControlID + "|_fltvX1 = " + _vX1 + "|_fltvX2 = " + _vX2 + "|_fltvY1 = " + _vY1 + "|_fltvY2 = " + _vY2 + Environment.NewLine;
                                        bolContinueLoad = false;
                                        // Leaves the reader loop early. Rows already added from
                                        // earlier records stay in dtaControlIndicator.
                                        return;
                                    }
                                    else
                                    {
                                        // The arguments go in positionally as Index, ControlID,
                                        // vX1, vY1, vX2, vY2, which differs from the validation
                                        // order above; the table's columns must follow this order.
                                        dtaControlIndicator.Rows.Add(_intIndex, _intControlID, _vX1, _vY1, _vX2, _vY2);
                                        GlobalVariables.strLog += DateTime.Now + "  [INFO] [110] Load control indicator xml.  Successful database add ControlID = " + _intControlID + "|Index = " + _intIndex + Environment.NewLine;
                                        // The reset ensures each record must supply all six fields
                                        // on its own.
                                        _intIndex = -1;
                                        _intControlID = -1;
                                        _vX1 = -1;
                                        _vY1 = -1;
                                        _vX2 = -1;
                                        _vY2 = -1;
                                    }
                                }
                                break;
                        }  // End Select Case
                    }  // End Read
                } // End Using
            }  // Try
            catch (Exception exc)
            {
                // Catches read, parse and table errors outside the per-field handlers and clears
                // bolContinueLoad so callers can stop loading.
                MessageBoxEx.Show("Error importing control indicator XML file." + Environment.NewLine + exc.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [110] Load control indicator xml.  " + exc.Message + Environment.NewLine;
                bolContinueLoad = false;
            } // End Try
        }

        /// <summary>
        /// Routes the window message identified by WM_USER_SIMCONNECT to simconnect.ReceiveMessage,
        /// which has the SimConnect managed client process its pending data and raise its
        /// registered events. Every other message goes to the default window procedure.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            // Tracks how far the method got before an exception, and is written into the log line:
            // 0 before the message check, 1 once a SimConnect message is matched, 2 just before
            // ReceiveMessage, and 3 before calling the base procedure.
            Int32 _step = 0;
            try
            {
                if (m.Msg == WM_USER_SIMCONNECT)
                {
                    _step = 1;
                    // A SimConnect message that arrives while simconnect is null is dropped and is
                    // not passed to the base procedure either.
                    if (simconnect != null)
                    {
                        _step = 2;
                        // Received data is processed on the window's thread, inside the message
                        // loop, so any handlers it triggers run there too.
                        simconnect.ReceiveMessage();
                    }
                }
                else
                {
                    _step = 3;
                    // Messages that are not from SimConnect keep the default window behaviour only
                    // because this call is made.
                    base.DefWndProc(ref m);
                }
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown, so an error in ReceiveMessage or its
                // handlers does not leave the window procedure; message processing simply goes on.
                GlobalVariables.strLog += DateTime.Now + "  [ERROR] [120] Def Wnd Proc.  " + exc.Message + " Level: " + _step + Environment.NewLine;
            } //end try/catch
        }
    }  //Class
} // Namespace
