// Stand-in for the Infragistics WinForms controls (Infragistics.Win shared types), written from the callers in src/.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Only True and False exist here; Infragistics' DefaultableBoolean also has Default.
    /// </summary>
    public enum DefaultableBoolean { True, False }
    public enum GradientStyle { Vertical, Horizontal, Elliptical }
    public enum GradientAlignment { Element }
    public enum UIElementBorderStyle { Solid, Dotted, Dashed }
    public enum HeaderStyle { Standard, WindowsXPCommand }
    /// <summary>
    /// Only Left and Center exist here; Infragistics' HAlign also has Default and Right.
    /// </summary>
    public enum HAlign { Left, Center }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum TextTrimming { EllipsisCharacter }
    public enum EditCheckStyle { Switch }

    public class FontData
    {
        /// <summary>
        /// These strings are only stored here; in Infragistics they are text forms of the
        /// DefaultableBoolean Bold and Underline properties, which this stub lacks.
        /// </summary>
        public string BoldAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public float SizeInPoints { get; set; }
    }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get; } = new FontData();
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() { return DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal Action Changed;
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); Add(i); return i; }
        public void AddRange(ValueListItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        internal int Find(object v)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].DataValue, v) || (this[i].DataValue != null && v != null && this[i].DataValue.ToString() == v.ToString())) return i;
            return -1;
        }
        internal string TextOf(object v) { int i = Find(v); return i < 0 ? null : this[i].ToString(); }
    }

    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }
}

namespace Infragistics.Excel
{
    // The screens only import this namespace; a namespace needs a type to exist.
    public class Workbook { }
}
