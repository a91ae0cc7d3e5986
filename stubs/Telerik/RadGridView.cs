// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadGridView, a data grid
// that hosts a DataGridView and shows the rows of its DataSource in the columns of its
// MasterTemplate (or in columns made from the bound properties when AutoGenerateColumns is on),
// sorted by the template's SortDescriptors; with a relation, each row opens its related rows under
// it (see GridViewRelation.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    /// <summary>
    /// A grid control. The hosted DataGridView does the binding, drawing and scrolling; the grid
    /// hands out its rows and cells as GridViewRowInfo and GridViewCellInfo. One row at a time is
    /// selected, the current one.
    /// </summary>
    public partial class RadGridView : Control, ISupportInitialize
    {
        private DataGridView view = new DataGridView();

        public RadGridView()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.MultiSelect = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.BackgroundColor = System.Drawing.SystemColors.Window;
            Controls.Add(view);
            MasterTemplate = new GridViewTemplate(view);
            Relations = new List<GridViewRelation>();
            TableElement = new GridTableElement();
            view.CellClick += new DataGridViewCellEventHandler(view_CellClick);
            view.CellContentClick += new DataGridViewCellEventHandler(view_CellContentClick);
            view.CellFormatting += delegate
            {
                OnCellFormatting(new GridCellElement());
            };
            view.DoubleClick += delegate
            {
                OnDoubleClick(EventArgs.Empty);
            };
            InitializeDetails();
        }

        /// <summary>
        /// A click on a cell, after the row is made current.
        /// </summary>
        public event GridViewCellEventHandler CellClick;

        /// <summary>
        /// A press of the button in a command column's cell.
        /// </summary>
        public event CommandCellClickEventHandler CommandCellClick;

        /// <summary>
        /// A cell, or a row's detail view, about to be drawn.
        /// </summary>
        public event CellFormattingEventHandler CellFormatting;

        /// <summary>
        /// The template of the top-level rows: their columns and whether columns are made from
        /// the bound properties.
        /// </summary>
        public GridViewTemplate MasterTemplate { get; private set; }

        public bool AutoGenerateColumns
        {
            get { return MasterTemplate.AutoGenerateColumns; }
            set { MasterTemplate.AutoGenerateColumns = value; }
        }

        public GridTableElement TableElement { get; private set; }

        /// <summary>
        /// A list or a DataTable; each item or data row becomes one grid row. A list is shown
        /// sorted by the master template's SortDescriptors.
        /// </summary>
        public object DataSource
        {
            get { return view.DataSource; }
            set
            {
                CloseDetails();
                view.AutoGenerateColumns = MasterTemplate.AutoGenerateColumns;
                view.RowHeadersVisible = Relations.Count > 0;
                view.DataSource = MasterTemplate.Sort(value);
            }
        }

        public bool ReadOnly
        {
            get { return view.ReadOnly; }
            set { view.ReadOnly = value; }
        }

        /// <summary>
        /// Fill shares the grid's width among the visible columns in proportion to their widths.
        /// </summary>
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None; }
            set { view.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        /// <summary>
        /// The rows shown now, in display order.
        /// </summary>
        public IList<GridViewRowInfo> Rows
        {
            get
            {
                List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
                foreach (DataGridViewRow row in view.Rows)
                {
                    rows.Add(new GridViewRowInfo(row));
                }
                return rows;
            }
        }

        public IList<GridViewRowInfo> SelectedRows
        {
            get { return view.SelectedRows.Cast<DataGridViewRow>().Select(x => new GridViewRowInfo(x)).ToList(); }
        }

        /// <summary>
        /// The row holding the current cell; setting it makes the row's first visible cell current
        /// and selects the row.
        /// </summary>
        public GridViewRowInfo CurrentRow
        {
            get { return view.CurrentRow == null ? null : new GridViewRowInfo(view.CurrentRow); }
            set
            {
                DataGridViewColumn first = view.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).First();
                view.CurrentCell = value.Row.Cells[first.Index];
                value.Row.Selected = true;
            }
        }

        public GridViewCellInfo CurrentCell
        {
            get { return view.CurrentCell == null ? null : new GridViewCellInfo(view.CurrentCell); }
        }

        private GridViewCellEventArgs CellEventArgs(DataGridViewCellEventArgs e)
        {
            GridViewRowInfo row = e.RowIndex < 0 ? null : new GridViewRowInfo(view.Rows[e.RowIndex]);
            GridViewDataColumn column = e.ColumnIndex < 0 ? null : MasterTemplate.Columns.FirstOrDefault(x => x.Column == view.Columns[e.ColumnIndex]);
            return new GridViewCellEventArgs(row, column);
        }

        private void view_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CellClick != null)
            {
                CellClick(this, CellEventArgs(e));
            }
        }

        private void view_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CommandCellClick != null && e.RowIndex >= 0 && e.ColumnIndex >= 0 && view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                CommandCellClick(this, CellEventArgs(e));
            }
        }

        private void OnCellFormatting(GridCellElement cellElement)
        {
            if (CellFormatting != null)
            {
                CellFormatting(this, new CellFormattingEventArgs(cellElement));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
