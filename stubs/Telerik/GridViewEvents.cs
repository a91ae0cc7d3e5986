// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the grid's events, their
// arguments, and the cell elements a CellFormatting handler is handed. The elements have no
// children here: the grid draws its cells and detail views itself.
using System;

namespace Telerik.WinControls.UI
{
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    /// <summary>
    /// The row and column of a cell; Row is null for the header, Column for a column the template
    /// does not hold.
    /// </summary>
    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridViewRowInfo Row { get; private set; }

        public GridViewDataColumn Column { get; private set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridCellElement CellElement { get; private set; }
    }

    /// <summary>
    /// A data cell being formatted.
    /// </summary>
    public class GridCellElement : RadElement
    {
    }

    /// <summary>
    /// The cell that shows a row's detail view (its related rows) being formatted.
    /// </summary>
    public class GridDetailViewCellElement : GridCellElement
    {
    }

    public class RadPageViewLabelElement : RadElement
    {
    }

    public class RadPageViewExplorerBarItem : RadElement
    {
        public bool IsExpanded { get; set; }
    }

    public enum PageViewMode
    {
        ExplorerBar
    }

    /// <summary>
    /// Kept only: a row's related rows show in one detail view, whatever the page view mode.
    /// </summary>
    public class GridTableElement : RadElement
    {
        public PageViewMode PageViewMode { get; set; }
    }
}
