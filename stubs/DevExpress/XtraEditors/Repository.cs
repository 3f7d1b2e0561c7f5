// Stand-in for DevExpress WinForms, written from this project's callers: editor Properties
// (DevExpress.XtraEditors.Repository, .Controls, .Mask, .DXErrorProvider).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Squeeze }

    public class EditorButton
    {
        /// <summary>
        /// The kind is discarded, and nothing in this stub reads Buttons, while DevExpress draws
        /// each button in the editor.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// The field name, width and caption are discarded, so Columns has no effect here;
        /// DevExpress shows one drop-down column per entry.
        /// </summary>
        public LookUpColumnInfo(string fieldName, int width, string caption) { }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
    }

    /// <summary>The items of a ComboBoxEdit: the combo's own item list.</summary>
    public class ComboBoxItemCollection
    {
        readonly ComboBox owner;
        internal ComboBoxItemCollection(ComboBox owner) { this.owner = owner; }
        public int Add(object item) { return owner.Items.Add(item); }
        public void AddRange(object[] items) { owner.Items.AddRange(items); }
        public void Clear() { owner.Items.Clear(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        /// <summary>
        /// This is stored only: SpinEdit here always formats with EditMask, while DevExpress uses
        /// the mask for display only when this is true.
        /// </summary>
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Auto }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        public DXValidationProvider(IContainer container) { container?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows an editor's error through System.Windows.Forms.ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider();
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings. Those that the editor shows call Changed when set.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        BorderStyles borderStyle;
        TextEditStyles textEditStyle;
        internal event Action Changed;

        protected void OnChanged() { Changed?.Invoke(); }
        protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// AllowFocused and NullText are stored only; DevExpress blocks focus when AllowFocused is
        /// false and shows NullText in an empty editor.
        /// </summary>
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public bool ReadOnly { get { return readOnly; } set { Set(ref readOnly, value); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { Set(ref borderStyle, value); } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { Set(ref textEditStyle, value); } }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public int MaxLength { get { return maxLength; } set { Set(ref maxLength, value); } }
        public char PasswordChar { get { return passwordChar; } set { Set(ref passwordChar, value); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars;
        public ScrollBars ScrollBars { get { return scrollBars; } set { Set(ref scrollBars, value); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;
        public decimal MinValue { get { return minValue; } set { Set(ref minValue, value); } }
        public decimal MaxValue { get { return maxValue; } set { Set(ref maxValue, value); } }
        public decimal Increment { get { return increment; } set { Set(ref increment, value); } }
        public bool IsFloatValue { get { return isFloatValue; } set { Set(ref isFloatValue, value); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { Set(ref caption, value); } }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        internal RepositoryItemComboBox(ComboBox owner) { Items = new ComboBoxItemCollection(owner); }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        object dataSource;
        string displayMember = "";

        public object DataSource { get { return dataSource; } set { Set(ref dataSource, value); } }
        public string DisplayMember { get { return displayMember; } set { Set(ref displayMember, value ?? ""); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;

        internal IEnumerable Rows()
        {
            object source = dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource;
            return source as IEnumerable ?? new object[0];
        }

        static object Member(object row, string member)
        {
            if (row == null || member.Length == 0) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>
        /// The whole row is the value here, since this stub has no ValueMember; in DevExpress,
        /// EditValue is the row's ValueMember field.
        /// </summary>
        internal object GetValue(object row) { return row; }

        internal string GetDisplayText(object row) { return Convert.ToString(Member(row, displayMember)); }

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            string text = Convert.ToString(displayValue);
            foreach (object row in Rows())
                if (GetDisplayText(row) == text) return GetValue(row);
            return null;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { Set(ref sizeMode, value); } }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }
}
