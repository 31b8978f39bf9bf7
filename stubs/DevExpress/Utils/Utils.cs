// Stand-in for DevExpress WinForms utilities (DevExpress.Utils, .Utils.Menu, .LookAndFeel, .Skins, .UserSkins): appearance,
// tooltip and image-collection holders the designers fill, the shared item collection, and the skin calls (no skins here).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Top, Right, Bottom }

    // The collections the designers fill (AddRange/Add); owners listen through Added/Changed.
    public class ItemList<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class AppearanceOptions { public bool UseFont { get; set; } public bool UseImage { get; set; } }
    public class TextOptions { public HorzAlignment HAlignment { get; set; } public VertAlignment VAlignment { get; set; } public WordWrap WordWrap { get; set; } }
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
    public class SerializableAppearanceObject : AppearanceObject { }
    public class StateAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    public struct KeyShortcut { public KeyShortcut(Keys key) { Key = key; } public Keys Key { get; } }

    public class BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : BaseToolTipItem { }
    public class ToolTipItem : BaseToolTipItem
    {
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class SuperToolTip
    {
        public ItemList<BaseToolTipItem> Items { get; } = new ItemList<BaseToolTipItem>();
        public override string ToString() { return string.Join(Environment.NewLine, Items.Select(i => i.Text)); }
    }

    // Serialized image strip of the resx; this project's resx carry no art, so it stays empty.
    [Serializable] public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Setting this loads no images in this stub, unlike DevExpress, where the stream fills
        /// Images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class Images : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        internal Image Get(int index) { return index >= 0 && index < Count ? this[index] : null; }
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        /// <summary>
        /// Does nothing in this stub; in DevExpress it applies the named skin to the default look
        /// and feel.
        /// </summary>
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    /// <summary>
    /// Empty in this stub; in DevExpress, EnableFormSkins makes forms draw their title bars with
    /// the current skin.
    /// </summary>
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.UserSkins
{
    /// <summary>
    /// Empty in this stub; in DevExpress it registers the bonus skin library so its skins can be
    /// chosen by name.
    /// </summary>
    public static class BonusSkins { public static void Register() { } }
}
