/*
 * Compares two list items by one property for sorting a BindingList. Static SortEvent handlers may
 * decide any comparison before the null-aware default is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.mivenia.framework.gui.grid
{
	/// <summary>
	/// Helper type for sorting the BindingList with the custom comparer
	/// </summary>
	public class PropertyComparer<T> : IComparer<T>
	{
		/// <summary>
		/// Static per closed type T, so a handler added for one item type applies to every sort of
		/// that type.
		/// </summary>
		public static event CustomSort SortEvent;
		private static readonly List<string> formattableTypes = new List<string>
        {
            typeof(string).Name,
            typeof(short).Name,
            typeof(int).Name,
            typeof(long).Name,
            typeof(decimal).Name,
            typeof(DateTime).Name
        };
		private readonly PropertyDescriptor prop;
		private readonly ListSortDirection dir;

		public PropertyComparer(PropertyDescriptor prop, ListSortDirection dir)
		{
			this.prop = prop;
			this.dir = dir;
		}

		/// <summary>
		/// SortEvent handlers decide first; else the two property values are compared, reversed for a descending sort.
		/// </summary>
		public int Compare(T x, T y)
		{
			object value1 = prop.GetValue(x);
			object value2 = prop.GetValue(y);

			var handler = SortEvent;
			if (handler != null)
			{
				var args = new SortableBindingListSortCompareEventArgs(value1, value2, prop.Name, dir);
				handler(this, args);
				// A handled result is returned as given, without the direction flip below, so
				// handlers must apply Direction themselves.
				if (args.Handled)
					return args.SortResult;
			}

			int result = CompareValues(value1, value2);
			return dir == ListSortDirection.Descending ? -result : result;
		}

		private static int CompareValues(object value1, object value2)
		{
			// Nulls order before any value, and two nulls are equal.
			if (value1 == null)
				return value2 == null ? 0 : -1;
			if (value2 == null)
				return 1;
			// Listed types compare by value, so 10 sorts after 9; through the string fallback "10"
			// would sort before "9".
			if (formattableTypes.Contains(value1.GetType().Name))
				return ((IComparable)value1).CompareTo(value2);

			return string.Compare(value1.ToString(), value2.ToString(), StringComparison.CurrentCulture);
		}
	}
}
