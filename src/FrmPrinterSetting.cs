using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// Chooses this device's printer for each printout type (each list's Tag: INVOICE, RECEIPT)
    /// from the installed printers, kept in PrinterSettings. The empty choice is no printer.
    /// </summary>
    public partial class FrmPrinterSetting : Form
    {
        public FrmPrinterSetting()
        {
            InitializeComponent();
        }

        private void FrmPrinterSetting_Load(object sender, EventArgs e)
        {
            DALCompany dal = new DALCompany();
            DataSet saved = dal.GetPrinterSettings();

            foreach (ComboBox list in new ComboBox[] { CmbInvoicePrinter, CmbReceiptPrinter })
            {
                list.Items.Add("");
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    list.Items.Add(printer);
                }
                list.SelectedIndex = 0;

                // A saved printer no longer installed leaves the empty choice.
                foreach (DataRow row in saved.Tables[0].Rows)
                {
                    if (Convert.ToString(row["Type"]) == (string)list.Tag) list.SelectedItem = Convert.ToString(row["Name"]);
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DALCompany dal = new DALCompany();
            foreach (ComboBox list in new ComboBox[] { CmbInvoicePrinter, CmbReceiptPrinter })
            {
                dal.SavePrinterSetting((string)list.Tag, Convert.ToString(list.SelectedItem));
            }
            lblSaved.Text = "Saved";
        }
    }
}
