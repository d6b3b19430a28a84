// Stand-in for the shared core library, which can't be had here: files and folders of this machine.
using System;
using System.IO;
using ch.cyberduck.core.preferences;

namespace ch.cyberduck.core
{
    public abstract class Local
    {
        private readonly string path;

        protected Local(string path)
        {
            this.path = path;
        }

        public string getAbsolute() => path;

        /// <summary>
        /// The string that finds the file again: here its absolute path.
        /// </summary>
        public string getBookmark() => path;
    }

    public static class LocalFactory
    {
        /// <summary>
        /// Creates the type that "factory.local.class" names for the child of the parent.
        /// </summary>
        public static Local get(Local parent, string name) => (Local)Activator.CreateInstance(Type.GetType(PreferencesFactory.get().getProperty("factory.local.class"), true), parent, name);
    }
}

namespace Ch.Cyberduck.Core.Local
{
    public class SystemLocal : ch.cyberduck.core.Local
    {
        public SystemLocal(string path)
            : base(path)
        {
        }

        public SystemLocal(ch.cyberduck.core.Local parent, string name)
            : base(Path.Combine(parent.getAbsolute(), name))
        {
        }
    }
}
