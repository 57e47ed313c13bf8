/*
 * Edits a panel layout that is held in DataTables. It sets the selected control's Y, deletes
 * controls, and reorders them front to back through an Order column. It also sets the zoom menu's
 * check mark and the surface size, attaches or clears a panel's background image, detects unsaved
 * changes and saves the profile. Controls are looked up in dtaActiveControls by the pair ControlID
 * and PanelID, taken from intControlIDProperty and intPanelID; the whole-panel reorders walk
 * drActiveControls, and GetCurrentControls is called after each reorder. Several buttons and
 * context-menu items route into the same shared methods, bolDisableMouseClick is raised while
 * modal dialogs and the zoom popup are open, and most handlers append a timestamped line to
 * GlobalVariables.strLog.
 */
using System;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Xna.Framework;
using VCCShared;
using VCCpdData;
using VCCpdGraphics;
using Point = System.Drawing.Point;

namespace NorleVo
{
    public partial class Alphapd : Form
    {
        private void iinDetailY_ValueChanged(object sender, EventArgs e)
        {
            // The filter uses DataViewRowState.CurrentRows, so rows already marked Deleted are
            // never matched and a deleted control cannot be edited through a stale selection.
            DataRow[] drSelected = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty +
                                                            " And [PanelID] = " + intPanelID, "",
                                                            DataViewRowState.CurrentRows);
            if (drSelected.Length > 0)
            {
                // The new Y goes straight into the row and nothing is redrawn or re-read here;
                // with no matching row nothing changes and only a log line is written.
                drSelected[0]["Y"] = iinDetailY.Value;
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [450] DetailY value changed.  ControlID = " + intControlIDProperty +
                                         "|PanelID = " + intPanelID + "." + Environment.NewLine;
            }
        }

        private void iinDetailY_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; other keys pass through untouched.
            if (e.KeyChar == (char) 13)
            {
                // Focus goes to the X box and straight back, so the Y box loses and regains focus
                // on Enter without the user leaving it; anything the box does when it loses focus
                // happens at that moment.
                iinDetailX.Focus();
                iinDetailY.Focus();
            }
        }

        private void bitDeleteControl_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [460] Delete control click." +
                                     Environment.NewLine;
            // Uses the current selection pair; bitCMSSurfaceDeleteControl_Click routes into the
            // same method, so both paths prompt and renumber alike.
            DeleteControl(intControlIDProperty, intPanelID);
        }

        /// <summary>
        /// Looks the control up by the given ControlID and PanelID among current rows, asks for
        /// confirmation using its Name, deletes the row, clears the selection and re-reads the
        /// controls; with no matching row only a log line is written.
        /// </summary>
        private void DeleteControl(int _intControlIDProperty, int _intPanelID)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [470] Delete control." +
                                     Environment.NewLine;
            DataRow[] drSelected = dtaActiveControls.Select("[ControlID] = " + _intControlIDProperty +
                                                            " And [PanelID] = " + _intPanelID, "",
                                                            DataViewRowState.CurrentRows);
            if (drSelected.Length > 0)
            {
                // The flag is raised only for the prompt and is lowered on both answers before
                // anything else runs, so neither the early return nor the delete path leaves it
                // set.
                bolDisableMouseClick = true;
                if (MessageBoxEx.Show("Delete control '" + (string) drSelected[0]["Name"] + "'?",
                                      GlobalVariables.strProgramName, MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    bolDisableMouseClick = false;
                    return;
                }
                bolDisableMouseClick = false;
                // DataRow.Delete removes a row added since the last AcceptChanges outright; any
                // other row is only marked Deleted, which CheckForChange then reports and which
                // the CurrentRows filters in later lookups leave out.
                drSelected[0].Delete();
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [470] Delete control.  ControlID = " + intControlIDProperty +
                                         "|PanelID = " + intPanelID + Environment.NewLine;
                // The selection is reset to 0 before GetCurrentControls runs and before the
                // renumbering loop below.
                ControlIDProperty = 0;
                GetCurrentControls();
                // The panel's remaining controls are renumbered 1..n, as to-front and to-back do,
                // so forward and backward find their neighbour at Order +/- 1.
                for (var i = 0; i < drActiveControls.Length; i++) drActiveControls[i]["Order"] = i + 1;
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [470] Delete control.  ControlID = " + intControlIDProperty +
                                         "|PanelID = " + intPanelID + Environment.NewLine;
            }
        }

        private void bitCMSSurfaceDeleteControl_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [480] CMS surface delete control." +
                                     Environment.NewLine;
            DeleteControl(intControlIDProperty, intPanelID);
        }

        private void bitCMSView_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [490] CMS view popup open." +
                                     Environment.NewLine;
            // Raised when the zoom menu opens; bitCMSView_PopupClose lowers it again.
            bolDisableMouseClick = true;
            
            // All six zoom items are cleared first, so at most one is checked after the switch.
            bitCMSView100.Checked = false;
            bitCMSView90.Checked = false;
            bitCMSView80.Checked = false;
            bitCMSView70.Checked = false;
            bitCMSView60.Checked = false;
            bitCMSView50.Checked = false;
            // The scale times ten is rounded to the nearest whole number, with halves going to
            // even: 0.8 gives 8 and checks the 80 item, 0.75 gives 7.5, which rounds to 8 and also
            // checks 80, and 1.5 gives 15, which matches no case and leaves every item unchecked.
            switch (Convert.ToInt32(fltZoomScale*10))
            {
                case 5:
                    bitCMSView50.Checked = true;
                    break;
                case 6:
                    bitCMSView60.Checked = true;
                    break;
                case 7:
                    bitCMSView70.Checked = true;
                    break;
                case 8:
                    bitCMSView80.Checked = true;
                    break;
                case 9:
                    bitCMSView90.Checked = true;
                    break;
                case 10:
                    bitCMSView100.Checked = true;
                    break;
            }
        }

        private void litZoom_MouseDown(object sender, MouseEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [500] Zoom mouse down." +
                                     Environment.NewLine;
            // Control.MousePosition is in screen coordinates, so the zoom menu opens at the
            // pointer rather than relative to the label.
            bitCMSView.Popup(Control.MousePosition.X, Control.MousePosition.Y);
        }

        private void bitTargetMonitorSize_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [510] Target monitor size click." +
                                     Environment.NewLine;
            // The button here and the label's MouseDown both open the same dialog through
            // ShowTargetMonitorSize.
            ShowTargetMonitorSize();
        }

        private void litTargetMonitorSize_MouseDown(object sender, MouseEventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [520] Target monitor size mouse down." + Environment.NewLine;
            ShowTargetMonitorSize();
        }

        /// <summary>
        /// On OK the surface (at the current zoom, as Zoom_Click sizes it) and its label take whatever
        /// intTargetMonitorSizeWidth and intTargetMonitorSizeHeight hold once the dialog has closed.
        /// Cancel changes neither the size nor the label.
        /// </summary>
        private void ShowTargetMonitorSize()
        {
            TargetMonitorSize targetMonitorSize;
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [530] Show target monitor size." + Environment.NewLine;
            // Raised only while the modal dialog is open and lowered after it closes, whichever
            // button closed it.
            bolDisableMouseClick = true;
            targetMonitorSize = new TargetMonitorSize();
            if (targetMonitorSize.ShowDialog() == DialogResult.OK)
            {
                // Each side is the target size times the zoom scale, rounded: 1920 by 1080 at a
                // scale of 0.5 gives a surface of 960 by 540 pixels.
                picSurface.Size = new Size(Convert.ToInt32(intTargetMonitorSizeWidth * fltZoomScale), Convert.ToInt32(intTargetMonitorSizeHeight * fltZoomScale));
                litTargetMonitorSize.Text = "Target Monitor Size (Width= " + intTargetMonitorSizeWidth.ToString() +
                                            ", Height = " + intTargetMonitorSizeHeight.ToString() + ")";
            }
            bolDisableMouseClick = false;
            // This log line runs after OK and Cancel alike and records the two fields as they
            // stand.
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [530] Show target monitor size.  Width = " + intTargetMonitorSizeWidth +
                                     "|Height = " + intTargetMonitorSizeHeight + Environment.NewLine;
        }

        private void BringToFront_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [540] Bring to front click." +
                                     Environment.NewLine;

            // The selected control takes the panel's count, the top slot, and the others are
            // numbered from 1 in the sequence they have in drActiveControls. With A, B and C and B
            // selected, A gets 1, C gets 2 and B gets 3. If no row matches the selection, the rows
            // are simply renumbered 1 to n.
            var intOrder = 1;
            for (var i = 0; i < drActiveControls.Length; i++)
            {
                if ((int) drActiveControls[i]["ControlID"] == intControlIDProperty)
                {
                    // drActiveControls.Length is used as the top order, so the result stays a
                    // gapless run from 1 to n, which BringForward and SendBackward depend on.
                    drActiveControls[i]["Order"] = drActiveControls.Length;
                }
                else
                {
                    drActiveControls[i]["Order"] = intOrder;
                    intOrder++;
                }
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [540] Bring to front click.  PanelID = " + intPanelID +
                                         "|ControlID = " + (int) drActiveControls[i]["ControlID"] + "|Order = " +
                                         (int) drActiveControls[i]["Order"] + Environment.NewLine;
            }
            // The controls are re-read once all orders have been rewritten.
            GetCurrentControls();
        }

        private void BringForward_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [550] Bring forward click." +
                                     Environment.NewLine;
            DataRow[] drSelected = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty + " And [PanelID] = " + intPanelID, "",
                                                            DataViewRowState.CurrentRows);
            if (drSelected.Length > 0)
            {
                // An Order equal to the count means the control is already on top, and nothing
                // moves.
                if ((int) drSelected[0]["Order"] != drActiveControls.Length)
                {
                    // Finds the neighbour one step up in the same panel. This needs the panel's
                    // orders to run 1 to n without gaps, so that a row at Order + 1 exists;
                    // delete, to-front and to-back all leave them that way.
                    DataRow[] drDeselected = dtaActiveControls.Select("[PanelID] = " + intPanelID + " And [Order] = " +
                                                                      (((int) drSelected[0]["Order"] + 1)), "",
                                                                      DataViewRowState.CurrentRows);
                    // The two orders are swapped: with the selected control at 2 of 3, the row at
                    // 3 drops to 2 and the selected one rises to 3. The log that follows reports
                    // both values after the swap.
                    drDeselected[0]["Order"] = (int) drDeselected[0]["Order"] - 1;
                    drSelected[0]["Order"] = (int) drSelected[0]["Order"] + 1;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [550] Bring forward click.  PanelID = " + intPanelID +
                                             "|Selected ControlID = " + intControlIDProperty + "|Selected Order = " +
                                             ((int) drSelected[0]["Order"]) + "|Displaced ControlID = " +
                                             ((int) drDeselected[0]["ControlID"]) + "|Displaced Order = " +
                                                                     ((int)drDeselected[0]["Order"]) + "." +
                                             Environment.NewLine;
                }
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [550] Bring forward click.  PanelID = " + intPanelID +
                                         "|ControlID = " + intControlIDProperty + Environment.NewLine;
            }
            // GetCurrentControls runs whether or not anything moved, including when the selection
            // has no row.
            GetCurrentControls();
        }

        private void SendBackward_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [560] Send backward click." +
                                     Environment.NewLine;
            DataRow[] drSelected = dtaActiveControls.Select("[ControlID] = " + intControlIDProperty + " And [PanelID] = " + intPanelID, "",
                                                            DataViewRowState.CurrentRows);
            if (drSelected.Length > 0)
            {
                // Order 1 is the bottom slot, so a control already there stays put.
                if ((int) drSelected[0]["Order"] != 1)
                {
                    // Mirror of BringForward: it swaps with the row at Order - 1, so a selected
                    // control at 3 drops to 2 and the row at 2 rises to 3. It relies on the same
                    // gapless 1 to n numbering.
                    DataRow[] drDeselected = dtaActiveControls.Select("[PanelID] = " + intPanelID + " And [Order] = " +
                                                                      (((int) drSelected[0]["Order"] - 1)), "",
                                                                      DataViewRowState.CurrentRows);
                    drDeselected[0]["Order"] = (int) drDeselected[0]["Order"] + 1;
                    drSelected[0]["Order"] = (int) drSelected[0]["Order"] - 1;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [560] Send backward click.  PanelID = " + intPanelID +
                                             "|Selected ControlID = " + intControlIDProperty + "|Selected Order = " +
                                             ((int) drSelected[0]["Order"]) + "|Displaced ControlID = " +
                                             ((int) drDeselected[0]["ControlID"]) + "|Displaced Order = " +
                                                                     ((int)drDeselected[0]["Order"]) + "." +
                                             Environment.NewLine;
                }
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [560] Send backward click.  PanelID = " + intPanelID +
                                         "|ControlID = " + intControlIDProperty + Environment.NewLine;
            }
            GetCurrentControls();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [570] Send to back click." +
                                     Environment.NewLine;
            // The selected control takes 1 and the others are numbered from 2 in drActiveControls
            // sequence: with A, B and C and C selected, C gets 1, A gets 2 and B gets 3.
            var intOrder = 2;
            for (var i = 0; i < drActiveControls.Length; i++)
            {
                if ((int) drActiveControls[i]["ControlID"] == intControlIDProperty)
                {
                    drActiveControls[i]["Order"] = 1;
                }
                else
                {
                    drActiveControls[i]["Order"] = intOrder;
                    intOrder++;
                }
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [570] Send to back click.  PanelID = " + intPanelID +
                                         "|ControlID = " + (int) drActiveControls[i]["ControlID"] + "|Order = " +
                                         (int) drActiveControls[i]["Order"] + Environment.NewLine;
            }
            GetCurrentControls();
        }

        private void bitCMSPanel_PopupClose(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [580] CMS panel popup close." +
                                     Environment.NewLine;
            // Lowers the mouse flag when the panel context menu closes, whichever item was picked.
            bolDisableMouseClick = false;
        }

        private void bitCMSSurface_PopupClose(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [590] CMS surface popup close." +
                                     Environment.NewLine;
            // Lowers the mouse flag when the surface context menu closes.
            bolDisableMouseClick = false;
        }

        private void bitCMSView_PopupClose(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [600] CMS view popup close." +
                                     Environment.NewLine;
            bolDisableMouseClick = false;
        }

        private void bitPanelBackgroundAdd_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [610] Panel background add." +
                                     Environment.NewLine;
            // The toolbar button and both context menus' add items all route into PanelAddImage.
            PanelAddImage();
        }

        /// <summary>
        /// Lets the user pick a picture, checks its extension against the lowercased file name,
        /// then loads it and stores it re-encoded as PNG bytes in the Image column of the panel row
        /// whose Tag equals intPanelID. A file named photo.JPG passes, and its JPEG data ends up
        /// stored as PNG.
        /// </summary>
        private void PanelAddImage()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [620] Panel add image." +
                                     Environment.NewLine;
            bolDisableMouseClick = true;
            // A cancelled file dialog skips everything except lowering the flag at the end.
            if (ofdImage.ShowDialog() == DialogResult.OK)
            {
                if (ofdImage.FileName.ToLower().EndsWith("png") || ofdImage.FileName.ToLower().EndsWith("jpg") ||
                    ofdImage.FileName.ToLower().EndsWith("jpeg") || ofdImage.FileName.ToLower().EndsWith("bmp"))
                {
                    DataRow[] drSelected = dtaPanel.Select("[Tag] = " + intPanelID, "",
                                                           DataViewRowState.CurrentRows);
                    if (drSelected.Length > 0)
                    {
                        try
                        {
                            // Loading and encoding both sit inside the try, and the column is only
                            // assigned once Save has succeeded. A failure therefore leaves the row
                            // and bolPanelChange as they were and logs the exception message.
                            var imageImage = new Bitmap(ofdImage.FileName);
                            var memoryStream = new MemoryStream();
                            imageImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                            // MemoryStream.ToArray copies out the written bytes, so the row holds
                            // a standalone array.
                            drSelected[0]["Image"] = memoryStream.ToArray();
                            // Set only after the image is stored, so a failed load never marks the
                            // panel as edited.
                            bolPanelChange = true;
                            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                     "  [INFO] [620] Panel add image.  Image add successful.  PanelID = " +
                                                     intPanelID + Environment.NewLine;
                        }
                        catch (Exception ex)
                        {
                            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                     "  [ERROR] [620] Panel add image.  Image add failed.  PanelID = " +
                                                     intPanelID + ".  " + ex.Message + Environment.NewLine;
                        }
                    }
                    else
                    {
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                 "  [UDO] [620] Panel add image.  PanelID = " + intPanelID +
                                                 Environment.NewLine;
                    }
                }
                else
                {
                    // A wrong extension gets a message box and a log line; no table is touched.
                    MessageBoxEx.Show("Invalid file type selected.", GlobalVariables.strProgramName, MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk);
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [620] Panel add image.  Invalid file type selected." +
                                             Environment.NewLine;
                }
            }
            bolDisableMouseClick = false;
        }

        /// <summary>
        /// Clears the Image column of the panel row whose Tag equals intPanelID and sets
        /// bolPanelChange; with no such row only a log line is written.
        /// </summary>
        private void PanelRemoveImage()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [630] Panel remove image." +
                                     Environment.NewLine;
            DataRow[] drSelected = dtaPanel.Select("[Tag] = " + intPanelID, "",
                                                   DataViewRowState.CurrentRows);
            if (drSelected.Length > 0)
            {
                drSelected[0]["Image"] = null;
                bolPanelChange = true;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [630] Panel remove image.  Image remove successful.  PanelID = " +
                                         intPanelID + Environment.NewLine;
            }
            else
            {
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [UDO] [630] Panel remove image.  PanelID = " + intPanelID +
                                         Environment.NewLine;
            }
        }

        private void bitPanelBackgroundRemove_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [640] Panel background remove click." +
                                     Environment.NewLine;
            PanelRemoveImage();
        }

        /// <summary>
        /// Returns true when either table holds any change since its last AcceptChanges. It checks
        /// dtaPanel for Added, Deleted and Modified rows, then dtaActiveControls for the same
        /// three, and returns at the first hit, so the log names only the first kind found.
        /// </summary>
        private bool CheckForChange()
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [650] Check for change." +
                                     Environment.NewLine;
            // UpdatePanelIndex runs before the tables are inspected, so any row edits it makes are
            // counted.
            UpdatePanelIndex();
            DataTable dtaChanges;
            // GetChanges returns null when no row is in that state and otherwise a copy of those
            // rows. The copy is disposed at once because only its existence matters.
            dtaChanges = dtaPanel.GetChanges(DataRowState.Added);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                // The cursor is reset to the default on each true return; the false path leaves it
                // as it is.
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaPanel|Type = Added|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            dtaChanges = dtaPanel.GetChanges(DataRowState.Deleted);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaPanel|Type = Deleted|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            dtaChanges = dtaPanel.GetChanges(DataRowState.Modified);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaPanel|Type = Modified|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            dtaChanges = dtaActiveControls.GetChanges(DataRowState.Added);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaActiveControls|Type = Added|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            dtaChanges = dtaActiveControls.GetChanges(DataRowState.Deleted);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaActiveControls|Type = Deleted|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            dtaChanges = dtaActiveControls.GetChanges(DataRowState.Modified);
            if (dtaChanges != null)
            {
                dtaChanges.Dispose();
                Cursor = Cursors.Default;
                GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                         "  [INFO] [650] Check for change.  Table = dtaActiveControls|Type = Modified|Result = True" +
                                         Environment.NewLine;
                return true;
            }
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [650] Check for change.  Result = False" +
                                     Environment.NewLine;
            // False only when both tables have no Added, Deleted or Modified rows.
            return false;
        }

        private void bitCMSSurfacePanelBackgroundAdd_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [660] CMS surface panel background add." + Environment.NewLine;
            PanelAddImage();
        }

        private void bitCMSSurfacePanelBackgroundRemove_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [670] CMS surface panel background remove." + Environment.NewLine;
            PanelRemoveImage();
        }

        private void bitCMSPanelBackgroundAdd_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [680] CMS panel background add." + Environment.NewLine;
            PanelAddImage();
        }

        private void bitCMSPanelBackgroundRemove_Click(object sender, EventArgs e)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                     "  [INFO] [690] CMS panel background remove." + Environment.NewLine;
            PanelRemoveImage();
        }

        /// <summary>
        /// Save As always asks for a file. A plain save asks only while strProfileName is empty and
        /// otherwise writes to the stored name. Cancelling a dialog leaves the name and the data
        /// untouched.
        /// </summary>
        private void LaunchSave(bool _bolSaveAs)
        {
            GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now + "  [INFO] [700] Launch save." +
                                     Environment.NewLine;
            bolDisableMouseClick = true;
            if (_bolSaveAs)
            {
                if (sfdProfile.ShowDialog() == DialogResult.OK)
                {
                    // The chosen name is stored before saving, so later plain saves go to it
                    // without asking again.
                    strProfileName = sfdProfile.FileName;
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [700] Launch save.  Profile name = " + sfdProfile.FileName +
                                             Environment.NewLine;
                    // On every path that saves, the profile file is written first and
                    // UpdateDatabase runs second.
                    SaveProfile(strProfileName);
                    UpdateDatabase();
                }
            }
            else
            {
                if (strProfileName == "")
                {
                    if (sfdProfile.ShowDialog() == DialogResult.OK)
                    {
                        strProfileName = sfdProfile.FileName;
                        GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                                 "  [INFO] [700] Launch save.  Profile name = " + sfdProfile.FileName +
                                                 Environment.NewLine;
                        SaveProfile(strProfileName);
                        UpdateDatabase();
                    }
                }
                else
                {
                    GlobalVariables.strLog = GlobalVariables.strLog + DateTime.Now +
                                             "  [INFO] [700] Launch save.  Profile name = " + sfdProfile.FileName +
                                             Environment.NewLine;
                    SaveProfile(strProfileName);
                    UpdateDatabase();
                }
            }
            // Lowered on all three paths, including a cancelled dialog.
            bolDisableMouseClick = false;
        }
    }
}
