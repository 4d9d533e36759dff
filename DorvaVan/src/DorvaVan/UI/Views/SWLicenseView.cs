using System.IO;
using System.Windows.Forms;
using MVCSharp.Core;
using MVCSharp.Winforms.Configuration;
using Generations.AppUpdater;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;

namespace DorvaVan.UI.Views
{
    /// <summary>
    /// "SWLicenseView": the updater's licence agreement dialog, showing the text of
    /// SoftwareLicense.txt beside the program; Agree and Not Agree close it.
    /// </summary>
    [WinformsView(typeof(MainTask), MainTask.SWLicense, ShowModal = true)]
    public class SWLicenseView : frmLicenseAgreement, ISoftwareLicenseView, IView
    {
        public SWLicenseView()
        {
            StartPosition = FormStartPosition.CenterParent;
            uftxtAgreement.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "SoftwareLicense.txt"));
        }

        public IController Controller { get; set; }
    }
}
