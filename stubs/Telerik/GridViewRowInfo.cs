// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: a grid row and its cells,
// wrapping the DataGridView row and cells that show them.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// One grid row.
    /// </summary>
    public class GridViewRowInfo
    {
        internal DataGridViewRow Row;

        internal GridViewRowInfo(DataGridViewRow row)
        {
            Row = row;
            Cells = new GridViewCellInfoCollection(row);
        }

        public GridViewCellInfoCollection Cells { get; private set; }
    }

    /// <summary>
    /// A row's cells, found by column name.
    /// </summary>
    public class GridViewCellInfoCollection
    {
        private DataGridViewRow row;

        internal GridViewCellInfoCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public GridViewCellInfo this[string name]
        {
            get { return new GridViewCellInfo(row.Cells[name]); }
        }
    }

    /// <summary>
    /// One cell; Value is the bound value it shows.
    /// </summary>
    public class GridViewCellInfo
    {
        internal DataGridViewCell Cell;

        internal GridViewCellInfo(DataGridViewCell cell)
        {
            Cell = cell;
        }

        public object Value
        {
            get { return Cell.Value; }
            set { Cell.Value = value; }
        }
    }
}
