// Stand-in for DevExpress XtraEditors (DevExpress.XtraEditors): forms, labels, buttons, panels, the split container and
// XtraMessageBox, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, Glow, Shadow }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, TopCenter }
    public enum LabelAutoSizeMode { Default, None, Vertical }
    public enum LineLocation { Default, Bottom }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public interface IStyleController { }

    /// <summary>
    /// FormBorderEffect is only stored in this stub, whereas a DevExpress XtraForm draws the glow
    /// or shadow that the value selects.
    /// </summary>
    public class XtraForm : Form { public FormBorderEffect FormBorderEffect { get; set; } }
    public class XtraUserControl : UserControl { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        LabelAutoSizeMode mode;
        /// <summary>
        /// Vertical turns AutoSize off in this stub, so the label keeps its set height, whereas
        /// DevExpress keeps a Vertical label's width and grows its height to fit the wrapped text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return mode; } set { mode = value; AutoSize = value == LabelAutoSizeMode.Default; } }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
        protected override void OnCreateControl()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            // A fixed-size label draws its line even where the padding leaves too little room (the WinForms label draws none).
            int room = Height - Padding.Vertical - Font.Height;
            if (!AutoSize && room < 0) Padding = new Padding(Padding.Left, Padding.Top, Padding.Right, Math.Max(0, Padding.Bottom + room));
            if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.TopCenter;
            base.OnCreateControl();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineVisible) e.Graphics.DrawLine(SystemPens.ControlDark, Padding.Left, Height - 2, Width - Padding.Right, Height - 2);
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        ImageLocation location;
        public ImageLocation ImageLocation
        {
            get { return location; }
            set
            {
                location = value;
                if (value == ImageLocation.TopCenter) { ImageAlign = ContentAlignment.TopCenter; TextAlign = ContentAlignment.BottomCenter; TextImageRelation = TextImageRelation.ImageAboveText; }
                else TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
        protected override void OnCreateControl()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            if (SuperTip != null) new ToolTip().SetToolTip(this, SuperTip.ToString());
            base.OnCreateControl();
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Hidden until a popup container editor shows it.
    public class PopupContainerControl : PanelControl { public PopupContainerControl() { Visible = false; } }

    public class SplitGroupPanel : PanelControl
    {
        const int CaptionHeight = 18;
        BorderStyles border; bool showCaption;
        public new BorderStyles BorderStyle { get { return border; } set { border = value; Update2(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Update2(); } }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); Parent?.PerformLayout(); } }
        void Update2()
        {
            int b = border == BorderStyles.Simple ? 1 : 0;
            Padding = new Padding(b, b + (showCaption ? CaptionHeight : 0), b, b);
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showCaption)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, CaptionHeight);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 4, CaptionHeight), SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter);
            }
            if (border == BorderStyles.Simple) e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    // Two panels with a bar between them; the bar's button collapses CollapsePanel and opens it again.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Control bar = new Control { BackColor = SystemColors.ControlDark, Cursor = Cursors.SizeWE };
        readonly Button toggle = new Button { FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control, Padding = Padding.Empty, TextAlign = ContentAlignment.MiddleCenter };
        bool horizontal = true, collapsed; int position = 100, drag = -1;
        SplitCollapsePanel collapsePanel; SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1; SplitPanelVisibility visibility;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(); Panel2 = new SplitGroupPanel();
            Controls.AddRange(new Control[] { Panel1, Panel2, bar });
            bar.Controls.Add(toggle);
            toggle.Click += (s, e) => Collapsed = !Collapsed;
            bar.MouseDown += (s, e) => drag = horizontal ? e.X : e.Y;
            bar.MouseUp += (s, e) => drag = -1;
            bar.MouseMove += (s, e) =>
            {
                if (drag < 0 || e.Button != MouseButtons.Left) return;
                int delta = (horizontal ? e.X : e.Y) - drag;
                SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? position - delta : position + delta;
            };
        }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); } }
        public bool Collapsed { get { return collapsed; } set { collapsed = value; PerformLayout(); } }
        public SplitCollapsePanel CollapsePanel { get { return collapsePanel; } set { collapsePanel = value; PerformLayout(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; PerformLayout(); } }
        public SplitPanelVisibility PanelVisibility { get { return visibility; } set { visibility = value; PerformLayout(); } }
        public int SplitterPosition { get { return position; } set { position = Math.Max(0, value); PerformLayout(); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Panel2 == null) return;
            bool show1 = visibility != SplitPanelVisibility.Panel2, show2 = visibility != SplitPanelVisibility.Panel1, both = show1 && show2;
            bool col1 = both && collapsed && collapsePanel == SplitCollapsePanel.Panel1, col2 = both && collapsed && collapsePanel == SplitCollapsePanel.Panel2;
            bool button = both && collapsePanel != SplitCollapsePanel.None;
            int total = horizontal ? ClientSize.Width : ClientSize.Height;
            int barSize = !both ? 0 : button ? (horizontal ? 14 : 22) : 5;
            int size1 = !show1 ? 0 : !show2 ? total : col1 ? 0 : col2 ? total - barSize
                : fixedPanel == SplitFixedPanel.Panel2 ? total - barSize - position : position;
            size1 = Math.Max(0, Math.Min(size1, total - barSize));
            Panel1.Visible = show1 && !col1; Panel2.Visible = show2 && !col2; bar.Visible = both; toggle.Visible = button;
            bar.Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (horizontal)
            {
                Panel1.SetBounds(0, 0, size1, ClientSize.Height);
                bar.SetBounds(size1, 0, barSize, ClientSize.Height);
                Panel2.SetBounds(size1 + barSize, 0, Math.Max(0, total - size1 - barSize), ClientSize.Height);
            }
            else
            {
                Panel1.SetBounds(0, 0, ClientSize.Width, size1);
                bar.SetBounds(0, size1, ClientSize.Width, barSize);
                Panel2.SetBounds(0, size1 + barSize, ClientSize.Width, Math.Max(0, total - size1 - barSize));
            }
            if (!button) return;
            // The arrow points the way the collapse panel will move; a stacked bar also names the panel.
            bool first = collapsePanel == SplitCollapsePanel.Panel1;
            string arrow = horizontal ? ((first ^ collapsed) ? "◀" : "▶") : ((first ^ collapsed) ? "▲" : "▼");
            var panel = first ? Panel1 : Panel2;
            toggle.Text = horizontal ? arrow : arrow + " " + panel.Text;
            if (horizontal) toggle.SetBounds(0, Math.Max(0, ClientSize.Height / 2 - 30), barSize, 60);
            else toggle.SetBounds(Math.Max(0, ClientSize.Width / 2 - 90), 0, 180, barSize);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        /// <summary>
        /// This stub ignores the icon argument and captions the buttons with DialogResult names
        /// such as OK or Yes, whereas DevExpress shows the matching icon and localized button
        /// captions.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var owner = Form.ActiveForm;
            using (var f = new XtraForm { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var label = new Label { Text = text, Location = new Point(16, 16), MaximumSize = new Size(480, 0), AutoSize = true };
                f.Controls.Add(label);
                var size = label.GetPreferredSize(new Size(480, 0));
                DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                    : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                    : new[] { DialogResult.OK };
                int width = Math.Max(size.Width + 32, results.Length * 84 + 24), y = size.Height + 32;
                for (int i = 0; i < results.Length; i++)
                    f.Controls.Add(new Button { Text = results[i].ToString(), DialogResult = results[i], Bounds = new Rectangle(width - (results.Length - i) * 84 - 8, y, 76, 26) });
                f.AcceptButton = (IButtonControl)f.Controls[1];
                f.ClientSize = new Size(width, y + 38);
                return f.ShowDialog(owner);
            }
        }
    }
}
