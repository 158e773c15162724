// Stand-in for DevExpress.XtraLayout and DevExpress.XtraTab: a layout control that keeps the designer's positions and stretches edge items, and tab controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;

        internal IEnumerable<LayoutControlItem> AllControlItems() =>
            Items.SelectMany(i => i is LayoutControlGroup g ? g.AllControlItems() : Enumerable.Repeat(i as LayoutControlItem, 1)).Where(i => i != null);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }

    /// <summary>
    /// Keeps each control at the place the designer gave it; when the control is resized, items that
    /// reach the right or bottom edge of Root grow with it. Item captions are drawn left of their control.
    /// </summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        readonly Dictionary<Control, Rectangle> design = new Dictionary<Control, Rectangle>();
        Size designSize, rootSize;

        public LayoutControl() { DoubleBuffered = true; ResizeRedraw = true; }
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { RecordDesign(); PerformLayout(); }

        void RecordDesign()
        {
            if (Root == null || design.Count > 0) return;
            designSize = Size;
            rootSize = Root.Size.IsEmpty ? Size : Root.Size;
            foreach (var item in Root.AllControlItems())
                if (item.Control != null) design[item.Control] = item.Control.Bounds;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (design.Count == 0 || Root == null) return;
            int dw = Width - designSize.Width, dh = Height - designSize.Height;
            foreach (var item in Root.AllControlItems())
            {
                if (item.Control == null || !design.TryGetValue(item.Control, out var r)) continue;
                // Unlike DevExpress, whose LayoutControl sizes every control from its item's place
                // in the layout tree, this stub keeps each control's designer bounds. It only
                // widens or heightens items that end within 25 pixels of Root's right or bottom
                // edge, by the change in the control's own size.
                bool right = item.Location.X + item.Size.Width >= rootSize.Width - 25, bottom = item.Location.Y + item.Size.Height >= rootSize.Height - 25;
                bool fixedSize = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize == item.MinSize && !item.MaxSize.IsEmpty;
                var b = new Rectangle(r.X, r.Y, Math.Max(10, r.Width + (right ? dw : 0)), fixedSize ? r.Height : Math.Max(10, r.Height + (bottom ? dh : 0)));
                if (item.Control.Dock == DockStyle.None && item.Control.Bounds != b) item.Control.Bounds = b;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null) return;
            foreach (var item in Root.AllControlItems())
            {
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || item.Control == null) continue;
                var font = item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.Font != null ? item.AppearanceItemCaption.Font : Font;
                int w = Math.Max(item.TextSize.Width, TextRenderer.MeasureText(item.Text, font).Width);
                var c = item.Control.Bounds;
                TextRenderer.DrawText(e.Graphics, item.Text, font, new Rectangle(Math.Max(2, c.X - w - 8), c.Y, w + 6, c.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>Print preview of the control: a modal window, owned by its form, showing the control's picture.</summary>
        public void ShowRibbonPrintPreview()
        {
            Application.DoEvents();   // the grids' queued refreshes run first, so reloaded rows are in the picture
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (var g = Graphics.FromImage(bmp)) Draw(this, g, Point.Empty);
                using (var dlg = new LayoutPreviewForm(bmp)) dlg.ShowDialog(FindForm());
            }
        }

        /// <summary>Draws a control and then its visible children at their places (Mono's DrawToBitmap paints the control alone).</summary>
        static void Draw(Control c, Graphics g, Point at)
        {
            using (var b = new Bitmap(Math.Max(1, c.Width), Math.Max(1, c.Height)))
            {
                try { c.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size)); } catch (Exception) { }
                g.DrawImage(b, at);
            }
            foreach (Control k in c.Controls.Cast<Control>().Reverse().Where(k => k.Visible)) Draw(k, g, new Point(at.X + k.Left, at.Y + k.Top));
        }
    }

    /// <summary>The stand-in's preview window: the layout's picture in a scrolling panel, no printer needed.</summary>
    public class LayoutPreviewForm : Form
    {
        public LayoutPreviewForm(Image picture)
        {
            Text = "Önizleme";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(Math.Min(picture.Width, 1000), Math.Min(picture.Height, 700));
            var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            panel.Controls.Add(new PictureBox { Image = picture, SizeMode = PictureBoxSizeMode.AutoSize });
            Controls.Add(panel);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pending;
        public void BeginInit() { }
        public void EndInit() { if (pending != null && TabPages.Contains(pending)) SelectedTab = pending; pending = null; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }
    }
}
