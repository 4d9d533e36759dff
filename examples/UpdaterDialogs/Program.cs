using System;
using System.Windows.Forms;
using Generations.AppUpdater;

// Opens the updater library's failure and progress dialogs and prints what each returns.
// With a number of seconds as argument, each dialog presses its own button after that time.
class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        int seconds = args.Length > 0 ? int.Parse(args[0]) : 0;
        Console.WriteLine("frmFail returned " + Show(new frmFail("The update could not be downloaded."), "ubtnOK", seconds));
        Console.WriteLine("frmProgress returned " + Show(new frmProgress(), "ubtnCancel", seconds));
    }

    static DialogResult Show(Form dialog, string buttonName, int seconds)
    {
        if (seconds > 0)
        {
            var timer = new Timer { Interval = seconds * 1000 };
            timer.Tick += (s, e) => { timer.Stop(); ((Button)dialog.Controls.Find(buttonName, true)[0]).PerformClick(); };
            dialog.Shown += (s, e) => timer.Start();
        }
        return dialog.ShowDialog();
    }
}
