// Stand-in for the shared core library, which can't be had here: the preferences base and the
// global holder that makes an instance the application's preferences.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ch.cyberduck.core.preferences
{
    /// <summary>
    /// Defaults and the user's values; a user's value wins over the default.
    /// </summary>
    public abstract class Preferences
    {
        private readonly Dictionary<string, string> defaults = new Dictionary<string, string>();

        /// <summary>
        /// The user's values.
        /// </summary>
        protected readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void setDefault(string property, string value)
        {
            defaults[property] = value;
        }

        public void setDefaults(java.util.Properties properties)
        {
            foreach (var entry in properties)
            {
                setDefault(entry.Key, entry.Value);
            }
        }

        public string getDefault(string property) => defaults.TryGetValue(property, out var value) ? value : null;

        public string getProperty(string property) => values.TryGetValue(property, out var value) ? value : getDefault(property);

        /// <summary>
        /// The value split on white space that no backslash escapes; the backslashes are kept.
        /// </summary>
        public java.util.List getList(string property)
        {
            var value = getProperty(property)?.Trim();
            return new java.util.List(string.IsNullOrEmpty(value) ? new string[0] : Regex.Split(value, @"(?<!\\)\s+"));
        }

        /// <summary>
        /// Reads the user's values.
        /// </summary>
        protected internal virtual void load()
        {
        }

        protected internal virtual void setFactories()
        {
        }

        protected internal virtual void setDefaults()
        {
        }
    }

    public static class PreferencesFactory
    {
        private static Preferences preferences;

        /// <summary>
        /// Makes the instance the application's preferences, then loads the user's values and
        /// sets the factories before the defaults, which use them.
        /// </summary>
        public static void set(Preferences instance)
        {
            preferences = instance;
            instance.load();
            instance.setFactories();
            instance.setDefaults();
        }

        public static Preferences get() => preferences;
    }

    public interface SupportDirectoryFinder
    {
        Local find();
    }

    public static class LocalSupportDirectoryFinderFactory
    {
        public static SupportDirectoryFinder get() => (SupportDirectoryFinder)Activator.CreateInstance(Type.GetType(PreferencesFactory.get().getProperty("factory.localsupportdirectoryfinder.class"), true));
    }
}
