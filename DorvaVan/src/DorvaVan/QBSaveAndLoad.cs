/*
 * Declares an internal class that has only an empty constructor and no state.
 */
using System.ServiceModel;
using System.Windows.Forms;

using DorvaVan.Biz;
using DorvaVan.Biz.QBExportService;
using DorvaVan.Common;

namespace DorvaVan
{
    internal class QBSaveAndLoad
    {
        public QBSaveAndLoad()
        {
        }
    }
}
