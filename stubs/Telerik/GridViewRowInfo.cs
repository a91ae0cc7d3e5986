// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: a grid row and its cells,
// wrapping the DataGridView row and cells that show them.
using System.Drawing;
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

        /// <summary>
        /// 0: the grid's rows are all the master template's; related rows show in a detail grid
        /// of their own.
        /// </summary>
        public int HierarchyLevel
        {
            get { return 0; }
        }

        /// <summary>
        /// The row's place among the grid's rows, from 0.
        /// </summary>
        public int Index
        {
            get { return Row.Index; }
        }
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
        private GridViewCellStyle style;

        internal GridViewCellInfo(DataGridViewCell cell)
        {
            Cell = cell;
        }

        public object Value
        {
            get { return Cell.Value; }
            set { Cell.Value = value; }
        }

        public int RowIndex
        {
            get { return Cell.RowIndex; }
        }

        public GridViewCellStyle Style
        {
            get
            {
                if (style == null)
                {
                    style = new GridViewCellStyle(Cell);
                }
                return style;
            }
        }
    }

    /// <summary>
    /// The look of one cell: the cell is filled with BackColor while both CustomizeFill and
    /// DrawFill are on.
    /// </summary>
    public class GridViewCellStyle
    {
        private DataGridViewCell cell;
        private bool customizeFill;
        private bool drawFill;
        private Color backColor;

        internal GridViewCellStyle(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public bool CustomizeFill
        {
            get { return customizeFill; }
            set
            {
                customizeFill = value;
                Apply();
            }
        }

        public bool DrawFill
        {
            get { return drawFill; }
            set
            {
                drawFill = value;
                Apply();
            }
        }

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Apply();
            }
        }

        private void Apply()
        {
            cell.Style.BackColor = customizeFill && drawFill ? backColor : Color.Empty;
        }
    }
}
