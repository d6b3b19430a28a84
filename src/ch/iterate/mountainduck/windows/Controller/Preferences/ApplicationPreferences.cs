/*
 * Builds the default settings for the Windows client on top of a generic preferences base.
 * SetEnvironmentInfo fixes the product and data folder names, and setDefaults later reads the
 * product name as its application name. setDefaults writes values in layers: base, then shared
 * filesystem defaults, then local values, then branding, then values derived from the earlier
 * layers. setFactories maps each "factory.*" key to an assembly-qualified type name. Two private
 * helpers feed setDefaults: one reads the long-path flag from the registry, and one rewrites the
 * temporary-folder pattern list using localized system strings.
 */
using ch.cyberduck.core;
using ch.cyberduck.core.i18n;
using ch.iterate.mountainduck.preferences;
using ch.iterate.mountainduck.registration;
using ch.iterate.mountainduck.service;
using ch.iterate.mountainduck.windows.Controller;
using ch.iterate.mountainduck.windows.i18n;
using ch.iterate.mountainduck.windows.Interop;
using ch.iterate.mountainduck.windows.Services;
using Ch.Cyberduck.Core;
using Ch.Cyberduck.Core.I18n;
using Ch.Cyberduck.Core.Interactivity;
using Ch.Cyberduck.Core.Local;
using Ch.Cyberduck.Core.Preferences;
using Ch.Cyberduck.Core.Sparkle;
using Ch.Cyberduck.Core.Urlhandler;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ch.iterate.mountainduck.windows.Controller.Preferences
{
    public class ApplicationPreferences : ApplicationPreferences<ApplicationPreferences>
    {
        /// <summary>
        /// Calls the base first so its environment values exist. It then replaces the product name
        /// and data folder name. The product name set here becomes the application.name default in
        /// setDefaults.
        /// </summary>
        protected override void SetEnvironmentInfo()
        {
            base.SetEnvironmentInfo();
            EnvironmentInfo.ProductName = "Example Drive";
            EnvironmentInfo.DataFolderName = "org.example.desktop";
        }

        public ApplicationPreferences(IPropertyStoreFactory propertyStoreFactory)
            // Use the Windows locales as base
            : base(new DefaultLocales(), propertyStoreFactory)
        {
        }

        /// <summary>
        /// Returns the "locales.enabled" list when it has at least one entry. An empty list falls
        /// back to the base locales, so clearing the setting restores the full default set.
        /// </summary>
        public override java.util.List applicationLocales() {
            var locales = getList("locales.enabled");
            if(locales.isEmpty())
            {
                return base.applicationLocales();
            }
            return locales;
        }

        // ReSharper disable LocalizableElement

        protected override void setDefaults()
        {
            // The base defaults are written first. Any key that is also set further down in this
            // method ends with the value written here rather than the base value.
            base.setDefaults();

            // Base version used for determining changed defaults
            setDefault("application.hash", new Version(((java.lang.Class)typeof(FilesystemDefaults)).getPackage()).getImplementation());

            // The shared filesystem defaults are applied after the base but before the local
            // entries below, so a key set in both places keeps the value below.
            setDefaults(FilesystemDefaults.get());

            // This reads the feed name as it stands at this point, from the base or the filesystem
            // defaults, because the update.feed default is written further down. For example, a
            // feed name of "release" gives "log4j-release.xml".
            setDefault("logging.config", String.Format("log4j-{0}.xml", getDefault("update.feed")));

            // Application branding
            // Change these values before release as it changes the default location for settings
            setDefault("application.name", EnvironmentInfo.ProductName);
            setDefault("application.productuuid", "00000000-0000-0000-0000-000000000000");
            setDefault("application.localization.enable", true.ToString());

            setDefault("update.feed", "release");
            setDefault("update.feed.release", "https://updates.example/4/windows/changelog.rss");
            setDefault("update.feed.beta", "https://updates.example/4/windows/beta/changelog.rss");
            setDefault("update.feed.nightly", "https://updates.example/4/windows/snapshots/changelog.rss");

            setDefault("fs.readdir.cache.enable", true.ToString());
            // Listings stay cached for 5000 ms, that is five seconds, when the cache flag above is
            // enabled.
            setDefault("fs.readdir.cache.expiry.ms", "5000");

            setDefault("bookmark.sort", "nickname");

            // The resources location is read once and reused for the default icon and every named
            // icon path below.
            var resourcesLocation = EnvironmentInfo.ResourcesLocation;

            // The default icon gets a full path right away. The named icons below store only file
            // names here and get their paths later.
            var defaultDiskIconPath = System.IO.Path.Combine(resourcesLocation, "application.ico");
            setDefault("nativity.contextmenu.icon.default.path", defaultDiskIconPath);

            // Only file names are set here. The matching ".path" keys are built after the branding
            // defaults, so a branded name replaces these before any path is derived.
            setDefault("nativity.contextmenu.icon.bookmark.name", "bookmarks.ico");
            setDefault("nativity.contextmenu.icon.share.name", "site.ico");
            setDefault("nativity.contextmenu.icon.requestfiles.name", "site.ico");
            setDefault("nativity.contextmenu.icon.url.copy.name", "site.ico");
            setDefault("nativity.contextmenu.icon.url.open.name", "site.ico");
            setDefault("nativity.contextmenu.icon.cryptomator.name", "cryptomator.ico");
            setDefault("nativity.contextmenu.icon.info.name", "info.ico");
            setDefault("nativity.contextmenu.icon.customaction.name", "info.ico");
            setDefault("nativity.contextmenu.icon.online.name", "online.ico");
            setDefault("nativity.contextmenu.icon.sync.name", "sync.ico");

            // Symlinks are switched off here, which agrees with the null symlink feature chosen in
            // setFactories.
            setDefault("fs.symlink.enable", false.ToString());
            setDefault("fs.sync.read.exist.check", false.ToString());
            setDefault("fs.sync.write.exist.check", false.ToString());

            setDefault("browser.hidden.regex", string.Empty);

            setDefault("mount.volume.icon.enable", true.ToString());

            setDefault("bookmark.menu.icon.size", (64).ToString());
            // Branding is applied after the local values above, so branded icon names and other
            // branded keys take effect. It also runs before the path entries below, which read the
            // final names.
            setDefaults(FilesystemDefaults.getBranding());

            // The reload icon name is not set in this method, so it must come from an earlier
            // layer. Path.Combine returns the second part unchanged when it is rooted, so a
            // branded absolute path is kept as it is. For example, "sync.ico" becomes the
            // resources location followed by "\sync.ico".
            setDefault("nativity.contextmenu.icon.reload.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.reload.name")));
            setDefault("nativity.contextmenu.icon.bookmark.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.bookmark.name")));
            setDefault("nativity.contextmenu.icon.share.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.share.name")));
            setDefault("nativity.contextmenu.icon.requestfiles.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.requestfiles.name")));
            setDefault("nativity.contextmenu.icon.url.copy.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.url.copy.name")));
            setDefault("nativity.contextmenu.icon.url.open.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.url.open.name")));
            setDefault("nativity.contextmenu.icon.cryptomator.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.cryptomator.name")));
            setDefault("nativity.contextmenu.icon.info.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.info.name")));
            setDefault("nativity.contextmenu.icon.customaction.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.customaction.name")));
            setDefault("nativity.contextmenu.icon.online.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.online.name")));
            setDefault("nativity.contextmenu.icon.sync.path", System.IO.Path.Combine(resourcesLocation, getProperty("nativity.contextmenu.icon.sync.name")));

            // The cache folder is "Cache" under the local support directory. Its absolute path and
            // its bookmark are stored as two separate defaults.
            var cacheFolder = LocalFactory.get(ch.cyberduck.core.preferences.LocalSupportDirectoryFinderFactory.get().find(), "Cache");
            setDefault("fs.sync.cache.directory", cacheFolder.getAbsolute());
            setDefault("fs.sync.cache.directory.bookmark", cacheFolder.getBookmark());

            // The long-path flag is taken from the registry while defaults are being built. A
            // later change to the registry is not seen until the defaults are built again.
            setDefault("fs.sync.cache.longpaths.enabled", IsLongPathSupportEnabled().ToString());
            setDefault("fs.sync.timestamp.threshold.enable", false.ToString());
            // This is "True" only when the container name equals "duck", with case counting. Any
            // other name, or no name, gives "False".
            setDefault("bookmarks.folder.monitor", "duck".Equals(getProperty("application.container.name")).ToString());
            // The language default is read after the branding defaults are in place.
            setDefault("application.language", GetDefaultLanguage());

            // A failure while rewriting the folder patterns is logged and does not stop setup. All
            // defaults above stay set, and the pattern list keeps its earlier value.
            try
            {
                SetNewFolderKnownStrings();
            }

            catch (Exception e)
            {
                Log.warn("Failure setting known folder name strings", e);
            }
        }

        /// <summary>
        /// The base factories are set first, so each key written here is the last default for that
        /// key in this method. Each value is an assembly-qualified name, so the type can be found
        /// by name across assemblies.
        /// </summary>
        protected override void setFactories()
        {
            base.setFactories();

            setDefault("factory.updater.class", typeof(WinSparklePeriodicUpdateChecker).AssemblyQualifiedName);
            setDefault("factory.alertcallback.class", typeof(AlertController).AssemblyQualifiedName);
            setDefault("factory.autoserviceloader.class", typeof(ch.cyberduck.core.serviceloader.AppContextServiceLoader).AssemblyQualifiedName);
            setDefault("factory.logincallback.class", typeof(PromptLoginController).AssemblyQualifiedName);
            setDefault("factory.passwordcallback.class", typeof(PromptPasswordController).AssemblyQualifiedName);
            setDefault("factory.hostkeycallback.class", typeof(HostKeyController).AssemblyQualifiedName);
            setDefault("factory.licensefactory.class", typeof(MountainduckLicenseFactory).AssemblyQualifiedName);
            setDefault("factory.notification.class", typeof(ProxyNotificationService).AssemblyQualifiedName);
            setDefault("factory.notification.filter.class", typeof(SyncNotificationFilterService).AssemblyQualifiedName);
            setDefault("factory.nativitycontrol.class", typeof(com.liferay.nativity.control.win.WindowsNativityControlImpl).AssemblyQualifiedName);

            setDefault("factory.pasteboardservice.class", typeof(ClipboardService).AssemblyQualifiedName);
            setDefault("factory.infoservice.class", typeof(ExplorerInfoService).AssemblyQualifiedName);
            setDefault("factory.vaultservice.class", typeof(VaultController).AssemblyQualifiedName);
            setDefault("factory.supportdirectoryfinder.class", typeof(RoamingSupportDirectoryFinder).AssemblyQualifiedName);
            setDefault("factory.localsupportdirectoryfinder.class", typeof(LocalSupportDirectoryFinder).AssemblyQualifiedName);
            setDefault("factory.applicationresourcesfinder.class", typeof(AssemblyApplicationResourcesFinder).AssemblyQualifiedName);
            setDefault("factory.local.class", typeof(SystemLocal).AssemblyQualifiedName);
            setDefault("factory.locale.class", typeof(ch.iterate.mountainduck.windows.i18n.DictionaryLocale).AssemblyQualifiedName);
            setDefault("factory.dateformatter.class", typeof(ch.cyberduck.core.date.DefaultUserDateFormatter).AssemblyQualifiedName);

            setDefault("factory.passwordstore.class", typeof(PasswordStoreFacade).AssemblyQualifiedName);
            setDefault("factory.proxycredentialsstore.class", typeof(CredentialManagerProxyCredentialsStore).AssemblyQualifiedName);
            setDefault("factory.certificatestore.class", typeof(SystemCertificateStore).AssemblyQualifiedName);

            setDefault("factory.proxy.class", typeof(Ch.Cyberduck.Core.Proxy.SystemProxy).AssemblyQualifiedName);

            setDefault("factory.reachability.class", typeof(Ch.Cyberduck.Core.Diagnostics.TcpReachability).AssemblyQualifiedName);
            // The same TCP reachability type serves both plain checks and diagnostics.
            setDefault("factory.reachability.diagnostics.class", typeof(Ch.Cyberduck.Core.Diagnostics.TcpReachability).AssemblyQualifiedName);

            setDefault("factory.applicationfinder.class", typeof(ShellApplicationFinder).AssemblyQualifiedName);
            setDefault("factory.applicationlauncher.class", typeof(WindowsApplicationLauncher).AssemblyQualifiedName);
            setDefault("factory.browserlauncher.class", typeof(DefaultBrowserLauncher).AssemblyQualifiedName);
            setDefault("factory.reveal.class", typeof(ExplorerRevealService).AssemblyQualifiedName);
            setDefault("factory.trash.class", typeof(RecycleLocalTrashFeature).AssemblyQualifiedName);
            // A null symlink feature goes with the "fs.symlink.enable" default of false set in
            // setDefaults.
            setDefault("factory.symlink.class", typeof(ch.cyberduck.core.local.NullLocalSymlinkFeature).AssemblyQualifiedName);

            setDefault("factory.terminalservice.class", typeof(SshTerminalService).AssemblyQualifiedName);

            setDefault("factory.editorfactory.class", typeof(Ch.Cyberduck.Core.Editor.SystemWatchEditorFactory).AssemblyQualifiedName);
            setDefault("factory.filedescriptor.class", typeof(Win32FileDescriptor).AssemblyQualifiedName);

            setDefault("factory.schemehandler.class", typeof(URLSchemeHandlerConfiguration).AssemblyQualifiedName);

            setDefault("factory.vault.class", typeof(ch.cyberduck.core.cryptomator.CryptoVault).AssemblyQualifiedName);
            setDefault("factory.securerandom.class", typeof(ch.cyberduck.core.cryptomator.random.FastSecureRandomProvider).AssemblyQualifiedName);

            setDefault("factory.regionservice.class", typeof(RegionServiceController).AssemblyQualifiedName);
            setDefault("factory.volumeservice.class", typeof(Ch.Iterate.Mountainduck.Fs.DiskLetterVolumeService).AssemblyQualifiedName);
            setDefault("factory.shareproviderservice.class", typeof(ShareProviderServiceController).AssemblyQualifiedName);

            setDefault("factory.metadatastorage.class", typeof(AlternateStreamMetadataStorage).AssemblyQualifiedName);
            setDefault("factory.volumeiconservice.class", typeof(Ch.Iterate.Mountainduck.Fs.Cbfs.CBFSVolumeIconService).AssemblyQualifiedName);
            setDefault("factory.diskusageservice.class", typeof(Services.DiskUsageService).AssemblyQualifiedName);
            setDefault("factory.certificatetrustcallback.class", typeof(DialogPromptCertificateTrustCallback).AssemblyQualifiedName);
        }

        /// <summary>
        /// Reports whether long paths are enabled in the registry. A missing key, a missing value,
        /// or a value that is not an int all give false.
        /// </summary>
        private bool IsLongPathSupportEnabled()
        {
            // https://msdn.microsoft.com/en-gb/library/windows/desktop/dd373098(v=vs.85).aspx#enable_long_paths

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\FileSystem"))
            {
                try
                {
                    if (key != null)
                    {
                        // The "as int?" cast yields null for an absent or non-integer value, and
                        // null never equals 1. So only an integer value of exactly 1 gives true; a
                        // value of 0 or 2 gives false.
                        return (key.GetValue("LongPathsEnabled") as int? == 1);
                    }
                }
                catch (System.Security.SecurityException e)
                {
                    // A security exception while reading the value is logged, and the method then
                    // falls through to false.
                    Log.warn("Unable to determine if long paths are supported", e);
                }
                return false;
            }
        }

        /// <summary>
        /// Rewrites the temporary-folder pattern list. Each "windows-well-known-id:&lt;number&gt;"
        /// entry is replaced by the system string with that id, and every other entry is kept as it
        /// is. The order of entries is preserved, and an empty list ends up as an empty string.
        /// </summary>
        private void SetNewFolderKnownStrings()
        {
            var folders = new JavaList<string>(getList("fs.folders.temporary.regexp"));
            var values = new List<string>(folders.Count);

            using (var loader = new StringLoader())
            {
                foreach (var folder in folders)
                {
                    // The number is taken from after the first colon. An entry with the right
                    // prefix but no colon is kept unchanged by the else branch.
                    var index = folder.IndexOf(':');
                    if (folder.StartsWith("windows-well-known-id") && index != -1)
                    {
                        // A suffix that is not a valid uint makes Parse throw outside the inner
                        // try. That exception leaves the loop, is caught in setDefaults, and
                        // leaves the setting unchanged.
                        var wellKnownId = uint.Parse(folder.Substring(index + 1));

                        try
                        {
                            // Spaces are escaped with a backslash because the entries are joined
                            // with spaces below. For example, the loaded text "A B" is stored as
                            // "A\ B", so it is not read as two entries.
                            values.Add(loader.GetString(wellKnownId).Replace(" ", @"\ "));
                        }
                        catch (Exception e)
                        {
                            // If one string fails to load, only that entry is dropped. The warning
                            // is logged and the remaining entries are still processed.
                            Log.warn($"Failure loading \"{folder}\"", e);
                        }
                    }
                    else
                    {
                        values.Add(folder);
                    }
                }
            }

            // The rewritten list is joined with single spaces and overwrites the pattern default
            // that was read at the start.
            setDefault("fs.folders.temporary.regexp", string.Join(" ", values));
        }
    }
}
