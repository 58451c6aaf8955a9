// Stand-in for DevExpress.XtraEditors.Repository: the Properties bags of the editors (what the designers set, what the editors read).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        private bool readOnly;
        private int initCount;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        /// <summary>属性变了，让所属编辑器重新套用。</summary>
        protected void OnChanged()
        {
            if (initCount == 0) OwnerEdit?.ApplyProperties();
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        /// <summary>把编辑值按显示格式转成文本。</summary>
        internal virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.Format(editValue);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private string nullText = "";

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        public HorzAlignment TextAlignment { get; set; }

        internal override string GetDisplayText(object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.DateTime && editValue is DateTime d)
                return d.ToString(Mask.EditMask);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public System.Windows.Forms.ScrollBars ScrollBars { get; set; } = System.Windows.Forms.ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnChanged(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ImmediatePopup { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private RepositoryItemTimeEdit calendarTime;
        public RepositoryItemTimeEdit CalendarTimeProperties { get { return calendarTime ?? (calendarTime = new RepositoryItemTimeEdit()); } }
    }


    /// <summary>
    /// Empty in this stub, whereas the library's RepositoryItemTimeEdit adds its own time-editing
    /// settings, none of which can be set or read here.
    /// </summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public int SortColumnIndex { get; set; }
        public bool ShowFooter { get; set; } = true;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }

        /// <summary>数据源的各行（DataTable/DataView 给 DataRowView，其他 IList 给元素本身）。</summary>
        internal IList GetRows()
        {
            object ds = dataSource;
            if (ds is DataSet set) ds = set.Tables.Count > 0 ? set.Tables[0] : null;
            if (ds is DataTable t) return t.DefaultView;
            if (ds is IListSource ls) return ls.GetList();
            return ds as IList ?? new ArrayList();
        }

        internal static object FieldOf(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        internal object GetKeyValue(object row) { return FieldOf(row, string.IsNullOrEmpty(valueMember) ? displayMember : valueMember); }
        internal string GetRowDisplayText(object row)
        {
            object v = FieldOf(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return v == null || v == DBNull.Value ? "" : v.ToString();
        }

        internal static bool SameKey(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        /// <summary>返回值列等于 keyValue 的数据源行，没有则 null。</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
                if (SameKey(GetKeyValue(row), keyValue)) return row;
            return null;
        }

        internal object GetDataSourceRowByDisplayValue(object displayValue)
        {
            string s = Convert.ToString(displayValue);
            foreach (object row in GetRows())
                if (GetRowDisplayText(row) == s) return row;
            return null;
        }

        /// <summary>显示文本等于 displayText 的行的值列，没有则 null。</summary>
        public object GetKeyValueByDisplayText(string displayText) { return GetKeyValue(GetDataSourceRowByDisplayValue(displayText)); }

        internal override string GetDisplayText(object editValue)
        {
            object row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? "" : GetRowDisplayText(row);
        }

    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public bool FullFocusRect { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public string Caption { get; set; } = "";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public int Columns { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// Empty in this stub, unlike the library class, which has a PopupControl property naming the
    /// container shown in the popup.
    /// </summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
