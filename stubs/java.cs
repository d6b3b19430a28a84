// Stand-in for the shared core library, which can't be had here: the Java types its API hands out.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace java.util
{
    public class List
    {
        private readonly IList<object> items;

        public List(System.Collections.IEnumerable items)
        {
            this.items = items.Cast<object>().ToList();
        }

        public bool isEmpty() => items.Count == 0;

        public int size() => items.Count;

        public object get(int index) => items[index];
    }

    /// <summary>
    /// String pairs read from "key=value" lines; lines starting with '#' are comments. Values are
    /// kept as written, escapes included.
    /// </summary>
    public class Properties : Dictionary<string, string>
    {
        public void load(System.IO.TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                line = line.Trim();
                var index = line.IndexOf('=');
                if (line.StartsWith("#") || index < 0)
                {
                    continue;
                }
                this[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
        }
    }
}

namespace java.lang
{
    public class Class
    {
        private readonly System.Type type;

        private Class(System.Type type)
        {
            this.type = type;
        }

        public static explicit operator Class(System.Type type) => new Class(type);

        public Package getPackage() => new Package(type.Assembly);
    }

    public class Package
    {
        private readonly Assembly assembly;

        internal Package(Assembly assembly)
        {
            this.assembly = assembly;
        }

        /// <summary>
        /// The informational version of the assembly.
        /// </summary>
        public string getImplementationVersion() => assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
    }
}
