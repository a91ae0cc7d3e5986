using System.Data;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// The items with their rates and their stock (the sum of their movements), opened by
    /// FrmMDI's Item menu: search, add, edit and delete.
    /// </summary>
    public class FrmItemList : FrmNamedRecordList
    {
        public FrmItemList(FrmMDI frmMDI) : base("Item", "item", "Item", "Name", "Barcode", "Purchase Rate", "Sales Rate", "Reorder Level", "Stock")
        {
        }

        protected override DataSet GetRows(string search)
        {
            DALItem dal = new DALItem();
            return dal.GetItemList(search);
        }

        protected override Form NewDialog(int id)
        {
            return new FrmAddItem(FillGrid, id);
        }
    }
}
