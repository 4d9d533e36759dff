/*
 * Empty class with only a parameterless constructor; it holds no state.
 */
namespace DorvaVan.Common
{
    public class QBError
    {
        public QBError()
        {
        }
    }
}
