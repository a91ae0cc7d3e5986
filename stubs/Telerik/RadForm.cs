// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadForm, the form every
// view of the assessment program derives from.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A plain Windows Forms form.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        public RadForm()
        {
            RootElement = new RootRadElement();
        }

        public RootRadElement RootElement { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
