/*
 * Lists vendors in a grid that shows each vendor's balance, with a search box and per-row Payment,
 * Transactions, Edit and Delete buttons. The add button and the Edit and Delete columns are hidden
 * when the current user lacks the matching vendor permission. Load checks the add permission,
 * builds the shared table dt and calls FillGrid. FillGrid and the search handler clear dt, fetch
 * vendors from DALVendor and pass them to SetGridRevord, which looks up each balance, fills dt and
 * binds it. Button_CellClick reads the clicked row's hidden Id and RemoteId plus its Name and then
 * opens the matching form or deletes the record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LORREVEX
{
    public partial class FrmVendorList : Form
    {
        public int SelectedId { get; set; }

        /// <summary>
        /// Created in Load before FillGrid runs, because SetGridRevord uses it for the edit and
        /// delete permission checks.
        /// </summary>
        DALUser userDal;

        /// <summary>
        /// Single table behind the grid, created in Load; ClearGrid and SetGridRevord empty and
        /// refill this same instance.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// MDI container supplied by the caller; the Transactions window is opened as its child.
        /// </summary>
        FrmMDI frmMDI;

      
        public FrmVendorList(FrmMDI frmMDI)
        {
            InitializeComponent();
            
            this.frmMDI = frmMDI;
        }

        private void FrmVendorList_Load(object sender, EventArgs e)
        {
            userDal = new DALUser();
            SetPermission();
            dt = new DataTable();

            // The eight string columns occupy grid indexes 0 to 7 in this order, which is why the
            // button columns in SetGridRevord start at 8.
            DataColumn Id = new DataColumn("Id", System.Type.GetType("System.String"));
            dt.Columns.Add(Id);

            DataColumn RemoteId = new DataColumn("RemoteId", System.Type.GetType("System.String"));
            dt.Columns.Add(RemoteId);

            DataColumn SN = new DataColumn("SN", System.Type.GetType("System.String"));
            dt.Columns.Add(SN);

            DataColumn Name = new DataColumn("Name", System.Type.GetType("System.String"));
            dt.Columns.Add(Name);

            DataColumn Phone = new DataColumn("Phone", System.Type.GetType("System.String"));
            dt.Columns.Add(Phone);

            DataColumn Email = new DataColumn("Email", System.Type.GetType("System.String"));
            dt.Columns.Add(Email);

            DataColumn Address = new DataColumn("Address", System.Type.GetType("System.String"));
            dt.Columns.Add(Address);

            DataColumn Balance = new DataColumn("Balance", System.Type.GetType("System.String"));
            dt.Columns.Add(Balance);

            FillGrid();
        }

        /// <summary>
        /// Uses its own local DALUser and hides the add button when UserSession.UserId lacks the
        /// vendor add permission; otherwise the button keeps its designer visibility.
        /// </summary>
        private void SetPermission()
        {
            DALUser userDal = new DALUser();
            if (!userDal.chkActionPermision("vendor", "add", UserSession.UserId))
            {
                BtnAddVendor.Visible = false;
            }
        }

        /// <summary>
        /// Runs on every key release and replaces the grid with the GetVendor result for the whole
        /// current text; FillGrid calls GetVendor with no argument to get the full list.
        /// </summary>
        private void InSearch_Keyup(object sender, KeyEventArgs e)
        {
            string searchText = InSearch.Text;
            ClearGrid();

            DALVendor dalVendor = new DALVendor();
            DataSet ds = dalVendor.GetVendor(searchText);
            SetGridRevord(ds);
        }

        //Get all Vendor list
        public void FillGrid()
        {
            ClearGrid();

            DALVendor dalVendor = new DALVendor();
            DataSet ds = dalVendor.GetVendor();
            SetGridRevord(ds);
        }

        public void SetGridRevord(DataSet ds)
        {
            int count = 0;
            int column;

            // A new DALVendor is made for each row and GetVendorBalance is called with that row's
            // RemoteId, so each refill does one balance lookup per vendor, including every search
            // keystroke.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                DALVendor dALVendor = new DALVendor();

                count++;
                string RemoteId = Convert.ToString(row["RemoteId"]);

                decimal Balance = dALVendor.GetVendorBalance(RemoteId);

                DataRow dr = dt.NewRow();
                dr["Id"] = Convert.ToString(row["Id"]);
                dr["RemoteId"] = RemoteId;
                // SN is a 1-based display counter, so search results are numbered from 1 again.
                dr["SN"] = count.ToString();
                dr["Name"] = Convert.ToString(row["Name"]);
                dr["Phone"] = Convert.ToString(row["Phone"]);
                dr["Email"] = Convert.ToString(row["Email"]);
                dr["Address"] = Convert.ToString(row["Address"]);
                // The decimal balance is stored in a string column, so the grid shows its string
                // form.
                dr["Balance"] = Balance;

                dt.Rows.Add(dr);
            }

            VendorListGridView.DataSource = dt;

            VendorListGridView.Columns[1].Width = 100;

            // column steps through 8, 9, 10 and 11 for Payment, Transactions, Edit and Delete, and
            // it advances even when a column already exists, so each button keeps its slot; these
            // unbound columns survive refills, so each is added only when it is not found by name.
            column = 8;
            if (VendorListGridView.Columns["Payment"] == null)
            {
                DataGridViewCellStyle paymentStyle = new DataGridViewCellStyle();
                paymentStyle.BackColor = System.Drawing.Color.Green;
                paymentStyle.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn buttonpayment = new DataGridViewButtonColumn();
                buttonpayment.Name = "Payment";
                buttonpayment.Text = "Payment";
                buttonpayment.Resizable = DataGridViewTriState.True;
                buttonpayment.FlatStyle = FlatStyle.Popup;
                buttonpayment.UseColumnTextForButtonValue = true;
                VendorListGridView.Columns.Insert(column, buttonpayment);
                VendorListGridView.Columns[column].Width = 60;
                VendorListGridView.Columns[column].DefaultCellStyle = paymentStyle;
            }
            column = column + 1;
            
            if (VendorListGridView.Columns["Transactions"] == null)
            {
                DataGridViewCellStyle transactionsStyle = new DataGridViewCellStyle();
                transactionsStyle.BackColor = System.Drawing.Color.Green;
                transactionsStyle.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn buttonTransactions  = new DataGridViewButtonColumn();
                buttonTransactions.Name = "Transactions";
                buttonTransactions.Text = "Transactions";
                buttonTransactions.Resizable = DataGridViewTriState.True;
                buttonTransactions.FlatStyle = FlatStyle.Popup;
                buttonTransactions.UseColumnTextForButtonValue = true;
                VendorListGridView.Columns.Insert(column, buttonTransactions);
                VendorListGridView.Columns[column].Width = 70;
                VendorListGridView.Columns[column].DefaultCellStyle = transactionsStyle;
            }
            column = column + 1;
            
            if (VendorListGridView.Columns["Edit"] == null)
            {
                DataGridViewCellStyle editStyle = new DataGridViewCellStyle();
                editStyle.BackColor = Color.DodgerBlue;
                editStyle.ForeColor = Color.White;

                DataGridViewButtonColumn buttonEdit = new DataGridViewButtonColumn();
                buttonEdit.Name = "Edit";
                buttonEdit.Text = "Edit";
                buttonEdit.Resizable = DataGridViewTriState.True;
                buttonEdit.FlatStyle = FlatStyle.Popup;
                buttonEdit.UseColumnTextForButtonValue = true;
                VendorListGridView.Columns.Insert(column, buttonEdit);

                // This permission check runs only when the column is first created, so later
                // refills leave the Edit column's visibility as first set.
                if (!userDal.chkActionPermision("vendor", "edit", UserSession.UserId))
                {
                    VendorListGridView.Columns[column].Visible = false;
                }
                VendorListGridView.Columns[column].Width = 40;
                VendorListGridView.Columns[column].DefaultCellStyle = editStyle;
            }
            column = column + 1;

            if (VendorListGridView.Columns["Delete"] == null)
            {
                DataGridViewCellStyle deleteStyle = new DataGridViewCellStyle();
                deleteStyle.BackColor = System.Drawing.Color.Crimson;
                deleteStyle.ForeColor = System.Drawing.Color.White;

                DataGridViewButtonColumn buttonDelete = new DataGridViewButtonColumn();
                buttonDelete.Name = "Delete";
                buttonDelete.Text = "Delete";
                buttonDelete.FlatStyle = FlatStyle.Popup;
                buttonDelete.Resizable = DataGridViewTriState.True;
                buttonDelete.UseColumnTextForButtonValue = true;
                VendorListGridView.Columns.Insert(column, buttonDelete);

                // Delete gets the same one-time check; a hidden column cannot be clicked, so its
                // branch in Button_CellClick is not reached for that user.
                if (!userDal.chkActionPermision("vendor", "delete", UserSession.UserId))
                {
                    VendorListGridView.Columns[column].Visible = false;
                }
                VendorListGridView.Columns[column].Width = 42;
                VendorListGridView.Columns[column].DefaultCellStyle = deleteStyle;
            }

            // Id and RemoteId are hidden but kept, because Button_CellClick reads them from the
            // clicked row.
            VendorListGridView.Columns["Id"].Visible = false;
            VendorListGridView.Columns["RemoteId"].Visible = false;
        }

        //Clear grid Row
        public void ClearGrid()
        {
            // Removes rows only; the eight columns built in Load stay.
            dt.Clear();
            VendorListGridView.DataSource = dt;
        }

        private void Button_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ignore click on new row
            if (e.RowIndex == VendorListGridView.NewRowIndex || e.RowIndex < 0)
                return;

            int RowIndex = e.RowIndex;

            int IdCol = VendorListGridView.Columns["Id"].Index;
            int RemoteIdCol = VendorListGridView.Columns["RemoteId"].Index;
            int NameCol = VendorListGridView.Columns["Name"].Index;

            // Id is parsed back from the string stored in dt, while RemoteId and Name are handed
            // to the payment and transactions forms.
            int Id = Convert.ToInt32(VendorListGridView.Rows[RowIndex].Cells[IdCol].Value);
            string RemoteId = Convert.ToString(VendorListGridView.Rows[RowIndex].Cells[RemoteIdCol].Value);
            string Name = Convert.ToString(VendorListGridView.Rows[RowIndex].Cells[NameCol].Value);

            if (e.ColumnIndex == VendorListGridView.Columns["Payment"].Index)
            {
                FrmAddVendorPayment f = new FrmAddVendorPayment(this, RemoteId, Name,"","");
                f.ShowDialog(this);
            }
            else if (e.ColumnIndex == VendorListGridView.Columns["Transactions"].Index)
            {
                // Unlike the other buttons, this opens a non-modal child inside frmMDI at a fixed
                // position, so the list stays usable while it is open.
                FrmVendorTrans f = new FrmVendorTrans(RemoteId, Name);
                f.MdiParent = this.frmMDI;
                f.Top = 50;
                f.Left = 100;
                f.Show();
                f.Focus();
            }
            else if (e.ColumnIndex == VendorListGridView.Columns["Edit"].Index)
            {
                // SelectedId holds this row's Id while the modal edit dialog is open.
                SelectedId = Id;
                FrmAddVendorSingle f = new FrmAddVendorSingle(this,"VENDOR-LIST");
                f.ShowDialog(this);
            }

            // This is a separate if rather than else-if, but each button column has its own index,
            // so at most one branch runs per click.
            if (e.ColumnIndex == VendorListGridView.Columns["Delete"].Index)
            {
                DALUtility dal = new DALUtility();
                // The record is deleted by table name and local Id, and the refresh then loads the
                // unfiltered list even if search text is still in the box.
                dal.DeleteRecord("Vendor", Id, "");

                // refresh list
                FillGrid();
            }
        }

        private void BtnAddVendor_Click(object sender, EventArgs e)
        {
            DALUtility dal = new DALUtility();
            // Adding a vendor needs CheckMaster to pass as well as the add permission; on false
            // the handler returns before the form is created.
            if (!dal.CheckMaster("Only master sales point ...."))
            {
                return;
            }

            FrmAddVendor f = new FrmAddVendor(this);
            f.ShowDialog(this);
        }
    }
}
