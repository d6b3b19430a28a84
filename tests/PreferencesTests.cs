/*
 * Builds the client's ApplicationPreferences over a throwaway home folder and reads back the
 * values the start produces. The constructor points HOME and the XDG folders at a random temp
 * directory, and Dispose deletes it. Start writes user.properties into the application data
 * folder, creates the preferences, and installs them globally through PreferencesFactory.set. The
 * tests then compare properties against expected names, paths, locales and registry-driven flags.
 */
using System;
using System.IO;
using Ch.Cyberduck.Core;
using Ch.Cyberduck.Core.I18n;
using Ch.Cyberduck.Core.Preferences;
using ch.cyberduck.core.preferences;
using ch.iterate.mountainduck.windows.Controller.Preferences;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// The client's preferences as the start makes them, over a settings folder of the test's own.
/// One class, so that its tests, which share the global preferences, run one after another.
/// </summary>
public class PreferencesTests : IDisposable
{
    /// <summary>
    /// xUnit creates one instance per test, so each test gets a fresh random home.
    /// </summary>
    private readonly string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    static PreferencesTests()
    {
        // The static constructor runs once, before the first instance, so every test shares this
        // one registry path.
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    }

    public PreferencesTests()
    {
        // These variables must be set before Start runs, because on Unix .NET derives the
        // ApplicationData folder from XDG_CONFIG_HOME. The cache path expected later under
        // home/data comes from XDG_DATA_HOME.
        Environment.SetEnvironmentVariable("HOME", home);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, "config"));
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(home, "data"));
    }

    /// <summary>
    /// The delete is recursive, removing the config and data trees that Start and the preferences
    /// wrote.
    /// </summary>
    public void Dispose() => Directory.Delete(home, true);

    private static ApplicationPreferences Start(string settings = "")
    {
        // The folder is created before the settings file is written into it, and CreateDirectory
        // is a no-op when the folder already exists.
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "org.example.desktop");
        Directory.CreateDirectory(folder);
        // The settings file is overwritten on every call. The default empty string leaves the
        // preferences with no user settings.
        File.WriteAllText(Path.Combine(folder, "user.properties"), settings);
        var preferences = new ApplicationPreferences(new FilePropertyStoreFactory());
        // Each Start replaces the global preferences, so a test that calls Start twice reads only
        // the last instance.
        PreferencesFactory.set(preferences);
        return preferences;
    }

    [Fact]
    public void StartGivesTheClientsValues()
    {
        var resources = EnvironmentInfo.ResourcesLocation;
        var branding = Path.Combine(resources, "branding.properties");
        // A branding file in the resources folder renames only the info icon. The reload and share
        // icons keep their default names.
        File.WriteAllText(branding, "nativity.contextmenu.icon.info.name=brand.ico\n");
        try
        {
            var preferences = Start("application.container.name=duck\n");
            Assert.Equal("Example Drive", preferences.getProperty("application.name"));
            Assert.Equal("log4j-release.xml", preferences.getProperty("logging.config"));
            Assert.Equal("https://updates.example/4/windows/changelog.rss", preferences.getProperty("update.feed.release"));
            Assert.Equal(Path.Combine(resources, "reload.ico"), preferences.getProperty("nativity.contextmenu.icon.reload.path"));
            Assert.Equal(Path.Combine(resources, "brand.ico"), preferences.getProperty("nativity.contextmenu.icon.info.path"));
            Assert.Equal(Path.Combine(resources, "site.ico"), preferences.getProperty("nativity.contextmenu.icon.share.path"));
            Assert.Equal(Path.Combine(home, "data", "org.example.desktop", "Cache"), preferences.getProperty("fs.sync.cache.directory"));
            Assert.Equal("True", preferences.getProperty("bookmarks.folder.monitor"));
            Assert.Equal("en", preferences.getProperty("application.language"));
            Assert.StartsWith("1.0.0", preferences.getProperty("application.hash"));
        }
        finally
        {
            // The branding file is removed even if an assertion fails, so later tests see the
            // default icons.
            File.Delete(branding);
        }
    }

    [Fact]
    public void EveryFactoryNamesAType()
    {
        var preferences = Start();
        var factories = "updater alertcallback autoserviceloader logincallback passwordcallback hostkeycallback licensefactory notification notification.filter nativitycontrol "
            + "pasteboardservice infoservice vaultservice supportdirectoryfinder localsupportdirectoryfinder applicationresourcesfinder local locale dateformatter "
            + "passwordstore proxycredentialsstore certificatestore proxy reachability reachability.diagnostics applicationfinder applicationlauncher browserlauncher reveal trash symlink "
            + "terminalservice editorfactory filedescriptor schemehandler vault securerandom regionservice volumeservice shareproviderservice "
            + "metadatastorage volumeiconservice diskusageservice certificatetrustcallback";
        foreach (var factory in factories.Split(' '))
        {
            // With throwOnError true, Type.GetType throws for a name it cannot resolve, and a
            // missing property passes null, which also throws. Either way the test fails at that
            // factory.
            Assert.NotNull(Type.GetType(preferences.getProperty($"factory.{factory}.class"), true));
        }
    }

    [Fact]
    public void EnabledLocalesWinOverTheBase()
    {
        // The space-separated locales.enabled list replaces the base list. JavaList wraps the Java
        // list so that Assert.Equal compares it element by element.
        Assert.Equal(new[] { "de", "fr" }, new JavaList<string>(Start("locales.enabled=de fr\n").applicationLocales()));
        // Without the setting, the locales equal those of DefaultLocales.
        Assert.Equal(new JavaList<string>(new DefaultLocales().applicationLocales()), new JavaList<string>(Start().applicationLocales()));
    }

    [Fact]
    public void LongPathsFollowTheRegistry()
    {
        // With no LongPathsEnabled value in the registry, the flag reads "False".
        Assert.Equal("False", Start().getProperty("fs.sync.cache.longpaths.enabled"));
        using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Control\FileSystem"))
        {
            key.SetValue("LongPathsEnabled", 1);
            try
            {
                // A new Start is needed, since the value is read when the preferences are created.
                // A value of 1 gives "True".
                Assert.Equal("True", Start().getProperty("fs.sync.cache.longpaths.enabled"));
            }
            finally
            {
                // The value is deleted in finally so the registry goes back to having no value, as
                // the first assertion expects.
                key.DeleteValue("LongPathsEnabled");
            }
        }
    }

    [Fact]
    public void TemporaryFolderNamesStayWithoutTheShell()
    {
        // The shell's string table needs Windows: loading it fails, and the list stays as the
        // filesystem defaults have it, the plain entry's escaped space included.
        Assert.Equal(@"windows-well-known-id:16888 Untitled\ Folder", Start().getProperty("fs.folders.temporary.regexp"));
    }
}
