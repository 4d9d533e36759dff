/*
 * Declares QbTimeSheetService as an internal class with no members, so it holds no state and
 * defines no operations; other code can only refer to the type itself.
 */
using DorvaVan.Common;
using System.Windows.Forms;
using DorvaVan.Biz.Services;
using DorvaVan.Biz.Services.Messages.Responses;
using DorvaVan.Biz.Services.Messages.Requests;
using DorvaVan.Biz.ServiceHandlers;
using DorvaVan.Biz.ConfigurationService;
using dorletec.Framework;
using WelsaRoLib.Biz.DataTransferObjects;
using DorvaVan.Biz.QBTimeSheetService;
using DorvaVan.Biz.QBImportService;
using DorvaVan.Biz.QBExportService;
using WelsaRoLib.Biz;
using WelsaRoLib.Biz.DataTransferObjects.Mappers;
namespace DorvaVan.Biz
{
    class QbTimeSheetService
    {
    }
}
