// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadDropDownList, a
// drop-down list that only picks from its items (DataSource, DisplayMember, ValueMember,
// SelectedValue and SelectedValueChanged come from ComboBox).
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A combo box whose text can't be typed in, only picked from the bound items.
    /// </summary>
    public class RadDropDownList : ComboBox
    {
        public RadDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
    }
}
