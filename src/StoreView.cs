using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// What the store's views do alike: a table of text columns numbered by SN, the Edit and
    /// Delete style button columns after the data columns, drop-downs of rows and typed amounts.
    /// </summary>
    public static class StoreView
    {
        /// <summary>
        /// A table of text columns, Id, RemoteId and SN first, then the given ones.
        /// </summary>
        public static DataTable NewTable(params string[] columns)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id");
            dt.Columns.Add("RemoteId");
            dt.Columns.Add("SN");
            foreach (string column in columns)
            {
                dt.Columns.Add(column);
            }
            return dt;
        }

        /// <summary>
        /// Refills the table with the rows of ds.Tables[0], numbered from 1, each column from the
        /// row's column of the same name (a Date as dd/MM/yyyy), and shows it in the grid with Id
        /// and RemoteId hidden.
        /// </summary>
        public static void Fill(DataGridView grid, DataTable dt, DataSet ds)
        {
            dt.Clear();
            int count = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                count++;
                DataRow dr = dt.NewRow();
                dr["SN"] = count.ToString();
                foreach (DataColumn column in dt.Columns)
                {
                    if (column.ColumnName == "SN") continue;
                    object value = row[column.ColumnName];
                    dr[column] = column.ColumnName == "Date" && value != DBNull.Value ? Convert.ToDateTime(value).ToString("dd/MM/yyyy") : Convert.ToString(value);
                }
                dt.Rows.Add(dr);
            }

            grid.DataSource = dt;
            grid.Columns["Id"].Visible = false;
            grid.Columns["RemoteId"].Visible = false;
            grid.Columns["SN"].FillWeight = 30;
        }

        /// <summary>
        /// A drop-down of the rows by Name, whose value is the row's RemoteId.
        /// </summary>
        public static void SetList(ComboBox list, DataTable table)
        {
            list.DisplayMember = "Name";
            list.ValueMember = "RemoteId";
            list.DataSource = table;
        }

        /// <summary>
        /// Adds the button column once, at the end; hidden when the user may not use it, so a
        /// lookup by its name still finds it.
        /// </summary>
        public static void AddButton(DataGridView grid, string name, Color color, bool visible)
        {
            if (grid.Columns[name] != null) return;

            DataGridViewButtonColumn button = new DataGridViewButtonColumn();
            button.Name = name;
            button.Text = name;
            button.FlatStyle = FlatStyle.Popup;
            button.UseColumnTextForButtonValue = true;
            button.DefaultCellStyle.BackColor = color;
            button.DefaultCellStyle.ForeColor = Color.White;
            button.Width = 60;
            button.Visible = visible;
            grid.Columns.Add(button);
        }

        /// <summary>
        /// The Id of the clicked data row and the name of the clicked column, or 0 for a header
        /// click.
        /// </summary>
        public static int ClickedId(DataGridView grid, DataGridViewCellEventArgs e, out string column)
        {
            column = "";
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return 0;
            column = grid.Columns[e.ColumnIndex].Name;
            return Convert.ToInt32(grid.Rows[e.RowIndex].Cells["Id"].Value);
        }

        /// <summary>
        /// The number typed in the box; text that is no number counts as 0.
        /// </summary>
        public static decimal Number(TextBox box)
        {
            decimal value;
            return decimal.TryParse(box.Text, out value) ? value : 0;
        }
    }
}
