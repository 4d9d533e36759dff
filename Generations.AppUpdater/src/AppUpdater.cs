namespace Generations.AppUpdater
{
	/// <summary>
	/// The updater that frmProgress reports for. The code calls none of its members, so it holds none.
	/// </summary>
	public class AppUpdater
	{
	}
}
