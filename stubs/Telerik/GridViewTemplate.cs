// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the grid's template and
// its columns. Each column wraps the DataGridView column that shows it.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The columns of one level of grid rows.
    /// </summary>
    public class GridViewTemplate
    {
        internal GridViewTemplate(DataGridView view)
        {
            Columns = new GridViewColumnCollection(view);
            AutoGenerateColumns = true;
        }

        public GridViewColumnCollection Columns { get; private set; }

        /// <summary>
        /// When on, binding adds a column for each bound property that no column shows.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
    }

    /// <summary>
    /// A template's columns; adding one adds its DataGridView column to the hosted grid.
    /// </summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private DataGridView view;

        internal GridViewColumnCollection(DataGridView view)
        {
            this.view = view;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            view.Columns.Add(item.Column);
        }
    }

    /// <summary>
    /// A column bound to the property FieldName; Name is the key of its cells.
    /// </summary>
    public abstract class GridViewDataColumn
    {
        internal DataGridViewColumn Column;

        protected GridViewDataColumn(DataGridViewColumn column)
        {
            Column = column;
        }

        public string FieldName
        {
            get { return Column.DataPropertyName; }
            set { Column.DataPropertyName = value; }
        }

        public string Name
        {
            get { return Column.Name; }
            set { Column.Name = value; }
        }

        public string HeaderText
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        /// <summary>
        /// In Fill mode the width is the column's share of the grid's width.
        /// </summary>
        public int Width
        {
            get { return Column.Width; }
            set
            {
                Column.Width = value;
                Column.FillWeight = value;
            }
        }
    }

    /// <summary>
    /// A column that shows its values as text.
    /// </summary>
    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn()
            : base(new DataGridViewTextBoxColumn())
        {
        }
    }
}
