// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: RadDock, an area that
// shows docked forms, each in a host window with a caption, over its main document container.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Docking
{
    public enum DockPosition
    {
        Left
    }

    public enum DockType
    {
        ToolWindow
    }

    public enum SplitPanelSizeMode
    {
        Fill
    }

    public class SplitPanelSizeInfo
    {
        public SplitPanelSizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// The area of a dock left to its documents; it fills the dock.
    /// </summary>
    public class DocumentContainer : Control, ISupportInitialize
    {
        public DocumentContainer()
        {
            Dock = DockStyle.Fill;
            RootElement = new RootRadElement();
            SizeInfo = new SplitPanelSizeInfo();
        }

        public RootRadElement RootElement { get; private set; }

        public SplitPanelSizeInfo SizeInfo { get; private set; }

        public int SplitterWidth { get; set; }

        public string ThemeName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The window a docked control is shown in, under a caption with the control's text.
    /// </summary>
    public class HostWindow : Panel
    {
        private RadDock dock;

        internal HostWindow(RadDock dock, Control content)
        {
            this.dock = dock;
            Label caption = new Label();
            caption.Dock = DockStyle.Top;
            caption.Height = 24;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            caption.Text = content.Text;
            Controls.Add(content);
            Controls.Add(caption);
        }

        /// <summary>
        /// Hides the window; the dock then has no active window.
        /// </summary>
        public new void Hide()
        {
            base.Hide();
            if (dock.ActiveWindow == this)
            {
                dock.ActiveWindow = null;
            }
        }
    }

    /// <summary>
    /// A dock. Each docked control gets a host window in front of the others; a docked tool window
    /// fills the dock while the main document container is hidden, else it stands at the left.
    /// </summary>
    public class RadDock : Control, ISupportInitialize
    {
        private bool mainDocumentContainerVisible = true;

        public RadDock()
        {
            RootElement = new RootRadElement();
        }

        public RootRadElement RootElement { get; private set; }

        /// <summary>
        /// The host window docked last, until it is hidden.
        /// </summary>
        public HostWindow ActiveWindow { get; internal set; }

        public DocumentContainer MainDocumentContainer { get; set; }

        public bool MainDocumentContainerVisible
        {
            get { return mainDocumentContainerVisible; }
            set
            {
                mainDocumentContainerVisible = value;
                MainDocumentContainer.Visible = value;
            }
        }

        public bool IsCleanUpTarget { get; set; }

        public int SplitterWidth { get; set; }

        public string ThemeName { get; set; }

        /// <summary>
        /// Shows the control (a form is shown inside, not as a window of its own) in a new host
        /// window, which becomes the active window.
        /// </summary>
        public HostWindow DockControl(Control control, DockPosition position, DockType type)
        {
            Form form = control as Form;
            if (form != null)
            {
                form.TopLevel = false;
            }
            HostWindow window = new HostWindow(this, control);
            window.Dock = mainDocumentContainerVisible ? DockStyle.Left : DockStyle.Fill;
            Controls.Add(window);
            window.BringToFront();
            ActiveWindow = window;
            return window;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
