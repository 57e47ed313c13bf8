/*
 * Builds a catalogue of placeable graphics from the Graphics XML data into dtaGraphics. Each row
 * holds an ID, a name, a base size and a 32x32 PNG thumbnail. The atrControlList tree is then
 * filled from those rows, sorted by name, and each node's Tag carries its ControlID. A control is
 * added from the Add button or by dropping on picSurface, using the selected node's Tag; a second
 * copy of a control in the current panel is rejected, and accepted adds become dtaActiveControls
 * rows with the next free Order. ControlIDProperty links the selected row to the detail editors,
 * and the size and X handlers write user edits back into that row. Each step appends a timestamped
 * line to GlobalVariables.strLog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.Xna.Framework.Graphics;
using VCCShared;
using Point = System.Drawing.Point;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        #region Load Methods

        /// <summary>
        /// Streams the XML forward once, collecting the ControlID, Name, Width and Height text of
        /// the current record into locals and committing a row to dtaGraphics each time a Graphics
        /// element closes. If a record fails validation or a read error occurs, it shows a message,
        /// sets bolExit and stops; rows already added stay, but later records are never read.
        /// </summary>
        private void LoadGraphicsXML()
        {
            // The wait cursor is restored on every exit: just before the validation return, in the
            // outer catch and at the end.
            Cursor = Cursors.WaitCursor;
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [330] Load graphics xml.  " + Environment.NewLine;
            // -1 and the empty string act as "not seen yet" markers; they are checked when a
            // record closes and restored after each committed record, so values never carry from
            // one record into the next.
            int intControlID = -1;
            string strName = "";
            int intWidth = -1;
            int intHeight = -1;
            string strCurrentElement = "";
            // Raised on the first Graphics element and never lowered, so text before that element
            // is ignored and all text after it is routed by element name.
            bool bolDataContainer = false;
            const string strDataContainer = "Graphics";

            try
            {
                // The reader is disposed when the loop finishes or when the validation return
                // leaves the using block.
                using (XmlReader xmlRead = XmlReader.Create(VCCShared.Shared.GetData("Graphics")))
                {
                    while (xmlRead.Read())
                    {
                        switch (xmlRead.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Remembers the latest element name so the Text node that follows
                                // can be routed to the matching field; whitespace between elements
                                // arrives as a separate node type and does not reach the Text
                                // case.
                                strCurrentElement = xmlRead.Name;
                                if (xmlRead.Name == strDataContainer)
                                {
                                    bolDataContainer = true;
                                }
                                break;
                            case XmlNodeType.Attribute:
                                break;
                            case XmlNodeType.Text:
                                // Only text inside elements named ControlID, Name, Width or Height
                                // is stored; text of any other element is dropped.
                                if (bolDataContainer)
                                {
                                    switch (strCurrentElement)
                                    {
                                        case "ControlID":
                                            try
                                            {
                                                // If the text is not an integer, the error is logged
                                                // and intControlID stays -1, so the record fails
                                                // validation when its Graphics element closes and
                                                // the whole load stops there.
                                                intControlID = Convert.ToInt32(xmlRead.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                         "  [ERROR] [330] Load graphics xml (ControlID).  " +
                                                                         ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Name":
                                            try
                                            {
                                                strName = xmlRead.Value;
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                         "  [ERROR] [330] Load graphics xml (Name).  " +
                                                                         ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        // Width and Height are the control's base size;
                                        // LaunchControlAdd later copies them into each new active
                                        // control row.
                                        case "Width":
                                            try
                                            {
                                                intWidth = Convert.ToInt32(xmlRead.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                         "  [ERROR] [330] Load graphics xml (Width).  " +
                                                                         ex.Message + Environment.NewLine;
                                            }
                                            break;
                                        case "Height":
                                            try
                                            {
                                                intHeight = Convert.ToInt32(xmlRead.Value);
                                            }
                                            catch (Exception ex)
                                            {
                                                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                         "  [ERROR] [330] Load graphics xml (Height).  " +
                                                                         ex.Message + Environment.NewLine;
                                            }
                                            break;
                                    }
                                }
                                break;
                            case XmlNodeType.EndElement:
                                // Each closing Graphics tag ends one record; other end tags pass
                                // through unchanged.
                                if (xmlRead.Name == strDataContainer)
                                {
                                    // A missing field or a failed integer conversion leaves its
                                    // marker in place; for example a record giving ControlID 7,
                                    // Name Dial and Width 64 but no Height keeps intHeight at -1
                                    // and is rejected here.
                                    if (intControlID == -1 || strName == "" || intWidth == -1 || intHeight == -1)
                                    {
                                        Cursor = Cursors.Default;
                                        // bolDisableMouseClick is raised only while the modal box
                                        // is open and lowered right after it closes; the same
                                        // pattern wraps the other message boxes in this code.
                                        bolDisableMouseClick = true;
                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                 "  [UDO] [330] Load graphics xml failed validation.  _intControlID = " +
                                                                 intControlID + "|_strName = " + strName + "|_intWidth = " +
                                                                 intWidth + "|_intHeight = " + intHeight + Environment.NewLine;
                                        MessageBoxEx.Show(strDataContainer + " XML data failed validation.", GlobalVariables.strProgramName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        bolDisableMouseClick = false;
                                        // bolExit is the only signal of failure passed out of this
                                        // method; the return skips the rest of the XML and the
                                        // cursor reset at the end, which is why the cursor was
                                        // restored above.
                                        bolExit = true;
                                        return;
                                    }
                                    try
                                    {
                                        // The thumbnail for this ControlID comes from
                                        // claImageFormat at 32 by 32, is copied into a new Bitmap
                                        // and then encoded as PNG bytes for the Image column.
                                        var imgGraphic = new Bitmap((Image) claImageFormat.ImageThumbnail(intControlID, 32, 32));
                                        using (var msData = new System.IO.MemoryStream())
                                        {
                                            imgGraphic.Save(msData, System.Drawing.Imaging.ImageFormat.Png);
                                            // Rows.Add is positional, so the values must follow
                                            // dtaGraphics' column order: ControlID, Name, Width,
                                            // Height, Image.
                                            dtaGraphics.Rows.Add(intControlID, strName, intWidth, intHeight, msData.ToArray());
                                        }
                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                 "  [INFO] [330] Load graphics xml.  Successful database add ControlID = " +
                                                                 intControlID + Environment.NewLine;
                                    }
                                    catch (Exception ex)
                                    {
                                        // When the thumbnail step fails the row is still added,
                                        // without the Image value, so the control's ID, name and
                                        // size stay available to LaunchControlAdd.
                                        dtaGraphics.Rows.Add(intControlID, strName, intWidth, intHeight);
                                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                                 "  [ERROR] [330] Load graphics xml.  Failed database image add ControlID = " +
                                                                 intControlID + ".  " + ex.Message + Environment.NewLine;
                                    }

                                    // Back to the markers so the next record must supply all four
                                    // fields itself.
                                    intControlID = -1;
                                    strName = "";
                                    intWidth = -1;
                                    intHeight = -1;
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-field handlers, such as unreadable data or malformed
                // XML, land here; rows already added stay in dtaGraphics and bolExit is set just
                // as for a validation failure.
                Cursor = Cursors.Default;
                bolDisableMouseClick = true;
                MessageBoxEx.Show("Error importing Graphics XML file." + Environment.NewLine + ex.Message,
                        GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [330] Load graphics xml.  " +
                                         ex.Message + Environment.NewLine;
                bolDisableMouseClick = false;
                bolExit = true;
            }
            // Reached after a normal finish or the outer catch; the validation path restores the
            // cursor itself before returning.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the tree from the dtaGraphics rows with ControlID above 0, sorted by name, one
        /// node per row whose Tag holds the ControlID that LaunchControlAdd looks up. A row that
        /// fails to convert is skipped and counted, and all failures are reported in one message at
        /// the end rather than stopping the list.
        /// </summary>
        private void PopulateControlList()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [340] Populate control list." +
                                     Environment.NewLine;
            Cursor = Cursors.WaitCursor;
            atrControlList.Nodes.Clear();
            // The filter leaves out 0 and negative IDs; 0 is the value ControlIDProperty treats as
            // "no control".
            DataRow[] drGraphics = dtaGraphics.Select("[ControlID] > 0",
                "[Name]", DataViewRowState.CurrentRows);
            int intControlID = 0;
            bool bolError = false;
            int intErrors = 0;

            for (int intRow = 0; intRow < drGraphics.Length; intRow++)
            {
                try
                {
                    var nodGraphic = new Node();
                    intControlID = (int) drGraphics[intRow]["ControlID"];
                    nodGraphic.Tag = (int) drGraphics[intRow]["ControlID"];
                    // Each & is doubled, the usual escape for WinForms label text where a single &
                    // marks a mnemonic, so names show as written.
                    nodGraphic.Text = drGraphics[intRow]["Name"].ToString().Replace("&", "&&");
                    // The stream is left open because Image.FromStream needs its source stream for
                    // as long as the image is used. A row whose Image value is not a byte array
                    // throws at this cast and is counted as a failure.
                    var msData = new System.IO.MemoryStream((byte[])drGraphics[intRow]["Image"]);
                    nodGraphic.Image = Image.FromStream(msData);
                    // Lets a node be dragged out of the tree; picSurface accepts Node data, while
                    // atrControlList_BeforeNodeDrop refuses drops back inside the tree.
                    nodGraphic.DragDropEnabled = true;
                    atrControlList.BeginUpdate();
                    atrControlList.Nodes.Add(nodGraphic);
                    atrControlList.EndUpdate(true);
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [340] Populate control list.  Successful list add ControlID = " +
                                             intControlID + Environment.NewLine;
                }
                catch (Exception ex)
                {
                    // Errors are counted rather than rethrown, so one bad row cannot stop the rest
                    // of the list from loading.
                    bolError = true;
                    intErrors++;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [ERROR] [340] Populate control list.  Failed list add ControlID = " +
                                             intControlID + ".  " + ex.Message + Environment.NewLine;
                }
            }
            try
            {
                // Preselects the first node; if setting it fails, the error is only logged.
                atrControlList.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [ERROR] [340] Populate control list.  Failed to set list selection.  " +
                                         ex.Message + Environment.NewLine;
            }
            // One summary box covers all failed rows; the per-row details are in the log.
            if (bolError)
            {
                MessageBoxEx.Show(intErrors + " controls failed to load.  See the NorleVoLog for details.", GlobalVariables.strProgramName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        #endregion

        #region Button Methods

        /// <summary>
        /// Adds the selected list entry at (10,10) after scrolling the surface back to its top-left
        /// corner; with nothing selected it only informs the user and adds nothing.
        /// </summary>
        private void btnControlAdd_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [350] Control add click." +
                                     Environment.NewLine;
            if (atrControlList.SelectedNodes.Count < 1)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [350] Control add click.  No control has been selected.  Select a control from the list before clicking the Add button." +
                                         Environment.NewLine;
                MessageBoxEx.Show("No control has been selected.  Select a control from the list before clicking the Add button.",
                    GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                pnlSurface.AutoScrollPosition = new Point(0, 0);
                LaunchControlAdd(10, 10);
            }
        }

        #endregion

        #region Add Methods
        /// <summary>
        /// Shared by the Add button and surface drops: the control added is always the list's
        /// selected node, whose Tag is its ControlID, and only the position comes from the caller.
        /// The new row gets Scale 1.0, Size 1, Selected true and the base width and height from the
        /// matching dtaGraphics row.
        /// </summary>
        private void LaunchControlAdd(int _intX, int _intY)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [360] Launch control add." +
                                     Environment.NewLine;
            try
            {
                // If no dtaGraphics row matches the ID, drGraphicSize is empty and the [0] index
                // below throws; a null selected node also throws. Both are caught and reported as
                // an add error.
                DataRow[] drGraphicSize = dtaGraphics.Select("[ControlID] = " + Convert.ToInt32(atrControlList.SelectedNode.Tag),
                        "", DataViewRowState.CurrentRows);
                // The duplicate check runs before GetOrder and ControlAdd, so a rejected add
                // changes neither the selection nor the table.
                if (ValidateControlAdd(Convert.ToInt32(atrControlList.SelectedNode.Tag), intPanelID, atrControlList.SelectedNode.Text))
                {
                    int intOrder = GetOrder(true, Convert.ToInt32(atrControlList.SelectedNode.Tag), intPanelID);
                    ControlAdd(Convert.ToInt32(atrControlList.SelectedNode.Tag), intPanelID, _intX, _intY, 1.0f, true,
                               (int)drGraphicSize[0]["Width"], (int)drGraphicSize[0]["Height"], atrControlList.SelectedNode.Text, 1, intOrder);

                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [360] Launch control add.  ControlID = " +
                                             (atrControlList.SelectedNode.Tag) + "|PanelID = " + intPanelID + "|X = " + _intX +
                                             "|Y = " + _intY + "|Scale = 1|Selected = true|Width = " +
                                             (int)drGraphicSize[0]["Width"] + "|Height = " + (int)drGraphicSize[0]["Height"] + "|Name = " +
                                             atrControlList.SelectedNode.Text + "|Size = 1|Order = " + intOrder +
                                             Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Error adding control." + Environment.NewLine + ex.Message, GlobalVariables.strProgramName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [ERROR] [360] Launch control add.  " +
                                         ex.Message + Environment.NewLine;
            }
        }

        /// <summary>
        /// With _bolAdd true it returns one more than the highest Order already in the panel, or 1
        /// for an empty panel; with _bolAdd false it returns 1. Example: orders 1, 2 and 5 in a
        /// panel give 6, so gaps in the sequence are never refilled.
        /// </summary>
        private int GetOrder(bool _bolAdd, int _intControlID, int _intPanelID)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [370] Get order." +
                                     Environment.NewLine;
            int intReturn = 1;
            if (_bolAdd)
            {
                // Sorting by Order descending puts the highest value first, so only the first row
                // needs reading.
                DataRow[] drOrder = dtaActiveControls.Select("[PanelID] = " + _intPanelID, "[Order] Desc",
                                                             DataViewRowState.CurrentRows);
                if (drOrder.Length > 0)
                {
                    intReturn = (int) drOrder[0]["Order"] + 1;
                }
                else
                {
                    // An empty panel is logged with the [UDO] tag and falls through to 1.
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [UDO] [370] GetOrder.  PanelID = " + _intPanelID + Environment.NewLine;
                }
            }
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [370] GetOrder.  PanelID = " +
                                     _intPanelID + "|Order = " + intReturn + Environment.NewLine;
            return intReturn;
        }

        /// <summary>
        /// Allows at most one row per ControlID in a panel, while the same control may still appear
        /// once in each of several panels. Returns false, after informing the user, when the panel
        /// already holds it.
        /// </summary>
        private Boolean ValidateControlAdd(int _intControlID, int _intPanelID, string _strName)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [380] Validate control add." +
                                     Environment.NewLine;
            DataRow[] drControls = dtaActiveControls.Select("[ControlID] = " + _intControlID + " And [PanelID] = " + _intPanelID,
                "", DataViewRowState.CurrentRows);
            if (drControls.Length > 0)
            {
                bolDisableMouseClick = true;
                MessageBoxEx.Show("Duplicate control ('" + _strName + "') detected.  Only one instance of a control may be present in each panel.",
                    GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [380] Validate control add.  Duplicate control detected.  ControlID = " +
                                         _intControlID + Environment.NewLine;
                bolDisableMouseClick = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deselects the control shown in the detail editors, appends the new row and refreshes the
        /// panel's lists. Rows.Add is positional, so the values must follow dtaActiveControls'
        /// column order: ControlID, PanelID, X, Y, Scale, Selected, Width, Height, Name, Size,
        /// Order.
        /// </summary>
        private void ControlAdd(int _intControlID, int _intPanelID, double _dblX, double _dblY,
                                float _fltScale, bool _bolSelected, int _intWidth, int _intHeight, string _strName, int _intSize, int _intOrder)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [390] Control add." +
                                     Environment.NewLine;
            // Clears Selected on the row shown in the editors before the new row arrives with
            // Selected true.
            DeselectControl(intControlIDProperty, intPanelID);
            dtaActiveControls.Rows.Add(_intControlID, _intPanelID, _dblX, _dblY, _fltScale, _bolSelected,
                                       _intWidth, _intHeight, _strName, _intSize, _intOrder);
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [390] Control add.  Successfully added to database.  PanelID = " +
                                     _intPanelID + "|ControlID = " + _intControlID + Environment.NewLine;
            // Refreshes the ordered rows and the name list so they include the new control. The
            // property is then set to the new ID explicitly, instead of relying on the first
            // selected row found there, with the flag raised so it reloads the name and size boxes.
            GetCurrentControls();
            bolDetailSizeCommitChange = true;
            ControlIDProperty = _intControlID;
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [390] Control add.  ControlIDProperty = " + intControlIDProperty +
                                     "|bolDetailSizeCommitChange = " + bolDetailSizeCommitChange + Environment.NewLine;
        }

        #endregion

        #region Select Methods

        /// <summary>
        /// Clears Selected on every selected row in _intPanel whose ControlID is
        /// _intControlIDProperty; when nothing matches, no row changes.
        /// </summary>
        private void DeselectControl(int _intControlIDProperty, int _intPanel)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [400] Deselect control." +
                                     Environment.NewLine;
            DataRow[] drControlDeselect = dtaActiveControls.Select("[ControlID] = " + _intControlIDProperty +
                                                           " And [PanelID] = " + _intPanel + " And [Selected] = true", "",
                DataViewRowState.CurrentRows);
            for (int intRow = 0; intRow < drControlDeselect.Length; intRow++)
            {
                drControlDeselect[intRow]["Selected"] = false;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [400] Deselect control.  PanelID = " + _intPanel + "|ControlID = " +
                                         (int) drControlDeselect[intRow]["ControlID"] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Refreshes two views of the current panel: drActiveControls, sorted by Order, and the
        /// name combo box, sorted by name. It then sets ControlIDProperty to the first selected row
        /// in Order sequence, or to 0 when none is selected, so the property setter reloads or
        /// clears the detail editors.
        /// </summary>
        private void GetCurrentControls()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [410] Get current controls." +
                                     Environment.NewLine;
            bool bolFound = false;
            drActiveControls = dtaActiveControls.Select("[PanelID] = " + intPanelID, "[Order]",
                                                        DataViewRowState.CurrentRows);
            DataRow[] drControlsName = dtaActiveControls.Select("[PanelID] = " + intPanelID, "[Name]",
                                                                DataViewRowState.CurrentRows);
            cboDetailName.Items.Clear();
            for (int intRow = 0; intRow < drControlsName.Length; intRow++)
            {
                // Each item's Tag carries the ControlID, so the row behind a listed name can be
                // found by ID.
                var cinControl = new ComboBoxItem
                                     {
                                         Text = (string) drControlsName[intRow]["Name"],
                                         Tag = (int)drControlsName[intRow]["ControlID"]
                                     };
                cboDetailName.Items.Add(cinControl);
            }

            for (int intRow = 0; intRow < drActiveControls.Length; intRow++)
            {
                // Rows are visited in Order, so if several rows are selected the one with the
                // lowest Order wins.
                if ((bool) drActiveControls[intRow]["Selected"] == true)
                {
                    ControlIDProperty = (int) drActiveControls[intRow]["ControlID"];
                    bolFound = true;
                    break;
                }
            }
            if (!bolFound)
            {
                ControlIDProperty = 0;
            }
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [410] Get current controls.  PanelID = " + intPanelID + "|ControlID = " +
                                     intControlIDProperty + Environment.NewLine;
        }

        #endregion

        #region Drag and Drop Methods

        /// <summary>
        /// Shows the copy effect only when the dragged data holds a Node; any other data is
        /// refused.
        /// </summary>
        private void picSurface_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(Node)))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void picSurface_DragDrop(object sender, DragEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [420] Surface drag drop." +
                                     Environment.NewLine;
            if (e.Data.GetDataPresent(typeof(Node)) == false) return;
            // e.X and e.Y are screen coordinates, so they are first converted to picSurface client
            // coordinates.
            Point point = picSurface.PointToClient(new Point(e.X, e.Y));
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [420] Surface drag drop.  Point = " + point +
                                     Environment.NewLine;

            // Client coordinates are divided by fltZoomScale before becoming the control's X and
            // Y. Example: a drop at client (150, 90) with fltZoomScale 1.5 gives (100, 60);
            // Convert.ToInt32 rounds to nearest, so a client X of 100 becomes 67.
            LaunchControlAdd(Convert.ToInt32(point.X / fltZoomScale), Convert.ToInt32(point.Y / fltZoomScale));
        }

        /// <summary>
        /// Every drop inside the tree is cancelled, so entries cannot be moved or reordered by
        /// dragging; dragging out to picSurface still works because the surface handles that drop.
        /// </summary>
        private void atrControlList_BeforeNodeDrop(object sender, TreeDragDropEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the ControlID shown in the detail editors for the current panel, with 0 meaning
        /// none. Setting it to 0 clears and disables the editors, while a nonzero ID loads X and Y
        /// from the matching dtaActiveControls row and shows its scaled size.
        /// </summary>
        public int ControlIDProperty
        {
            get
            {
                return intControlIDProperty;
            }
            set
            {
                // The field is written before the lookup, so an ID with no matching row still
                // becomes current; the editors keep their previous values and only a log line
                // records the miss.
                intControlIDProperty = value;
                if (intControlIDProperty == 0)
                {
                    cboDetailName.SelectedIndex = -1;
                    iinDetailX.Enabled = false;
                    iinDetailY.Enabled = false;
                    cboDetailSize.SelectedIndex = -1;
                    cboDetailSize.Enabled = false;
                    lblDetailSize2.Text = "(Width = 0, Height = 0)";
                }
                else
                {
                    var drControlProperties = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty + " And [PanelID] = " + intPanelID,
                        "", DataViewRowState.CurrentRows);
                    if (drControlProperties.Length > 0)
                    {
                        iinDetailX.Value = (int) drControlProperties[0]["X"];
                        iinDetailX.Enabled = true;
                        iinDetailY.Value = (int) drControlProperties[0]["Y"];
                        iinDetailY.Enabled = true;
                        // Name and size boxes are reloaded only when bolDetailSizeCommitChange is
                        // raised, and the flag is lowered after one reload; ControlAdd and the
                        // size handler raise it, so any other set leaves those boxes as they were.
                        if (bolDetailSizeCommitChange)
                        {
                            cboDetailName.Text = (string) drControlProperties[0]["Name"];
                            // Size is stored 1-based and the box index is 0-based: Size 3 selects
                            // index 2.
                            cboDetailSize.SelectedIndex = (int) drControlProperties[0]["Size"] - 1;
                            bolDetailSizeCommitChange = false;
                        }
                        cboDetailSize.Enabled = true;
                        // The label shows base size times Scale, rounded: Width 200 and Height 120
                        // at Scale 0.8 read (Width = 160, Height = 96).
                        lblDetailSize2.Text = "(Width = " + Convert.ToInt32((int) drControlProperties[0]["Width"]*(float) drControlProperties[0]["Scale"]) + ", Height = " +
                                              Convert.ToInt32((int) drControlProperties[0]["Height"]*(float) drControlProperties[0]["Scale"]) + ")";
                    }
                    else
                    {
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [UDO] ControlIDProperty.  ControlID = " +
                                                 intControlIDProperty + "|PanelID = " + intPanelID + "." +
                                                 Environment.NewLine;
                    }
                }
            }
        }
        #endregion

        #region Control Fields

        /// <summary>
        /// Stores the chosen entry on the current control's row as a Size of 1 to 5 and a matching
        /// Scale, from 1.0 for Size 1 down by 0.1 per step to 0.6 for Size 5. Example: the third
        /// entry, index 2, stores Size 3 and Scale 0.8.
        /// </summary>
        private void cboDetailSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [430] Detail size selection change committed." + Environment.NewLine;
            var drDetailSize = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty + " And [PanelID] = " + intPanelID,
                "", DataViewRowState.CurrentRows);
            if (drDetailSize.Length > 0)
            {
                // A Size outside 1 to 5 is still stored but matches no case, leaving Scale
                // unchanged.
                drDetailSize[0]["Size"] = (cboDetailSize.SelectedIndex) + 1;
                switch ((int) drDetailSize[0]["Size"])
                {
                    case 1:
                        drDetailSize[0]["Scale"] = 1;
                        break;
                    case 2:
                        drDetailSize[0]["Scale"] = 0.9;
                        break;
                    case 3:
                        drDetailSize[0]["Scale"] = 0.8;
                        break;
                    case 4:
                        drDetailSize[0]["Scale"] = 0.7;
                        break;
                    case 5:
                        drDetailSize[0]["Scale"] = 0.6;
                        break;
                }
                // Raising the flag makes the next ControlIDProperty set reload the name and size
                // boxes from this row.
                bolDetailSizeCommitChange = true;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [430] Detail size selection change committed.  ControlID = " +
                                         intControlIDProperty + "|PanelID = " + intPanelID + "|Size = " +
                                         (int) drDetailSize[0]["Size"] + "|bolDetailSizeCommitChange = " +
                                         bolDetailSizeCommitChange + Environment.NewLine;
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [430] Detail size selection change committed.  ControlID = " +
                                         intControlIDProperty + "|PanelID = " + intPanelID + Environment.NewLine;
            }
        }

        /// <summary>
        /// Writes each new X value straight into the current control's row; when no row matches the
        /// current ID and panel, the change is only logged.
        /// </summary>
        private void iinDetailX_ValueChanged(object sender, EventArgs e)
        {
            var drDetailX = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty + " And [PanelID] = " + intPanelID,
                "", DataViewRowState.CurrentRows);
            if (drDetailX.Length > 0)
            {
                drDetailX[0]["X"] = iinDetailX.Value;
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [UDO] [440] DetailX value changed.  ControlID = " +
                                         intControlIDProperty + "|PanelID = " + intPanelID + "." +
                                         Environment.NewLine;
            }
        }

        /// <summary>
        /// On Enter, focus moves to the Y box and straight back, so the X box loses focus once
        /// without the user leaving it.
        /// </summary>
        private void iinDetailX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                iinDetailY.Focus();
                iinDetailX.Focus();
            }
        }

        #endregion
    }
}
