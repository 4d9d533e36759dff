using System;
using System.Reflection;
using MVCSharp.Core;
using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using System.IO;

namespace DorvaVan.ApplicationLogic.Controllers
{
    public class AboutUsController : ControllerBase<MainTask, IAboutUsView>
    {
        /// <summary>
        /// Fills the About view from assembly attributes and the license and user counts held on
        /// the task.
        /// </summary>
        public void SetValues()
        {
            View.AssemblyName = AssemblyTitle;
            View.AssemblyVersion = "Application Version: " + AssemblyVersion;

            // Only a non-empty version overwrites the view's SQL text; a null DBVersion differs
            // from string.Empty and is still passed through.
            if (Task.DBVersion != string.Empty)
            {
                View.SQLVersion = Task.DBVersion;
            }
            // The counts stay int on the task and become text only for display; unset counts show
            // as 0.
            View.ActiveUsers = Task.ActiveUsers.ToString();              
            View.LicensedUsers = Task.LicenseUsers.ToString();
			View.LicenseKey = Task.LicenseKey;

			// Only this customer type gets the partner support contact; for any other type the
			// view keeps whatever it already shows.
			if (Task.CustomerType == "ZallaTro")
			{
				View.SupportText = "support@partner.example" ;
				View.Phone = "800-555-0100";
			}

        }

        /// <summary>
        /// Falls back to the file name from CodeBase, without extension, when the title attribute
        /// is missing or empty.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Version of the executing assembly in four-part form, for example 2.1.0.15.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }


    }
}
