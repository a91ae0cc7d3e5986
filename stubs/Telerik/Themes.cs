// Stand-in for Telerik UI for WinForms, written on plain Windows Forms: the theme components the
// designers create, and RadMessageBox. Themes are not drawn, so the theme parts do nothing;
// RadMessageBox shows a plain message box.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RadThemeManager : Component
    {
    }

    public enum RadMessageIcon
    {
        Info
    }

    public static class RadMessageBox
    {
        public static void SetThemeName(string themeName)
        {
        }

        /// <summary>
        /// Shows the message over the owner and returns the button the user pressed.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, MessageBoxIcon.Information);
        }
    }
}

namespace Telerik.WinControls.Themes
{
    public class TelerikMetroTheme : Component
    {
    }
}
