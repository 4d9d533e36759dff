/*
 * Nests a private parameterless delegate type and two public enums in the form, one choosing
 * timesheets or invoices, the other all or marked caregivers.
 */
#region

using System.Windows.Forms;
using DorvaVan.Biz;
using DorvaVan.Biz.Data;
using DorvaVan.WindowsControls;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using MVCSharp.Core;
using MVCSharp.Core.Attributes;

#endregion

namespace DorvaVan.UI.Views
{
    public partial class frmQBTsheetXfer : Form
    {
        #region Private Members

        private delegate void delGen();

        #endregion

        #region Enums

        public enum enumFlagType
        {
            xfertimesheets = 0,
            xferinvoices = 1
        }

        /// <summary>
        /// Values start at 1, so a default-initialized value of this type is 0 and matches no named
        /// member.
        /// </summary>
        public enum enumPayWhichCaregivers
        {
            payAllCaregivers = 1,
            payMarkedCaregivers = 2
        }

        #endregion
    }
}
