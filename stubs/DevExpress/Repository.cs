// Stand-in for DevExpress.XtraEditors.Repository, .Controls and .Mask: editor settings shared by stand-alone and in-place editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, OK, Close, Plus, Minus, Search, Clear }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings and events of an editor. A stand-alone editor owns one; a grid column's in-place editor
    /// uses the column's item, so the item's EditValueChanged/ButtonClick/Leave are raised with the
    /// in-place editor as sender.
    /// </summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool ReadOnly { get; set; }
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler EditValueChanged;
        public event EventHandler Leave;
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each property set between them applies
        /// at once; in DevExpress they hold back change notifications until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);
        internal void RaiseLeave(object editor) => Leave?.Invoke(editor, EventArgs.Empty);
        /// <summary>Creates the editor control for this item (used by grids for in-place editing).</summary>
        public abstract BaseEdit CreateEditor();
        /// <summary>The text a grid cell shows for a value.</summary>
        public virtual string GetDisplayText(object value) => value == null || value is DBNull ? NullText : Convert.ToString(value);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public char PasswordChar { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit();

        public override string GetDisplayText(object value)
        {
            if (Mask.MaskType == MaskType.Numeric && Mask.UseMaskAsDisplayFormat && Mask.EditMask != "" && value is IFormattable f && !(value is string))
                return f.ToString(Mask.EditMask, null);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object editor, EditorButton b) => ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(b));
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() => new DateEdit();
        public override string GetDisplayText(object value) => value is DateTime d ? d.ToShortDateString() : base.GetDisplayText(value);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public override BaseEdit CreateEditor() => new CheckEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; } = PictureSizeMode.Zoom;
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    /// <summary>Lookup over DataSource: EditValue holds the ValueMember value, the text shows DisplayMember.</summary>
    public abstract class RepositoryItemGridLookUpEditBase : RepositoryItemButtonEdit
    {
        object dataSource; IBindingList bound;
        internal event EventHandler DataChanged;
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public GridView PopupView { get; set; }
        public GridView View { get => PopupView; set => PopupView = value; }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (bound != null) bound.ListChanged -= OnListChanged;
                dataSource = value;
                bound = List as IBindingList;
                if (bound != null) bound.ListChanged += OnListChanged;
                DataChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void OnListChanged(object s, ListChangedEventArgs e) => DataChanged?.Invoke(this, EventArgs.Empty);
        internal IList List => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        internal PropertyDescriptorCollection Fields => List == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(List);

        internal object GetField(object row, string field) => row == null ? null : Fields.Find(field, true)?.GetValue(row);

        /// <summary>The data-source row whose ValueMember equals the value (compared as text too, so "5" finds 5).</summary>
        public object GetRowByKeyValue(object value)
        {
            var list = List;
            if (list == null || value == null || value is DBNull) return null;
            var key = Fields.Find(ValueMember, true);
            if (key == null) return null;
            foreach (var row in list)
            {
                var v = key.GetValue(row);
                if (Equals(v, value) || Convert.ToString(v) == Convert.ToString(value)) return row;
            }
            return null;
        }

        public override string GetDisplayText(object value)
        {
            var row = GetRowByKeyValue(value);
            return row == null ? (value == null || value is DBNull ? NullText : "") : Convert.ToString(GetField(row, DisplayMember));
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }
}
