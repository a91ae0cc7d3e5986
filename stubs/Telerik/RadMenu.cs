// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadMenu, a bar along the
// top of its parent with a menu strip at its left and room for other controls; RadMenuItem and
// RadItem, its items, are menu strip items.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum DisplayStyle
    {
        Image
    }

    /// <summary>
    /// A menu item.
    /// </summary>
    public class RadItem : ToolStripMenuItem
    {
        /// <summary>
        /// Image: the item shows its image only.
        /// </summary>
        public new DisplayStyle DisplayStyle
        {
            get { return DisplayStyle.Image; }
            set { base.DisplayStyle = ToolStripItemDisplayStyle.Image; }
        }

        public bool UseCompatibleTextRendering { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A menu item whose Items open under it.
    /// </summary>
    public class RadMenuItem : RadItem
    {
        public ToolStripItemCollection Items
        {
            get { return DropDownItems; }
        }
    }

    /// <summary>
    /// A bar docked at the top. Its Items sit in a menu strip at its top left, inside Padding; the
    /// controls added to it keep their own places.
    /// </summary>
    public class RadMenu : Control, ISupportInitialize
    {
        private MenuStrip strip = new MenuStrip();

        public RadMenu()
        {
            Dock = DockStyle.Top;
            strip.Dock = DockStyle.None;
            strip.AutoSize = true;
            Controls.Add(strip);
        }

        public ToolStripItemCollection Items
        {
            get { return strip.Items; }
        }

        public string ThemeName { get; set; }

        protected override void OnPaddingChanged(System.EventArgs e)
        {
            base.OnPaddingChanged(e);
            strip.Location = new Point(Padding.Left, Padding.Top);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
