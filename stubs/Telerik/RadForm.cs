// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadForm, the form every
// view of the assessment program derives from.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A plain Windows Forms form.
    /// </summary>
    public class RadForm : Form
    {
    }
}
