// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the grid's template and
// its columns. Each column wraps the DataGridView column that shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Export;

namespace Telerik.WinControls.UI.Export
{
    public enum DisplayFormatType
    {
        ShortDate
    }
}

namespace Telerik.WinControls.UI
{
    public enum RadSortOrder
    {
        Ascending
    }

    /// <summary>
    /// How a template's rows are laid out: as a table, the only layout here.
    /// </summary>
    public class TableViewDefinition
    {
    }

    /// <summary>
    /// The columns and sorting of one level of grid rows. A child template (made with new, joined
    /// to its parent by a GridViewRelation) also holds its own rows in DataSource. Rows are never
    /// added from the grid, whatever AllowAddNewRow says.
    /// </summary>
    public class GridViewTemplate : ISupportInitialize
    {
        public GridViewTemplate()
            : this(null)
        {
        }

        internal GridViewTemplate(DataGridView view)
        {
            Columns = new GridViewColumnCollection(view);
            Templates = new List<GridViewTemplate>();
            SortDescriptors = new SortDescriptorCollection();
            AutoGenerateColumns = true;
            AllowEditRow = true;
        }

        public GridViewColumnCollection Columns { get; private set; }

        /// <summary>
        /// When on, binding adds a column for each bound property that no column shows.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }

        public bool AllowAddNewRow { get; set; }

        public bool AllowEditRow { get; set; }

        public object DataSource { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; }

        public List<GridViewTemplate> Templates { get; private set; }

        /// <summary>
        /// The properties the rows are sorted by, ascending, the first one first.
        /// </summary>
        public SortDescriptorCollection SortDescriptors { get; private set; }

        public TableViewDefinition ViewDefinition { get; set; }

        /// <summary>
        /// The items of a list sorted by SortDescriptors, in a list of the same item type; any
        /// other source, or any source when there is nothing to sort by, as it is.
        /// </summary>
        internal object Sort(object source)
        {
            IEnumerable list = source as IEnumerable;
            if (list == null || SortDescriptors.Count == 0)
            {
                return source;
            }
            IOrderedEnumerable<object> sorted = list.Cast<object>().OrderBy(x => Value(x, SortDescriptors[0].PropertyName), Comparer<object>.Default);
            foreach (SortDescriptor descriptor in SortDescriptors.Skip(1))
            {
                sorted = sorted.ThenBy(x => Value(x, descriptor.PropertyName), Comparer<object>.Default);
            }
            return TypedList(list, sorted);
        }

        /// <summary>
        /// The items in a new list whose item type is that of the source list, so a grid bound to
        /// it finds the item's properties even when it is empty.
        /// </summary>
        internal static IList TypedList(IEnumerable source, IEnumerable items)
        {
            Type itemType = typeof(object);
            foreach (Type type in source.GetType().GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    itemType = type.GetGenericArguments()[0];
                }
            }
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (object item in items)
            {
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The value of a bound item's property (or a data row's column).
        /// </summary>
        internal static object Value(object item, string name)
        {
            return TypeDescriptor.GetProperties(item)[name].GetValue(item);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A template's columns; adding one to the grid's MasterTemplate adds its DataGridView column to
    /// the hosted grid.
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

        public GridViewDataColumn this[string name]
        {
            get { return this.First(x => x.Name == name); }
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            if (view != null)
            {
                view.Columns.Add(item.Column);
            }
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
        /// Showing or hiding the column lays the grid out again, so Fill shares its width anew.
        /// </summary>
        public bool IsVisible
        {
            get { return Column.Visible; }
            set
            {
                Column.Visible = value;
                if (Column.DataGridView != null)
                {
                    Column.DataGridView.PerformLayout();
                }
            }
        }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)Column.DefaultCellStyle.Alignment; }
            set { Column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }

        /// <summary>
        /// Kept only: the template's SortDescriptors sort the rows.
        /// </summary>
        public RadSortOrder SortOrder { get; set; }

        /// <summary>
        /// Kept only: nothing is exported.
        /// </summary>
        public DisplayFormatType ExcelExportType { get; set; }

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

        /// <summary>
        /// Kept only: the case typed into the column's editor, and these grids are read-only.
        /// </summary>
        public CharacterCasing ColumnCharacterCasing { get; set; }
    }

    /// <summary>
    /// A column that shows each value as the text of a button; pressing it raises the grid's
    /// CommandCellClick.
    /// </summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn()
            : base(new DataGridViewButtonColumn())
        {
        }
    }
}
