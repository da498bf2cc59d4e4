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
	}
}
