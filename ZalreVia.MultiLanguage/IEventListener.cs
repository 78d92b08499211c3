namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// Told by MultiLanguageProvider when the selected language changes.
    /// </summary>
    public interface IEventListener
    {
        void InformCultureChanged();
    }
}
