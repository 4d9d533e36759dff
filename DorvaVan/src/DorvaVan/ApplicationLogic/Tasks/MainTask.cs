using MVCSharp.Core.Tasks;
using DorvaVan.ApplicationLogic.Controllers;
using MVCSharp.Core.Configuration.Tasks;
using MVCSharp.Core;
using DorvaVan.Common;

namespace DorvaVan.ApplicationLogic.Tasks
{
    /// <summary>
    /// Task holding the navigation points and the session state the controllers read, such as the
    /// access token and license counts.
    /// </summary>
    public class MainTask : TaskBase
    {
        /// <summary> 
        /// Visits the Main View.
        /// </summary> 
        [IPointAttribute(typeof(MainViewController), true)]
        public const string MainView = "Main View";

        /// <summary> 
        /// Visits the Login View screen.
        /// </summary> 
        [IPointAttribute(typeof(LoginController), IsCommonTarget = true)]
        public const string LoginView = "Login View";

        /// <summary> 
        /// Visits the AboutUs View screen.
        /// </summary> 
        [IPointAttribute(typeof(AboutUsController), IsCommonTarget = true)]
        public const string AboutUsView = "AboutUs View";

        /// <summary> 
        /// Visits the SoftwareLicense View screen.
        /// </summary> 
        [IPointAttribute(typeof(SoftwareLicenseController), IsCommonTarget = true)]
        public const string SWLicense = "SWLicenseView";

        /// <summary> 
        /// Visits the Company Settings View screen.
        /// </summary> 
        [IPointAttribute(typeof(CompanySettingsController), IsCommonTarget = true)]
        public const string CompanySettings = "CompanySettings View";

        /// <summary> 
        /// Visits the Splash View screen.
        /// </summary> 
        [IPointAttribute(typeof(MainViewController), IsCommonTarget = true)]
        public const string SplashView = "Splash View";
        /// <summary>
        /// Startup always goes straight to Main View without taking the param into account.
        /// </summary>
        public override void OnStart(object param)
        {
            Navigator.NavigateDirectly(MainView);
        }
        /// <summary>
        /// Session values below are set elsewhere in the task; controllers read them, for example
        /// AccessToken for every configuration request.
        /// </summary>
        public string AccessToken { get; set; }
        public string CustomerType { get; set; }
        public string LicenseKey { get; set; }
        public int ActiveUsers { get; set; }
        public int LicenseUsers { get; set; }
        public string DBVersion { get; set; }
        public ContextUser HomecareUser { get; set; }
    }
}
