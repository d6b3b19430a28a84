namespace ch.iterate.mountainduck.windows.i18n
{
    /// <summary>
    /// Named by "factory.locale.class"; its members are not in this code.
    /// </summary>
    public class DictionaryLocale
    {
    }
}
