// Stand-in for the Infragistics WinForms controls (labels, group boxes, tab control), written from the callers in src/.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Office2003 }
    public enum GroupBoxHeaderPosition { LeftInsideBorder }
    public enum GroupBoxVerticalTextOrientation { UpRotated, Down }

    public class UltraLabel : Label
    {
        /// <summary>
        /// Set-only here, and only non-empty fore and back colors reach the label; the Infragistics
        /// property can also be read.
        /// </summary>
        public Appearance Appearance
        {
            set { if (!value.ForeColor.IsEmpty) ForeColor = value.ForeColor; if (!value.BackColor.IsEmpty) BackColor = value.BackColor; }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public bool SupportThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraExpandableGroupBox : UltraGroupBox
    {
        public Size ExpandedSize { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
    }

    public class UltraExpandableGroupBoxPanel : Panel { }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabLayoutStyle { MultiRowAutoSize }
    public enum TextOrientation { VerticalLeftFacing }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Standard }

    public class UltraTabPageControl : TabPage { }
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Appearance Appearance { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        internal TabControl Owner;
        public void AddRange(UltraTab[] tabs)
        {
            foreach (var t in tabs) { Add(t); t.TabPage.Text = t.Text; if (!Owner.TabPages.Contains(t.TabPage)) Owner.TabPages.Add(t.TabPage); }
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection { Owner = this }; }
        public UltraTabsCollection Tabs { get; }
        public Appearance ActiveTabAppearance { get; set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TextOrientation TextOrientation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        // The designer also adds the shared-controls page, which is no tab page.
        protected override Control.ControlCollection CreateControlsInstance() { return new Pages(this); }
        class Pages : TabControl.ControlCollection
        {
            public Pages(TabControl o) : base(o) { }
            /// <summary>
            /// Controls that are not tab pages are dropped silently, where the WinForms base
            /// collection throws, so the shared-controls page is never shown, unlike Infragistics,
            /// which shows its controls on every tab.
            /// </summary>
            public override void Add(Control c) { if (c is TabPage) base.Add(c); }
        }
    }
}
