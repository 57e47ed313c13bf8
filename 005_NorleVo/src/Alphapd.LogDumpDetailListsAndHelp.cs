/*
 * Records diagnostic snapshots of the form's state into the shared GlobalVariables.strLog string,
 * and handles the detail name and size combo boxes, the user-guide button and form activation. The
 * shared flag bolDisableMouseClick ties the handlers together. It is set while a combo drop-down
 * is open or the form is inactive, and cleared when the drop-down closes, a name is committed or
 * the form is activated again. The name-combo commit moves the "Selected" flag in
 * dtaActiveControls from the current control's row to the chosen control's row on the same panel,
 * then records the new control id. Every handler and the dump append timestamped lines to the same
 * log string rather than writing a file.
 */
namespace NorleVo
{
    #region using
    using System;
    using System.Drawing;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using VCCpdData;
    using VCCpdGraphics;
    using DevComponents.DotNetBar.Controls;
    #endregion using

    public partial class Alphapd : Form
    {
        #region Log Dump
        /// <summary>
        /// Appends one dump block to strLog: a header with _strFunctionID, one line per row of
        /// dtaPanel, dtaGraphics, dtaActiveControls and the drActiveControls array, then the form's
        /// window, panel and selection fields, and last the caller's local and exception text.
        /// Fields within a row are joined with "|" in a fixed order, so readers of the log depend
        /// on that order. There is no try block here, so a conversion error while formatting a row
        /// reaches the caller.
        /// </summary>
        private void LogDump
        (
            string _strFunctionID,
            string _strLocal,
            string _strException
        )
        {
            #region Constrain
            // The size limit is checked only on entry, and a dump is skipped whole rather than cut
            // short; at 99,999 characters a full block is still appended and can push the log well
            // past 100,000.
            if (GlobalVariables.strLog.Length >= 100000) return;
            #endregion Constrain
            
            #region Object
            // DateTime.Now is turned into text with the current culture's format, which is the
            // same timestamp style the other log lines in this class use.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now + "  [DUMP] "
                                                            + _strFunctionID      + System.Environment.NewLine;

            // Each panel row prints as Tag|Index|Active|Name|image flag; the number in brackets is
            // the row's position in the table, not its Index column.
            for (int intIndex = 0; intIndex < (this.dtaPanel.Rows.Count); intIndex++)
            {
                // Only whether an image is present is logged, never its bytes; a DBNull Image
                // value gives "No", and any other value gives "Yes".
                string strImageData                       = "Yes";
                if (System.DBNull.Value.Equals(this.dtaPanel.Rows[intIndex]["Image"]))
                    strImageData = "No";
                GlobalVariables.strLog = GlobalVariables.strLog + "dtaPanel[" + intIndex + "] " + Convert.ToInt32(this.dtaPanel.Rows[intIndex]["Tag"]).ToString()
                                                                                              + "|" + Convert.ToInt32(this.dtaPanel.Rows[intIndex]["Index"]).ToString()
                                                                                              + "|" + Convert.ToBoolean(this.dtaPanel.Rows[intIndex]["Active"]).ToString()
                                                                                              + "|" + this.dtaPanel.Rows[intIndex]["Name"].ToString()
                                                                                              + "|" + strImageData
                                                                                              + System.Environment.NewLine;
            }

            // Graphics rows print as ControlID|Name|Width|Height|image flag, with " = " after the
            // bracket, unlike the panel lines.
            for (int intIndex = 0; intIndex < (this.dtaGraphics.Rows.Count); intIndex++)
            {
                string strImageData                       = "Yes";
                if (System.DBNull.Value.Equals(this.dtaGraphics.Rows[intIndex]["Image"]))
                    strImageData = "No";
                GlobalVariables.strLog = GlobalVariables.strLog + "dtaGraphics[" + intIndex + "] = " + Convert.ToInt32(this.dtaGraphics.Rows[intIndex]["ControlID"]).ToString()
                                                                                                    + "|" + this.dtaGraphics.Rows[intIndex]["Name"].ToString()
                                                                                                    + "|" + Convert.ToInt32(this.dtaGraphics.Rows[intIndex]["Width"]).ToString()
                                                                                                    + "|" + Convert.ToInt32(this.dtaGraphics.Rows[intIndex]["Height"]).ToString()
                                                                                                    + "|" + strImageData
                                                                                                    + System.Environment.NewLine;
            }

            // Active-control rows print eleven fields, ending with a trailing "|":
            // ControlID|PanelID|X|Y|Scale|Selected|Width|Height|Name|Size|Order.
            for (int intIndex = 0; intIndex < (this.dtaActiveControls.Rows.Count); intIndex++)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + "dtaActiveControls[" + intIndex + "] = " + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["ControlID"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["PanelID"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["X"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["Y"]).ToString()
                                                                                                          + "|" + Convert.ToSingle(this.dtaActiveControls.Rows[intIndex]["Scale"]).ToString()
                                                                                                          + "|" + Convert.ToBoolean(this.dtaActiveControls.Rows[intIndex]["Selected"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["Width"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["Height"]).ToString()
                                                                                                          + "|" + this.dtaActiveControls.Rows[intIndex]["Name"].ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["Size"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.dtaActiveControls.Rows[intIndex]["Order"]).ToString()
                                                                                                          + "|"
                                                                                                          + System.Environment.NewLine;
            }

            // Logs the drActiveControls array with the same field layout as the table, so the
            // array's rows can be compared with dtaActiveControls line by line. The array is read
            // without a null check, so it must be assigned before any call.
            for (int intIndex = 0; intIndex < (this.drActiveControls.Length); intIndex++)
            {
                GlobalVariables.strLog = GlobalVariables.strLog + "drActiveControls[" + intIndex + "] = " + Convert.ToInt32(this.drActiveControls[intIndex]["ControlID"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["PanelID"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["X"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["Y"]).ToString()
                                                                                                          + "|" + Convert.ToSingle(this.drActiveControls[intIndex]["Scale"]).ToString()
                                                                                                          + "|" + Convert.ToBoolean(this.drActiveControls[intIndex]["Selected"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["Width"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["Height"]).ToString()
                                                                                                          + "|" + this.drActiveControls[intIndex]["Name"].ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["Size"]).ToString()
                                                                                                          + "|" + Convert.ToInt32(this.drActiveControls[intIndex]["Order"]).ToString()
                                                                                                          + "|"
                                                                                                          + System.Environment.NewLine;
            }

            // titPanel or its Tag may be null; the literal "Null" is logged in that case, so
            // ToString is never called on a null reference.
            string strTitPanelTag = "Null";
            if (this.titPanel != null && this.titPanel.Tag != null)
                strTitPanelTag = this.titPanel.Tag.ToString();

            // Form-level scalars follow the row dumps, one "name = value" line each, in a fixed
            // order.
            GlobalVariables.strLog = GlobalVariables.strLog + "strWindowState = "                + this.strWindowState                                        + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intWindowSizeW = "                + intWindowSizeW.ToString()                                  + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intWindowSizeH = "                + intWindowSizeH.ToString()                                  + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intWindowLocationX = "            + intWindowLocationX.ToString()                              + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intWindowLocationY = "            + intWindowLocationY.ToString()                              + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intTargetMonitorSizeWidth = "     + intTargetMonitorSizeWidth.ToString()                       + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intTargetMonitorSizeHeight = "    + intTargetMonitorSizeHeight.ToString()                      + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "titPanel = "                      + strTitPanelTag                                  + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "fltZoomScale = "                  + this.fltZoomScale.ToString()                               + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intPanelID = "                    + this.intPanelID.ToString()                                 + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "intControlIDProperty = "          + this.intControlIDProperty.ToString()                       + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "bolDetailSizeCommitChange = "     + this.bolDetailSizeCommitChange.ToString()                  + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "bolDisableMouseClick = "          + this.bolDisableMouseClick.ToString()                       + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "bolPanelChange = "                + this.bolPanelChange.ToString()                             + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "strProfileName = "                + this.strProfileName                                        + System.Environment.NewLine;
            #endregion Object

            #region Etc
            // Caller text is appended as given; a null _strLocal or _strException becomes an empty
            // string in C# concatenation, so the line is still written.
            GlobalVariables.strLog = GlobalVariables.strLog + "Local = "                         + _strLocal                                                  + System.Environment.NewLine;
            GlobalVariables.strLog = GlobalVariables.strLog + "Exception = "                     + _strException                                              + System.Environment.NewLine;
            #endregion Etc

        }
        #endregion Log Dump

        #region Event Name Combo
        /// <summary>
        /// The flag stays true only while the name list is open; DropDownClosed and a committed
        /// selection both set it back to false.
        /// </summary>
        private void cboDetailName_DropDown(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = true;
        }

        private void cboDetailName_DropDownClosed(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = false;
        }

        /// <summary>
        /// Moves the selection to the control the user chose. It clears Selected on the current
        /// control's row for the current panel, sets it on the chosen control's row, and then
        /// updates the commit flag, the mouse flag and ControlIDProperty. Clearing comes before
        /// setting, so when the same control is chosen again (current id 5, chosen Tag 5), both
        /// lookups find the same row and it ends up true.
        /// </summary>
        private void cboDetailName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            #region Local Variables
            DataRow[]       dra;
            // This initial ComboBoxItem is never used; it is replaced by the selected item before
            // cbi is read.
            ComboBoxItem    cbi                       = new ComboBoxItem();
            DataRow[]       dra2;
            #endregion Local Variables

            #region Code
            // Logged before the try block, so an INFO line appears even when the handler then
            // fails.
            GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now     + "  [INFO] [1010] Detail name selection change committed."
                                                            + System.Environment.NewLine;
            try
            {
                // The filter is built from integers, for example "[ControlID] = 12 And [PanelID] =
                // 3"; CurrentRows leaves out deleted rows. Only the first match is changed, and
                // nothing changes when no row matches.
                dra                                   = this.dtaActiveControls.Select("[ControlID] = " + this.intControlIDProperty + " And [PanelID] = " + this.intPanelID, "", System.Data.DataViewRowState.CurrentRows);
                if (dra.Length > 0)
                    dra[0]["Selected"]                = false;

                // A null SelectedItem makes cbi.Tag throw, which the catch below logs. A null Tag
                // converts to 0 through Convert.ToInt32, which then targets ControlID 0.
                cbi                                   = (ComboBoxItem)this.cboDetailName.SelectedItem;
                dra2                                  = this.dtaActiveControls.Select("[ControlID] = " + Convert.ToInt32(cbi.Tag) + " And [PanelID] = " + this.intPanelID, "", System.Data.DataViewRowState.CurrentRows);
                if (dra2.Length > 0)
                    dra2[0]["Selected"]               = true;

                // These flags are set only after both rows are updated. The new id goes through
                // the ControlIDProperty property, while the lookups above read the
                // intControlIDProperty field directly.
                this.bolDetailSizeCommitChange        = true;
                this.bolDisableMouseClick             = false;
                this.ControlIDProperty                = Convert.ToInt32(cbi.Tag);

                // The id is read back after the property assignment, so the log shows the value
                // that stands after the setter ran.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now
                                                                + "  [INFO] [1010] Detail name selection change committed.  ControlID = "
                                                                + this.intControlIDProperty
                                                                + "|PanelID = "
                                                                + this.intPanelID
                                                                + "|bolDetailSizeCommitChange = "
                                                                + this.bolDetailSizeCommitChange.ToString()
                                                                + System.Environment.NewLine;
            }
            catch (Exception exc)
            {
                // Errors are only logged. A row already cleared above stays cleared, so a failure
                // after the first Select can leave no row selected on the panel, and
                // bolDisableMouseClick keeps its earlier value.
                GlobalVariables.strLog = GlobalVariables.strLog + System.DateTime.Now
                                                                + "  [ERROR] [1010] Detail name selection change committed.  "
                                                                + exc.Message
                                                                + System.Environment.NewLine;
            }
            #endregion Code
        }
        #endregion Event Name Combo

        #region Event Size Combo
        /// <summary>
        /// Uses the same open/close flag pattern as the name combo; there is no commit handler for
        /// the size combo in this class.
        /// </summary>
        private void cboDetailSize_DropDown(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = true;
        }

        private void cboDetailSize_DropDownClosed(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = false;
        }
        #endregion Event Size Combo

        #region Open User Guide
        /// <summary>
        /// Opens VCCUserGuide.pdf from the application's startup folder through the shell, so the
        /// system's default viewer for that file type handles it.
        /// </summary>
        private void bitUserGuide_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\VCCUserGuide.pdf");
            }
            catch (Exception exc)
            {
                // A failure is shown to the user and also logged under code 1040; nothing is
                // rethrown.
                MessageBoxEx.Show("Failed to open User Guide.  " + exc.Message, GlobalVariables.strProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                GlobalVariables.strLog                = GlobalVariables.strLog + System.DateTime.Now + "  [ERROR] [1040] Open User Guide.  "
                                                                               + exc.Message
                                                                               + System.Environment.NewLine;
            }
        }
        #endregion Open User Guide

        #region Event Deactivate
        /// <summary>
        /// On deactivation, clicks are blocked both here and in GlobalVariables.MyGame1. Activated
        /// restores only this form's flag and leaves bolMouseClickContinue false.
        /// </summary>
        private void Alphapd_Deactivate(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = true;
            GlobalVariables.MyGame1.bolMouseClickContinue = false;
        }

        private void Alphapd_Activated(object sender, EventArgs e)
        {
            this.bolDisableMouseClick                 = false;
        }
        #endregion Event Deactivate
    }
}
