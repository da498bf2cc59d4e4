/*
 * Carries the two property values, the property name and the direction of one comparison to
 * SortEvent handlers, which may set Handled and SortResult to decide it.
 */
using System.ComponentModel;

namespace com.mivenia.framework.gui.grid
{
    public class SortableBindingListSortCompareEventArgs : HandledEventArgs
    {
        #region variables
        private readonly object value1;
        private readonly object value2;
        private readonly string columnName;
        private readonly ListSortDirection direction;
        /// <summary>
        /// Defaults to 0, meaning equal. It follows the IComparer sign rule: negative puts Value1
        /// first, positive puts Value2 first.
        /// </summary>
        private int sortResult;
        #endregion

        #region constructors
        public SortableBindingListSortCompareEventArgs(object value1, object value2, string columnName, ListSortDirection direction)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.columnName = columnName;
            this.direction = direction;
        }
        #endregion

        #region properties
        public int SortResult
        {
            get { return sortResult; }
            set { sortResult = value; }
        }

        public object Value1
        {
            get { return value1; }
        }

        public object Value2
        {
            get { return value2; }
        }

        /// <summary>
        /// PropertyComparer fills this with the PropertyDescriptor's Name, the bound property's
        /// name.
        /// </summary>
        public string ColumnName
        {
            get { return columnName; }
        }

        public ListSortDirection Direction
        {
            get { return direction; }
        }
        #endregion
    }
}
