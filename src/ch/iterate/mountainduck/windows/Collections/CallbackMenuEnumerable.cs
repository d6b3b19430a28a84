using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ch.iterate.mountainduck.windows.Collections
{
    /// <summary>
    /// Menu source that flattens nested enumerables into a single sequence. The factory runs again
    /// on every enumeration, so contents are always current.
    /// </summary>
    public class CallbackMenuEnumerable : IEnumerable, INotifyCollectionChanged
    {
        private readonly Func<IEnumerable> factory;

        public CallbackMenuEnumerable(Func<IEnumerable> factory)
        {
            this.factory = factory;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raises Reset so bound menus enumerate again and call the factory again.
        /// </summary>
        public void Changed()
        {
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Walks depth-first with an explicit stack so deep nesting needs no recursion. Nested
        /// items are yielded in place of their container, and the container itself is never
        /// yielded. Text is one item, not a container.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            var stack = new Stack<IEnumerator>();
            stack.Push(factory().GetEnumerator());
            while (stack.Count > 0)
            {
                var enumerator = stack.Pop();
                if (enumerator.MoveNext())
                {
                    // The parent is pushed back before the child, so the parent continues once the
                    // child is used up.
                    stack.Push(enumerator);

                    if (enumerator.Current is IEnumerable enumerable && !(enumerator.Current is string))
                        stack.Push(enumerable.GetEnumerator());
                    else
                        yield return enumerator.Current;
                }
            }
        }
    }
}
