/*
 * Contract the login controller drives: it reads the agency ID, email and password, and writes
 * back status.
 */
using DorvaVan.Biz.Data;


namespace DorvaVan.ApplicationLogic.Interfaces
{
    public interface ILoginView
    {
        string AgencyID
        {
            get;
            set;
        }
        string Password
        {
            get;
            set;
        }
        string Email
        {
            get;
            set;
        }
        /// <summary>
        /// Write-only; DoLogin sets it to exception or fault text for the user.
        /// </summary>
        string Message
        {
            set;
        }
        
        /// <summary>
        /// To Open Main Window
        /// </summary>
        void OpenHomeWindow();

         string PublicIPAddress
        {
            get;
            set;
        }      

        /// <summary>
        /// Success Login Status
        /// </summary>
        bool IsSuccessLogin
        {
            get;
            set;
        }      
    }
}
