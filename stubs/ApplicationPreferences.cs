// Stand-in for the shared core library, which can't be had here: the Windows preferences base,
// the environment it names, and the store of the user's settings.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using ch.cyberduck.core.i18n;
using Ch.Cyberduck.Core.Local;

namespace Ch.Cyberduck.Core.Preferences
{
    public abstract class ApplicationPreferences<T> : ch.cyberduck.core.preferences.Preferences
    {
        protected static readonly Logger Log = new Logger();

        private readonly Locales locales;
        private readonly PropertyStore store;

        protected ApplicationPreferences(Locales locales, IPropertyStoreFactory propertyStoreFactory)
        {
            this.locales = locales;
            // The store's folder is named after the data folder, so the environment comes first.
            SetEnvironmentInfo();
            store = propertyStoreFactory.New();
        }

        /// <summary>
        /// Names the product and its data folder after the assembly of the preferences.
        /// </summary>
        protected virtual void SetEnvironmentInfo()
        {
            var product = typeof(T).Assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            EnvironmentInfo.ProductName = product;
            EnvironmentInfo.DataFolderName = product;
        }

        protected internal override void load()
        {
            foreach (var entry in store.Load())
            {
                values[entry.Key] = entry.Value;
            }
        }

        public virtual java.util.List applicationLocales() => locales.applicationLocales();

        /// <summary>
        /// The system's UI language when the application's locales hold it, else "en".
        /// </summary>
        protected string GetDefaultLanguage()
        {
            var language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            return new JavaList<string>(applicationLocales()).Contains(language) ? language : "en";
        }

        public sealed class Logger
        {
            public void warn(string message, Exception e) => Console.Error.WriteLine($"WARN {message}: {e.Message}");
        }
    }

    public static class EnvironmentInfo
    {
        public static string ProductName { get; set; }

        public static string DataFolderName { get; set; }

        /// <summary>
        /// The application's folder.
        /// </summary>
        public static string ResourcesLocation => AppDomain.CurrentDomain.BaseDirectory;
    }

    public interface IPropertyStoreFactory
    {
        PropertyStore New();
    }

    /// <summary>
    /// The user's settings as "key=value" lines in a file.
    /// </summary>
    public class PropertyStore
    {
        private readonly string file;

        public PropertyStore(string file)
        {
            this.file = file;
        }

        public java.util.Properties Load()
        {
            var properties = new java.util.Properties();
            if (File.Exists(file))
            {
                using (var reader = File.OpenText(file))
                {
                    properties.load(reader);
                }
            }
            return properties;
        }
    }

    /// <summary>
    /// Keeps the user's settings in "user.properties" in the roaming support folder.
    /// </summary>
    public class FilePropertyStoreFactory : IPropertyStoreFactory
    {
        public PropertyStore New() => new PropertyStore(Path.Combine(new RoamingSupportDirectoryFinder().find().getAbsolute(), "user.properties"));
    }

    public class RoamingSupportDirectoryFinder : ch.cyberduck.core.preferences.SupportDirectoryFinder
    {
        public ch.cyberduck.core.Local find() => new SystemLocal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), EnvironmentInfo.DataFolderName));
    }

    public class LocalSupportDirectoryFinder : ch.cyberduck.core.preferences.SupportDirectoryFinder
    {
        public ch.cyberduck.core.Local find() => new SystemLocal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), EnvironmentInfo.DataFolderName));
    }
}
