using System.Collections.Generic;
using System.ComponentModel;

namespace com.mivenia.framework.gui.grid
{
    /// <summary>
    /// Sortable List, there two basic Notification-Interfaces. first the implementation has to recognized by the framework, by SupportsSortingCore.
    /// secoundly the implementation has call ApplySortCore (by sorting the whole list) or OnListChangedCore(Sorting single entities) 
    /// </summary>
	public class SortableBindingList<T> : BindingList<T>
	{
		/// <summary>
		/// Static, so one handler set here applies to every SortableBindingList of the same T, not
		/// just one list.
		/// </summary>
		public static event CustomSort SortEvent;

		private bool isSorted;
		private ListSortDirection listSortDirection;
		private PropertyDescriptor propertyDescriptor;

		static SortableBindingList()
		{
			// SortEvent handlers of the list get the same say as those of the comparer
			PropertyComparer<T>.SortEvent += (sender, e) =>
			{
				// Copied to a local so a handler removed between the null check and the call
				// cannot leave a null to invoke.
				var handler = SortEvent;
				if (handler != null)
					handler(sender, e);
			};
		}

		/// <summary>
		/// Items must be a List&lt;T&gt;, as it is when the list was built without wrapping another
		/// list; otherwise this cast throws.
		/// </summary>
		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			((List<T>)Items).Sort(new PropertyComparer<T>(prop, direction));
			propertyDescriptor = prop;
			listSortDirection = direction;
			isSorted = true;
			// A single Reset with index -1 makes bound controls redraw every row.
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		protected override void RemoveSortCore()
		{
			// Items keep their sorted order; only the sort state is cleared, and the last
			// direction stays.
			isSorted = false;
			propertyDescriptor = null;
		}

		protected override ListSortDirection SortDirectionCore
		{
			get { return listSortDirection; }
		}

		protected override PropertyDescriptor SortPropertyCore
		{
			get { return propertyDescriptor; }
		}

		protected override bool SupportsSortingCore
		{
			get { return true; }
		}

		protected override bool IsSortedCore
		{
			get { return isSorted; }
		}
	}
}
