/*
 * Holds the shared lookups and per-property readers used to format and sort grids bound to
 * objects. The sort method is chosen by a type's Name. Display settings come from a
 * GridFormatAttribute on each property, with fixed fallbacks when it is absent. The checkbox and
 * business-object events are static, so their handlers belong to the class rather than to one
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using com.mivenia.framework.business;
using com.mivenia.framework.common;
using com.mivenia.framework.common.logging;

namespace com.mivenia.framework.gui.grid
{
	public class GridFormatter
    {
        #region variables
		private const string MaxChar = "ZZZZZZZZZZ";

        private const string Empty = "";

		private static readonly ILog Logger = LogManagerHelper.GetLog();

		/// <summary>
		/// Keys are Type.Name strings, matched case-sensitively; Int16, Int32 and Int64 all share
		/// integer sorting.
		/// </summary>
		private static readonly Dictionary<string, CustomSortMethod> methodsLookup = new Dictionary<string, CustomSortMethod>
        {
            { "String", CustomSortMethod.SortStrings },
            { "Int16", CustomSortMethod.SortIntegers },
            { "Int32", CustomSortMethod.SortIntegers },
            { "Int64", CustomSortMethod.SortIntegers },
            { "Date", CustomSortMethod.SortDates },
            { "DateTime", CustomSortMethod.SortDates },
            { "DateTimeOffset", CustomSortMethod.SortDates }
        };

		private static readonly List<Type> formattableTypes = new List<Type>
        {
            typeof(string),
            typeof(short),
            typeof(int),
            typeof(long),
            typeof(decimal),
            typeof(DateTime),
        };

		public enum CustomSortMethod : int
		{
			SortIntegers,
			SortStrings,
			SortDates
		}

		public delegate void ObjectCheckedEventHandler(DataGridView gridView, DataGridViewRow row, DataGridViewCell cell, bool value);

		public static event ObjectCheckedEventHandler CheckBoxChanged;

		public delegate void ObjectOperationEventHandler(object[] businessObjects, string operation, object returnValues);

		public static event ObjectOperationEventHandler BusinessObjectOperationExcuted;

		/// <summary>
		/// Groups a grid's sort direction and sort column with the current cell's row and column
		/// index.
		/// </summary>
		private class GridStatusInformation
		{
			public ListSortDirection Direction { get; set; }

			public DataGridViewColumn Column { get; set; }

			public int CurrentRowIndex { get; set; }

			public int CurrentColumnIndex { get; set; }
		}

        #endregion

        #region Delegates
        /// <summary>
        /// Gives short names such as "Int32" for int, the form methodsLookup uses as keys; a
        /// nullable int gives "Nullable`1" and so finds no key.
        /// </summary>
        private static Func<PropertyDescriptor, string> TypeName = p => p.PropertyType.Name;
        /// <summary>
        /// Same delegate instance as TypeName.
        /// </summary>
        private static Func<PropertyDescriptor, string> LookupName = TypeName;
        private static Func<PropertyDescriptor, string> IsReadOnly = p => p.IsReadOnly.ToString();
        /// <summary>
        /// Falls back to an empty string when the property carries no GridFormatAttribute.
        /// </summary>
        private static Func<PropertyDescriptor, string> Format = p =>
            {
                var ga = p.Attributes[typeof(GridFormatAttribute)] as GridFormatAttribute;
                return ga == null ? Empty : ga.Format;
            };
        /// <summary>
        /// Without the attribute the result is "Left". Every reader here returns text, so booleans
        /// arrive as "True" or "False".
        /// </summary>
        private static Func<PropertyDescriptor, string> Alignment = p =>
        {
            var ga = p.Attributes[typeof(GridFormatAttribute)] as GridFormatAttribute;
            return ga == null ? HorizontalAlignment.Left.ToString() : ga.Alignment.ToString();
        };

        private static Func<PropertyDescriptor, string> WrapText = p =>
        {
            var ga = p.Attributes[typeof(GridFormatAttribute)] as GridFormatAttribute;
            return ga == null ? true.ToString() : ga.WrapText.ToString();
        };
        #endregion
	}
}
