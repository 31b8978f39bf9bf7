// Stand-in for DevExpress XtraGrid (DevExpress.XtraGrid, .Columns, .Views.Base, .Views.Grid, .Views.WinExplorer): GridView
// shows the DataSource rows in a DataGridView (ColumnEdit buttons as button cells), WinExplorerView as thumbnails in a ListView.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        object source; BaseView main;
        public object DataSource
        {
            get { return source; }
            set
            {
                var old = source as IBindingList;
                if (old != null) old.ListChanged -= SourceChanged;
                source = value;
                var bl = source as IBindingList;
                // Only IBindingList sources are watched, so a DataTable or other IListSource shows
                // its changes only after RefreshData, whereas the DevExpress grid follows those
                // changes.
                if (bl != null) bl.ListChanged += SourceChanged;
                main?.RefreshData();
            }
        }
        void SourceChanged(object sender, ListChangedEventArgs e) { main?.RefreshData(); }
        internal IList List { get { return source as IList ?? (source as IListSource)?.GetList(); } }
        public BaseView MainView
        {
            get { return main; }
            set
            {
                main = value;
                Controls.Clear();
                if (value == null) return;
                value.GridControl = this;
                value.View.Dock = DockStyle.Fill;
                Controls.Add(value.View);
                value.RefreshData();
            }
        }
        public IDXMenuManager MenuManager { get; set; }
        public ItemList<RepositoryItem> RepositoryItems { get; } = new ItemList<RepositoryItem>();
        public ItemList<BaseView> ViewCollection { get; } = new ItemList<BaseView>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { main?.RefreshData(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Right }
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub, and a column shows only when
        /// Visible is true, whereas in DevExpress a VisibleIndex of zero or more makes a column
        /// visible and -1 hides it.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// This stub only stores ShowButtonMode and Fixed, so button columns always show and no
        /// column is pinned to the right, unlike DevExpress.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        internal string Header { get { return Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " "); } }
        internal object Value(object row)
        {
            var p = row == null || FieldName == null ? null : TypeDescriptor.GetProperties(row)[FieldName];
            return p?.GetValue(row);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    // Rows are the grid's DataSource items; the focused row is kept here, so it works with or without a window.
    public abstract class BaseView : Component, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        int focused = InvalidRowHandle;
        internal bool Filling;
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public ItemList<GridColumn> Columns { get; } = new ItemList<GridColumn>();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;
        internal abstract Control View { get; }
        internal IList Rows { get { return GridControl?.List ?? new object[0]; } }
        public int RowCount { get { return Rows.Count; } }
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? Rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(focused); }
        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value != InvalidRowHandle) value = RowCount == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(value, RowCount - 1));
                if (value == focused) return;
                int prev = focused;
                focused = value;
                Filling = true;
                try { ShowFocus(); } finally { Filling = false; }
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            }
        }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        internal GridColumn[] VisibleColumns { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray(); } }

        public void RefreshData()
        {
            Filling = true;
            try { Fill(); } finally { Filling = false; }
            FocusedRowHandle = focused == InvalidRowHandle ? 0 : focused;
            Filling = true;
            try { ShowFocus(); } finally { Filling = false; }
        }
        internal abstract void Fill();
        internal abstract void ShowFocus();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, RowFullFocus }
    /// <summary>
    /// Neither Editable nor ReadOnly is read, and the DataGridView stays read-only, whereas a
    /// DevExpress GridView is editable by default.
    /// </summary>
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    /// <summary>
    /// ShowGroupPanel is never read, so no group panel appears, whereas DevExpress shows one by
    /// default.
    /// </summary>
    public class GridOptionsView { public bool ShowColumnHeaders { get; set; } = true; public bool ShowGroupPanel { get; set; } = true; public bool ShowIndicator { get; set; } = true; }

    public class GridView : BaseView
    {
        readonly DataGridView grid = new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
        };
        public GridView()
        {
            grid.SelectionChanged += (s, e) => { if (!Filling && grid.CurrentRow != null) FocusedRowHandle = grid.CurrentRow.Index; };
            grid.CellContentClick += (s, e) =>
            {
                var tag = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? grid.Columns[e.ColumnIndex].Tag as Tuple<RepositoryItemButtonEdit, XtraEditors.Controls.EditorButton> : null;
                if (tag == null) return;
                FocusedRowHandle = e.RowIndex;
                tag.Item1.RaiseButtonClick(this, tag.Item2);
            };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { FocusedRowHandle = e.RowIndex; RaiseDoubleClick(); } };
        }
        internal override Control View { get { return grid; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        internal override void Fill()
        {
            grid.Rows.Clear(); grid.Columns.Clear();
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            foreach (var c in VisibleColumns)
            {
                bool check = Rows.Count > 0 && c.Value(Rows[0]) is bool;
                grid.Columns.Add(Fixed(check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn(), c.MaxWidth));
                grid.Columns[grid.Columns.Count - 1].HeaderText = c.Header;
                var edit = c.ColumnEdit as RepositoryItemButtonEdit;
                if (edit == null) continue;
                foreach (var b in edit.Buttons.Where(b => b.Visible))
                    grid.Columns.Add(Fixed(new DataGridViewButtonColumn { Text = b.Text, UseColumnTextForButtonValue = true, Tag = Tuple.Create(edit, b) },
                        Math.Max(30, TextRenderer.MeasureText(b.Text, grid.Font).Width + 14)));
            }
            var cols = VisibleColumns;
            foreach (var row in Rows.Cast<object>())
            {
                var r = new DataGridViewRow();
                r.CreateCells(grid);
                for (int i = 0, j = 0; i < grid.Columns.Count; i++)
                    if (!(grid.Columns[i] is DataGridViewButtonColumn)) r.Cells[i].Value = cols[j++].Value(row);
                grid.Rows.Add(r);
            }
        }
        static DataGridViewColumn Fixed(DataGridViewColumn c, int width)
        {
            if (width > 0) { c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; c.Width = width; }
            return c;
        }
        internal override void ShowFocus()
        {
            if (FocusedRowHandle < 0 || FocusedRowHandle >= grid.Rows.Count) return;
            grid.CurrentCell = grid.Rows[FocusedRowHandle].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }
    }
}

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum WinExplorerViewStyle { Default, ExtraLargeThumbnails }
    public class WinExplorerViewColumns
    {
        public GridColumn ExtraLargeImageColumn { get; set; }
        public GridColumn LargeImageColumn { get; set; }
        public GridColumn MediumImageColumn { get; set; }
        public GridColumn SmallImageColumn { get; set; }
        public GridColumn TextColumn { get; set; }
    }
    public class WinExplorerViewOptionsView { public WinExplorerViewStyle Style { get; set; } }

    public class WinExplorerView : BaseView
    {
        readonly ListView list = new ListView { View = System.Windows.Forms.View.LargeIcon, MultiSelect = false, HideSelection = false };
        public WinExplorerView()
        {
            list.SelectedIndexChanged += (s, e) => { if (!Filling && list.SelectedIndices.Count > 0) FocusedRowHandle = list.SelectedIndices[0]; };
            list.DoubleClick += (s, e) => RaiseDoubleClick();
        }
        internal override Control View { get { return list; } }
        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();

        internal override void Fill()
        {
            int side = OptionsView.Style == WinExplorerViewStyle.ExtraLargeThumbnails ? 96 : 48;
            var old = list.LargeImageList;
            list.Items.Clear();
            list.LargeImageList = new ImageList { ImageSize = new Size(side, side), ColorDepth = ColorDepth.Depth24Bit };
            old?.Dispose();
            var imageColumn = ColumnSet.ExtraLargeImageColumn ?? ColumnSet.LargeImageColumn ?? ColumnSet.MediumImageColumn ?? ColumnSet.SmallImageColumn;
            foreach (var row in Rows.Cast<object>())
            {
                var image = imageColumn?.Value(row) as Image;
                int index = -1;
                if (image != null) { list.LargeImageList.Images.Add(Thumb(image, side)); index = list.LargeImageList.Images.Count - 1; }
                list.Items.Add(new ListViewItem(Convert.ToString(ColumnSet.TextColumn?.Value(row)), index));
            }
        }
        static Image Thumb(Image image, int side)
        {
            var b = new Bitmap(side, side);
            using (var g = Graphics.FromImage(b))
            {
                float k = Math.Min((float)side / image.Width, (float)side / image.Height);
                int w = (int)(image.Width * k), h = (int)(image.Height * k);
                g.Clear(Color.White);
                g.DrawImage(image, (side - w) / 2, (side - h) / 2, w, h);
            }
            return b;
        }
        internal override void ShowFocus()
        {
            list.SelectedIndices.Clear();
            if (FocusedRowHandle >= 0 && FocusedRowHandle < list.Items.Count) list.Items[FocusedRowHandle].Selected = true;
        }
    }
}
