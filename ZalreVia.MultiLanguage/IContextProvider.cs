namespace ZalreVia.MultiLanguage
{
    /// <summary>
    /// Supplies a program's texts: every category, entry and language text it shows.
    /// </summary>
    public interface IContextProvider
    {
        ConfigurationContext GetConfigurationContext();
    }
}
