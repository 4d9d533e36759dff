namespace DorvaVan.UI.Views
{
    /// <summary>
    /// List of localizations
    /// </summary>
    public enum enumLocalizations
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not a valid localization.
        /// </summary>
        usa=1,
        canada,
        ireland,
        australia
    };
}
