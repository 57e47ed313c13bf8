/*
 * Edits the name of the panel whose tab is GlobalVariables.MyAlphaPD.titPanel, starting from the
 * tab's current text. OK writes the new text to the tab and to the matching dtaPanel row; Cancel
 * writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace NorleVo
{
    /// <summary>
    /// Renames the panel of MyAlphaPD.titPanel: its tab text and the Name of its dtaPanel row, which SaveProfile writes.
    /// </summary>
    public class PanelName : Form
    {
        #region Values

        TextBox txtPanelName = new TextBox();
        Button btnOK = new Button();
        Button btnCancel = new Button();

        #endregion

        #region Constructor

        public PanelName()
        {
            Text = "Panel Name";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(250, 80);

            txtPanelName.SetBounds(10, 10, 230, 20);
            txtPanelName.Text = GlobalVariables.MyAlphaPD.titPanel.Text;
            btnOK.SetBounds(80, 45, 75, 26);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.SetBounds(165, 45, 75, 26);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtPanelName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        #endregion

        #region OK

        /// <summary>
        /// Runs before the dialog closes. Because btnOK carries DialogResult.OK, the dialog still
        /// returns OK when an empty name makes this return early, and the tab and the row keep the
        /// old name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name is not taken: OpenProfile refuses a panel without one.
            if (txtPanelName.Text == "") return;

            GlobalVariables.MyAlphaPD.titPanel.Text = txtPanelName.Text;
            // The row is found by its Tag column: a tab Tag of 3 gives the filter [Tag] = 3, and
            // deleted rows are skipped.
            DataRow[] drPanel = GlobalVariables.MyAlphaPD.dtaPanel.Select("[Tag] = " + Convert.ToInt32(GlobalVariables.MyAlphaPD.titPanel.Tag), "", DataViewRowState.CurrentRows);
            // Only the first match is renamed; with no match the tab is renamed but the table is
            // not.
            if (drPanel.Length > 0) drPanel[0]["Name"] = txtPanelName.Text;
        }

        #endregion
    }
}
