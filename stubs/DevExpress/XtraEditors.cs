// Stand-in for DevExpress.XtraEditors: editors and plain controls built on System.Windows.Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>编辑器基类：一个放着内层 WinForms 控件的容器，EditValue 是它的值。</summary>
    public class BaseEdit : Control
    {
        private object editValue;
        private bool settingValue;
        protected RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>改值：值变了就触发 EditValueChanged；updateInner 为真时刷新内层控件。</summary>
        protected void SetEditValue(object value, bool updateInner)
        {
            if (settingValue) return;
            if (Equals(editValue, value)) { if (updateInner) UpdateInner(); return; }
            editValue = value;
            settingValue = true;
            try { if (updateInner) UpdateInner(); }
            finally { settingValue = false; }
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>按 EditValue 刷新内层控件。</summary>
        protected virtual void UpdateInner() { Invalidate(); }

        /// <summary>Properties 变了（字体、只读、数据源...），套用到内层控件。</summary>
        internal virtual void ApplyProperties()
        {
            AppearanceObject a = properties.Appearance;
            foreach (Control c in Controls)
            {
                if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
                if (a.Options.UseForeColor) c.ForeColor = a.ForeColor;
                if (a.Options.UseBackColor && a.BackColor.A == 255) c.BackColor = a.BackColor;
            }
            UpdateInner();
        }

        public override string Text
        {
            get { return properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); }

        /// <summary>把内层控件的键盘鼠标事件转成本控件的事件。</summary>
        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
            Controls.Add(inner);
        }

        /// <summary>
        /// Stored only: the inner WinForms controls draw in their own style. In DevExpress, the
        /// look-and-feel or skin decides how the editor is painted.
        /// </summary>
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox box;
        private bool updating;

        public TextEdit()
        {
            box = CreateBox();
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) =>
            {
                if (updating) return;
                SetEditValue(box.Text, false);
            };
            box.KeyPress += (s, e) =>
            {
                if (char.IsControl(e.KeyChar) || Properties.ReadOnly) return;
                string next = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
                if (!Properties.Mask.Accepts(next)) e.Handled = true;
            };
            Forward(box);
            Size = new Size(100, 20);
        }

        protected virtual TextBox CreateBox() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        protected override void UpdateInner()
        {
            updating = true;
            try
            {
                string t = EditValue == null || EditValue == DBNull.Value ? "" : (box.Focused ? Convert.ToString(EditValue) : properties.GetDisplayText(EditValue));
                if (box.Text != t) box.Text = t;
            }
            finally { updating = false; }
        }

        internal override void ApplyProperties()
        {
            box.ReadOnly = Properties.ReadOnly;
            box.PasswordChar = Properties.PasswordChar;
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            base.ApplyProperties();
        }

        public override string Text
        {
            get { return box.Text; }
            set { EditValue = value; }
        }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public void SelectAll() { box.SelectAll(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!box.Focused) box.Focus(); }
    }

    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateBox() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)properties; } }
    }

    /// <summary>日期编辑：EditValue 为 DateTime 或 null；null 时文本为空。</summary>
    public class DateEdit : BaseEdit
    {
        private readonly DateTimePicker picker;
        private bool updating;

        public DateEdit()
        {
            picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, ShowCheckBox = false };
            // 格式里没有时分时只取日期部分
            picker.ValueChanged += (s, e) => { if (!updating) SetEditValue(FormatString.IndexOfAny(new[] { 'H', 'h' }) < 0 ? picker.Value.Date : picker.Value, true); };
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly && Properties.AllowNullInput != DefaultBoolean.False) EditValue = null; };
            Forward(picker);
            UpdateInner();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v == DBNull.Value) v = null;
                if (v is string s)
                {
                    DateTime d;
                    v = s.Trim() == "" ? (object)null : DateTime.TryParse(s, out d) ? (object)d : null;
                }
                SetEditValue(v, true);
            }
        }

        /// <summary>编辑值的日期；为 null 时是 DateTime.MinValue。</summary>
        public DateTime DateTime
        {
            get { return base.EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private string FormatString
        {
            get
            {
                if (Properties.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
                    return Properties.DisplayFormat.FormatString;
                if (Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.MaskType == Mask.MaskType.DateTime)
                    return Properties.Mask.EditMask;
                // With no display format and no date mask, the date shows as yyyy-MM-dd in every
                // culture. A DevExpress DateEdit follows the current culture's short date pattern
                // instead.
                return "yyyy-MM-dd";
            }
        }

        public override string Text
        {
            get { return base.EditValue is DateTime d ? d.ToString(FormatString) : ""; }
            set { EditValue = value; }
        }

        protected override void UpdateInner()
        {
            updating = true;
            try
            {
                string f = FormatString;
                if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
                if (base.EditValue is DateTime d)
                {
                    picker.CustomFormat = f;
                    // A date outside the picker's range is kept as EditValue but not shown, and
                    // the picker keeps its previous date. A DevExpress DateEdit displays any
                    // DateTime.
                    if (d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
                }
                else picker.CustomFormat = " ";
            }
            finally { updating = false; }
        }

        internal override void ApplyProperties()
        {
            picker.Enabled = !Properties.ReadOnly;
            base.ApplyProperties();
        }
    }

    /// <summary>下拉选择编辑器的共同部分：内层 ComboBox。</summary>
    public class PopupBaseEdit : BaseEdit
    {
        internal readonly ComboBox combo;
        internal bool updating;

        public PopupBaseEdit()
        {
            combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            combo.SelectedIndexChanged += (s, e) => { if (!updating) OnInnerSelected(combo.SelectedIndex); };
            combo.TextChanged += (s, e) => { if (!updating) base.OnTextChanged(e); };
            combo.Validated += (s, e) => { if (!updating) OnInnerTextCommitted(combo.Text); };
            Forward(combo);
        }

        protected virtual void OnInnerSelected(int index) { }
        protected virtual void OnInnerTextCommitted(string text) { }

        internal void SetComboItems(IEnumerable<string> items)
        {
            updating = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (string s in items) combo.Items.Add(s);
                combo.EndUpdate();
            }
            finally { updating = false; }
        }

        internal void ShowComboState(int index, string text)
        {
            updating = true;
            try
            {
                if (combo.SelectedIndex != index) combo.SelectedIndex = index < combo.Items.Count ? index : -1;
                if (combo.Text != text) combo.Text = text;
            }
            finally { updating = false; }
        }

        internal void ApplyStyle(TextEditStyles style, bool readOnly)
        {
            combo.DropDownStyle = style == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = !readOnly;
        }

    }

    /// <summary>
    /// 查找编辑：列出 Properties.DataSource 的行（显示 DisplayMember），EditValue 是所选行的 ValueMember。
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)properties; } }
    }

    public class LookUpEdit : LookUpEditBase
    {
        /// <summary>所选行在数据源中的序号，没有选中为 -1；设置它选中那一行。</summary>
        public int ItemIndex
        {
            get
            {
                IList rows = Properties.GetRows();
                for (int i = 0; i < rows.Count; i++)
                    if (RepositoryItemLookUpEdit.SameKey(Properties.GetKeyValue(rows[i]), EditValue)) return i;
                return -1;
            }
            set
            {
                IList rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null;
            }
        }

        private object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        /// <summary>显示文本；没选中时为空串。设置时选中显示文本相同的行。</summary>
        public override string Text
        {
            get { object row = GetSelectedDataRow(); return row == null ? "" : Properties.GetRowDisplayText(row); }
            set
            {
                object row = Properties.GetDataSourceRowByDisplayValue(value);
                EditValue = row == null ? null : Properties.GetKeyValue(row);
            }
        }

        protected override void OnInnerSelected(int index) { if (index >= 0) ItemIndex = index; }

        protected override void OnInnerTextCommitted(string text)
        {
            if (text == Text || (EditValue == null && text == Properties.NullText)) return;
            object row = Properties.GetDataSourceRowByDisplayValue(text);
            if (row != null) EditValue = Properties.GetKeyValue(row);
            else if (text.Trim() == "" && Properties.AllowNullInput != DefaultBoolean.False) EditValue = null;
            else UpdateInner();
        }

        protected override void UpdateInner()
        {
            int i = ItemIndex;
            ShowComboState(i, i >= 0 ? Text : (EditValue == null ? Properties.NullText : ""));
        }

        internal override void ApplyProperties()
        {
            var items = new List<string>();
            foreach (object row in Properties.GetRows()) items.Add(Properties.GetRowDisplayText(row));
            // The drop-down is a plain ComboBox that lists one display text per row. The
            // DevExpress lookup popup shows the data source as a grid of columns with headers.
            SetComboItems(items);
            ApplyStyle(Properties.TextEditStyle, Properties.ReadOnly);
            combo.AutoCompleteMode = Properties.SearchMode == SearchMode.OnlyInPopup || combo.DropDownStyle != ComboBoxStyle.DropDown ? AutoCompleteMode.None : AutoCompleteMode.SuggestAppend;
            combo.AutoCompleteSource = combo.AutoCompleteMode == AutoCompleteMode.None ? AutoCompleteSource.None : AutoCompleteSource.ListItems;
            base.ApplyProperties();
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel panel;
        private bool updating;

        public RadioGroup()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (RepositoryItemLookUpEdit.SameKey(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        internal override void ApplyProperties()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int idx = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (!updating && rb.Checked) SelectedIndex = idx; };
                panel.Controls.Add(rb);
            }
            base.ApplyProperties();
        }

        protected override void UpdateInner()
        {
            updating = true;
            try
            {
                int sel = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            }
            finally { updating = false; }
        }

        public override string Text
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; }
            set { }
        }
    }

    public class PictureEdit : PictureBox, ISupportInitialize
    {
        private object editValue;
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public event EventHandler EditValueChanged;

        /// <summary>图片（Image 或 byte[]）。</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                if (value is byte[] bytes && bytes.Length > 0)
                    using (var ms = new System.IO.MemoryStream(bytes)) base.Image = new Bitmap(Image.FromStream(ms));
                else base.Image = value as Image;
                // This event is raised on every assignment, even when the value is already held.
                // BaseEdit here and DevExpress editors raise it only when the value changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public new Image Image { get { return base.Image; } set { EditValue = value; } }

        protected override void OnPaint(PaintEventArgs pe)
        {
            switch (Properties.SizeMode)
            {
                // Squeeze is shown as Zoom, so small images are enlarged. In DevExpress, Squeeze
                // shows an image that fits at its actual size and shrinks only one that does not.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            base.OnPaint(pe);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// Appearance is copied to the button only once, when the control is first created, so
        /// later changes to it are not shown, unlike in DevExpress. ImageLocation and ButtonStyle
        /// are never read.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Horizontal and Vertical both become plain AutoSize, so the label never wraps to its
            // width. In DevExpress, Vertical keeps the width, wraps the text and grows in height.
            AutoSize = AutoSizeMode != LabelAutoSizeMode.None;
            if (Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
            if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            if (Appearance.Image != null) Image = Appearance.Image;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
            else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            // Every style other than NoBorder is drawn as a single line and reads back as Default.
            // In DevExpress, the property returns the style that was assigned.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The caption font becomes the font of the whole GroupBox, so child controls that
            // inherit their font change as well. In DevExpress, AppearanceCaption affects only the
            // caption.
            if (AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null) Font = AppearanceCaption.Font;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxItem
    {
        internal CheckedListBoxControl Owner;
        private CheckState state;

        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; state = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; state = checkState; }

        public object Value { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Stored only: a disabled item still shows normally and can be checked by clicking. In
        /// DevExpress, a disabled item is greyed and cannot be toggled.
        /// </summary>
        public bool Enabled { get; set; } = true;

        public CheckState CheckState
        {
            get { return state; }
            set { state = value; Owner?.SyncCheck(this); }
        }

        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly CheckedListBoxControl owner;
        private readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public CheckedListBoxItem this[int index] { get { return items[index]; } }

        /// <summary>Value 等于 value 的项，没有时为 null。</summary>
        public CheckedListBoxItem this[object value]
        {
            get
            {
                foreach (CheckedListBoxItem i in items)
                    if (Equals(i.Value, value) || Convert.ToString(i.Value) == Convert.ToString(value)) return i;
                return null;
            }
        }

        public int Add(object value) { return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, string description) { return Add(new CheckedListBoxItem(value, description)); }
        public int Add(object value, string description, CheckState state, bool enabled) { return Add(new CheckedListBoxItem(value, description, state) { Enabled = enabled }); }

        private int Add(CheckedListBoxItem item)
        {
            item.Owner = owner;
            items.Add(item);
            owner.Rebuild();
            return items.Count - 1;
        }

        public void AddRange(CheckedListBoxItem[] range) { foreach (var i in range) { i.Owner = owner; items.Add(i); } owner.Rebuild(); }
        public void Clear() { items.Clear(); owner.Rebuild(); }
        public void RemoveAt(int index) { items.RemoveAt(index); owner.Rebuild(); }
        internal int IndexOf(CheckedListBoxItem item) { return items.IndexOf(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>带勾选的列表；Items[i].CheckState 与屏幕上的勾一致。</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool syncing;
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
        }

        public new CheckedListBoxItemCollection Items { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        internal void Rebuild()
        {
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (CheckedListBoxItem i in Items) base.Items.Add(i, i.CheckState);
            }
            finally { syncing = false; }
        }

        internal void SyncCheck(CheckedListBoxItem item)
        {
            int i = Items.IndexOf(item);
            if (i < 0 || i >= base.Items.Count) return;
            syncing = true;
            try { SetItemCheckState(i, item.CheckState); }
            finally { syncing = false; }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (!syncing && ice.Index < Items.Count) Items[ice.Index].CheckState = ice.NewValue;
            base.OnItemCheck(ice);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>消息框，用 WinForms 的 MessageBox 显示。</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// These overloads show the standard WinForms MessageBox rather than the skinned DevExpress
        /// dialog. They still return the DialogResult of the button pressed.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }
}
