// Stand-in for the Infragistics WinForms editors (combo, date, text, check), written from the callers in src/.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        public UltraComboEditor()
        {
            Items.Changed = () => { base.Items.Clear(); base.Items.AddRange(Items.ToArray()); };
        }
        public new ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public bool AutoComplete { get; set; }
        public new ValueListItem SelectedItem { get { return SelectedIndex < 0 ? null : Items[SelectedIndex]; } }
        public object Value
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex].DataValue : (Text.Length > 0 ? Text : null); }
            set
            {
                int i = Items.Find(value);
                SelectedIndex = i;
                if (i < 0 && base.DropDownStyle == ComboBoxStyle.DropDown) Text = value == null ? "" : value.ToString();
            }
        }
        public override string Text
        {
            get { return base.Text; }
            set { int i = Items.ToList().FindIndex(x => x.ToString() == value); if (i >= 0) SelectedIndex = i; else base.Text = value; }
        }
        public event EventHandler ValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); ValueChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public new object Value
        {
            get { return base.Value; }
            // A null value becomes DateTime.MinValue through Convert.ToDateTime before it reaches
            // the DateTimePicker, whereas the Infragistics editor takes null as an empty value.
            set { base.Value = value is DateTime ? (DateTime)value : Convert.ToDateTime(value); }
        }
        public DateTime DateTime { get { return base.Value; } set { base.Value = value; } }
        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Custom; CustomFormat = "yyyy-MM-dd"; base.Value = DateTime.Today; }
        public string FormatString { get { return CustomFormat; } set { if (value != "") CustomFormat = value; } }
        /// <summary>
        /// Only a mask holding hh has an effect here, switching to a date-and-time display, whereas
        /// the Infragistics editor applies any mask given.
        /// </summary>
        public string MaskInput { set { if (value.Contains("hh")) CustomFormat = "yyyy-MM-dd HH:mm"; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox
    {
        public new Appearance Appearance { set { if (!value.ForeColor.IsEmpty) ForeColor = value.ForeColor; } }
        public EditCheckStyle Style { get; set; }
    }
}
