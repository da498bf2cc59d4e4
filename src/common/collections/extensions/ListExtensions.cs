using System;
using System.Collections.Generic;

namespace com.mivenia.framework.common.collections.extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// The index of the first item that matches, or -1.
        /// </summary>
        public static int FindOutIndex<T>(this List<T> plst, Predicate<T> pPredicate)
        {
            return plst.FindIndex(pPredicate);
        }
    }
}
