// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: GridViewRelation, which
// joins a child template's rows to the grid's rows by column values, and the grid's detail views:
// a row's header shows + while its related rows are closed and - while they are open under it;
// clicking the header opens or closes them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A parent row's related rows are the child template's rows whose ChildColumnNames values
    /// equal the parent's ParentColumnNames values, pair by pair.
    /// </summary>
    public class GridViewRelation
    {
        public GridViewRelation(GridViewTemplate parentTemplate)
        {
            ParentTemplate = parentTemplate;
            ParentColumnNames = new List<string>();
            ChildColumnNames = new List<string>();
        }

        public GridViewTemplate ParentTemplate { get; private set; }

        public GridViewTemplate ChildTemplate { get; set; }

        public string RelationName { get; set; }

        public List<string> ParentColumnNames { get; private set; }

        public List<string> ChildColumnNames { get; private set; }

        internal IList ChildRows(object parent)
        {
            IEnumerable rows = (IEnumerable)ChildTemplate.DataSource;
            var related = rows.Cast<object>().Where(child => ParentColumnNames.Select((name, i) => Equals(GridViewTemplate.Value(parent, name), GridViewTemplate.Value(child, ChildColumnNames[i]))).All(x => x));
            return (IList)ChildTemplate.Sort(GridViewTemplate.TypedList(rows, related));
        }
    }

    public partial class RadGridView
    {
        /// <summary>
        /// The open detail views, each a grid of the first relation's rows in the lower part of
        /// its (heightened) row.
        /// </summary>
        private Dictionary<DataGridViewRow, DataGridView> details = new Dictionary<DataGridViewRow, DataGridView>();

        public List<GridViewRelation> Relations { get; private set; }

        private void InitializeDetails()
        {
            view.MouseClick += delegate(object sender, MouseEventArgs e)
            {
                DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
                if (Relations.Count > 0 && hit.Type == DataGridViewHitTestType.RowHeader)
                {
                    ToggleDetail(view.Rows[hit.RowIndex]);
                }
            };
            view.RowPostPaint += delegate(object sender, DataGridViewRowPostPaintEventArgs e)
            {
                if (Relations.Count > 0)
                {
                    Rectangle sign = new Rectangle(e.RowBounds.Left + 4, e.RowBounds.Top + 4, 11, 11);
                    e.Graphics.FillRectangle(Brushes.White, sign);
                    e.Graphics.DrawRectangle(Pens.Gray, sign);
                    e.Graphics.DrawLine(Pens.Black, sign.Left + 2, sign.Top + 5, sign.Right - 2, sign.Top + 5);
                    if (!details.ContainsKey(view.Rows[e.RowIndex]))
                    {
                        e.Graphics.DrawLine(Pens.Black, sign.Left + 5, sign.Top + 2, sign.Left + 5, sign.Bottom - 2);
                    }
                }
            };
            view.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && view.Columns[e.ColumnIndex] is DataGridViewButtonColumn && details.ContainsKey(view.Rows[e.RowIndex]))
                {
                    // The button keeps to the row's upper part, above the detail view.
                    Rectangle button = new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Width - 2, view.RowTemplate.Height - 2);
                    e.PaintBackground(e.ClipBounds, false);
                    ButtonRenderer.DrawButton(e.Graphics, button, Convert.ToString(e.FormattedValue), e.CellStyle.Font, false, PushButtonState.Normal);
                    e.Handled = true;
                }
            };
            view.Scroll += delegate
            {
                PlaceDetails();
            };
            view.SizeChanged += delegate
            {
                PlaceDetails();
            };
        }

        /// <summary>
        /// Opens the row's related rows under its cells, or closes them.
        /// </summary>
        private void ToggleDetail(DataGridViewRow row)
        {
            DataGridView detail;
            if (details.TryGetValue(row, out detail))
            {
                details.Remove(row);
                detail.Dispose();
                row.DefaultCellStyle.Padding = Padding.Empty;
                row.Height = view.RowTemplate.Height;
            }
            else
            {
                GridViewTemplate template = Relations[0].ChildTemplate;
                IList rows = Relations[0].ChildRows(row.DataBoundItem);
                detail = new DataGridView();
                detail.ReadOnly = !template.AllowEditRow;
                detail.AllowUserToAddRows = false;
                detail.AllowUserToDeleteRows = false;
                detail.RowHeadersVisible = false;
                detail.BackgroundColor = SystemColors.Window;
                detail.AutoGenerateColumns = template.AutoGenerateColumns;
                detail.AutoSizeColumnsMode = template.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                int height = detail.ColumnHeadersHeight + Math.Max(1, rows.Count) * detail.RowTemplate.Height + 6;
                // The row's cells keep their text in the upper part; the detail covers the rest.
                row.DefaultCellStyle.Padding = new Padding(0, 0, 0, height);
                row.Height = view.RowTemplate.Height + height;
                view.Controls.Add(detail);
                detail.DataSource = rows;
                details.Add(row, detail);
                OnCellFormatting(new GridDetailViewCellElement());
            }
            PlaceDetails();
        }

        private void PlaceDetails()
        {
            foreach (KeyValuePair<DataGridViewRow, DataGridView> pair in details)
            {
                Rectangle bounds = view.GetRowDisplayRectangle(pair.Key.Index, false);
                int height = pair.Key.DefaultCellStyle.Padding.Bottom;
                pair.Value.Visible = bounds.Height > 0;
                pair.Value.SetBounds(bounds.Left + view.RowHeadersWidth, bounds.Bottom - height, bounds.Width - view.RowHeadersWidth, height - 2);
            }
        }

        private void CloseDetails()
        {
            foreach (DataGridView detail in details.Values)
            {
                detail.Dispose();
            }
            details.Clear();
        }
    }
}
