// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: SortDescriptor, the
// property a grid template sorts its rows by, and the template's list of them.
using System.Collections.ObjectModel;

namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Names the bound property to sort by.
    /// </summary>
    public class SortDescriptor
    {
        public string PropertyName { get; set; }
    }

    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
        public void AddRange(params SortDescriptor[] descriptors)
        {
            foreach (SortDescriptor descriptor in descriptors)
            {
                Add(descriptor);
            }
        }
    }
}
