using System;
using System.Drawing;
using System.Windows.Forms;
using MVCSharp.Winforms;
using MVCSharp.Winforms.Configuration;
using DorvaVan.Common;
using DorvaVan.ApplicationLogic.Controllers;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// The main window ("Main View"): an MDI container with the menu. It stays disabled behind the
    /// sign-in and after an idle timeout until the user signs in again.
    /// </summary>
    [WinformsView(typeof(MainTask), MainTask.MainView, IsMdiParent = true)]
    public class MainWindow : WinFormView, IMainView
    {
        /// <summary>Set by LoginController after a successful sign-in.</summary>
        public static bool IsLoginFired;
        public static bool LoginSucceeded;

        public string LicenseKey { get; set; }

        public MainWindow()
        {
            Name = "MainWindow";
            Text = "Generations Interface for QuickBooks";
            BackColor = Color.FromArgb(14, 104, 164);
            Size = new Size(1100, 750);
            WindowState = FormWindowState.Maximized;
            var menu = new MenuStrip { Renderer = new MyRenderer(), Font = new Font("Tahoma", 10F) };
            menu.Items.Add(Menu("&File", Item("E&xit", (s, e) => Close())));
            menu.Items.Add(Menu("&Settings", Item("&Company Settings", (s, e) => Navigate(MainTask.CompanySettings))));
            menu.Items.Add(Menu("&Transfer", Item("Transfer &Invoices", (s, e) => ShowInvoices()),
                Item("Transfer &Timesheets", (s, e) => new frmQBTsheetXfer { MdiParent = this }.Show()),
                Item("I&mport from QuickBooks", (s, e) => new frmQBooksImport { MdiParent = this }.Show()),
                Item("&Export to QuickBooks", (s, e) => new frmQBUpdate { MdiParent = this }.Show())));
            menu.Items.Add(Menu("&Help",
                Item("&Software License", (s, e) => Navigate(MainTask.SWLicense)),
                Item("&About Us", (s, e) => Navigate(MainTask.AboutUsView))));
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        static ToolStripMenuItem Menu(string text, params ToolStripItem[] items)
        {
            var menu = new ToolStripMenuItem(text);
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        static ToolStripMenuItem Item(string text, EventHandler click) => new ToolStripMenuItem(text, null, click);

        void Navigate(string viewName) => ((MainViewController)Controller).Navigate(viewName);

        /// <summary>The invoice screen as an MDI child; it closes again when its Load finds QuickBooks not running.</summary>
        void ShowInvoices()
        {
            try
            {
                var form = new frmQBCreateInvoices { MdiParent = this, LicenseKey = LicenseKey };
                form.Show();
                if (form.bClose)
                    form.Close();
            }
            catch (Exception ex)
            {
                ExceptionHandler(ex);
            }
        }

        /// <summary>
        /// Asks for the sign-in once shown and the message loop runs: under Mono a window disabled
        /// before then, or before its controls are shown, never takes input again.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!IsLoginFired)
                BeginInvoke(new Action(ShowLogin));
        }

        /// <summary>LoginController enables the window after a sign-in; the session starts then.</summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled && IsLoginFired)
            {
                IsLoginFired = false;
                LoginSucceeded = true;
                ((MainViewController)Controller).SetInitialValues();
            }
        }

        public void ShowLogin()
        {
            Enabled = false;
            Navigate(MainTask.LoginView);
        }

        public void ExceptionHandler(Exception ex)
        {
            if (string.Equals(ex.Message, "Database could not be located", StringComparison.OrdinalIgnoreCase))
            {
                new HomecareMessageFilter().ShowLoginPrompt(true);
                return;
            }
            Utilities.writeLog(ex.ToString());
            Utilities.ShowError(ex.Message);
        }
    }
}
