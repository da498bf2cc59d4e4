using System.Collections.Generic;

namespace com.mivenia.framework.common.collections
{
    /// <summary>
    /// Maps each key to a list of values.
    /// </summary>
    public class ListDictionary<TKey, TValue> : Dictionary<TKey, List<TValue>>
    {
    }
}
