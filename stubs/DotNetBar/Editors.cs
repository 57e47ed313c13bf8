// Stand-in of DevComponents.Editors: the integer input on a WinForms NumericUpDown.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// NumericUpDown over the whole int range unless MinValue is set. Value takes an int; like a
    /// typed entry, a value out of range is held at the nearest limit.
    /// </summary>
    public class IntegerInput : NumericUpDown
    {
        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings(null);
        public bool ShowUpDown { get; set; }

        public int MinValue { set { Minimum = value; } }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
