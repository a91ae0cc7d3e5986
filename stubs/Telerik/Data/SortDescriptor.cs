// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: SortDescriptor, the
// property a grid template sorts its rows by.
namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Names the bound property to sort by.
    /// </summary>
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
    }
}
