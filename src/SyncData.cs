using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// The "Pull Data" view that Main.rdSync_Click docks. The pull itself runs from Main's Sync
    /// Data button, so the view holds nothing.
    /// </summary>
    public partial class SyncData : RadForm
    {
        public SyncData()
        {
            InitializeComponent();
        }
    }
}
