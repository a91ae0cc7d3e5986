using System;
using System.Reflection;
using System.Windows.Forms;
using LORREVEX.Model;
using LORREVEX.Services;
using Telerik.WinControls.UI;

namespace LORREVEX
{
    /// <summary>
    /// The first window of the assessment program. A user signed in opens Main while this window
    /// stays hidden; closing Main closes it too, which ends the program.
    /// </summary>
    public partial class LogIn : RadForm
    {
        public LogIn()
        {
            InitializeComponent();
            // A sign-in after Main's Exit runs on a thread of its own (Main.ThreadProc). Mono's
            // WindowsFormsSynchronizationContext posts the work of every thread (a BackgroundWorker's
            // completion) through one control made on the first thread, whose loop Exit has ended,
            // so that control is made anew on this thread. The field is Mono's; .NET has none.
            FieldInfo invokeControl = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
            if (invokeControl != null)
            {
                Control control = new Control();
                control.CreateControl();
                invokeControl.SetValue(null, control);
            }
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Please enter the user name and the password.", Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ResponseModel response = new UserService().ValidateUser(txtUserName.Text.Trim(), txtPassword.Text);
            if (response.IsSuccess)
            {
                Main main = new Main();
                main.FormClosed += delegate { this.Close(); };
                main.Show();
                this.Hide();
            }
            else
            {
                MessageBox.Show(response.ReturnMessage, Constant.messageInfo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
