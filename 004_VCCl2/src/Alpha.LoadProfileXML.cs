/*
 * Fills the panel, control, scale and input-region tables from three XML sources: the profile at
 * the path in GlobalVariables.strArg, and the Scale and InputRegion sources that
 * VCCl2Data.Data.GetData gives. Each loader walks its document with a forward-only XmlReader and
 * remembers the last element name opened. It copies text under known names into locals, then on a
 * record's closing tag validates them, adds a row and resets them to -1. A bad panel or control is
 * only logged and skipped, while one incomplete scale or input region stops its whole import.
 * Giving up clears bolContinueLoad and shows a message saying the program will exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace VCCl2
{
    public partial class Alpha : Form
    {
        /// <summary>
        /// Reads the profile element by element: Version supplies the edition, each Panel record
        /// becomes a dtaPanel row and each Control record a dtaControl row, with sizes looked up in
        /// dtaGraphics, which must already be filled.
        /// </summary>
        private void LoadProfileXML()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [70] Load profile XML." + System.Environment.NewLine;

            // Declared outside the reader block so the edition can still be checked after the
            // reader is disposed.
            string strEdition_Load = "";

            try
            {
                // Both tables are emptied first, so loading again replaces their rows instead of
                // adding duplicates; dtaScale and dtaInputRegion are not cleared here.
                dtaPanel.Rows.Clear();
                dtaControl.Rows.Clear();

                // Load options panel data manually and then open xml file.
                dtaPanel.Rows.Add(0, 0, true, "Options", "Options", 0.0f, 0.0f);  // PanelID 0 = Options panel.

                // XmlReader.Create opens strArg as a path or URI; a missing file or malformed XML
                // throws into the outer catch.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(GlobalVariables.strArg))
                {
                    // General use variables.
                    int intControlID_Load = -1, intPanelID_Load = -1, intPanelIndex_Load = -1;
                    // -1 means not yet read, and every check on a closing tag tests against it, so
                    // a control at X or Y of -1 is rejected as missing. intPanelID_Load above is
                    // filled both by a Panel's Tag and by a Control's PanelID.
                    int intControlX_Load = -1, intControlY_Load = -1, intControlW_Load = -1, intControlH_Load = -1, intControlSize_Load = -1, intControlZOrder_Load = -1;

                    bool blnPanelActive_Load = false;

                    string strPanelName_Load = "";

                    // Stays null when a panel has no Image element, empty image text or text that
                    // is not valid Base64; the panel is still added, without an image.
                    byte[] bytImage_Load = null;

                    // Name of the last element opened; each text node is matched against it, so
                    // text goes to whichever element started most recently.
                    string strNode = "";

                    // Turned on at the first Version, Panel or Control element and never turned
                    // off, while strConfigure switches to whichever of the three opened last;
                    // elements inside them are told apart by strNode.
                    bool bolConfigure = false;

                    string strConfigure = "";

                    // Set when a value with no fallback fails to parse; it blocks only the record
                    // being read and is cleared on that record's closing tag.
                    bool errorPanel = false, errorControl = false;

                    // Only element starts, text and element ends are handled; other node types,
                    // such as whitespace and comments, fall through the switch untouched.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case System.Xml.XmlNodeType.Element: // The node is an Element.

                                strNode = reader.Name;

                                // Turn on Configure bool when getting to version, panel, or control nodes. This allows us to ignore other nodes.
                                if ((reader.Name == "Version") || (reader.Name == "Panel") || (reader.Name == "Control"))
                                {
                                    bolConfigure = true;
                                    strConfigure = reader.Name;
                                }

                                break;
                            // Text under an element name with no case below is ignored; under
                            // Version only Edition is read.
                            case System.Xml.XmlNodeType.Text: // Read the text in each element.

                                if (bolConfigure)
                                {
                                    switch (strConfigure)
                                    {
                                        case "Version":

                                            switch (strNode)
                                            {
                                                case "Edition":

                                                    try
                                                    {
                                                        strEdition_Load = reader.Value;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Version/Edition).  " + ex.Message + System.Environment.NewLine;
                                                    }

                                                    break;
                                            }

                                            break;
                                        case "Panel":

                                            switch (strNode)
                                            {
                                                // A panel's Tag is its PanelID; text that doesn't
                                                // parse as an integer marks the panel as failed.
                                                case "Tag":

                                                    try
                                                    {
                                                        intPanelID_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Panel/Tag).  " + ex.Message + System.Environment.NewLine;
                                                        errorPanel = true;
                                                    }

                                                    break;
                                                case "Index":

                                                    try
                                                    {
                                                        intPanelIndex_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // An unreadable Index falls back to 9, the highest
                                                        // index that passes validation, so the panel still
                                                        // loads and is stored with index 10.
                                                        intPanelIndex_Load = 9;  // Bad Index assignment.  Continue with a default index.
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Panel/Index).  " + ex.Message + System.Environment.NewLine;
                                                    }

                                                    break;
                                                case "Active":

                                                    try
                                                    {
                                                        blnPanelActive_Load = Convert.ToBoolean(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Text other than true or false in any letter case,
                                                        // such as 1, throws in Convert.ToBoolean and lands
                                                        // here, so an unreadable flag leaves the panel
                                                        // active.
                                                        blnPanelActive_Load = true;
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Panel/Active).  " + ex.Message + System.Environment.NewLine;
                                                    }

                                                    break;
                                                case "Name":

                                                    try
                                                    {
                                                        strPanelName_Load = reader.Value;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Panel/Name).  " + ex.Message + System.Environment.NewLine;
                                                        errorPanel = true;
                                                    }

                                                    break;
                                                case "Image":

                                                    try
                                                    {
                                                        // Convert to binary.
                                                        if (reader.Value == "")
                                                        {
                                                            bytImage_Load = null;
                                                        }
                                                        else
                                                        {
                                                            // The image is held in the XML as Base64 text and
                                                            // kept in the row as raw bytes.
                                                            bytImage_Load = Convert.FromBase64String(reader.Value);
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Bad Base64 only drops the image; unlike Tag or
                                                        // Name, it doesn't fail the panel.
                                                        bytImage_Load = null;
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Panel/Image).  " + ex.Message + System.Environment.NewLine;
                                                    }

                                                    break;
                                            }

                                            break;
                                        case "Control":

                                            switch (strNode)
                                            {
                                                // ControlID is also the key used to look up the
                                                // control's width and height in dtaGraphics.
                                                case "ControlID":

                                                    try
                                                    {
                                                        intControlID_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/ControlID).  " + ex.Message + System.Environment.NewLine;
                                                        errorControl = true;
                                                    }

                                                    break;
                                                // Shares intPanelID_Load with panel parsing; the
                                                // value is reset on every Panel and Control closing
                                                // tag, so one record's id doesn't carry into the
                                                // next.
                                                case "PanelID":

                                                    try
                                                    {
                                                        intPanelID_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/PanelID).  " + ex.Message + System.Environment.NewLine;
                                                        errorControl = true;
                                                    }

                                                    break;
                                                case "X":

                                                    try
                                                    {
                                                        // X and Y are parsed as integers; a failure on
                                                        // either marks the control as failed.
                                                        intControlX_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/X).  " + ex.Message + System.Environment.NewLine;
                                                        errorControl = true;
                                                    }

                                                    break;
                                                case "Y":

                                                    try
                                                    {
                                                        intControlY_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/Y).  " + ex.Message + System.Environment.NewLine;
                                                        errorControl = true;
                                                    }

                                                    break;
                                                case "Size":

                                                    try
                                                    {
                                                        // Size must come out between 1 and 5 to pass
                                                        // validation; it is separate from the width and
                                                        // height taken from dtaGraphics.
                                                        intControlSize_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/Size).  " + ex.Message + System.Environment.NewLine;
                                                        errorControl = true;
                                                    }

                                                    break;
                                                case "Order":

                                                    try
                                                    {
                                                        intControlZOrder_Load = Convert.ToInt32(reader.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // A bad Order falls back to 1 instead of failing the
                                                        // control.
                                                        intControlZOrder_Load = 1;
                                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML (Control/Order).  " + ex.Message + System.Environment.NewLine;
                                                    }

                                                    break;
                                            }

                                            break;
                                    }
                                }

                                break;
                            // Values are committed only on a record's closing tag, after its whole
                            // element has been read.
                            case System.Xml.XmlNodeType.EndElement: // The end of the element.

                                // Only the closing tag of the current section acts; closing tags
                                // of inner elements such as Tag or X have other names and do
                                // nothing, and a closing Version tag has no case below.
                                if (reader.Name == strConfigure)
                                {
                                    switch (strConfigure)
                                    {
                                        case "Panel":

                                            // Validate and add to database.
                                            if ((intPanelID_Load > 0) && (intPanelID_Load < 11) && (intPanelIndex_Load > -1) && (intPanelIndex_Load < 10) && (strPanelName_Load != "") && (!errorPanel))
                                            {
                                                // A panel is accepted with PanelID 1 to 10, Index 0
                                                // to 9, a non-empty name and no failed field, so no
                                                // file row can take the Options row's PanelID 0. The
                                                // index is stored plus one (0 becomes 1), the name
                                                // fills two columns and both floats are always 0.
                                                dtaPanel.Rows.Add(intPanelID_Load, intPanelIndex_Load + 1, blnPanelActive_Load, strPanelName_Load, strPanelName_Load, 0.0f, 0.0f, bytImage_Load);
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [70]  Load profile XML.  Successful database add of panel.  PanelID = " + intPanelID_Load + System.Environment.NewLine;
                                            }
                                            else
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [UDO] [70]  Load profile XML.  Failed panel validation.  PanelID = " + intPanelID_Load + "|Index = " + intPanelIndex_Load + 1 + "|Active = " + blnPanelActive_Load.ToString() + "|Name = " + strPanelName_Load + "|NameDisplay = " + strPanelName_Load + "|NameX = 0|NameY = 0" + System.Environment.NewLine;
                                            }

                                            // Reset.
                                            intPanelID_Load = -1;
                                            intPanelIndex_Load = -1;
                                            // Active resets to false, so a panel with no Active
                                            // element is added as inactive.
                                            blnPanelActive_Load = false;
                                            strPanelName_Load = "";
                                            // Image resets to null so one panel's picture doesn't
                                            // carry over to a later panel that has no Image
                                            // element.
                                            bytImage_Load = null;
                                            errorPanel = false;

                                            break;
                                        // The XML carries no width or height for controls, so both
                                        // are found before validation.
                                        case "Control":

                                            // Derive size
                                            System.Data.DataRow[] rowsGraphics = dtaGraphics.Select("[ControlID] = " + intControlID_Load, "", System.Data.DataViewRowState.CurrentRows);

                                            // Width and height come from the first dtaGraphics row
                                            // with the same ControlID; with no match they stay -1
                                            // and the control fails validation.
                                            if (rowsGraphics.Length > 0)
                                            {
                                                // Unboxing with (int) needs these columns to hold
                                                // Int32 values; any other type throws, and the outer
                                                // catch ends the whole load.
                                                intControlW_Load = (int)rowsGraphics[0]["Width"];
                                                intControlH_Load = (int)rowsGraphics[0]["Height"];
                                            }

                                            // Validate and add to database.
                                            if ((intControlID_Load != -1) && (intPanelID_Load > -1) && (intPanelID_Load < 11) && (intControlX_Load != -1) && (intControlY_Load != -1) && (intControlW_Load != -1) && (intControlH_Load != -1) && (intControlSize_Load > 0) && (intControlSize_Load < 6) && (intControlZOrder_Load != -1) && (!errorControl))
                                            {
                                                // Controls accept PanelID 0 to 10, so unlike panels
                                                // they may sit on the Options panel, and need Size 1
                                                // to 5: e.g. PanelID 0 with Size 3 passes, while
                                                // Size 6 fails.
                                                dtaControl.Rows.Add(intControlID_Load, intPanelID_Load, intControlX_Load, intControlY_Load, intControlW_Load, intControlH_Load, intControlZOrder_Load, intControlSize_Load);
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [70]  Load profile XML.  Successful database add of control.  PanelID = " + intPanelID_Load + "|ControlID = " + intControlID_Load + System.Environment.NewLine;
                                            }
                                            else
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [UDO] [70]  Load profile XML.  Failed control validation.  ControlID = " + intControlID_Load + "|PanelID = " + intPanelID_Load + 1 + "|X = " + intControlX_Load + "|Y = " + intControlY_Load + "|W = " + intControlW_Load + "|H = " + intControlH_Load + "|ZOrder = " + intControlZOrder_Load + "|Size = " + intControlSize_Load + System.Environment.NewLine;
                                            }

                                            // Reset.
                                            intControlID_Load = -1;
                                            intPanelID_Load = -1;
                                            intControlX_Load = -1;
                                            intControlY_Load = -1;
                                            intControlW_Load = -1;
                                            // Width and height are reset too, so a later control
                                            // with no dtaGraphics match can't reuse the previous
                                            // control's size.
                                            intControlH_Load = -1;
                                            intControlSize_Load = -1;
                                            intControlZOrder_Load = -1;
                                            errorControl = false;

                                            break;
                                    }
                                }

                                break;
                        }
                    }
                }

                // Validate the type of file that is being opened (Edition + Version).
                if (strEdition_Load == "" || strEdition_Load != GlobalVariables.strEdition)
                {
                    // The edition is checked only after every panel and control was read, so their
                    // rows are already in the tables when this fails; an empty edition means no
                    // Edition text was found.
                    MessageBoxEx.Show("Invalid file.  The file you are attempting to open is not valid for this version of the " + GlobalVariables.strProgramName + ".  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [UDO] [70]  Load profile XML.  Version verification failed." + System.Environment.NewLine;
                    // The failure is reported only through bolContinueLoad and the message box;
                    // the method returns normally.
                    bolContinueLoad = false;
                }
                else
                {
                    GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [70]  Load profile XML.  Open successful." + System.Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught per field, such as an unreadable file, malformed XML or
                // a failed size cast, lands here; rows added before it stay in the tables.
                MessageBoxEx.Show("Profile failed to load.  Program will exit.  " + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [70]  Load profile XML.  " + ex.Message + System.Environment.NewLine;
                bolContinueLoad = false;
            }
        }

        /// <summary>
        /// Appends one dtaScale row per Scale record from the source GetData gives for Scale, keyed
        /// by ControlID; every record needs both a ControlID and a cScale.
        /// </summary>
        private void LoadScaleXML()
        {
            try
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [80] Load scale XML." + System.Environment.NewLine;

                int intControlID_Load = -1;
                // -1 marks a missing scale, so a cScale of exactly -1 is treated as missing too.
                double dblScale_Load = -1;

                string strNode = "";

                // Turned on at the first Scale element and never turned off; after that, text
                // under any ControlID or cScale element is read.
                bool bolConfigure = false;

                // dtaScale is not cleared here, so running this twice adds every record twice.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(VCCl2Data.Data.GetData("Scale")))
                {
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case System.Xml.XmlNodeType.Element: // The node is an Element.

                                // Last element name opened; the text below is matched against it.
                                strNode = reader.Name;

                                // Turn on Configure bool when getting to a scale node. This allows us to ignore other nodes.
                                if (reader.Name == "Scale")
                                {
                                    bolConfigure = true;
                                }

                                break;
                            case System.Xml.XmlNodeType.Text: // Read the text in each element.

                                if (bolConfigure == true)
                                {
                                    switch (strNode)
                                    {
                                        case "ControlID":
                                            try
                                            {
                                                // A ControlID that fails to parse is only logged;
                                                // the id keeps its previous value, -1 after a reset,
                                                // so the record then fails on its closing tag.
                                                intControlID_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [80] Load scale XML (ControlID).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "cScale":
                                            try
                                            {
                                                // Parsed with the invariant culture so a dot is
                                                // always the decimal separator: 1.25 reads as 1.25
                                                // even where the local culture writes 1,25.
                                                dblScale_Load = Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [80] Load scale XML (Scale).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                    }
                                }

                                break;
                            case System.Xml.XmlNodeType.EndElement: // The end of the element.

                                // Only the closing Scale tag acts; closing tags of its children
                                // are ignored.
                                if (reader.Name == "Scale")
                                {
                                    // Both values are checked only here: e.g. a record with
                                    // ControlID 12 and no cScale ends with a scale of -1, shows
                                    // the error and stops.
                                    if (intControlID_Load == -1 || dblScale_Load == -1)
                                    {
                                        MessageBoxEx.Show( "Error importing scale XML file.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [UDO] [80] Load scale XML failed validation.  _intControlID = " + intControlID_Load + "|_dblScale = " + dblScale_Load.ToString() + System.Environment.NewLine;
                                        bolContinueLoad = false;
                                        // Return leaves the using block, which disposes the
                                        // reader, and skips every later record; rows added before
                                        // it stay.
                                        return;
                                    }

                                    // Add valid data to dataTable.
                                    dtaScale.Rows.Add(intControlID_Load, dblScale_Load);
                                    GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [80] Load scale XML.  Successful database add ControlID = " + intControlID_Load + System.Environment.NewLine;
                                    // Reset so the next record has to supply both values itself.
                                    intControlID_Load = -1;
                                    dblScale_Load = -1;
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the source can't be opened or the XML is malformed.
                MessageBoxEx.Show("Error importing scale XML file.  Program will exit." + System.Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [80] Load scale XML.  " + ex.Message + System.Environment.NewLine;
                bolContinueLoad = false;
            }
        }

        /// <summary>
        /// Same pattern as the scale loader for InputRegion records: seven integer fields per
        /// record, all required, each record appended to dtaInputRegion.
        /// </summary>
        private void LoadInputRegionXML()
        {
            try
            {
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [90] Load input region XML." + System.Environment.NewLine;

                // All seven values start at -1 and must be replaced by a parsed value before the
                // record's closing tag, so a region at X or Y of -1 is rejected like a missing
                // one.
                int intIndex_Load = -1;
                int intControlID_Load = -1;
                int intRegionX_Load = -1;
                int intRegionY_Load = -1;
                int intRegionW_Load = -1;
                int intRegionH_Load = -1;
                int intRegionScale_Load = -1;

                string strNode = "";

                bool bolConfigure = false;

                // dtaInputRegion is not cleared here, so rows are appended to whatever it already
                // holds.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(VCCl2Data.Data.GetData("InputRegion")))
                {
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case System.Xml.XmlNodeType.Element: // The node is an Element.

                                strNode = reader.Name;

                                // Turn on Configure bool when getting to an input region node. This allows us to ignore other nodes.
                                if (reader.Name == "InputRegion")
                                {
                                    bolConfigure = true;
                                }

                                break;
                            case System.Xml.XmlNodeType.Text: // Read the text in each element.

                                if (bolConfigure == true)
                                {
                                    // Names are matched exactly and case-sensitively, so an
                                    // element named x instead of X is ignored and the record then
                                    // fails.
                                    switch (strNode)
                                    {
                                        case "Index":
                                            try
                                            {
                                                intIndex_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (Index).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "ControlID":
                                            try
                                            {
                                                intControlID_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (ControlID).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "X":
                                            try
                                            {
                                                intRegionX_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (X).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "Y":
                                            try
                                            {
                                                intRegionY_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (Y).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "W":
                                            try
                                            {
                                                intRegionW_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (W).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "H":
                                            try
                                            {
                                                intRegionH_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (H).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                        case "Scale":
                                            try
                                            {
                                                // Scale here is an integer: a decimal such as 1.5
                                                // fails to parse, is logged and leaves the field at
                                                // -1, so the record fails.
                                                intRegionScale_Load = Convert.ToInt32(reader.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML (Scale).  " + ex.Message + System.Environment.NewLine;
                                            }
                                            break;
                                    }
                                }

                                break;
                            case System.Xml.XmlNodeType.EndElement: // The end of the element.

                                // Only the closing InputRegion tag acts; closing tags of its
                                // children are ignored.
                                if (reader.Name == "InputRegion")
                                {
                                    // One missing field stops the import: e.g. a region with every
                                    // field but H shows the error, clears bolContinueLoad and
                                    // returns, leaving earlier regions in the table.
                                    if (intIndex_Load == -1 || intControlID_Load == -1 || intRegionX_Load == -1 || intRegionY_Load == -1 || intRegionW_Load == -1 || intRegionH_Load == -1 || intRegionScale_Load == -1)
                                    {
                                        MessageBoxEx.Show( "Error importing input region XML file.  Program will exit.", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [UDO] [90] Load input region XML failed validation.  _intControlID = " + intControlID_Load + "|_intIndex = " + intIndex_Load + System.Environment.NewLine;
                                        bolContinueLoad = false;
                                        return;
                                    }

                                    // Add valid data to dataTable.
                                    dtaInputRegion.Rows.Add(intIndex_Load, intControlID_Load, intRegionX_Load, intRegionY_Load, intRegionW_Load, intRegionH_Load, intRegionScale_Load);
                                    GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [INFO] [90] Load input region XML.  Successful database add ControlID = " + intControlID_Load + "|Index = " + intIndex_Load + System.Environment.NewLine;
                                    // Reset every field so each record has to supply all seven
                                    // itself.
                                    intIndex_Load = -1;
                                    intControlID_Load = -1;
                                    intRegionX_Load = -1;
                                    intRegionY_Load = -1;
                                    intRegionW_Load = -1;
                                    intRegionH_Load = -1;
                                    intRegionScale_Load = -1;
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the source can't be opened or the XML is malformed; as with a
                // failed record, the flag is cleared and the method returns normally.
                MessageBoxEx.Show("Error importing input region XML file.  Program will exit." + System.Environment.NewLine + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [90] Load input region XML.  " + ex.Message + System.Environment.NewLine;
                bolContinueLoad = false;
            }
        }
    }
}
