// Stand-in for DevExpress.XtraEditors: forms, labels, buttons, group and panel controls and the
// data editors (TextEdit, MemoEdit, ComboBoxEdit, LookUpEdit, CheckEdit, DateEdit, PictureEdit)
// that IOREG calls, each built on the Windows Forms control that does the same work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(a => { if (a.Font != null) Font = a.Font; });
            LookAndFeel = new UserLookAndFeel();
            UserLookAndFeel.Default.StyleChanged += DefaultStyleChanged;
            ApplySkin();
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        void DefaultStyleChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            ApplySkin();
        }
        void ApplySkin()
        {
            // A skin here only sets the background colour from SkinColor. With
            // UseDefaultLookAndFeel false, the form's own LookAndFeel.SkinName is never read,
            // whereas DevExpress paints the whole form in the skin of its own LookAndFeel.
            if (LookAndFeel.UseDefaultLookAndFeel) BackColor = UserLookAndFeel.SkinColor(UserLookAndFeel.Default.SkinName);
        }
        protected override void Dispose(bool disposing)
        {
            UserLookAndFeel.Default.StyleChanged -= DefaultStyleChanged;
            base.Dispose(disposing);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(a =>
            {
                if (a.Font != null) Font = a.Font;
                if (a.ForeColor != Color.Empty) ForeColor = a.ForeColor;
                if (a.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.MiddleRight;
                else if (a.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
            });
        }
        public AppearanceObject Appearance { get; private set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off, so the label keeps its size and never grows to fit
            // wrapped text, as a DevExpress label in Vertical mode does.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        public SimpleButton()
        {
            Appearance = new AppearanceObject(a => { if (a.Font != null) Font = a.Font; });
            LookAndFeel = new UserLookAndFeel();
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Only MiddleRight, MiddleLeft and TopCenter move the image, and any other
                // location keeps the previous alignment. ButtonStyle is only stored and changes
                // nothing on screen.
                if (value == ImageLocation.MiddleRight) { ImageAlign = ContentAlignment.MiddleRight; TextImageRelation = TextImageRelation.TextBeforeImage; }
                else if (value == ImageLocation.MiddleLeft) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
                else if (value == ImageLocation.TopCenter) { ImageAlign = ContentAlignment.TopCenter; TextImageRelation = TextImageRelation.ImageAboveText; }
            }
        }
    }

    /// <summary>A button whose click opens its DropDownControl (a PopupMenu) below it.</summary>
    public class DropDownButton : SimpleButton
    {
        public DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Any click on the button both raises Click and opens the menu, while a DevExpress
            // DropDownButton by default opens it only from its arrow part.
            if (DropDownControl != null) DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            // The caption font is set on the whole group box, so child controls that inherit Font
            // change too. CaptionImage is stored but never drawn.
            AppearanceCaption = new AppearanceObject(a => { if (a.Font != null) Font = a.Font; });
            Appearance = new AppearanceObject(a => { if (a.BackColor != Color.Empty) BackColor = a.BackColor; });
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Image CaptionImage { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject(a => { if (a.BackColor != Color.Empty) BackColor = a.BackColor; });
        }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            // Any style but NoBorder draws a single line and reads back as Default, so a style
            // that was set is not returned as it was, unlike DevExpress.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Base of the data editors: a control around one Windows Forms editor, holding EditValue and
    /// raising EditValueChanged when the value changes, by code or by the user.
    /// </summary>
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        object editValue;
        bool updating;
        protected BaseEdit()
        {
            // Focus and the tab order go to the inner editor, so Enter's ProcessTabKey moves on.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Size = new Size(100, 20);
        }
        protected abstract Control Inner { get; }
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(inner);
        }
        public event EventHandler EditValueChanged;
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                updating = true;
                try { ShowValue(value); } finally { updating = false; }
                if (changed) OnEditValueChanged();
            }
        }
        /// <summary>Puts a value set by code into the inner editor.</summary>
        protected abstract void ShowValue(object value);
        /// <summary>Takes a value the user entered in the inner editor.</summary>
        protected void UserValue(object value)
        {
            if (updating || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public override string Text
        {
            get { return Inner.Text; }
            set { EditValue = value; }
        }
        public new bool Focus()
        {
            return Inner.Focus();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties)
        {
            box = new TextBox();
            Host(box);
            Height = box.PreferredHeight;
            box.TextChanged += (s, e) => UserValue(box.Text);
            PropertiesCore = properties;
            properties.Changed += ApplyProperties;
            ApplyProperties();
        }
        internal RepositoryItemTextEdit PropertiesCore { get; private set; }
        public RepositoryItemTextEdit Properties { get { return PropertiesCore; } }
        protected override Control Inner { get { return box; } }
        protected override void ShowValue(object value)
        {
            box.Text = value == null ? "" : value.ToString();
        }
        protected virtual void ApplyProperties()
        {
            var p = PropertiesCore;
            if (p.Appearance.Font != null) box.Font = p.Appearance.Font;
            box.ReadOnly = p.ReadOnly;
            // A '\0' set after another character leaves that character masking the text, where
            // DevExpress shows the text plainly again.
            if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
        }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.AcceptsReturn = true;
            Height = 60;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Mono keeps a text box at one line's height after Multiline is set; size it to the editor.
            if (box != null) box.Size = ClientSize;
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)PropertiesCore; } }
    }

    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo;
        public ComboBoxEdit()
        {
            combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, AutoCompleteSource = AutoCompleteSource.ListItems, AutoCompleteMode = AutoCompleteMode.SuggestAppend };
            Host(combo);
            Height = combo.PreferredHeight;
            Properties = new RepositoryItemComboBox();
            Properties.Items.Changed += FillItems;
            Properties.Changed += () =>
            {
                combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (Properties.Appearance.Font != null) combo.Font = Properties.Appearance.Font;
                // ReadOnly disables the inner combo box, so it can't take focus or have its text
                // selected, unlike a DevExpress read-only editor.
                combo.Enabled = !Properties.ReadOnly;
            };
            combo.TextChanged += (s, e) => { if (combo.DropDownStyle == ComboBoxStyle.DropDown) UserValue(combo.Text); };
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (combo.SelectedIndex >= 0) UserValue(combo.SelectedItem);
                SelectedIndexChanged?.Invoke(this, e);
            };
        }
        public RepositoryItemComboBox Properties { get; private set; }
        protected override Control Inner { get { return combo; } }
        public event EventHandler SelectedIndexChanged;
        void FillItems()
        {
            object value = EditValue;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (object item in Properties.Items) combo.Items.Add(item);
            combo.EndUpdate();
            ShowValue(value);
        }
        protected override void ShowValue(object value)
        {
            int index = value == null ? -1 : combo.Items.IndexOf(value);
            if (index < 0 && value != null) index = combo.FindStringExact(value.ToString());
            if (combo.DropDownStyle == ComboBoxStyle.DropDownList || index >= 0) combo.SelectedIndex = index;
            if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = value == null ? "" : value.ToString();
        }
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
    }

    /// <summary>
    /// A drop-down over Properties.DataSource that shows DisplayMember and gives the ValueMember of
    /// the chosen row as EditValue.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        readonly ComboBox combo;
        public LookUpEdit()
        {
            combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Host(combo);
            Height = combo.PreferredHeight;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Changed += Bind;
            combo.SelectionChangeCommitted += (s, e) => UserValue(combo.SelectedValue);
        }
        public RepositoryItemLookUpEdit Properties { get; private set; }
        protected override Control Inner { get { return combo; } }
        void Bind()
        {
            if (Properties.Appearance.Font != null) combo.Font = Properties.Appearance.Font;
            // With no ValueMember nothing is bound and the list stays empty, unlike DevExpress,
            // where the whole data item then serves as EditValue.
            if (Properties.DataSource == null || string.IsNullOrEmpty(Properties.ValueMember)) return;
            object value = EditValue;
            combo.DataSource = null;
            combo.DisplayMember = Properties.DisplayMember;
            combo.ValueMember = Properties.ValueMember;
            combo.DataSource = Properties.DataSource;
            ShowValue(value);
        }
        protected override void ShowValue(object value)
        {
            if (combo.DataSource == null) return;
            if (value == null || value == DBNull.Value) { combo.SelectedIndex = -1; return; }
            for (int i = 0; i < combo.Items.Count; i++)
            {
                object v = ItemValue(combo.Items[i]);
                if (v != null && v.ToString() == value.ToString()) { combo.SelectedIndex = i; return; }
            }
            combo.SelectedIndex = -1;
        }
        object ItemValue(object item)
        {
            var row = item as DataRowView;
            if (row != null) return row[Properties.ValueMember];
            return TypeDescriptor.GetProperties(item)[Properties.ValueMember]?.GetValue(item);
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check;
        public CheckEdit()
        {
            check = new CheckBox();
            Host(check);
            Height = 20;
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += () =>
            {
                check.Text = Properties.Caption;
                if (Properties.Appearance.Font != null) check.Font = Properties.Appearance.Font;
                if (!check.Checked && !Equals(base.EditValue, Properties.ValueUnchecked) && !Equals(base.EditValue, Properties.ValueChecked)) base.EditValue = Properties.ValueUnchecked;
            };
            base.EditValue = false;
            check.CheckedChanged += (s, e) =>
            {
                UserValue(check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            };
        }
        public RepositoryItemCheckEdit Properties { get; private set; }
        protected override Control Inner { get { return check; } }
        protected override void ShowValue(object value)
        {
            check.Checked = value != null && Equals(value, Properties.ValueChecked)
                || value != null && Properties.ValueChecked != null && value.ToString() == Properties.ValueChecked.ToString();
        }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        public bool Checked
        {
            get { return check.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        public DateEdit()
        {
            picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            Host(picker);
            Height = picker.PreferredHeight;
            Properties = new RepositoryItemDateEdit();
            Properties.Changed += () =>
            {
                if (Properties.Appearance.Font != null) picker.Font = Properties.Appearance.Font;
                // FormatString becomes the picker's custom pattern, so a standard format such as
                // "d" shows the day number alone rather than a short date. A change to
                // FormatString alone raises no Changed and only takes effect at the next property
                // change.
                if (!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)) picker.CustomFormat = Properties.DisplayFormat.FormatString;
            };
            picker.ValueChanged += (s, e) => UserValue(picker.Value);
        }
        public RepositoryItemDateEdit Properties { get; private set; }
        protected override Control Inner { get { return picker; } }
        protected override void ShowValue(object value)
        {
            // A null or non-date value leaves the last date on screen, whereas DevExpress shows an
            // empty editor for a null EditValue.
            if (value is DateTime) picker.Value = (DateTime)value;
        }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    /// <summary>A picture box whose EditValue is the Image; LoadImage asks for a picture file.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture;
        public PictureEdit()
        {
            picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Host(picture);
            Properties = new RepositoryItemPictureEdit();
        }
        public RepositoryItemPictureEdit Properties { get; private set; }
        protected override Control Inner { get { return picture; } }
        protected override void ShowValue(object value)
        {
            // A copy is shown: Mono's picture box does not draw an image decoded straight from a
            // PNG or JPEG file; EditValue keeps the image itself, with its RawFormat.
            picture.Image = value is Image ? new Bitmap((Image)value) : null;
        }
        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }
        public void LoadImage()
        {
            using (var dialog = new OpenFileDialog { Filter = "Image Files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All Files|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, Right, Left, Up, Down, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>
    /// Only Add, AddRange and Clear refill the editor. RemoveAt and the IList members inherited
    /// from CollectionBase change the items without updating the list shown.
    /// </summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event Action Changed;
        public int Add(object item)
        {
            int i = List.Add(item);
            Changed?.Invoke();
            return i;
        }
        public void AddRange(object[] items)
        {
            foreach (object item in items) List.Add(item);
            Changed?.Invoke();
        }
        public new void Clear()
        {
            List.Clear();
            Changed?.Invoke();
        }
        public int IndexOf(object item)
        {
            if (item == null) return -1;
            for (int i = 0; i < List.Count; i++)
                if (Equals(List[i], item) || List[i] != null && List[i].ToString() == item.ToString()) return i;
            return -1;
        }
        public object this[int index] { get { return List[index]; } }
    }

    public static class ByteImageConverter
    {
        public static Image FromByteArray(byte[] data)
        {
            if (data == null) return null;
            return Image.FromStream(new MemoryStream(data));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    /// <summary>The Properties of an editor; a change notifies the editor that owns it.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event Action Changed;
        public RepositoryItem()
        {
            Appearance = new AppearanceObject(a => OnChanged());
            // These four appearances take no apply action, so settings on them change nothing on
            // screen, unlike DevExpress, which uses them for the disabled, drop-down, focused and
            // read-only states.
            AppearanceDisabled = new AppearanceObject();
            AppearanceDropDown = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
        }
        protected void OnChanged() { Changed?.Invoke(); }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
        /// <summary>
        /// Buttons are only stored and no editor here draws them, while DevExpress shows a button
        /// for each.
        /// </summary>
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnChanged(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
    }

    /// <summary>
    /// Check box settings; in a grid column, a click on a cell raises CheckStateChanged with a
    /// CheckEdit sender whose Parent is the GridControl.
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        object valueChecked = true, valueUnchecked = false;
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnChanged(); } }
        public event EventHandler CheckStateChanged;
        public event EventHandler CheckedChanged;
        internal void RaiseCheckStateChanged(CheckEdit sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; }
    }
}
