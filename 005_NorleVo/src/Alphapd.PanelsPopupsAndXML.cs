/*
 * Keeps the panel tab strip, its context menus and the panel table in step, and loads panel and
 * scale records from XML into data tables. Each panel tab carries an integer Tag that matches the
 * Tag column of a row in dtaPanel; the click handlers copy the selected tab into titPanel before
 * calling PanelActive, which recolours that tab and writes the Active flag back to its row. The
 * popup-open handlers read the same row, plus intControlIDProperty and fltZoomScale, to set check
 * marks and enabled states on menu items. LoadPanelXML and LoadScaleXML stream XML through an
 * XmlReader, collect child element text until the closing Panel or Scale tag, then validate and
 * add one row per record, setting bolExit on any failure. Most methods wrap their work in try
 * blocks that append the exception message to GlobalVariables.strLog instead of rethrowing it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Microsoft.Xna.Framework;
using VCCpdGraphics;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        //procedures

        void PanelActive(bool _bolActive)
        {
            // Marks the panel held in titPanel active or inactive: the tab turns green when active
            // and orange when inactive, and the matching dtaPanel row gets the same Active value.
            // Callers must set titPanel first; if it is null, the first statement throws and the
            // catch only logs, so nothing changes.
            try
            {
                if (_bolActive)
                    titPanel.PredefinedColor = eTabItemColor.Green;
                else
                    titPanel.PredefinedColor = eTabItemColor.Orange;

                DataRow[] _d;
                // Finds the row whose Tag equals the tab's Tag, e.g. a Tag of 3 gives the filter
                // "[Tag] = 3"; a non-numeric Tag makes Convert.ToInt32 throw into the catch, after
                // the colour above has already been set.
                _d = dtaPanel.Select("[Tag] = " + Convert.ToInt32(titPanel.Tag), "", DataViewRowState.CurrentRows);

                // Only the first matching row is updated; with no match the Active change is
                // dropped without any log line of its own, and only the tab colour reflects it.
                if (_d.Length > 0)
                    _d[0]["Active"] = _bolActive;

                // Records the requested state even when no row was found.
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [210] Panel active." +
                    "  Active = " + _bolActive +
                    "|PanelID = " + titPanel.Tag + Environment.NewLine;
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [210] Panel active.  " + exc.Message +
                    Environment.NewLine;
            }
        } //PanelActive

        //events

        private void tbsPanel_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Stores the newly selected tab's Tag as intPanelID, calls GetCurrentControls, then
            // raises bolDetailSizeCommitChange and bolPanelChange.
            try
            {
                // Convert.ToInt32 turns the object Tag into the panel id; a non-numeric Tag throws
                // here and skips everything below, including the flag updates.
                intPanelID = Convert.ToInt32(tbsPanel.SelectedTab.Tag);

                // Written before the flags are set, so together with the second log line it shows
                // their values before and after the change.
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [220] Selected tab changed." +
                    "  PanelID = " + intPanelID +
                    "|bolDetailSizeCommitChange = " + bolDetailSizeCommitChange +
                    "|bolPanelChange = " + bolPanelChange + Environment.NewLine;

                // Called before the flags below are raised, so GetCurrentControls still sees the
                // values they held before this tab change.
                GetCurrentControls();

                bolDetailSizeCommitChange = true;
                bolPanelChange = true;

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [220] Selected tab changed." +
                    "  PanelID = " + intPanelID +
                    "|bolDetailSizeCommitChange = " + bolDetailSizeCommitChange +
                    "|bolPanelChange = " + bolPanelChange + Environment.NewLine;
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [220] Selected tab changed.  " + exc.Message +
                    Environment.NewLine;
            }
        } //handles tbsPanel.SelectedTabChanged

        /// <summary>
        /// Marks the selected tab's panel inactive; the selected tab is copied into titPanel first
        /// because PanelActive works only on titPanel.
        /// </summary>
        private void bitPanelInactive_Click(object sender, EventArgs e)
        {
            try
            {
                titPanel = tbsPanel.SelectedTab;

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [230] Panel inactive click." +
                    "  PanelID = " + titPanel.Tag + Environment.NewLine;

                PanelActive(false);
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [230] Panel inactive click.  " + exc.Message +
                    Environment.NewLine;
            }
        } //handles bitPanelInactive.Click

        /// <summary>
        /// Acts on whichever tab titPanel currently holds; exceptions are caught and logged inside
        /// PanelActive.
        /// </summary>
        private void bitCMSPanelInactive_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog =
                GlobalVariables.strLog + DateTime.Now + "  [INFO] [240] CMS panel inactive click." +
                Environment.NewLine;
            PanelActive(false);
        } //handles bitCMSPanelInactive.Click

        /// <summary>
        /// Same steps as bitPanelInactive_Click for the surface context menu: titPanel is set to
        /// the selected tab before PanelActive(false).
        /// </summary>
        private void btiCMSSufacePanelInactive_Click(object sender, EventArgs e)
        {
            try
            {
                titPanel = tbsPanel.SelectedTab;

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [250] CMS surface panel inactive click." +
                    "  PanelID = " + titPanel.Tag + Environment.NewLine;

                PanelActive(false);
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [250] CMS surface panel inactive click.  " +
                    exc.Message + Environment.NewLine;
            }
        } //handles bitCMSSufacePanelInactive.Click

        //hits before CMS
        private void bitSurface_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            // Sets bolDisableMouseClick to true when the bitSurface popup opens;
            // bitPanel_PopupOpen raises the same flag, and the loaders raise it around their
            // message boxes.
            bolDisableMouseClick = true;
        } //handles bitSurface.PopupOpen

        /// <summary>
        /// Sets up the bitCMSSurface menu and shows it: the active and inactive items are checked
        /// to mirror the selected panel's Active column, and the delete and arrange items are
        /// enabled only when intControlIDProperty is non-zero.
        /// </summary>
        public void SurfacePopupOpen()
        {
            try
            {
                DataRow[] _d;
                // If the Tag is not numeric, or the Active value is not a bool (for instance
                // DBNull), the exception is caught below and the menu is never shown.
                _d = dtaPanel.Select("[Tag] = " + Convert.ToInt32(tbsPanel.SelectedTab.Tag), "", DataViewRowState.CurrentRows);

                if (_d.Length > 0)
                {
                    if ((bool)_d[0]["Active"])
                    {
                        bitCMSSufacePanelActive.Checked = true;
                        bitCMSSufacePanelInactive.Checked = false;
                    }
                    else
                    {
                        bitCMSSufacePanelActive.Checked = false;
                        bitCMSSufacePanelInactive.Checked = true;
                    }
                }
                else
                {
                    // No matching row: the two check marks keep whatever state they had from the
                    // last opening, and a UDO line is logged instead.
                    GlobalVariables.strLog =
                        GlobalVariables.strLog + DateTime.Now + "  [UDO] [260] Surface popup open.  PanelID = " +
                        tbsPanel.SelectedTab.Tag + Environment.NewLine;
                }

                // Any value other than zero, negative ones included, counts as a selected control
                // and enables both items.
                if (intControlIDProperty == 0)
                {
                    //no control selected
                    bitCMSSurfaceDeleteControl.Enabled = false;
                    bitCMSSurfaceArrange.Enabled = false;
                }
                else
                {
                    //is control selected
                    bitCMSSurfaceDeleteControl.Enabled = true;
                    bitCMSSurfaceArrange.Enabled = true;
                }

                // Shown only after the items are set, so the menu opens with current states;
                // MousePosition is the cursor in screen coordinates.
                bitCMSSurface.Popup(MousePosition.X, MousePosition.Y);

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now  + "  [INFO] [260] Surface popup open." +
                    "  PanelID = " + tbsPanel.SelectedTab.Tag +
                    "|bitCMSSufacePanelActive.Checked = " + bitCMSSufacePanelActive.Checked + 
                    "|bitCMSSufacePanelInactive.Checked = " + bitCMSSufacePanelInactive.Checked +
                    "|bitCMSSurfaceDeleteControl.Enabled = " + bitCMSSurfaceDeleteControl.Enabled +
                    "|bitCMSSurfaceArrange.Enabled = " + bitCMSSurfaceArrange.Enabled + Environment.NewLine;
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [260] Surface popup open.  " + exc.Message +
                    Environment.NewLine;
            }
        } //SurfacePopupOpen

        /// <summary>
        /// Raises bolDisableMouseClick, then mirrors the selected panel's Active value onto the
        /// bitCMSPanel items. Unlike SurfacePopupOpen it leaves control-related items alone and
        /// does not show a popup itself.
        /// </summary>
        private void bitPanel_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            try
            {
                bolDisableMouseClick = true;

                DataRow[] _d;
                _d = dtaPanel.Select("[Tag] = " + Convert.ToInt32(tbsPanel.SelectedTab.Tag), "", DataViewRowState.CurrentRows);

                // Without a matching row the check marks are left from the previous opening and
                // only a UDO line is written.
                if (_d.Length > 0)
                {
                    if ((bool)_d[0]["Active"])
                    {
                        bitCMSPanelActive.Checked = true;
                        bitCMSPanelInactive.Checked = false;
                    }
                    else
                    {
                        bitCMSPanelActive.Checked = false;
                        bitCMSPanelInactive.Checked = true;
                    }
                }
                else
                {
                    GlobalVariables.strLog = 
                        GlobalVariables.strLog + DateTime.Now + "  [UDO] [270] Panel popup open.  PanelID = " +
                        tbsPanel.SelectedTab.Tag + Environment.NewLine;
                }

                GlobalVariables.strLog = 
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [270] Panel popup open." +
                    "  PanelID = " + tbsPanel.SelectedTab.Tag +
                    "|bitCMSPanelActive.Checked = " + bitCMSPanelActive.Checked +
                    "|bitCMSPanelInactive.Checked = " + bitCMSPanelInactive.Checked + Environment.NewLine;
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [270] Panel popup open.  " + exc.Message +
                    Environment.NewLine;
            }
        } //handles bitPanel.PopupOpen

        /// <summary>
        /// Before the bitEdit menu opens, sets the bitPanelActive and bitPanelInactive checks from
        /// the selected panel's Active column and enables bitDeleteControl and bitArrange only when
        /// intControlIDProperty is non-zero: the same rules as SurfacePopupOpen, applied to this
        /// menu's items.
        /// </summary>
        private void bitEdit_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            try
            {
                DataRow[] _d;
                _d = dtaPanel.Select("[Tag] = " + Convert.ToInt32(tbsPanel.SelectedTab.Tag), "", DataViewRowState.CurrentRows);

                if (_d.Length > 0)
                {
                    // The cast needs Active to hold a bool; any other value throws, and the catch
                    // leaves every item as it was.
                    if ((bool)_d[0]["Active"])
                    {
                        bitPanelActive.Checked = true;
                        bitPanelInactive.Checked = false;
                    }
                    else
                    {
                        bitPanelActive.Checked = false;
                        bitPanelInactive.Checked = true;
                    }
                }
                else
                {
                    GlobalVariables.strLog =
                        GlobalVariables.strLog + DateTime.Now + "  [UDO] [280] Edit popup open.  PanelID = " +
                        tbsPanel.SelectedTab.Tag + Environment.NewLine;
                }

                if (intControlIDProperty == 0)
                {
                    //no control selected
                    bitDeleteControl.Enabled = false;
                    bitArrange.Enabled = false;
                }
                else
                {
                    //is control selected
                    bitDeleteControl.Enabled = true;
                    bitArrange.Enabled = true;
                }

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [280] Edit popup open.  PanelID = " +
                    tbsPanel.SelectedTab.Tag + "|bitPanelActive.Checked = " + bitPanelActive.Checked + 
                    "|bitPanelInactive.Checked = " + bitPanelInactive.Checked +
                    "|bitDeleteControl.Enabled = " + bitDeleteControl.Enabled +
                    "|bitArrange.Enabled = " + bitArrange.Enabled + Environment.NewLine;
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [280] Edit popup open.  " + exc.Message +
                    Environment.NewLine;
            }
        } //handles bitEdit.PopupOpen

        /// <summary>
        /// Checks the bitZoom item that matches fltZoomScale so the menu shows the current zoom.
        /// </summary>
        private void bitView_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            GlobalVariables.strLog =
                GlobalVariables.strLog + DateTime.Now + "  [INFO] [290] View popup open." + Environment.NewLine;

            //fill with zoom values
            bitZoom100.Checked = false;
            bitZoom90.Checked = false;
            bitZoom80.Checked = false;
            bitZoom70.Checked = false;
            bitZoom60.Checked = false;
            bitZoom50.Checked = false;

            // All six items are cleared first so at most one ends up checked. Convert.ToInt32
            // rounds fltZoomScale * 10 to the nearest whole number, which absorbs float error, so
            // a scale of 0.7 still lands on case 7; halves round to even, so 0.75 gives 7.5 and
            // checks bitZoom80. A product that rounds outside 5 to 10, such as 1.2 giving 12,
            // matches no case and leaves all six unchecked.
            switch (Convert.ToInt32(fltZoomScale * 10))
            {
                case 5:
                    bitZoom50.Checked = true;
                    break;
                case 6:
                    bitZoom60.Checked = true;
                    break;
                case 7:
                    bitZoom70.Checked = true;
                    break;
                case 8:
                    bitZoom80.Checked = true;
                    break;
                case 9:
                    bitZoom90.Checked = true;
                    break;
                case 10:
                    bitZoom100.Checked = true;
                    break;
            }

        } //handles bitView.PopupOpen

        /// <summary>
        /// Same zoom check logic as bitView_PopupOpen, applied to the bitCMSZoom items.
        /// </summary>
        private void bitCMSSurfaceView_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            GlobalVariables.strLog =
                GlobalVariables.strLog + DateTime.Now + "  [INFO] [300] CMS surface view popup open." +
                Environment.NewLine;

            //fill with zoom values
            bitCMSZoom100.Checked = false;
            bitCMSZoom90.Checked = false;
            bitCMSZoom80.Checked = false;
            bitCMSZoom70.Checked = false;
            bitCMSZoom60.Checked = false;
            bitCMSZoom50.Checked = false;

            // Maps the same values as the switch in bitView_PopupOpen so both menus agree on the
            // current zoom; a new zoom level needs a case in both.
            switch (Convert.ToInt32(fltZoomScale * 10))
            {
                case 5:
                    bitCMSZoom50.Checked = true;
                    break;
                case 6:
                    bitCMSZoom60.Checked = true;
                    break;
                case 7:
                    bitCMSZoom70.Checked = true;
                    break;
                case 8:
                    bitCMSZoom80.Checked = true;
                    break;
                case 9:
                    bitCMSZoom90.Checked = true;
                    break;
                case 10:
                    bitCMSZoom100.Checked = true;
                    break;
            }
        } //handles bitCMSSurfaceView.PopupOpen

        /// <summary>
        /// Points titPanel at the selected tab, so ChangePanelName runs with titPanel set; an
        /// exception from either step is logged, not rethrown.
        /// </summary>
        private void bitCMSSurfacePanelNameChange_Click(object sender, EventArgs e)
        {
            try
            {
                titPanel = tbsPanel.SelectedTab;

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [INFO] [310] CMS surface panel name change." +
                    "  PanelID = " + titPanel.Tag + Environment.NewLine;

                ChangePanelName();
            }
            catch (Exception exc)
            {
                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [310] CMS surface panel name change.  " +
                    exc.Message + Environment.NewLine;
            }
        } //handles bitCMSSurfacePanelNameChange.Click

        //functions

        void UpdatePanelIndex()
        {
            // Writes each tab's position in tbsPanel.Tabs into the Index column of its dtaPanel
            // row; if the tab with Tag 7 is moved to the front, that row's Index becomes 0. The
            // try sits inside the loop, so a bad Tag on one tab is logged and the remaining tabs
            // are still processed.
            for (int i = 0; i < tbsPanel.Tabs.Count; i++)
            {
                try
                {
                    DataRow[] _d;
                    _d = dtaPanel.Select("[Tag] = " + Convert.ToInt32(tbsPanel.Tabs[i].Tag), "", DataViewRowState.CurrentRows);

                    if (_d.Length > 0)
                    {
                        // Assigns only when the stored value differs; the (int) cast requires
                        // Index to hold an Int32, otherwise the catch logs and this tab is
                        // skipped.
                        if ((int)_d[0]["Index"] != i)
                            _d[0]["Index"] = i;

                        GlobalVariables.strLog =
                            GlobalVariables.strLog + DateTime.Now + "  [INFO] [320] Update panel index." +
                            "  PanelID = " + tbsPanel.Tabs[i].Tag +
                            "|Index = " + (int)_d[0]["Index"] + Environment.NewLine;
                    }
                    else
                    {
                        // Tabs with no matching row are logged as UDO and left alone; rows that
                        // have no tab are never visited.
                        GlobalVariables.strLog =
                            GlobalVariables.strLog + DateTime.Now + "  [UDO] [320] Update panel index.  PanelID = " +
                            tbsPanel.Tabs[i].Tag + Environment.NewLine;
                    }
                }
                catch (Exception exc)
                {
                    GlobalVariables.strLog =
                        GlobalVariables.strLog + DateTime.Now + "  [ERROR] [320] Update panel index.  " +
                        exc.Message + Environment.NewLine;
                }
            }
        } //UpdatePanelIndex

        /// <summary>
        /// Adds one dtaPanel row per Panel element. Returns true when the whole document has been
        /// read, even one with no Panel elements, and false after showing an error and setting
        /// bolExit.
        /// </summary>
        bool LoadPanelXML()
        {
            // The default cursor is restored on every exit path: validation failure, the catch,
            // and the normal end.
            this.Cursor = Cursors.WaitCursor;

            GlobalVariables.strLog =
                GlobalVariables.strLog + DateTime.Now + "  [INFO] [1030] Load panel xml.  " + Environment.NewLine;

            // -1 and the empty string mean not yet read; the check at each closing Panel tag
            // relies on them, and they are reset after every row so one record's values cannot
            // carry into the next. Active has no such marker and defaults to false when absent.
            int _intTag = -1;
            int _intIndex = -1;
            bool _bolActive = false;
            string _strName = ""; //giving it a value to keep the constant from crying
            // Holds the name of the most recent start element, which tells each Text node which
            // field it belongs to.
            string _strResult = "";
            // Becomes true at the first Panel start tag and is never cleared, so fields are
            // collected only once a Panel element has been seen.
            bool _bolIsIt = false;
            string _strValidate = "Panel";

            try
            {
                // XmlReader reads forward one node at a time, so each record is assembled from a
                // sequence of start, text and end nodes rather than from a tree.
                using (XmlReader _xmlr = XmlReader.Create(VCCpdData.Data.GetData("Panel")))
                {
                    //all is understood to exist, as xml validation already happened in BuildXMLB
                    while (_xmlr.Read())
                    {
                        // Whitespace between elements arrives as Whitespace nodes, not Text, so it
                        // matches no case and cannot overwrite a field.
                        switch (_xmlr.NodeType)
                        {
                            case XmlNodeType.Element:
                                _strResult = _xmlr.Name;

                                if (_xmlr.Name == _strValidate)
                                    _bolIsIt = true;

                                break;
                            // Only text whose nearest preceding start element is Tag, Index,
                            // Active or Name is stored; an empty element such as <Name/> yields no
                            // Text node, so that field keeps its unread value and fails the check.
                            case XmlNodeType.Text:

                                if (_bolIsIt)
                                {
                                    switch (_strResult)
                                    {
                                        case "Tag":
                                            try
                                            {
                                                // A non-numeric value is logged and leaves _intTag
                                                // unchanged, normally -1, which then fails the check
                                                // at the closing Panel tag.
                                                _intTag = Convert.ToInt32(_xmlr.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now +
                                                    "  [ERROR] [1030] Load panel xml (Tag).  " + exc.Message +
                                                    Environment.NewLine;
                                            }

                                            break;
                                        case "Index":
                                            try
                                            {
                                                _intIndex = Convert.ToInt32(_xmlr.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now +
                                                    "  [ERROR] [1030] Load panel xml (Index).  " + exc.Message +
                                                    Environment.NewLine;
                                            }

                                            break;
                                        case "Active":
                                            try
                                            {
                                                // Convert.ToBoolean accepts only true or false text,
                                                // in any letter case; a value such as 1 throws and
                                                // is logged, and Active stays false without failing
                                                // the check.
                                                _bolActive = Convert.ToBoolean(_xmlr.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now +
                                                    "  [ERROR] [1030] Load panel xml (Active).  " + exc.Message +
                                                    Environment.NewLine;
                                            }

                                            break;
                                        case "Name":
                                            try
                                            {
                                                _strName = _xmlr.Value;
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now +
                                                    "  [ERROR] [1030] Load panel xml (Name).  " + exc.Message +
                                                    Environment.NewLine;
                                            }

                                            break;
                                    }//switch _strResult
                                }//if

                                break;
                            case XmlNodeType.EndElement:

                                // At the closing Panel tag the collected fields form one record.
                                // Tag 3, Index 0, Active true and Name Main, for example, become
                                // the row (3, 0, true, "Main", null).
                                if (_xmlr.Name == _strValidate)
                                {
                                    //validate here
                                    if (_intTag == -1 || _intIndex == -1 || _strName == "")
                                    {
                                        this.Cursor = Cursors.Default;

                                        // bolDisableMouseClick is held true only while the modal
                                        // message box is open and cleared right after it closes.
                                        bolDisableMouseClick = true;

                                        GlobalVariables.strLog =
                                            GlobalVariables.strLog + DateTime.Now +
                                            "  [UDO] [1030] Load panel xml failed validation.  _intTag = " + _intTag +
                                            Environment.NewLine;

                                        MessageBoxEx.Show(_strValidate + " XML data failed validation.", 
                                            GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        bolDisableMouseClick = false;

                                        // Returning here stops the load at the first bad record;
                                        // rows added for earlier Panel elements remain in
                                        // dtaPanel.
                                        bolExit = true;

                                        return false;
                                    }
                                    else
                                    {
                                        // Values go in column order: Tag, Index, Active, Name, and
                                        // null for the fifth column.
                                        dtaPanel.Rows.Add(_intTag, _intIndex, _bolActive, _strName, null);

                                        GlobalVariables.strLog =
                                            GlobalVariables.strLog + DateTime.Now +
                                            "  [INFO] [1030] Load panel xml.  Successful database add Tag = " + _intTag +
                                            Environment.NewLine;

                                        // Reset so the next Panel element is checked on its own
                                        // values only.
                                        _intTag = -1;
                                        _intIndex = -1;
                                        _bolActive = false;
                                        _strName = "";
                                    }
                                }//if

                                break;
                            case XmlNodeType.Attribute:
                                break;
                        }//switch
                    }//while
                }//using
            }//try
            catch (Exception exc)
            {
                // Reached for reader errors such as malformed XML or an exception from GetData; as
                // with a failed check, rows already added stay in the table.
                this.Cursor = Cursors.Default;

                bolDisableMouseClick = true;

                MessageBoxEx.Show("Error importing Panel XML file." + Environment.NewLine + exc.Message, 
                    GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1030] Load panel xml.  " + exc.Message +
                    Environment.NewLine;

                bolDisableMouseClick = false;

                bolExit = true;

                return false;
            }//catch

            this.Cursor = Cursors.Default;

            return true;
        } //LoadPanelXML

        /// <summary>
        /// Reads the Scale XML into dtaScale with the same streaming pattern as LoadPanelXML, one
        /// row of ControlID and cScale per Scale element. It returns nothing, so callers learn of a
        /// failure only through bolExit.
        /// </summary>
        void LoadScaleXML()
        {
            this.Cursor = Cursors.WaitCursor;

            GlobalVariables.strLog =
                GlobalVariables.strLog + DateTime.Now + "  [INFO] [1020] Load scale xml.  " + Environment.NewLine;

            // -1 marks both fields as unread; a cScale stored as exactly -1 therefore looks the
            // same as a missing one and fails the check.
            int _intControlID = -1;
            float _dblcScale = -1;
            string _strResult = "";
            bool _bolIsIt = false;
            string _strValidate = "Scale";

            try
            {
                using (XmlReader _xmlr = XmlReader.Create(VCCpdData.Data.GetData("Scale")))
                {
                    //all is understood to exist, as xml validation already happened in BuildXMLB
                    while (_xmlr.Read())
                    {
                        switch (_xmlr.NodeType)
                        {
                            case XmlNodeType.Element:
                                _strResult = _xmlr.Name;

                                if (_xmlr.Name == _strValidate)
                                    _bolIsIt = true;

                                break;
                            case XmlNodeType.Text:

                                if (_bolIsIt)
                                {
                                    switch (_strResult)
                                    {
                                        case "ControlID":
                                            try
                                            {
                                                _intControlID = Convert.ToInt32(_xmlr.Value);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1020] Load graphics xml (ControlID).  " +
                                                    exc.Message + Environment.NewLine;
                                            }

                                            break;
                                        case "cScale":
                                            try
                                            {
                                                // Parsed with the invariant culture so a value such
                                                // as 0.5 reads the same whatever the system's
                                                // decimal separator, then narrowed from double to
                                                // float.
                                                _dblcScale = (float)Convert.ToDouble(_xmlr.Value, System.Globalization.CultureInfo.InvariantCulture);
                                            }
                                            catch (Exception exc)
                                            {
                                                GlobalVariables.strLog =
                                                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1020] Load scale xml (cScale).  " +
                                                    exc.Message + Environment.NewLine;
                                            }

                                            break;
                                    }//switch _strResult
                                }//if

                                break;
                            case XmlNodeType.EndElement:

                                // At the closing Scale tag both fields must have been read;
                                // ControlID 12 with cScale 0.5, for example, adds the row (12,
                                // 0.5).
                                if (_xmlr.Name == _strValidate)
                                {
                                    //validate here
                                    if (_intControlID == -1 || _dblcScale == -1)
                                    {
                                        this.Cursor = Cursors.Default;

                                        bolDisableMouseClick = true;

                                        GlobalVariables.strLog =
                                            GlobalVariables.strLog + DateTime.Now + "  [UDO] [1020] Load scale xml failed validation.  _intControlID = " + _intControlID +
                                            "|_dblcScale = " + _dblcScale + Environment.NewLine;

                                        MessageBoxEx.Show(_strValidate + " XML data failed validation.",
                                            GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        bolDisableMouseClick = false;

                                        bolExit = true;

                                        // Stops at the first invalid Scale record; earlier rows
                                        // stay in dtaScale, and bolExit carries the failure.
                                        return;
                                    }
                                    else
                                    {
                                        dtaScale.Rows.Add(_intControlID, _dblcScale);

                                        GlobalVariables.strLog =
                                            GlobalVariables.strLog + DateTime.Now +
                                            "  [INFO] [1020] Load scale xml.  Successful database add ControlID = " + _intControlID +
                                            Environment.NewLine;

                                        // Reset so the next Scale element starts from the unread
                                        // markers.
                                        _intControlID = -1;
                                        _dblcScale = -1;
                                    }
                                }//if

                                break;
                            case XmlNodeType.Attribute:
                                break;
                        }//switch
                    }//while
                }//using
            }//try
            catch (Exception exc)
            {
                // Unlike the catch in LoadPanelXML, this one does not return, so control falls
                // through to the cursor reset below.
                this.Cursor = Cursors.Default;

                bolDisableMouseClick = true;

                MessageBoxEx.Show("Error importing Scale XML file." + Environment.NewLine + exc.Message, 
                    GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                GlobalVariables.strLog =
                    GlobalVariables.strLog + DateTime.Now + "  [ERROR] [1020] Load scale xml.  " + exc.Message +
                    Environment.NewLine;

                bolDisableMouseClick = false;

                bolExit = true;
            }//catch

            this.Cursor = Cursors.Default;
        } //LoadScaleXML
    }
}
