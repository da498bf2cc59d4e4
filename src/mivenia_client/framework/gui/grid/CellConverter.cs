using System;

namespace com.mivenia.framework.gui.grid
{
    public class CellConverter
    {
        public string ColumnName { get; private set; }

        public Func<object, object> CovertCell { get; private set; }
    }
}
