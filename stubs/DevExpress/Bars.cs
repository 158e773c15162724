// Stand-in for DevExpress.XtraBars: a bar manager whose main menu and status bar show as tool strips on the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions { public Image Image { get; set; } }

    public abstract class BarItem : Component
    {
        public string Caption { get; set; } = "";
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarManager Manager { get; internal set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item's tool strip button does (sender is the bar manager).</summary>
        public void PerformClick() { ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        /// <summary>The tool strip that shows this bar once the manager is initialised.</summary>
        public ToolStrip Strip { get; internal set; }
    }

    /// <summary>Builds one ToolStrip per bar at EndInit, hosted in the matching BarDockControl (or on the form).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var item in Items) item.Manager = this;
            // Bars and their links become strips only here. Ones added after EndInit never show,
            // unlike DevExpress, which shows them at run time.
            foreach (var bar in Bars)
            {
                if (bar.Strip != null) continue;
                // Images are always scaled to 32 by 32, whatever size the bar is given.
                var strip = bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                strip.Text = bar.Text;
                foreach (var link in bar.LinksPersistInfo)
                {
                    var item = link.Item;
                    item.Manager = this;
                    var b = new ToolStripButton(item.Caption, item.ImageOptions.Image) { Name = item.Name, TextImageRelation = TextImageRelation.ImageBeforeText };
                    b.Click += (s, e) => item.PerformClick();
                    strip.Items.Add(b);
                }
                bar.Strip = strip;
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var host = DockControls.Find(d => d.Dock == dock);
                // With no matching dock control and no Form, the bar is built but never shown.
                if (host != null) { host.Controls.Add(strip); host.Height = Math.Max(host.Height, strip.PreferredSize.Height); }
                else if (Form != null) { strip.Dock = dock; Form.Controls.Add(strip); }
            }
        }
    }

    /// <summary>A docked strip of the form that holds the bar shown on that side.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }
}
