// Stand-in of DevComponents.DotNetBar: message box, panel, button, label and styles on their nearest WinForms types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    #region Enums

    public enum eDotNetBarStyle { Office2007 }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Flat, OrangeWithBackground }
    public enum eShortcut { None, F2 }
    public enum eBarType { MenuBar, StatusBar }
    public enum eGrabHandleStyle { None, ResizeHandle }
    public enum eMenuVisibility { VisibleAlways }
    public enum eItemAlignment { Near, Far }
    public enum eDockSide { Top }
    public enum eTabStripStyle { Office2007Dock }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabItemColor { Default, Green, Blue, DarkGray, Orange }

    #endregion

    #region MessageBoxEx

    /// <summary>
    /// Shows a WinForms MessageBox. LastText keeps the text of the last call; while a test has set
    /// Answer, calls return it without showing a box.
    /// </summary>
    public static class MessageBoxEx
    {
        public static string LastText;
        public static DialogResult? Answer;

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            LastText = text;
            if (Answer.HasValue) return Answer.Value;
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    #endregion

    #region RibbonPredefinedColorSchemes

    public static class RibbonPredefinedColorSchemes
    {
        // The stand-in controls paint in the system colours, so there is no colour table to switch.
        public static void ChangeOffice2007ColorTable(Control topLevel, Rendering.eOffice2007ColorScheme scheme) { }
    }

    #endregion

    #region Styles

    public class ElementStyle : Component
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public Color TextColor { get; set; }
    }

    public class ColorEx
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx; Border draws the panel's single-line border.</summary>
    public class ItemStyle
    {
        private readonly Panel pnlOwner;

        public ItemStyle(Panel owner) { pnlOwner = owner; }

        public StringAlignment Alignment { get; set; }
        public int GradientAngle { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();

        public eBorderType Border
        {
            set { pnlOwner.BorderStyle = value == eBorderType.SingleLine ? BorderStyle.FixedSingle : BorderStyle.None; }
        }
    }

    /// <summary>Settings of a button built into an input control (TextBoxX.ButtonCustom).</summary>
    public class InputButtonSettings
    {
        private readonly Control ctlButton;

        public InputButtonSettings(Control button) { ctlButton = button; }

        public eShortcut Shortcut { get; set; }

        public bool Visible { set { if (ctlButton != null) ctlButton.Visible = value; } }
    }

    /// <summary>Item of a combo box; DisplayMember "Text" shows Text.</summary>
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public object Tag { get; set; }
    }

    #endregion

    #region Controls

    public class PanelEx : Panel
    {
        public PanelEx() { Style = new ItemStyle(this); }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; }
    }

    public class ButtonX : Button
    {
        private ToolTip tipButton;

        public eButtonColor ColorTable { get; set; }

        public string Tooltip
        {
            set { if (tipButton == null) tipButton = new ToolTip(); tipButton.SetToolTip(this, value); }
        }
    }

    public class LabelX : Label
    {
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }

        public int PaddingLeft
        {
            set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); }
        }
    }

    #endregion
}
