// Stand-in of DevComponents.DotNetBar.Controls: text box with a custom button, combo box and progress bar on WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>TextBox with a built-in "..." button docked right; its click raises ButtonCustomClick.</summary>
    public class TextBoxX : TextBox
    {
        private readonly Button btnCustom = new Button { Text = "...", Dock = DockStyle.Right, Width = 24, Visible = false, Cursor = Cursors.Default, TabStop = false, Font = new Font(SystemFonts.DefaultFont.FontFamily, 6f) };

        public TextBoxX()
        {
            ButtonCustom = new InputButtonSettings(btnCustom);
            btnCustom.Click += (sender, e) => ButtonCustomClick?.Invoke(this, e);
            Controls.Add(btnCustom);
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; }

        public event EventHandler ButtonCustomClick;
    }

    /// <summary>ProgressBar of the load screen; TextVisible and FocusCuesEnabled are kept only.</summary>
    public class ProgressBarX : ProgressBar
    {
        public bool TextVisible { get; set; }
        public bool FocusCuesEnabled { get; set; }
    }

    /// <summary>ComboBox; its owner-drawn items are drawn with their display text.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
