/*
 * Checks that CallbackMenuEnumerable flattens nested object arrays depth first and skips empty
 * ones. Strings come out whole, the factory runs again on every enumeration, and Changed raises a
 * Reset collection-changed event.
 */
using System.Collections.Specialized;
using System.Linq;
using ch.iterate.mountainduck.windows.Collections;
using Xunit;

public class CallbackMenuEnumerableTests
{
    [Fact]
    public void FlattensDepthFirstAndCallsTheFactoryOnEachEnumeration()
    {
        var calls = 0;
        var menu = new CallbackMenuEnumerable(() => new object[] { ++calls, new object[] { 2, new object[] { 3 }, new object[0], 4 }, 5 });
        Assert.Equal(new object[] { 1, 2, 3, 4, 5 }, menu.Cast<object>());
        // After the first pass calls is 1, so this pass yields 2 first; a cached first result
        // would give 1 again.
        Assert.Equal(new object[] { 2, 2, 3, 4, 5 }, menu.Cast<object>());
    }

    [Fact]
    public void YieldsTextAsOneItem()
    {
        var menu = new CallbackMenuEnumerable(() => new object[] { "Open", new object[] { "Sync" } });
        Assert.Equal(new object[] { "Open", "Sync" }, menu.Cast<object>());
    }

    [Fact]
    public void ChangedRaisesReset()
    {
        var menu = new CallbackMenuEnumerable(() => new object[0]);
        NotifyCollectionChangedEventArgs raised = null;
        menu.CollectionChanged += (sender, e) => raised = e;
        menu.Changed();
        Assert.Equal(NotifyCollectionChangedAction.Reset, raised.Action);
    }
}
