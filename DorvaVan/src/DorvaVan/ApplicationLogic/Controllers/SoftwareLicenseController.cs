/*
 * Binds the software license view to the main task without adding any behaviour.
 */
using MVCSharp.Core;

using DorvaVan.ApplicationLogic.Interfaces;
using DorvaVan.ApplicationLogic.Tasks;
using DorvaVan.Configuration;

namespace DorvaVan.ApplicationLogic.Controllers
{
    public class SoftwareLicenseController : ControllerBase<MainTask, ISoftwareLicenseView>
    {
    }
}
