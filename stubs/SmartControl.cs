// Stand-in for the maker's framework: the smart text boxes of the screens' designer code.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Renlera.Common.SmartControl
{
    public enum ControlState { Default, None }

    /// <summary>
    /// A TextBox that shows FocusedBackColor while focused, moves the focus on with Enter and back
    /// and on with Up and Down. The other properties are kept as set.
    /// </summary>
    public class scTextBox : TextBox
    {
        private Color unfocusedBackColor;

        public string Caption { get; set; }
        public string Comment { get; set; }
        public bool EnterChangeFocus { get; set; }
        public bool UpDownChangeFocus { get; set; }
        public Color FocusedBackColor { get; set; }
        public Color ErrorBackColor { get; set; }
        public Color WarningBackColor { get; set; }
        public int MaxLength2 { get; set; }
        public int MinLength { get; set; }
        public ControlState State { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            unfocusedBackColor = BackColor;
            if (!FocusedBackColor.IsEmpty)
                BackColor = FocusedBackColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = unfocusedBackColor;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool forward = e.KeyCode == Keys.Enter && EnterChangeFocus || e.KeyCode == Keys.Down && UpDownChangeFocus;
            bool back = e.KeyCode == Keys.Up && UpDownChangeFocus;
            if ((forward || back) && Parent != null)
            {
                Parent.SelectNextControl(this, forward, true, true, true);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>Refuses keys other than digits, a leading '-' when AllowMinus, one '.' when DecLength > 0.</summary>
    public class scNumberTextBox : scTextBox
    {
        public bool AllowMinus { get; set; }
        public int IntLength { get; set; }
        public int DecLength { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool allowed = char.IsControl(c) || char.IsDigit(c)
                || c == '-' && AllowMinus && SelectionStart == 0 && !Text.Contains("-")
                || c == '.' && DecLength > 0 && !Text.Contains(".");
            e.Handled = !allowed;
            base.OnKeyPress(e);
        }
    }

    public class scDateTextBox : scTextBox
    {
        /// <summary>The text's yyyyMMdd date, or null.</summary>
        public DateTime? Value
        {
            get
            {
                DateTime date;
                return DateTime.TryParseExact(Text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
            }
            set { Text = value.HasValue ? value.Value.ToString("yyyyMMdd") : string.Empty; }
        }
    }
}
