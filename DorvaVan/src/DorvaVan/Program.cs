using System;
using System.Windows.Forms;
using MVCSharp.Core.Tasks;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.UI.Views;

namespace DorvaVan
{
    static class Program
    {
        /// <summary>The open QuickBooks screens; the Tokens static constructor creates it.</summary>
        public static QBFormsCollection QBForms { get; set; }

        [STAThread]
        static void Main()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                CCRErrorMode.SetError();
            // Service calls run on the UI thread; under Mono their inner continuations would wait
            // for that thread through a WinForms synchronization context, so none is installed.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // MainTask.OnStart opens the main window, which asks for the sign-in.
            TasksManager.StartTask(typeof(MainTask));
            var mainWindow = (MainWindow)Application.OpenForms["MainWindow"];
            Application.ThreadException += (s, e) => mainWindow.ExceptionHandler(e.Exception);
            Application.Run(mainWindow);
        }
    }
}
