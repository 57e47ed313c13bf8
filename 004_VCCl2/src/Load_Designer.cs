/*
 * Designer half of the Load form: builds one ProgressBarX that fills a borderless, screen-centred
 * 363x77 window, wires the close handler, and releases designer components on disposal.
 */
namespace VCCl2
{
    public partial class Load
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer adds container-owned items, so it is skipped
            // then; the base call still runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prbLoad = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.SuspendLayout();
            // 
            // prbLoad
            // 
            this.prbLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prbLoad.FocusCuesEnabled = false;
            this.prbLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prbLoad.Location = new System.Drawing.Point(0, 0);
            this.prbLoad.Name = "prbLoad";
            this.prbLoad.Size = new System.Drawing.Size(363, 77);
            this.prbLoad.TabIndex = 0;
            this.prbLoad.Text = "Profile loading...";
            this.prbLoad.TextVisible = true;
            // 
            // Load
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(363, 77);
            this.Controls.Add(this.prbLoad);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Load";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Load_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Public, so code outside the form can reach the bar directly.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ProgressBarX prbLoad;

        #endregion
    }
}
