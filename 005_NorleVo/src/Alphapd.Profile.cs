/*
 * Saves and loads the form's profile as an XML file, and handles the New, Open, Save, Save As and
 * About buttons. SaveProfile writes a VCC root that holds the edition string, then one Panel
 * element for each dtaPanel row and one Control element for each dtaActiveControls row.
 * OpenProfile reads such a file back as a stream. It gathers each element's child values in locals
 * and adds a table row when the element closes, after range checks and lookups in dtaGraphics and
 * dtaScale. LaunchOpen and LaunchNew first offer to save unsaved changes, then load or create a
 * profile. They select the first panel tab, set intPanelID from its Tag, and then call
 * GetCurrentControls and UpdateDatabase, in that order. Each step is appended to
 * GlobalVariables.strLog, and bolDisableMouseClick is raised around most modal dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Xna.Framework;
using DevComponents.DotNetBar;
using System.IO;
using VCCpdGraphics;
using VCCShared;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        #region Private methods

        #region Save procedures

        /// <summary>
        /// Writes both tables to the given path. On success it updates the window title and calls
        /// AcceptChanges. On any exception it shows an error, logs it and returns early, so
        /// AcceptChanges is skipped and the title is left as it was.
        /// </summary>
        private void SaveProfile(string _strProfileName)
        {
            // Each log entry is the current time, a level tag and a bracketed step number, and it
            // ends with a newline; 710 marks every save entry.
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [710] Save profile." + Environment.NewLine;

            // Set up status bar for save
            pbrSave.Value = 0;
            pbrSave.Text = "Saving...";
            // The bar advances by one for each row written, so with 3 panels and 12 controls
            // Maximum is 15 and Value ends at 15.
            pbrSave.Maximum = dtaPanel.Rows.Count + dtaActiveControls.Rows.Count;
            pbrSave.Visible = true;

            try
            {
                // XmlWriter.Create creates or overwrites the file at this path; a bad path or
                // denied access throws here and lands in the outer catch.
                XmlWriter w = XmlWriter.Create(_strProfileName);
                try
                {
                    w.WriteStartDocument();

                    // The root element is closed by the WriteEndElement just before
                    // WriteEndDocument, after all Panel and Control elements.
                    w.WriteStartElement("VCC");

                    // OpenProfile compares this Edition text with GlobalVariables.strEdition and
                    // rejects the file when they differ.
                    w.WriteStartElement("Version");
                    w.WriteElementString("Edition", GlobalVariables.strEdition);
                    w.WriteEndElement();

                    // Panel data
                    for (int i = 0; i < dtaPanel.Rows.Count; i++)
                    {
                        pbrSave.Value += 1;
                        // The loop runs on the UI thread without pumping messages, so the status
                        // bar is repainted by hand for the bar to move during the save.
                        barStatus.Refresh();

                        w.WriteStartElement("Panel");
                        // The casts unbox the column values directly, so a DBNull or a value of
                        // another type in Tag, Index, Active or Name throws InvalidCastException
                        // and ends the save in the catch below. The element names must match the
                        // case labels in OpenProfile.
                        w.WriteElementString("Tag", ((int)(dtaPanel.Rows[i]["Tag"])).ToString());
                        w.WriteElementString("Index", ((int)(dtaPanel.Rows[i]["Index"])).ToString());
                        // bool.ToString writes "True" or "False", which Convert.ToBoolean in
                        // OpenProfile reads back.
                        w.WriteElementString("Active", ((bool)(dtaPanel.Rows[i]["Active"])).ToString());
                        w.WriteElementString("Name", (string)(dtaPanel.Rows[i]["Name"]));

                        // A row with no image is written as an empty Image element, and on load
                        // its image stays null.
                        if (DBNull.Value.Equals(dtaPanel.Rows[i]["Image"]))
                            w.WriteElementString("Image", "");
                        else
                            w.WriteElementString("Image", System.Convert.ToBase64String((byte[])(dtaPanel.Rows[i]["Image"])));

                        // Closes this Panel element; OpenProfile adds the panel row when it meets
                        // this closing tag.
                        w.WriteEndElement();
                    }

                    // Active control data
                    for (int i = 0; i < dtaActiveControls.Rows.Count; i++)
                    {
                        pbrSave.Value += 1;
                        barStatus.Refresh();
                        
                        // Only these seven fields are saved for a control. On load, its scale
                        // comes from dtaScale and its width, height and name come from
                        // dtaGraphics.
                        w.WriteStartElement("Control");
                        w.WriteElementString("ControlID", ((int)(dtaActiveControls.Rows[i]["ControlID"])).ToString());
                        w.WriteElementString("PanelID", ((int)(dtaActiveControls.Rows[i]["PanelID"])).ToString());
                        w.WriteElementString("X", ((int)(dtaActiveControls.Rows[i]["X"])).ToString());
                        w.WriteElementString("Y", ((int)(dtaActiveControls.Rows[i]["Y"])).ToString());
                        w.WriteElementString("Selected", ((bool)(dtaActiveControls.Rows[i]["Selected"])).ToString());
                        // OpenProfile accepts only Size values from 1 to 5, so a row saved with
                        // any other size makes the whole file fail to open.
                        w.WriteElementString("Size", ((int)(dtaActiveControls.Rows[i]["Size"])).ToString());
                        w.WriteElementString("Order", ((int)(dtaActiveControls.Rows[i]["Order"])).ToString());
                        w.WriteEndElement();
                    }

                    w.WriteEndElement();

                    w.WriteEndDocument();
                }
                finally
                {
                    // Disposing the writer flushes the document and closes the file it created,
                    // even when a write above threw.
                    if (w != null)
                        ((IDisposable)(w)).Dispose();
                }
            }
            catch (Exception ex)
            {
                // The flag is raised only while the modal error box is open and is lowered again
                // straight after.
                bolDisableMouseClick = true;
                DevComponents.DotNetBar.MessageBoxEx.Show("Error saving profile.  " + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [710] Save profile.  Save failed.  " + ex.Message + Environment.NewLine;
                bolDisableMouseClick = false;
                // The return skips the title update and AcceptChanges, so the rows keep their
                // pending row states after a failed save.
                pbrSave.Visible = false;
                return;
            }

            // Hide status bar and update form
            pbrSave.Visible = false;
            // The title shows only the file-name part of strProfileName, for example "Name:
            // Edition - Desk.xml" for a path ending in Desk.xml.
            this.Text = GlobalVariables.strProgramName + ": " + GlobalVariables.strEdition + " - " + Path.GetFileName(strProfileName);

            // Accept changes to database
            dtaPanel.AcceptChanges();
            // AcceptChanges marks every row Unchanged and drops deleted rows, and it runs only
            // after the whole document was written without error.
            dtaActiveControls.AcceptChanges();

            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [710] Save profile.  Save successful." + Environment.NewLine;
        }

        #endregion

        #region Open procedures

        /// <summary>
        /// The Open button only logs the click and passes control to LaunchOpen, which does all the
        /// work.
        /// </summary>
        private void bitOpen_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [720] Open click." + Environment.NewLine;
            LaunchOpen();
        }

        /// <summary>
        /// Offers to save pending changes, asks for a file, and loads it with OpenProfile. If the
        /// load fails it falls back to a new profile; otherwise it rebuilds the panel tabs and
        /// shows the first panel's controls.
        /// </summary>
        private void LaunchOpen()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [730] Launch open." + Environment.NewLine;

            // Check for unsaved changes
            if (CheckForChange())
            {
                bolDisableMouseClick = true;
                // Shown only when CheckForChange reports changes; Button3 makes Cancel the
                // default, so pressing Enter aborts the open.
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show("Save changes?", GlobalVariables.strProgramName,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                bolDisableMouseClick = false;

                // Any result other than Cancel goes on to the file dialog; Yes first runs
                // LaunchSave and continues once it returns.
                switch (result)
                {
                    case DialogResult.Yes:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [730] Launch open.  Check for change result = Yes" + Environment.NewLine;
                        LaunchSave(false);
                        break;
                    case DialogResult.No:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [730] Launch open.  Check for change result = No" + Environment.NewLine;
                        break;
                    case DialogResult.Cancel:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [730] Launch open.  Check for change result = Cancel" + Environment.NewLine;
                        // Cancel leaves before the mouse flag is raised, so no flag reset is
                        // needed here.
                        return;
                }
            }

            // Open profile from file
            bolDisableMouseClick = true;

            // Dismissing the file dialog skips the load and goes straight to the two flag
            // assignments at the end.
            if (ofdProfile.ShowDialog() == DialogResult.OK)
            {
                // strProfileName is set before the load, so it holds the chosen path even when
                // OpenProfile fails.
                strProfileName = ofdProfile.FileName;

                // If profile open was unsuccessful then load and save a new default profile
                if (!OpenProfile(strProfileName))
                {
                    // OpenProfile has already cleared both tables and may have added some rows
                    // before it failed; CreateNewProfile is called next.
                    CreateNewProfile();
                    // As LaunchNew does: the first tab and its panel, then a redraw.
                    tbsPanel.SelectedTabIndex = 0;
                    intPanelID = System.Convert.ToInt32(tbsPanel.SelectedTab.Tag);
                    // This path returns early, so the mouse flag is lowered here instead of at the
                    // end of the method.
                    bolDisableMouseClick = false;
                    GetCurrentControls();
                    bolPanelChange = true;
                    UpdateDatabase();
                    return;
                }

                // Profile was successful so update panel tab on form
                this.Text = GlobalVariables.strProgramName + ": " + GlobalVariables.strEdition + " - " + Path.GetFileName(strProfileName);
                // UpdatePanelTabs runs before the tab selection below, so that index 0 is chosen
                // among the tabs as updated for the loaded panels.
                UpdatePanelTabs();
                
                 // Set tab to first panel
                tbsPanel.SelectedTabIndex = 0;
                // The tab's Tag holds the panel id, and intPanelID must be set before
                // GetCurrentControls runs below.
                intPanelID = System.Convert.ToInt32(tbsPanel.SelectedTab.Tag);

                // Load new controls onto panel
                GetCurrentControls();
                // bolPanelChange is set after the controls are fetched and before UpdateDatabase
                // runs.
                bolPanelChange = true;
                            
                // Update control database table to match any changes to the form from the XML
                UpdateDatabase();
            }

            // This runs after a successful load and also when the file dialog was cancelled.
            bolDetailSizeCommitChange = true;
            bolDisableMouseClick = false;
        }

        /// <summary>
        /// Returns true only when every Panel and Control element passes validation and the file's
        /// Edition equals GlobalVariables.strEdition. Both tables are cleared first, so on any
        /// false result they are left empty or partly filled.
        /// </summary>
        private bool OpenProfile(string _strProfileName)
        {
            // Every entry for this step carries the number 740, whether INFO, ERROR or UDO.
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [740] Open profile." + Environment.NewLine;

            // Initialise variables
            string strEdition = "";

            // Panel variables
            int intPanelTagTemp = -1;
            // -1 marks a field not yet read; the checks at each closing Panel or Control element
            // reject a record whose integer fields are still -1 or out of range.
            int intPanelIndexTemp = -1;
            bool bolPanelActiveTemp = false;
            string strPanelNameTemp = "";
            Byte[] bytPanelImageTemp = null;

            // Control variables
            int intControlIDTemp = -1;
            int intPanelIDTemp = -1;
            int intXTemp = -1;
            int intYTemp = -1;
            bool bolSelectedTemp = false;
            int intSizeTemp = -1;
            int intOrderTemp = -1;

            // Open variables
            string strNodeName = "";
            // bolReadEnabled turns on at the first Version, Panel or Control element and is never
            // turned off. strParentName names the group now being read, and strNodeName the most
            // recent element.
            bool bolReadEnabled = false;
            string strParentName = "";

            try
            {
                // Clear current databases of panel and control data
                dtaPanel.Rows.Clear();
                // Both tables are emptied before the file is opened, so even a missing file leaves
                // them empty when the outer catch runs.
                dtaActiveControls.Rows.Clear();

                // XmlReader.Create throws for a missing or unreadable file, and that exception
                // goes to the outer catch.
                XmlReader r = XmlReader.Create(_strProfileName);
                try
                {
                    // The reader moves forward one node at a time, so each field's value is
                    // matched to the last element name seen.
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Every element name is recorded, so the next Text node knows
                                // which field it holds.
                                strNodeName = r.Name;
                                
                                // Enable reading the element if a parent element
                                if (r.Name == "Version" || r.Name == "Panel" || r.Name == "Control")
                                {
                                    // Only these three names start a group; the root VCC and the
                                    // field elements never change strParentName.
                                    bolReadEnabled = true;
                                    strParentName = r.Name;
                                }
                                break;
                            // A Text node carries an element's content. Whitespace between
                            // elements comes as a separate node type and is ignored, and an empty
                            // element produces no Text node at all.
                            case XmlNodeType.Text:
                                if (bolReadEnabled)
                                {
                                    // Dispatch is first on the group and then on the field; any
                                    // name not listed is ignored.
                                    switch (strParentName)
                                    {
                                        case "Version":
                                            switch (strNodeName)
                                            {
                                                case "Edition":
                                                    // Each field has its own try, so a bad value only
                                                    // logs an error and leaves the local at its reset
                                                    // value.
                                                    try
                                                    {
                                                        strEdition = r.Value;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Edition).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                            }
                                            break;
                                        case "Panel":
                                            switch (strNodeName)
                                            {
                                                case "Tag":
                                                    try
                                                    {
                                                        // A non-numeric Tag leaves -1, which the 1 to 10
                                                        // range check then rejects.
                                                        intPanelTagTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Panel/Tag).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Index":
                                                    try
                                                    {
                                                        intPanelIndexTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Panel/Index).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Active":
                                                    try
                                                    {
                                                        // A bad Active value leaves false, and the panel is
                                                        // still accepted.
                                                        bolPanelActiveTemp = System.Convert.ToBoolean(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Panel/Active).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Name":
                                                    try
                                                    {
                                                        strPanelNameTemp = r.Value;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Panel/Name).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Image":
                                                    try
                                                    {
                                                        // SaveProfile writes an empty Image element for a
                                                        // row with no image; that element yields no Text
                                                        // node, so null then comes from the reset value.
                                                        if (r.Value == "") bytPanelImageTemp = null;
                                                        else bytPanelImageTemp = Convert.FromBase64String(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Panel/Image).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                            }
                                            break;
                                        case "Control":
                                            switch (strNodeName)
                                            {
                                                case "ControlID":
                                                    try
                                                    {
                                                        // A non-numeric ControlID stays -1 and fails the
                                                        // ControlID check when the Control element closes.
                                                        intControlIDTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/ControlID).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "PanelID":
                                                    try
                                                    {
                                                        intPanelIDTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/PanelID).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "X":
                                                    try
                                                    {
                                                        intXTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/X).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Y":
                                                    try
                                                    {
                                                        intYTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/Y).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Selected":
                                                    try
                                                    {
                                                        // A bad Selected value leaves false, and the control
                                                        // is still accepted.
                                                        bolSelectedTemp = System.Convert.ToBoolean(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/Selected).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Size":
                                                    try
                                                    {
                                                        // Size is kept as read; only the values 1 to 5 pass
                                                        // the check at the closing Control element.
                                                        intSizeTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/Size).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                                case "Order":
                                                    try
                                                    {
                                                        intOrderTemp = System.Convert.ToInt32(r.Value);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile (Control/Order).  " + ex.Message + Environment.NewLine;
                                                    }
                                                    break;
                                            }
                                            break;
                                    }
                                }
                                break;
                            // Only the closing tag of the current group commits a record; closing
                            // field tags and the closing Version tag fall through with no action.
                            case XmlNodeType.EndElement:
                                // Append panel data or control data temporary variables to the database before refreshing the variables
                                if (r.Name == strParentName)
                                {
                                    switch (strParentName)
                                    {
                                        case "Panel":
                                            // A panel needs Tag 1 to 10, Index 0 to 9 and a
                                            // non-empty Name. For example, Tag 4, Index 3 and Name
                                            // "Lights" is added, while Tag 0 or Index 10 rejects
                                            // the whole file.
                                            if (intPanelTagTemp >= 1 && intPanelTagTemp <= 10 && intPanelIndexTemp >= 0 && intPanelIndexTemp <= 9 && strPanelNameTemp != "")
                                            {
                                                // If verification OK then add data to dtaPanel
                                                dtaPanel.Rows.Add(intPanelTagTemp, intPanelIndexTemp, bolPanelActiveTemp, strPanelNameTemp, bytPanelImageTemp);
                                                // The row above is filled by position as Tag, Index,
                                                // Active, Name, Image, so this order must match
                                                // dtaPanel's column order.
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [740] Open profile.  " 
                                                    + "Panel added to database successfully.  PanelID = " + intPanelTagTemp + Environment.NewLine;
                                            }
                                            else // If not then commit UDO and return
                                            {
                                                // A failed record stops the whole load; the finally
                                                // below disposes the reader, and rows added before
                                                // this one stay in the tables.
                                                bolDisableMouseClick = true;
                                                DevComponents.DotNetBar.MessageBoxEx.Show("XML data failed validation.", GlobalVariables.strProgramName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                    "  [UDO] [740] Open profile.  Panel failed validation." + Environment.NewLine;

                                                bolDisableMouseClick = false;

                                                return false;
                                            }

                                            // Reset panel temporary variables
                                            intPanelTagTemp = -1;
                                            // The locals are reset so that a field missing from
                                            // the next Panel fails the check instead of taking the
                                            // previous panel's value.
                                            intPanelIndexTemp = -1;
                                            bolPanelActiveTemp = false;
                                            strPanelNameTemp = "";
                                            bytPanelImageTemp = null; 
                                            break;
                                        case "Control":
                                            // A control needs ControlID, X, Y and Order other than
                                            // -1, PanelID 0 to 10 and Size 1 to 5. For example,
                                            // PanelID 2, X 120, Y 40, Size 3 and Order 0 passes,
                                            // while Size 6 or PanelID 11 fails. Because -1 is the
                                            // unset marker, a control at X or Y of -1 cannot be
                                            // loaded.
                                            if (intControlIDTemp != -1 && intPanelIDTemp >= 0 && intPanelIDTemp <= 10 && intXTemp != -1 && intYTemp != -1
                                                && (intSizeTemp == 1 || intSizeTemp == 2 || intSizeTemp == 3 || intSizeTemp == 4 || intSizeTemp == 5) && intOrderTemp != -1)
                                            {
                                                // If verification OK then add data to dtaActiveControls.  Retrieve values from and dtaGraphics, dtaScale.

                                                // Inspect dtaGraphics
                                                DataRow[] dtaGraphicsRow = dtaGraphics.Select("[ControlID] = " + intControlIDTemp, "", DataViewRowState.CurrentRows);
                                                // The ControlID must match a current row in
                                                // dtaGraphics, whose first match later supplies
                                                // Width, Height and Name.
                                                if (dtaGraphicsRow.Length < 1)
                                                {
                                                    bolDisableMouseClick = true;
                                                    DevComponents.DotNetBar.MessageBoxEx.Show("XML data failed validation.", GlobalVariables.strProgramName,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                        "  [UDO] [740] Open profile.  Control failed validation (ControlID)." + Environment.NewLine;

                                                    bolDisableMouseClick = false;

                                                    return false;
                                                }

                                                // Inspect dtaScale
                                                DataRow[] dtaScaleRow = dtaScale.Select("[ControlID] = " + intSizeTemp, "", DataViewRowState.CurrentRows);
                                                // dtaScale is filtered on its ControlID column using
                                                // the Size value, so Size 3 needs a dtaScale row
                                                // whose ControlID is 3. The first match supplies
                                                // cScale.
                                                if (dtaScaleRow.Length < 1)
                                                {
                                                    bolDisableMouseClick = true;
                                                    DevComponents.DotNetBar.MessageBoxEx.Show("XML data failed validation.", GlobalVariables.strProgramName,
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                        "  [UDO] [740] Open profile.  Control failed validation (Scale)." + Environment.NewLine;

                                                    bolDisableMouseClick = false;

                                                    return false;
                                                }

                                                // Add to dtaActiveControls
                                                dtaActiveControls.Rows.Add(intControlIDTemp, intPanelIDTemp, intXTemp, intYTemp,
                                                    (float)dtaScaleRow[0]["cScale"], bolSelectedTemp, (int)dtaGraphicsRow[0]["Width"],
                                                    (int)dtaGraphicsRow[0]["Height"], (string)dtaGraphicsRow[0]["Name"], intSizeTemp, intOrderTemp);
                                                // The row above takes eleven values by position:
                                                // ControlID, PanelID, X, Y, scale, Selected, Width,
                                                // Height, Name, Size, Order. A column type that does
                                                // not match a cast, such as cScale not being float,
                                                // throws into the outer catch.
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [740] Open profile.  " 
                                                    + "Control added to database successfully.  PanelID = " + intPanelIDTemp + "|ControlID = "
                                                    + intControlIDTemp + Environment.NewLine;
                                            }
                                            else
                                            {
                                                // A control that fails the range checks stops the
                                                // load in the same way as a failed panel.
                                                bolDisableMouseClick = true;
                                                DevComponents.DotNetBar.MessageBoxEx.Show("XML data failed validation.", GlobalVariables.strProgramName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                    "  [UDO] [740] Open profile.  Control failed validation." + Environment.NewLine;

                                                bolDisableMouseClick = false;

                                                return false;
                                            }

                                            // Reset control temporary variables
                                            intControlIDTemp = -1;
                                            // The locals are reset so the next Control starts from
                                            // the unset markers.
                                            intPanelIDTemp = -1;
                                            intXTemp = -1;
                                            intYTemp = -1;
                                            bolSelectedTemp = false;
                                            intSizeTemp = -1;
                                            intOrderTemp = -1;
                                            break;
                                    }
                                }
                                break;
                            // XmlReader.Read never stops on attribute nodes, so this case never
                            // does anything.
                            case XmlNodeType.Attribute:
                                break;
                          }
                    }
                }
                finally
                {
                    // This finally also runs on the early returns inside the loop, so the file is
                    // closed on every path out.
                    if (r != null)
                        ((IDisposable)(r)).Dispose();
                }
            }

            catch (Exception ex)
            {
                // Any XML syntax error, I/O error or cast error thrown during the read ends up
                // here.
                DevComponents.DotNetBar.MessageBoxEx.Show("Open profile failed.  " + ex.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [740] Open profile.  Open failed.  " + ex.Message + Environment.NewLine;
                return false;
            }

            // Verify that the XML file was in the correct format by checking the version string
            if (strEdition == "" || strEdition != GlobalVariables.strEdition)
            {
                // The edition is checked only after the whole file has been read, so rows already
                // added stay in the tables when this check fails. An empty strEdition covers a
                // file with no Version element.
                bolDisableMouseClick = true;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [UDO] [740] Open profile.  Version verification failed." + Environment.NewLine;
                DevComponents.DotNetBar.MessageBoxEx.Show("Invalid file.  The file you are attempting to open is not valid for this version of the " + GlobalVariables.strProgramName + ".", GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                bolDisableMouseClick = false;
                return false;
            }
            else
            {
                // Reached only when every record passed and the edition matched; LaunchOpen then
                // rebuilds the tabs and selects the first panel.
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [740] Open profile.  Open successful." + Environment.NewLine;
                return true;
            }
        }

        #endregion

        #region Other button procedures

        /// <summary>
        /// The Save and Save As handlers differ only in the flag passed to LaunchSave.
        /// </summary>
        private void bitSave_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [750] Save click." + Environment.NewLine;
            LaunchSave(false);
        }

        /// <summary>
        /// Save As passes true to LaunchSave, where Save passes false.
        /// </summary>
        private void bitSaveAs_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [760] Save as click." + Environment.NewLine;
            LaunchSave(true);
        }

        /// <summary>
        /// The New button only logs the click and hands off to LaunchNew.
        /// </summary>
        private void bitNew_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [770] New click." + Environment.NewLine;
            LaunchNew();
        }

        /// <summary>
        /// Uses the same save prompt as LaunchOpen, then builds a new profile with no file dialog.
        /// It selects the first panel tab and loads its controls, then calls UpdateDatabase.
        /// </summary>
        private void LaunchNew()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new." + Environment.NewLine;

            // Check for unsaved changes
            if (CheckForChange())
            {
                bolDisableMouseClick = true;
                DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show("Save changes?", GlobalVariables.strProgramName,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                bolDisableMouseClick = false;

                // As in LaunchOpen, Yes saves and continues, No continues without saving, and
                // Cancel leaves before anything changes.
                switch (result)
                {
                    case DialogResult.Yes:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new.  Check for change result = Yes" + Environment.NewLine;
                        LaunchSave(false);
                        break;
                    case DialogResult.No:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new.  Check for change result = No" + Environment.NewLine;
                        break;
                    case DialogResult.Cancel:
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new.  Check for change result = Cancel" + Environment.NewLine;
                        return;
                }
            }

            // Unlike the open path, the mouse flag is not raised while the new profile is built.
            CreateNewProfile();

            // Set panel tab to '1'
            try
            {
                // If selecting the first tab throws, the error is only logged, and intPanelID
                // keeps whatever value it held before.
                tbsPanel.SelectedTabIndex = 0;
                intPanelID = System.Convert.ToInt32(tbsPanel.SelectedTab.Tag);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new.  PanelID = " + intPanelID + Environment.NewLine;
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [780] Launch new.  " + ex.Message + Environment.NewLine;
            }

            // Enable change and close databases, load new form
            GetCurrentControls();

            // bolPanelChange is set after GetCurrentControls and before UpdateDatabase, the same
            // order as in LaunchOpen.
            bolPanelChange = true;
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [780] Launch new.  bolPanelChange = " + bolPanelChange.ToString() + Environment.NewLine;


            UpdateDatabase();
        }

        /// <summary>
        /// Shows the About window modally, with the mouse flag raised while it is open.
        /// </summary>
        private void bitAbout_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [790] About click." + Environment.NewLine;

            bolDisableMouseClick = true;
            // This local named MessageBox hides the System.Windows.Forms.MessageBox class for the
            // rest of this method.
            About MessageBox = new About();
            MessageBox.ShowDialog();
            bolDisableMouseClick = false;
        }

        #endregion
        #endregion

    }
}
