// Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Mask: editor buttons, lookup columns, list items and option enums.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Close, Plus, Minus, Search, Clear, Delete, OK, Glyph, Undo, Redo, Right, Left, Up, Down, DropDown, SpinUp, SpinDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    /// <summary>列表项集合，变动时通知拥有它的编辑器。</summary>
    public class NotifyList<T> : List<T>
    {
        internal Action Changed;
        /// <summary>
        /// These members hide rather than override the List&lt;T&gt; ones, so Changed fires only
        /// for calls made through a NotifyList reference. The indexer setter and calls through
        /// List&lt;T&gt; or IList change the items silently, unlike DevExpress collections, which
        /// notify on any edit.
        /// </summary>
        public new void Add(T item) { base.Add(item); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        public new void Insert(int index, T item) { base.Insert(index, item); Changed?.Invoke(); }
        public new bool Remove(T item) { bool r = base.Remove(item); Changed?.Invoke(); return r; }
        public new void RemoveAt(int index) { base.RemoveAt(index); Changed?.Invoke(); }
    }

    public class ComboBoxItemCollection : NotifyList<object>
    {
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem>
    {
        public void Add(object value, string description) { Add(new RadioGroupItem(value, description)); }
    }

    public class ImageComboBoxItemCollection : NotifyList<ImageComboBoxItem>
    {
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);


}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }

        /// <summary>键入后的文本能否接受：数字掩码只收数字和小数点。</summary>
        internal bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            // EditMask is never read. Numeric accepts an optional minus, digits and one dot
            // ("-12.5" passes, "1,000" fails), and every other type accepts any text, whereas
            // DevExpress checks input against the EditMask.
            switch (MaskType)
            {
                case MaskType.Numeric:
                    return System.Text.RegularExpressions.Regex.IsMatch(text, @"^-?\d*\.?\d*$");
                default:
                    return true;
            }
        }
    }
}
