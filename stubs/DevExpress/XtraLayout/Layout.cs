// Stand-in for DevExpress XtraLayout and XtraDataLayout (DevExpress.XtraLayout, .Utils, DevExpress.XtraDataLayout): the
// controls of the items reachable from Root keep their designer bounds and get their caption; other controls are hidden.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; } public int Right { get; } public int Top { get; } public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 3;
    }
    public class SimpleSeparator : BaseLayoutItem { public bool AllowHotTrack { get; set; } }
    public class LayoutControlGroup : BaseLayoutItem
    {
        public ItemList<BaseLayoutItem> Items { get; } = new ItemList<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public XtraLayout.Utils.Padding Padding { get; set; }
        internal IEnumerable<LayoutControlItem> AllItems()
        {
            foreach (var i in Items)
            {
                if (i is LayoutControlItem) yield return (LayoutControlItem)i;
                var g = i as LayoutControlGroup;
                if (g != null) foreach (var c in g.AllItems()) yield return c;
            }
        }
    }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        readonly List<Label> captions = new List<Label>();
        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get; set; }
        public ItemList<BaseLayoutItem> HiddenItems { get; } = new ItemList<BaseLayoutItem>();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Layout is applied only here, once, at the end of initialization. DevExpress lays items
        /// out again whenever they change, but here later changes to Root, its items or HiddenItems
        /// leave the controls and captions as they were.
        /// </summary>
        void ISupportInitialize.EndInit() { Arrange(); }

        // Writes every editor's bound value into its data source object.
        public new bool Validate()
        {
            foreach (Control c in Controls)
                if (c is BaseEdit) ((BaseEdit)c).WriteBindings();
                else foreach (Binding b in c.DataBindings) b.WriteValue();
            return true;
        }

        void Arrange()
        {
            foreach (var l in captions) l.Dispose();
            captions.Clear();
            var shown = (Root == null ? new LayoutControlItem[0] : Root.AllItems()).Where(i => i.Control != null && !HiddenItems.Contains(i)).ToList();
            foreach (Control c in Controls) c.Visible = shown.Any(i => i.Control == c);
            foreach (var i in shown.Where(i => i.TextVisible && !string.IsNullOrEmpty(i.Text)))
            {
                var c = i.Control;
                var size = i.TextSize.Width > 0 ? i.TextSize : TextRenderer.MeasureText(i.Text, Font);
                var label = new Label { Text = i.Text, AutoEllipsis = true };
                label.Bounds = i.TextLocation == Locations.Top
                    ? new Rectangle(c.Left, c.Top - size.Height - 3, c.Width, size.Height + 1)
                    : new Rectangle(c.Left - size.Width - 3, c.Top + 3, size.Width, size.Height + 1);
                captions.Add(label);
                Controls.Add(label);
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl { public object DataSource { get; set; } }
}
