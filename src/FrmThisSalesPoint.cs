/*
 * Shows this device's sales point as a two-column Field/Value grid, built when the form loads. The
 * load handler reads the sales point from DALCompany, takes only the first row of the first table,
 * and turns its columns into one labelled row each. When no data set or no row comes back, the
 * grid gets the table with its two headers and no rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// This device's sales point: its code, name, device, status, last upload and download, and
    /// whether it is active.
    /// </summary>
    public partial class FrmThisSalesPoint : Form
    {
        public FrmThisSalesPoint()
        {
            InitializeComponent();
        }

        private void FrmThisSalesPoint_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");

            DALCompany dal = new DALCompany();
            DataSet ds = dal.GetSalesPoint();
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow salesPoint = ds.Tables[0].Rows[0];
                dt.Rows.Add("Code", salesPoint["SalesPointCode"]);
                dt.Rows.Add("Name", salesPoint["Name"]);
                dt.Rows.Add("Device", salesPoint["DeviceId"]);
                dt.Rows.Add("Status", salesPoint["Status"]);
                dt.Rows.Add("Last upload", salesPoint["LastSyncDateToServer"]);
                dt.Rows.Add("Last download", salesPoint["LastSyncDateFromServer"]);
                // ActiveStatus is compared as text, so a stored 1 reads "Yes"; DBNull converts to
                // "" and, like 0, reads "No".
                dt.Rows.Add("Active", Convert.ToString(salesPoint["ActiveStatus"]) == "1" ? "Yes" : "No");
            }
            SalesPointGridView.DataSource = dt;
        }
    }
}
