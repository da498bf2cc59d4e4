/*
 * Pairs a column name with a function that turns a cell value into another object; both are fixed
 * at construction.
 */
using System;

namespace com.mivenia.framework.gui.grid
{
    public class CellConverter
    {
        public CellConverter(string columnName, Func<object, object> covertCell)
        {
            ColumnName = columnName;
            CovertCell = covertCell;
        }

        public string ColumnName { get; private set; }

        public Func<object, object> CovertCell { get; private set; }
    }
}
