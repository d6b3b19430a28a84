using Ch.Cyberduck.Core.Preferences;
using System.IO;

namespace ch.iterate.mountainduck.preferences
{
    /// <summary>
    /// Defaults that ship as files rather than code: the client's own filesystem defaults, and an
    /// optional branding file next to the application.
    /// </summary>
    public static class FilesystemDefaults
    {
        /// <summary>
        /// The defaults in "filesystem.properties", embedded in this assembly.
        /// </summary>
        public static java.util.Properties get()
        {
            var properties = new java.util.Properties();
            using (var reader = new StreamReader(typeof(FilesystemDefaults).Assembly.GetManifestResourceStream("filesystem.properties")))
            {
                properties.load(reader);
            }
            return properties;
        }

        /// <summary>
        /// The entries of "branding.properties" in the application's folder, or none when there is
        /// no such file.
        /// </summary>
        public static java.util.Properties getBranding()
        {
            var properties = new java.util.Properties();
            var file = Path.Combine(EnvironmentInfo.ResourcesLocation, "branding.properties");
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
}
