/*
 * Keeps a list of Form objects on CollectionBase; Add returns the form it stored.
 */
using System.Windows.Forms;
using System.Collections;

namespace DorvaVan
{
    public class QBFormsCollection : CollectionBase
    {
        public Form Add(Form objForm)
        {
            base.List.Add(objForm);
            return objForm;
        }
        public void Remove(Form objForm)
        {
            base.List.Remove(objForm);
        }
    }
}
