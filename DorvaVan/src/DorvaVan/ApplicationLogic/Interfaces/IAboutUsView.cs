/*
 * Write-only contract an about screen implements so a controller can push assembly, database,
 * support and license details into it. Every value, user counts included, arrives as a string.
 */
namespace DorvaVan.ApplicationLogic.Interfaces
{
    public interface IAboutUsView
    {
        string AssemblyName
        {
            set;
        }
        string AssemblyVersion
        {
            set;

        }
        string SQLVersion
        {
            set;

        }
        string SupportText
        {
            set;

        }
        string Phone
        {
            set;

        }
        string LicenseKey
        {
            set;

        }
        string ActiveUsers
        {
            set;

        }
        string LicensedUsers
        {
            set;

        }
    }
}
