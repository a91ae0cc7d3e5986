// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadGridView, a data grid
// that hosts a DataGridView and shows the rows of its DataSource in the columns of its
// MasterTemplate (or in columns made from the bound properties when AutoGenerateColumns is on).
using System.Collections.Generic;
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
    /// hands out its rows and cells as GridViewRowInfo and GridViewCellInfo.
    /// </summary>
    public class RadGridView : Control
    {
        private DataGridView view = new DataGridView();

        public RadGridView()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.BackgroundColor = System.Drawing.SystemColors.Window;
            Controls.Add(view);
            MasterTemplate = new GridViewTemplate(view);
        }

        /// <summary>
        /// The template of the top-level rows: their columns and whether columns are made from
        /// the bound properties.
        /// </summary>
        public GridViewTemplate MasterTemplate { get; private set; }

        /// <summary>
        /// A list or a DataTable; each item or data row becomes one grid row.
        /// </summary>
        public object DataSource
        {
            get { return view.DataSource; }
            set
            {
                view.AutoGenerateColumns = MasterTemplate.AutoGenerateColumns;
                view.DataSource = value;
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
    }
}
