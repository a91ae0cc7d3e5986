using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LORREVEX.Tests
{
    /// <summary>
    /// The store's data the form tests start from, and what a user does to a form, done through
    /// the controls' own events.
    /// </summary>
    internal static class StoreForms
    {
        /// <summary>
        /// A new database of store 7 "Corner Store" on its master sales point SP-001, with admin
        /// (user 1) signed in, the clerk (user 2, no privileges), two customers, two payment types
        /// and two items.
        /// </summary>
        public static void Seed()
        {
            new Database().CreateDBObjects();
            new DALCompany().SaveCompany(new Company { StoreId = 7, Name = "Corner Store" });
            new DALCompany().SaveSalesPoint(new SalesPoint { StoreId = 7, SalesPointCode = "SP-001", Name = "Front Counter", DeviceId = "DEVICE-FRONT-COUNTER", Status = "MASTER", ActiveStatus = 1 });
            new DALUser().SaveUser(new SyncUser { Id = 1, RemoteId = "U-1", StoreId = 7, UserName = "admin", Password = "admin123", Admin = 1, Active = "1" });
            new DALUser().SaveUser(new SyncUser { Id = 2, RemoteId = "U-2", StoreId = 7, UserName = "clerk", Password = "clerk123", Admin = 0, Active = "1" });
            UserSession.UserId = 1;
            UserSession.StoreId = 7;
            new DALCustomer().SaveCustomer(new SyncCustomer { RemoteId = "C-1", Name = "Maya", ModifiedStatus = 0, Active = "1" });
            new DALCustomer().SaveCustomer(new SyncCustomer { RemoteId = "C-2", Name = "Tom", ModifiedStatus = 0, Active = "1" });
            new DALPaymentType().SavePaymentType(new SyncPaymentType { RemoteId = "P-1", Name = "Cash", ModifiedStatus = 0, Active = "1" });
            new DALPaymentType().SavePaymentType(new SyncPaymentType { RemoteId = "P-2", Name = "Card", ModifiedStatus = 0, Active = "1" });
            new DALItem().SaveItem(new SyncItem { RemoteId = "I-1", ProductName = "Rice", SalesRate = 10m, ModifiedStatus = 0, Active = "1" });
            new DALItem().SaveItem(new SyncItem { RemoteId = "I-2", ProductName = "Pen", SalesRate = 0.5m, ModifiedStatus = 0, Active = "1" });
        }

        public static T Find<T>(Form view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a control's or a menu item's event as the user's action does (On + the event's
        /// name).
        /// </summary>
        public static void Raise(object target, string eventName, EventArgs e)
        {
            target.GetType().GetMethod("On" + eventName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
        }

        public static void Type(Form view, string name, string text)
        {
            TextBox box = Find<TextBox>(view, name);
            box.Text = text;
            Raise(box, "KeyUp", new KeyEventArgs(Keys.A));
        }

        public static void Click(Form view, string name)
        {
            Raise(Find<Button>(view, name), "Click", EventArgs.Empty);
        }

        public static void ClickCell(Form view, string grid, string column, int row)
        {
            DataGridView gridView = Find<DataGridView>(view, grid);
            Raise(gridView, "CellClick", new DataGridViewCellEventArgs(gridView.Columns[column].Index, row));
        }

        /// <summary>
        /// Clicks FrmMDI's menu item of that name.
        /// </summary>
        public static void ClickMenu(FrmMDI mdi, string name)
        {
            Raise(MenuItems(mdi).Single(m => m.Name == name), "Click", EventArgs.Empty);
        }

        public static IEnumerable<ToolStripMenuItem> MenuItems(FrmMDI mdi)
        {
            return typeof(FrmMDI).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(mdi)).OfType<ToolStripMenuItem>();
        }

        public static string[] Column(Form view, string grid, string column)
        {
            return Find<DataGridView>(view, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        public static DataTable Rows(string query)
        {
            return new DBHelper().getDataSet(query).Tables[0];
        }

        /// <summary>
        /// Answers the next form of that type once the action that follows opens it (a dialog, so
        /// the action waits for it).
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers each message box shown until it is disposed (Cancel unless told), keeping its
        /// text.
        /// </summary>
        public class Messages : List<string>, IDisposable
        {
            private Timer timer = new Timer { Interval = 50 };

            public Messages(DialogResult answer = DialogResult.Cancel)
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (box == null) return;
                    Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = answer;
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
