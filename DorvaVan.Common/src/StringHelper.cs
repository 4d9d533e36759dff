/*
 * Lets a string, even a null one, call IsNullOrEmpty directly.
 */
namespace DorvaVan.Common
{
    public static class StringHelper
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
