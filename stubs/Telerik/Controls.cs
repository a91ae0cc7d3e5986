// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadPanel, RadButton and
// RadPictureBox, the plain panel, button and picture box they are built on. Themes are not
// drawn, so ThemeName is only kept.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadPanel : Panel, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A picture box whose image sits centred when ImageAlignment is MiddleCenter.
    /// </summary>
    public class RadPictureBox : PictureBox
    {
        private ContentAlignment imageAlignment = ContentAlignment.TopLeft;

        public ContentAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set
            {
                imageAlignment = value;
                SizeMode = value == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal;
            }
        }
    }
}
