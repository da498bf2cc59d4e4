using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.databinding
{
    public delegate void DateChanged(object sender, DateTime date);

    /// <summary>
    /// A note (error, warning or info) that a control shows.
    /// </summary>
    public class Annotation
    {
    }

    /// <summary>
    /// A binding source that knows whether its list has changed.
    /// </summary>
    public class MiveniaBindingSource : BindingSource
    {
        public bool IsDirty { get; private set; }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);

            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemChanged:
                case ListChangedType.ItemMoved:
                    IsDirty = true;
                    break;
            }
        }
    }

    public static class DictionaryExtensions
    {
        /// <summary>
        /// The key of the first entry that holds the value.
        /// </summary>
        public static TKey KeyByValue<TKey, TValue>(this IDictionary<TKey, TValue> pDictionary, TValue pValue)
        {
            return pDictionary.First(pEntry => Equals(pEntry.Value, pValue)).Key;
        }
    }
}
