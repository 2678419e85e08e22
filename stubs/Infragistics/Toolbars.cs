// Stand-in for the Infragistics WinForms toolbars manager (shown as a ToolStrip), written from the callers in src/.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { ImageAndText, TextOnlyAlways, ImageOnlyOnToolbars }
    public enum DockedPosition { Top, Bottom, Left, Right }

    public class SharedProps
    {
        internal ToolStripItem Item;
        bool visible = true;
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (Item != null) Item.Visible = value; } }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; internal set; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class ToolsCollection : KeyedCollection<string, ToolBase>
    {
        protected override string GetKeyForItem(ToolBase t) { return t.Key; }
        public void AddRange(ToolBase[] tools) { foreach (var t in tools) Add(t); }
    }

    public class UltraToolbar
    {
        internal ToolStrip Strip;
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public int Height { get { return Strip.Height; } }
    }

    public class UltraToolbarsCollection : Collection<UltraToolbar>
    {
        public void AddRange(UltraToolbar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class ForceSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container) { container.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public bool LockToolbars { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public ForceSettings MenuSettings { get; } = new ForceSettings();
        public ForceSettings ToolbarSettings { get; } = new ForceSettings();
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public event ToolClickEventHandler ToolClick;
        public void BeginInit() { }

        // Each toolbar becomes a ToolStrip in the top dock area of DockWithinContainer (or the container itself).
        public void EndInit()
        {
            var tops = DockWithinContainer.Controls.OfType<UltraToolbarsDockArea>().Where(d => d.DockedPosition == DockedPosition.Top).OrderBy(d => d.Top).ToList();
            // Every toolbar lands in the topmost top dock area and the other top areas are hidden;
            // DockedRow and DockedColumn are ignored, whereas Infragistics places toolbars by
            // them.
            foreach (var d in tops.Skip(1)) d.Visible = false;
            Control host = tops.FirstOrDefault() ?? DockWithinContainer;
            foreach (var bar in Toolbars)
            {
                bar.Strip?.Dispose();
                bar.Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                foreach (var t in bar.Tools)
                {
                    if (Tools.Contains(t.Key)) t.SharedProps = Tools[t.Key].SharedProps;
                    if (t.InstanceProps.IsFirstInGroup && bar.Strip.Items.Count > 0) bar.Strip.Items.Add(new ToolStripSeparator());
                    // Buttons show only the caption text, with DisplayStyle ignored and no images,
                    // unlike Infragistics, which can draw tool images.
                    var b = new ToolStripButton(t.SharedProps.Caption ?? t.Key) { Visible = t.SharedProps.Visible };
                    b.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(t));
                    t.SharedProps.Item = b;
                    bar.Strip.Items.Add(b);
                }
                host.Controls.Add(bar.Strip);
            }
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        DockedPosition p;
        public DockedPosition DockedPosition { get { return p; } set { p = value; Dock = (DockStyle)((int)value + 1); } }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
