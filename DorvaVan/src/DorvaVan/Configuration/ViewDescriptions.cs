/*
 * Declares an empty internal class that holds only a parameterless constructor with no body.
 */
namespace DorvaVan.Configuration
{
    class ViewDescriptions
    {
		#region Constructor - Destructor
        public ViewDescriptions()
		{
		}
		#endregion
    }
}
