// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraEditors.
// Every control derives from the nearest System.Windows.Forms control; Appearance, LookAndFeel and
// similar designer settings are kept and ignored.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, Horizontal, Vertical }

    internal static class Tips
    {
        static readonly ToolTip tip = new ToolTip();
        public static void Set(Control c, string text) { tip.SetToolTip(c, text); }
    }

    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { BorderStyle = BorderStyles.Default; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelControl() { AutoSize = true; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // In DevExpress, Vertical keeps the width and makes the label taller to fit the
            // wrapped text; here it only turns AutoSize off, so the height stays as it was set.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class SimpleButton : Button
    {
        string toolTip;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
    }

    public class SplitterControl : Splitter { }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
    }

    /// <summary>The text-box base of the text editors; the other editors derive from their own WinForms controls.</summary>
    public class BaseEdit : TextBox
    {
        string toolTip;
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
    }

    public class TextEdit : BaseEdit
    {
        readonly RepositoryItemTextEdit properties;
        object editValue;
        bool setting;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += ApplyProperties;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return properties; } }

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                setting = true;
                try { Text = properties.DisplayFormat.GetDisplayText(value); }
                finally { setting = false; }
                if (!Equals(editValue, value)) editValue = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!setting && !Equals(editValue as string, Text)) editValue = Text;
            base.OnTextChanged(e);
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = properties.ReadOnly;
            // DevExpress reads a MaxLength of 0 as no limit, while this stub falls back to the
            // TextBox default of 32767 characters.
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            PasswordChar = properties.PasswordChar;
            TextAlign = properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public bool UseOptimizedRendering { get; set; }
        protected override void ApplyProperties() { base.ApplyProperties(); ScrollBars = Properties.ScrollBars; }
    }

    public class SpinEdit : NumericUpDown
    {
        string toolTip;
        public SpinEdit()
        {
            // DevExpress SpinEdit has no limits when MinValue and MaxValue are both 0; this stub
            // uses ±999999999999 instead, so the Value setter clamps anything beyond that.
            Minimum = -999999999999m;
            Maximum = 999999999999m;
            Properties.Changed += ApplyProperties;
        }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        /// <summary>Mono lays the text box over the whole editor, under the spin buttons; keep it left of them.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Control text = null, buttons = null;
            foreach (Control c in Controls)
                if (c is TextBox) text = c; else buttons = c;
            if (text == null || buttons == null) return;
            text.Dock = DockStyle.None;
            text.SetBounds(0, 0, buttons.Visible ? Math.Max(0, buttons.Left) : ClientSize.Width, text.Height);
        }

        void ApplyProperties()
        {
            RepositoryItemSpinEdit p = Properties;
            // Both limits 0 means no limits.
            if (p.MinValue != 0m || p.MaxValue != 0m) { Minimum = p.MinValue; Maximum = p.MaxValue; }
            if (p.Increment > 0m) Increment = p.Increment;
            ReadOnly = p.ReadOnly;
            TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Near ? HorizontalAlignment.Left : HorizontalAlignment.Right;
            UpdateEditText();
        }

        /// <summary>
        /// The numeric mask ("N4", "c2", ...) is the display format; with "p" the value is a fraction
        /// shown in per cent, with "P" the value is the per cent itself.
        /// </summary>
        string Format(decimal value)
        {
            string mask = Properties.Mask.EditMask ?? "";
            int digits;
            if (mask.Length == 0 || !int.TryParse(mask.Substring(1), out digits))
                return value.ToString(Properties.IsFloatValue ? "0.##########" : "0", CultureInfo.CurrentCulture);
            if (mask[0] == 'P') return (value / 100m).ToString("p" + digits, CultureInfo.CurrentCulture);
            return value.ToString(mask.Substring(0, 1).ToLowerInvariant() + digits, CultureInfo.CurrentCulture);
        }

        protected override void UpdateEditText()
        {
            if (Properties != null) Text = Format(Value);
            else base.UpdateEditText();
        }

        protected override void ValidateEditText()
        {
            UserEdit = false;
            StringBuilder digits = new StringBuilder();
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            foreach (char c in Text)
                if (char.IsDigit(c) || c == '-' || nf.NumberDecimalSeparator.IndexOf(c) >= 0 || nf.PercentDecimalSeparator.IndexOf(c) >= 0 || nf.CurrencyDecimalSeparator.IndexOf(c) >= 0)
                    digits.Append(c);
            decimal value;
            if (decimal.TryParse(digits.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                string mask = Properties.Mask.EditMask ?? "";
                Value = mask.StartsWith("p", StringComparison.Ordinal) ? value / 100m : value;
            }
            UpdateEditText();
        }
    }

    public class DateEdit : DateTimePicker
    {
        string toolTip;
        bool empty;
        readonly MonthCalendar calendar;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            SetEmpty(true);
            // Picking the day already held by Value raises no ValueChanged; Mono's drop-down calendar still tells it.
            calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(this) as MonthCalendar;
            if (calendar != null) calendar.DateSelected += (s, e) => { if (empty) OnValueChanged(EventArgs.Empty); };
            OnFontChanged(EventArgs.Empty);
        }

        /// <summary>libgdiplus 6.1 draws no day numbers in the calendar at 8.25 pt (the usual size); 8 pt shows them.</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (calendar != null && calendar.Font.Size == 8.25f) calendar.Font = new Font(calendar.Font.FontFamily, 8f, calendar.Font.Style);
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        public event EventHandler EditValueChanged;

        void SetEmpty(bool value)
        {
            empty = value;
            Invalidate();
        }

        /// <summary>An empty editor shows no text: the date the picker holds is painted over, left of the drop-down button.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!empty) return;
            using (Brush back = new SolidBrush(Enabled ? BackColor : SystemColors.Control))
                e.Graphics.FillRectangle(back, 2, 2, Math.Max(0, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4), ClientSize.Height - 4);
        }

        /// <summary>A DateTime, or null when the editor is empty (as it is at first).</summary>
        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set
            {
                bool wasEmpty = empty;
                if (value == null || value is DBNull)
                {
                    SetEmpty(true);
                    if (!wasEmpty) EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    DateTime date = Convert.ToDateTime(value);
                    bool same = date == Value;
                    Value = date;
                    if (same && wasEmpty) OnValueChanged(EventArgs.Empty);
                }
            }
        }

        public override string Text
        {
            get { return empty ? "" : base.Text; }
            set { base.Text = value; }
        }

        public DateTime DateTime
        {
            get { return empty ? DateTime.MinValue : Value; }
            set { EditValue = value; }
        }

        /// <summary>Typing into an empty editor starts from the date the picker holds.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (empty && (char.IsDigit((char)e.KeyValue) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)))
                OnValueChanged(EventArgs.Empty);
            base.OnKeyDown(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (empty) SetEmpty(false);
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        string toolTip;
        public CheckEdit() { Properties.Changed += () => Text = Properties.Caption; }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool updating;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            Properties.Changed += () =>
            {
                ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (DropDownStyle != style) DropDownStyle = style;
            };
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>The chosen item, or the typed text; it stays as set even when it is not in the list.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                updating = true;
                try
                {
                    int i = value == null ? -1 : Items.IndexOf(value);
                    SetValue(value);
                    SelectedIndex = i;
                    if (i < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = Convert.ToString(value);
                }
                finally { updating = false; }
            }
        }

        public new object SelectedItem
        {
            get { return editValue; }
            set { EditValue = value; }
        }

        void SetValue(object value)
        {
            if (Equals(value, editValue)) return;
            editValue = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!updating && SelectedIndex >= 0) SetValue(Items[SelectedIndex]);
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!updating && SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) SetValue(Text);
            base.OnTextChanged(e);
        }
    }

    /// <summary>A drop-down list over Properties.DataSource; EditValue is the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        sealed class Entry
        {
            public object Row;
            public string Text;
            public override string ToString() { return Text; }
        }

        string toolTip;
        object editValue;
        bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += Fill;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Select(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Select(object value)
        {
            filling = true;
            try
            {
                int found = -1;
                for (int i = 0; i < Items.Count && found < 0 && value != null; i++)
                    if (Equals(Properties.GetValue(((Entry)Items[i]).Row), value)) found = i;
                SelectedIndex = found;
            }
            finally { filling = false; }
        }

        void Fill()
        {
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object row in Properties.Rows())
                    Items.Add(new Entry { Row = row, Text = Properties.GetDisplayText(row) });
                EndUpdate();
            }
            finally { filling = false; }
            Select(editValue);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || SelectedIndex < 0) return;
            object v = Properties.GetValue(((Entry)Items[SelectedIndex]).Row);
            if (Equals(v, editValue)) return;
            editValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PictureEdit : PictureBox
    {
        string toolTip;
        /// <summary>
        /// DevExpress Squeeze shows an image smaller than the editor at its own size and only
        /// shrinks larger ones, while Zoom here also enlarges small images.
        /// </summary>
        public PictureEdit() { Properties.Changed += () => SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the plain system message box rather than the skinned DevExpress dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
