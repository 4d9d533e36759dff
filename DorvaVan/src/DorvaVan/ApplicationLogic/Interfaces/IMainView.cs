/*
 * Contract for the main window, which holds the license key.
 */
using DorvaVan.Biz.Data;


namespace DorvaVan.ApplicationLogic.Interfaces
{
    public interface IMainView
    {
        string LicenseKey { get; set; }
    }
}
