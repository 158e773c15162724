// Stand-in for DevExpress.XtraEditors (forms, message box, editors, group control) and its DXErrorProvider, on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form f) { form = f; }
        public Icon Icon { get => form.Icon; set => form.Icon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    public static class XtraMessageBox
    {
        /// <summary>When set, Show calls it (text, caption, buttons) and returns its answer instead of opening a window.</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> TestAnswer;
        public static string LastText, LastCaption;

        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons, MessageBoxIcon.None);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LastText = text; LastCaption = caption;
            return TestAnswer != null ? TestAnswer(text, caption, buttons) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Base of the editors. EditValue keeps the assigned object as is; EditValueChanged (stored on
    /// Properties, as in the suite) is raised whenever EditValue changes, by code or by the user.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        RepositoryItem properties;
        protected object editValue;
        ErrorProvider errors;
        string errorText;
        internal Action InplaceValueChanged;   // set by a grid for its active in-place editor

        protected BaseEdit() { properties = CreateRepositoryItem(); Size = new Size(100, 20); OnPropertiesChanged(); }
        protected abstract RepositoryItem CreateRepositoryItem();
        public RepositoryItem Properties => properties;
        internal void SetInplaceProperties(RepositoryItem item) { properties = item; OnPropertiesChanged(); }
        protected virtual void OnPropertiesChanged() { UpdateDisplay(); }

        /// <summary>
        /// Stored only. No menu or style is applied, unlike DevExpress, where the style controller
        /// sets the editor's look.
        /// </summary>
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateDisplay();
                RaiseEditValueChanged();
            }
        }

        /// <summary>Sets the value without raising EditValueChanged (a grid writing into its open cell).</summary>
        internal void SetEditValueSilent(object v) { editValue = v; UpdateDisplay(); }

        protected void RaiseEditValueChanged()
        {
            InplaceValueChanged?.Invoke();
            properties.RaiseEditValueChanged(this);
        }

        protected virtual void UpdateDisplay() { }

        public string ErrorText
        {
            get => errorText ?? "";
            set
            {
                errorText = value;
                if (errors == null && string.IsNullOrEmpty(value)) return;
                (errors ?? (errors = new ErrorProvider())).SetError(this, value ?? "");
            }
        }

        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
    }

    /// <summary>A TextBox editor. With a numeric mask EditValue is a decimal; otherwise typed text gives a string.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        bool updating;

        public TextEdit()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => { if (!updating) OnTextTyped(); };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text { get => box.Text; set => EditValue = value; }

        protected override void UpdateDisplay()
        {
            updating = true;
            box.ReadOnly = base.Properties.ReadOnly;
            if (base.Properties is RepositoryItemTextEdit t) box.PasswordChar = t.PasswordChar;
            // while the user types, a value written back that equals the typed text leaves the text (and caret) alone
            if (!(box.Focused && TryParse(box.Text, out var typed) && Equals(typed, editValue))) box.Text = FormatValue(editValue);
            updating = false;
        }

        protected virtual string FormatValue(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        /// <summary>Turns typed text into an EditValue; false keeps the previous value (e.g. "-" in a numeric editor).</summary>
        protected virtual bool TryParse(string text, out object value)
        {
            value = text;
            if (Properties.Mask.MaskType != MaskType.Numeric) return true;
            if (text.Trim() == "") { value = Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m; return true; }
            bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d);
            value = d;
            return ok;
        }

        void OnTextTyped()
        {
            if (!TryParse(box.Text, out var v) || Equals(editValue, v)) return;
            editValue = v;
            RaiseEditValueChanged();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
        internal TextBox Box => box;
    }

    /// <summary>A text editor with a button; clicking it raises Properties.ButtonClick (sender = this editor).</summary>
    public class ButtonEdit : TextEdit
    {
        protected readonly Button button = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false };
        string glyph = "...";

        public ButtonEdit()
        {
            Controls.Add(button);
            button.Click += (s, e) => OnButtonPressed();
            button.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, Font, button.ClientRectangle, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            bool combo = Properties.Buttons.Count > 0 && Properties.Buttons[0].Kind == ButtonPredefines.Combo || this is ComboBoxEdit || this is GridLookUpEditBase;
            glyph = combo ? "▼" : "...";
            button.Invalidate();
        }

        protected override void OnCreateControl() { base.OnCreateControl(); OnPropertiesChanged(); }
        protected virtual void OnButtonPressed() => PerformClick(null);

        /// <summary>Raises ButtonClick as a click on the editor button does.</summary>
        public void PerformClick(EditorButton b) => Properties.RaiseButtonClick(this, b ?? Properties.Buttons.FirstOrDefault() ?? new EditorButton());
    }

    /// <summary>A text editor whose button drops down Properties.Items.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        protected override void OnButtonPressed()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Properties.Items) menu.Items.Add(Convert.ToString(item), null, (s, e) => EditValue = item);
            menu.Show(this, new Point(0, Height));
        }
    }

    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => editValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        protected override string FormatValue(object v) => v is DateTime d ? d.ToShortDateString() : base.FormatValue(v);

        protected override bool TryParse(string text, out object value)
        {
            bool ok = DateTime.TryParse(text, out var d);
            value = text.Trim() == "" ? null : (object)d;
            return ok || value == null;
        }

        protected override void OnButtonPressed()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            var drop = new ToolStripDropDown();
            drop.Items.Add(new ToolStripControlHost(cal));
            cal.DateSelected += (s, e) => { EditValue = e.Start; drop.Close(); };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>
    /// Lookup editor: EditValue is the ValueMember value of the chosen row (or null); the box shows the
    /// row's DisplayMember text and follows refills of the data source. The button opens a searchable list.
    /// </summary>
    public abstract class GridLookUpEditBase : ButtonEdit
    {
        protected GridLookUpEditBase() { box.ReadOnly = true; box.Click += (s, e) => OnButtonPressed(); }
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        RepositoryItemGridLookUpEditBase watched;

        protected override void OnPropertiesChanged()
        {
            if (watched != null) watched.DataChanged -= OnDataChanged;
            watched = Properties;
            watched.DataChanged += OnDataChanged;
            base.OnPropertiesChanged();
        }

        void OnDataChanged(object s, EventArgs e) => UpdateDisplay();
        protected override string FormatValue(object v) => Properties.GetDisplayText(v);
        protected override bool TryParse(string text, out object value) { value = editValue; return false; }
        protected override void UpdateDisplay() { base.UpdateDisplay(); box.ReadOnly = true; }
        public override string Text { get => box.Text; set { } }
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(editValue);

        protected override void OnButtonPressed()
        {
            var p = Properties;
            var list = p.List;
            if (list == null) return;
            var fields = p.Fields;
            var cols = p.PopupView?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).Select(c => c.FieldName).ToList();
            if (cols == null || cols.Count == 0) cols = fields.Cast<PropertyDescriptor>().Select(f => f.Name).ToList();
            var search = new TextBox { Dock = DockStyle.Top };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (var c in cols) grid.Columns.Add(c, c);
            var panel = new Panel { Size = new Size(Math.Max(Width, 350), 250) };
            panel.Controls.Add(grid); panel.Controls.Add(search);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size });
            void Fill()
            {
                grid.Rows.Clear();
                foreach (var row in list)
                {
                    var texts = cols.Select(c => Convert.ToString(fields.Find(c, true)?.GetValue(row))).ToArray();
                    if (search.Text != "" && !texts.Any(t => t.IndexOf(search.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)) continue;
                    grid.Rows[grid.Rows.Add(texts)].Tag = row;
                }
            }
            void Choose() { if (grid.CurrentRow?.Tag is object r) { drop.Close(); EditValue = p.GetField(r, p.ValueMember); } }
            search.TextChanged += (s, e) => Fill();
            grid.CellDoubleClick += (s, e) => Choose();
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Choose(); } };
            Fill();
            drop.Show(this, new Point(0, Height));
            search.Focus();
        }
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill };
        bool updating;

        public CheckEdit()
        {
            editValue = false;
            Controls.Add(check);
            check.CheckedChanged += (s, e) => { if (!updating) EditValue = check.Checked; };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => editValue is bool b && b; set => EditValue = value; }
        public override string Text { get => base.Properties == null ? "" : Properties.Caption; set { if (base.Properties != null) Properties.Caption = value; } }

        protected override void UpdateDisplay()
        {
            updating = true;
            check.Checked = Checked;
            check.Text = Properties.Caption;
            if (Properties.Appearance.Options.UseForeColor) check.ForeColor = Properties.Appearance.ForeColor;
            updating = false;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
    }

    /// <summary>Shows EditValue when it is an Image (or image bytes); any other value shows nothing.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        public PictureEdit() { Controls.Add(picture); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => picture.Image; set => EditValue = value; }

        protected override void UpdateDisplay()
        {
            Image img = editValue as Image;
            if (img == null && editValue is byte[] bytes)
                try { img = Image.FromStream(new MemoryStream(bytes)); } catch (Exception) { }
            picture.Image = img;
        }
    }

    /// <summary>A panel with a caption bar.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); DoubleBuffered = true; ResizeRedraw = true; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// Both do nothing, so layout is not suspended during designer initialisation.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var font = AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : new Font(Font, FontStyle.Bold);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, 20);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            // Caption colours set in AppearanceCaption are ignored here. DevExpress paints the
            // caption with them.
            TextRenderer.DrawText(e.Graphics, Text, font, new Point(6, 4), ForeColor);
        }
    }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Keeps the error text per control (shown by a WinForms ErrorProvider) and answers HasErrors.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public bool HasErrors => errors.Values.Any(t => !string.IsNullOrEmpty(t));
        public void BeginInit() { }
        public void EndInit() { }

        public void SetError(Control control, string text)
        {
            errors[control] = text;
            provider.SetError(control, text ?? "");
        }

        public string GetError(Control control) => errors.TryGetValue(control, out var t) ? t ?? "" : "";

        public void ClearErrors()
        {
            foreach (var c in errors.Keys.ToList()) SetError(c, null);
        }

        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
