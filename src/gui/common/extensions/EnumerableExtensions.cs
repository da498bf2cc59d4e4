/*
 * Adds ForEach to any sequence, running the action on each item in the order of enumeration.
 */
using System;
using System.Collections.Generic;

namespace com.mivenia.framework.gui.common.extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> pItems, Action<T> pAction)
        {
            foreach (var item in pItems)
                pAction(item);
        }
    }
}
