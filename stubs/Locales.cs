// Stand-in for the shared core library, which can't be had here: locales and the list view of
// Java lists.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ch.cyberduck.core.i18n
{
    public interface Locales
    {
        java.util.List applicationLocales();
    }
}

namespace Ch.Cyberduck.Core.I18n
{
    /// <summary>
    /// The locales Windows offers: the neutral cultures .NET knows.
    /// </summary>
    public class DefaultLocales : ch.cyberduck.core.i18n.Locales
    {
        public java.util.List applicationLocales() => new java.util.List(CultureInfo.GetCultures(CultureTypes.NeutralCultures).Select(c => c.Name).Where(name => name.Length > 0));
    }
}

namespace Ch.Cyberduck.Core
{
    public class JavaList<T> : IEnumerable<T>
    {
        private readonly java.util.List list;

        public JavaList(java.util.List list)
        {
            this.list = list;
        }

        public int Count => list.size();

        public IEnumerator<T> GetEnumerator()
        {
            for (var i = 0; i < list.size(); i++)
            {
                yield return (T)list.get(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
