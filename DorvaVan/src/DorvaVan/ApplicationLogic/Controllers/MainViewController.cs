/*
 * Controller for the main window. Menu clicks navigate through the task. SetInitialValues needs
 * the user loaded by a successful login; it registers a session-timeout message filter, shows the
 * license key and logs the application and database versions.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MVCSharp.Core;
using MVCSharp.Core.Configuration.Views;

using DorvaVan.Common;
using DorvaVan.Common.Constants;
using DorvaVan.Biz.Data;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.ApplicationLogic.Interfaces;

namespace DorvaVan.ApplicationLogic.Controllers
{
    public class MainViewController :  ControllerBase<MainTask, IMainView>
    {
        /// <summary>
        /// Holds the filter registered by SetInitialValues; each call registers a new filter and
        /// repoints this field.
        /// </summary>
        public static HomecareMessageFilter objHomecareMessageFilter;

        /// <summary>
        /// Navigate the view on each menu click
        /// </summary>
        /// <param name="viewName"></param>
        public void Navigate(string viewName)    
        {
            try 
            {
                Task.Navigator.Navigate(viewName);
            }
            catch(ViewInfoNotFoundException) 
            {

            }
        }
        public void SetInitialValues()
        {
            objHomecareMessageFilter = new HomecareMessageFilter(Task.HomecareUser.SessionTimeOut);
            Application.AddMessageFilter(objHomecareMessageFilter);
            View.LicenseKey = Task.LicenseKey;
            if (!string.IsNullOrEmpty(Task.DBVersion))
            {               
                Utilities.writeLog("Application Loaded" + Environment.NewLine + "Application Version : " + AssemblyVersion + Environment.NewLine + "Database Version    : " + Task.DBVersion);
            }
            
            
        }

        public string AssemblyVersion
        {
            get
            {             
                // Version of the executing assembly, formatted like 1.0.0.0.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
    }
}
