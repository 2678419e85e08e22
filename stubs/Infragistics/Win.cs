// Stand-in for the Infragistics WinForms controls (Infragistics.Win shared types), written from the callers in src/.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { None, Vertical, Horizontal, Elliptical }
    public enum GradientAlignment { Default, Element }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum HAlign { Default, Left, Center, Right }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum EditCheckStyle { Default, Switch }

    public class FontData
    {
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
        internal string TextOf(object v)
        {
            foreach (var i in this) if (Equals(i.DataValue, v) || (i.DataValue != null && v != null && i.DataValue.ToString() == v.ToString())) return i.ToString();
            return null;
        }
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
