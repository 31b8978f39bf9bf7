// Stand-in for DevExpress XtraEditors editors (DevExpress.XtraEditors, .Controls, .Repository): EditValue editors over
// WinForms controls, bindable through `EditValue` (EditValueChanged), with their repository items (Properties).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple }
    public enum ButtonPredefines { Combo, Glyph }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; Enabled = Visible = true; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation;
            Image = image; Shortcut = shortcut; Appearance = appearance; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        internal string Text { get { return !string.IsNullOrEmpty(Caption) ? Caption : Image != null ? "" : Kind == ButtonPredefines.Combo ? "▼" : Tag != null ? Tag.ToString() : "…"; } }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This stub never shows NullText, whereas DevExpress displays it in an editor whose
        /// EditValue is null or DBNull.
        /// </summary>
        public string NullText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This stub does not read the firing mode, so EditValueChanged fires on every change,
        /// whereas DevExpress holds the event back in Buffered mode until input pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        internal virtual BaseEdit CreateEditor() { return new TextEdit(this); }
    }
    public class RepositoryItemTextEdit : RepositoryItem { }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public ItemList<EditorButton> Buttons { get; } = new ItemList<EditorButton>();
        public event ButtonPressedEventHandler ButtonClick;
        // Raises ButtonClick as a press of that button would (the grid focuses the row first).
        public void PerformClick(EditorButton button) { RaiseButtonClick(this, button); }
        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
        internal override BaseEdit CreateEditor() { return new ButtonEdit(this); }
    }
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ItemList<object> Items { get; } = new ItemList<object>();
        internal override BaseEdit CreateEditor() { return new ComboBoxEdit(this); }
    }
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DefaultBoolean AllowNullInput { get; set; }
        internal override BaseEdit CreateEditor() { return new DateEdit(this); }
    }
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { internal override BaseEdit CreateEditor() { return new SpinEdit(this); } }
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        internal override BaseEdit CreateEditor() { return new PopupContainerEdit(this); }
    }
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ItemList<RadioGroupItem> Items { get; } = new ItemList<RadioGroupItem>();
        internal override BaseEdit CreateEditor() { return new RadioGroup(this); }
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { internal override BaseEdit CreateEditor() { return new MarqueeProgressBarControl(this); } }
}

namespace DevExpress.XtraEditors
{
    // An editor: EditValue shown in an inner WinForms control; user changes set EditValue and write the EditValue bindings.
    public class BaseEdit : Control
    {
        internal readonly RepositoryItem props;
        internal readonly Control inner;
        object value; internal bool sync;

        internal BaseEdit(RepositoryItem properties)
        {
            props = properties;
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
        }
        internal virtual Control CreateInner() { return new TextBox(); }
        public RepositoryItem Properties { get { return props; } }
        public IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// This stub only stores StyleController and MenuManager, whereas DevExpress takes an
        /// editor's appearance from an assigned StyleController.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                sync = true;
                try { ShowValue(value); } finally { sync = false; }
                OnEditValueChanged();
            }
        }
        internal virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        internal virtual void ShowValue(object v) { inner.Text = Convert.ToString(v, CultureInfo.CurrentCulture); }
        internal virtual string DisplayText { get { return Convert.ToString(value, CultureInfo.CurrentCulture); } }

        internal void UserValue(object v)
        {
            if (sync) return;
            EditValue = v;
            WriteBindings();
        }
        // Writes EditValue into the bound property of the current row itself (null or an unconvertible text keeps no
        // surprises: null goes in as null/default, a value that does not convert is not written).
        internal void WriteBindings()
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != "EditValue") continue;
                b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                var m = b.BindingManagerBase;
                if (m == null || m.Position < 0 || m.Position >= m.Count) continue;
                var pd = m.GetItemProperties().Find(b.BindingMemberInfo.BindingField, true);
                if (pd == null || pd.IsReadOnly) continue;
                var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                object v = value is DBNull ? null : value;
                try { v = v == null ? (pd.PropertyType.IsValueType && t == pd.PropertyType ? Activator.CreateInstance(t) : null) : t.IsInstanceOfType(v) ? v : Convert.ChangeType(v, t, CultureInfo.CurrentCulture); }
                catch (Exception) { continue; }
                pd.SetValue(m.Current, v);
            }
        }

        public override string Text { get { return inner == null ? base.Text : DisplayText; } set { if (inner == null) base.Text = value; else EditValue = value; } }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); WriteBindings(); }
        protected override void OnCreateControl() { ApplyProperties(); base.OnCreateControl(); }
        /// <summary>
        /// This runs only when the control is created, so later changes to Properties such as
        /// ReadOnly or Appearance.Font do not reach an editor already shown, whereas DevExpress
        /// applies repository item changes to its editors at once.
        /// </summary>
        internal virtual void ApplyProperties()
        {
            foreach (Binding b in DataBindings) if (b.PropertyName == "EditValue") b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            if (props.Appearance.Font != null) Font = props.Appearance.Font;
            var tb = inner as TextBoxBase;
            if (tb != null) tb.ReadOnly = props.ReadOnly; else inner.Enabled = !props.ReadOnly;
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItem p) : base(p) { inner.TextChanged += (s, e) => UserValue(inner.Text); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)props; } }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItemButtonEdit p) : base(p) { p.Buttons.Changed += ApplyProperties; }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)props; } }
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, button); }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (var old in Controls.OfType<Button>().ToList()) old.Dispose();
            foreach (var b in Properties.Buttons.Where(x => x.Visible))
            {
                var eb = b;
                var btn = new Button { Text = b.Text, Image = b.Image, Enabled = b.Enabled, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, FlatStyle = FlatStyle.Flat };
                btn.Width = Math.Max(22, TextRenderer.MeasureText(btn.Text, Font).Width + 10);
                btn.Click += (s, e) => PerformClick(eb);
                Controls.Add(btn);
            }
            inner.BringToFront();
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        int lastIndex = -1;
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        internal ComboBoxEdit(RepositoryItemComboBox p) : base(p)
        {
            p.Items.Changed += SyncItems;
            SyncItems();
            Box.SelectedIndexChanged += (s, e) => UserValue(Box.SelectedItem);
        }
        /// <summary>
        /// DropDownList lets the user only pick a listed item, whereas a DevExpress ComboBoxEdit
        /// with default settings also accepts typed text.
        /// </summary>
        internal override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; }
        ComboBox Box { get { return (ComboBox)inner; } }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)props; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get { return Properties.Items.IndexOf(EditValue); } set { EditValue = value >= 0 ? Properties.Items[value] : null; } }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }
        void SyncItems()
        {
            bool was = sync; sync = true;
            try { Box.Items.Clear(); Box.Items.AddRange(Properties.Items.ToArray()); Box.SelectedIndex = Properties.Items.IndexOf(EditValue); }
            finally { sync = was; }
        }
        internal override void ShowValue(object v)
        {
            if (Box.Items.Count != Properties.Items.Count) { SyncItems(); return; }
            Box.SelectedIndex = Properties.Items.IndexOf(v);
        }
        internal override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex == lastIndex) return;
            lastIndex = SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        internal DateEdit(RepositoryItemDateEdit p) : base(p) { Picker.ValueChanged += (s, e) => UserValue(Picker.Value.Date); }
        internal override Control CreateInner() { return new DateTimePicker { Format = DateTimePickerFormat.Short }; }
        DateTimePicker Picker { get { return (DateTimePicker)inner; } }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }
        /// <summary>
        /// A null or out-of-range value leaves the picker showing its last date, and AllowNullInput
        /// is never read, whereas DevExpress shows an empty editor for a null value.
        /// </summary>
        internal override void ShowValue(object v)
        {
            if (v is DateTime && (DateTime)v >= Picker.MinDate && (DateTime)v <= Picker.MaxDate) Picker.Value = (DateTime)v;
        }
        internal override string DisplayText { get { return EditValue is DateTime ? ((DateTime)EditValue).ToShortDateString() : ""; } }
    }

    public class SpinEdit : BaseEdit
    {
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        internal SpinEdit(RepositoryItemSpinEdit p) : base(p) { Spin.ValueChanged += (s, e) => UserValue(Spin.Value); }
        internal override Control CreateInner() { return new NumericUpDown { Minimum = int.MinValue, Maximum = int.MaxValue }; }
        NumericUpDown Spin { get { return (NumericUpDown)inner; } }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)props; } }
        internal override void ShowValue(object v) { Spin.Value = v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
    }

    public class RadioGroup : BaseEdit
    {
        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        internal RadioGroup(RepositoryItemRadioGroup p) : base(p) { p.Items.Changed += Build; inner.Resize += (s, e) => Arrange(); }
        internal override Control CreateInner() { return new Panel(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)props; } }
        static bool Same(object a, object b) { return a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture); }
        void Build()
        {
            inner.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var it = item;
                var rb = new RadioButton { Text = it.Description, AutoCheck = false, Checked = Same(it.Value, EditValue) };
                rb.Click += (s, e) => UserValue(it.Value);
                inner.Controls.Add(rb);
            }
            Arrange();
        }
        void Arrange()
        {
            int n = inner.Controls.Count;
            for (int i = 0; i < n; i++) inner.Controls[i].SetBounds(i * inner.Width / n + 4, 0, inner.Width / n - 4, inner.Height);
        }
        internal override void ShowValue(object v)
        {
            for (int i = 0; i < inner.Controls.Count; i++) ((RadioButton)inner.Controls[i]).Checked = Same(Properties.Items[i].Value, v);
        }
        internal override string DisplayText { get { var i = Properties.Items.FirstOrDefault(x => Same(x.Value, EditValue)); return i == null ? "" : i.Description; } }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() : this(new RepositoryItemMarqueeProgressBar()) { }
        internal MarqueeProgressBarControl(RepositoryItemMarqueeProgressBar p) : base(p) { }
        internal override Control CreateInner() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)props; } }
        internal override void ShowValue(object v) { }
    }

    // Shows the repository item's PopupControl in a small window under (or over) the editor.
    public class PopupContainerEdit : BaseEdit
    {
        Form host;
        public PopupContainerEdit() : this(new RepositoryItemPopupContainerEdit()) { }
        internal PopupContainerEdit(RepositoryItemPopupContainerEdit p) : base(p) { inner.Click += (s, e) => { if (host == null) ShowPopup(); else ClosePopup(); }; }
        internal override Control CreateInner() { return new Button { Text = "▼", TextAlign = ContentAlignment.MiddleRight, FlatStyle = FlatStyle.Flat }; }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)props; } }
        internal override void ShowValue(object v) { inner.Text = Convert.ToString(v) + " ▼"; }
        internal override void ApplyProperties() { }
        /// <summary>
        /// This stub opens the popup control in a sizable, captioned tool window, whereas
        /// DevExpress shows it as a borderless drop-down attached to the editor.
        /// </summary>
        public void ShowPopup()
        {
            var popup = Properties.PopupControl;
            if (popup == null || host != null) return;
            var home = popup.Parent;
            host = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual,
                Text = FindForm()?.Text, ClientSize = popup.Size, Owner = FindForm() };
            var at = PointToScreen(Point.Empty);
            var screen = Screen.FromControl(this).WorkingArea;
            host.Location = at.Y + Height + host.Height <= screen.Bottom ? new Point(at.X, at.Y + Height) : new Point(at.X, Math.Max(0, at.Y - host.Height));
            popup.Parent = host; popup.Dock = DockStyle.Fill; popup.Visible = true;
            host.FormClosing += (s, e) => { popup.Visible = false; popup.Dock = DockStyle.None; popup.Parent = home; host = null; };
            host.Show();
        }
        public void ClosePopup() { host?.Close(); }
    }
}
