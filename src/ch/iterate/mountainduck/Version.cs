namespace ch.iterate.mountainduck
{
    /// <summary>
    /// The version of a package of the client.
    /// </summary>
    public class Version
    {
        private readonly java.lang.Package package;

        public Version(java.lang.Package package)
        {
            this.package = package;
        }

        /// <summary>
        /// The package's implementation version.
        /// </summary>
        public string getImplementation()
        {
            return package.getImplementationVersion();
        }
    }
}
