namespace DorvaVan.ApplicationLogic.Interfaces
{
    /// <summary>
    /// The software licence view; the controller adds nothing, so it has no members.
    /// </summary>
    public interface ISoftwareLicenseView
    {
    }
}
