// Stand-in for DevExpress editors (DevExpress.XtraEditors, .Controls, .Repository, .Mask, .XtraWaitForm):
// each editor is the nearest WinForms control (TextBox, ComboBox, DateTimePicker, Label, Panel, Button)
// with EditValue/EditValueChanged and a Properties object. Repository items carry what the grid's cells
// need (check values, lookup lists, hyperlink Click). Appearance and border settings are inert.
// Written from the callers in this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, DropDown, Clear, Search }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum StyleIndeterminate { Inactive, Unchecked, Checked, Grayed }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; Visible = visible; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings, shared by a standalone editor (its Properties) and grid cells (ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        internal event Action Changed;
        internal void OnChanged() { Changed?.Invoke(); }
        private bool readOnly;
        private int maxLength;

        public string Name { get; set; }
        public string NullText { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                var t = Owner as TextBoxBase;
                if (t != null) t.ReadOnly = value;
                else if (Owner != null) Owner.Enabled = !value;
            }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                var t = Owner as TextBoxBase;
                if (t != null) t.MaxLength = value > 0 ? value : 32767;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual string GetDisplayText(object value, FormatInfo format)
        {
            return value == null || value is DBNull ? NullText ?? "" : format.Format(value);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public event EventHandler Click;
        internal void OnClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public string Caption { get; set; }
        internal bool IsChecked(object value) { return DataHelper.SameValue(value, ValueChecked); }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public object NullDate { get; set; }
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
        public ComboBoxItemCollection Items { get; }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        private readonly RepositoryItem owner;
        internal ComboBoxItemCollection(RepositoryItem owner) { this.owner = owner; }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            (owner.Owner as ComboBox)?.Items.Insert(index, item);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember, valueMember;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
        public string KeyMember { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public SearchMode SearchMode { get; set; }

        internal IList Rows => DataHelper.ToList(dataSource);
        internal object ValueOf(object row) { return string.IsNullOrEmpty(valueMember) ? row : DataHelper.GetValue(row, valueMember); }
        internal string TextOf(object row)
        {
            return Convert.ToString(string.IsNullOrEmpty(displayMember) ? ValueOf(row) : DataHelper.GetValue(row, displayMember));
        }

        internal override string GetDisplayText(object value, FormatInfo format)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            foreach (var row in Rows)
                if (DataHelper.SameValue(ValueOf(row), value)) return TextOf(row);
            return format.Format(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemSparklineEdit : RepositoryItem
    {
        public Sparkline.LineSparklineView View { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.Owner = this; }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties.Owner = this; }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A date picker whose EditValue may be empty (null).</summary>
    public class DateEdit : DateTimePicker
    {
        private bool empty = true, setting;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = " ";
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set
            {
                DateTime d;
                bool has = value is DateTime || (value is string && DateTime.TryParse((string)value, out d));
                d = has ? Convert.ToDateTime(value) : DateTime.MinValue;
                has = has && d >= MinDate && d <= MaxDate;
                setting = true;
                empty = !has;
                if (has) Value = d;
                setting = false;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get { return empty ? DateTime.MinValue : Value; }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged;

        private void ShowValue()
        {
            string f = Properties.DisplayFormat.FormatString;
            CustomFormat = empty ? " " : string.IsNullOrEmpty(f) ? "yyyy-MM-dd" : f;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (setting) return;
            empty = false;
            ShowValue();
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource, showing DisplayMember, valued by ValueMember.</summary>
    public class LookUpEdit : ComboBox
    {
        private object editValue;
        private IList rows = new object[0];
        private bool filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Owner = this;
            Properties.Changed += Fill;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (DataHelper.SameValue(value, editValue) && (value == null) == (editValue == null)) return;
                editValue = value;
                Select(editValue);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int ItemIndex => SelectedIndex;

        private void Fill()
        {
            filling = true;
            BeginUpdate();
            Items.Clear();
            rows = Properties.Rows;
            foreach (var r in rows) Items.Add(Properties.TextOf(r));
            EndUpdate();
            filling = false;
            Select(editValue);
        }

        private void Select(object value)
        {
            int index = -1;
            for (int i = 0; i < rows.Count && index < 0 && value != null && !(value is DBNull); i++)
                if (DataHelper.SameValue(Properties.ValueOf(rows[i]), value)) index = i;
            filling = true;
            if (index < Items.Count) SelectedIndex = index;
            filling = false;
        }

        protected override void OnDropDown(EventArgs e)
        {
            Fill();
            base.OnDropDown(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling) return;
            object v = SelectedIndex >= 0 && SelectedIndex < rows.Count ? Properties.ValueOf(rows[SelectedIndex]) : null;
            if (DataHelper.SameValue(v, editValue)) return;
            var ce = new ChangingEventArgs();
            EditValueChanging?.Invoke(this, ce);
            if (ce.Cancel)
            {
                Select(editValue);
                return;
            }
            editValue = v;
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public Color LineColor { get; set; }
        public LineLocation LineLocation { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a splitter between them: side by side when Horizontal, else stacked.</summary>
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        private readonly Splitter splitter = new Splitter();
        private bool horizontal = true;

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public new BorderStyles BorderStyle { get; set; }

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Arrange(); }
        }

        public int SplitterPosition
        {
            get { return horizontal ? Panel1.Width : Panel1.Height; }
            set { if (horizontal) Panel1.Width = value; else Panel1.Height = value; }
        }

        private void Arrange()
        {
            int pos = SplitterPosition;
            Panel1.Dock = splitter.Dock = horizontal ? DockStyle.Left : DockStyle.Top;
            SplitterPosition = pos;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A plain wait window: a caption and a description line.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private string caption = "请稍候", description = "";

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
            Controls.Add(label);
            SetText(caption, description);
        }

        public virtual void SetCaption(string caption) { SetText(caption, description); }
        public virtual void SetDescription(string description) { SetText(caption, description); }

        private void SetText(string c, string d)
        {
            caption = c ?? "";
            description = d ?? "";
            label.Text = caption + "\n" + description;
            label.Refresh();
        }
    }
}
