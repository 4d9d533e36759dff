using System;
using System.IO;

namespace DorvaVan.Common.Constants
{
    /// <summary>The last sign-in's user and agency, kept for the next sign-in while the program runs.</summary>
    public static class Constant
    {
        public static string UserName { get; set; }
        public static string AgencyID { get; set; }

        /// <summary>The folder for the program's shared files (the default profile).</summary>
        public static string CommonFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorvaVan"); }
        }
    }

    public static class AppConstants
    {
        /// <summary>The temporary folder, with a trailing separator.</summary>
        public static string TempFilePath
        {
            get { return Path.GetTempPath(); }
        }

        /// <summary>A new unique file name on every read.</summary>
        public static string GUID
        {
            get { return Guid.NewGuid().ToString(); }
        }
    }
}
