/*
 * Declares on the form a nested enum with two values, add and Edit.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
namespace DorvaVan.UI.Views
{
    public partial class frmQBooksImport : Form
    {
        public enum eeAddEdit
        {
            add,
            Edit
        }

    }
}
