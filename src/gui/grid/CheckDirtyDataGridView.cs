/*
 * Grid base class that raises DirtyChanged when an edit changes a cell's text. Subclasses supply
 * the column converters and build a T from named property values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.grid
{
	public abstract class CheckDirtyDataGridView<T> : DataGridView where T : class
	{
		private int rowIndex;
		private string lastValue;
		private string editedValue;
		private EventHandler dirtyChanged;

		public event EventHandler DirtyChanged
		{
			add { dirtyChanged += value; }
			remove { dirtyChanged -= value; }
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			rowIndex = e.RowIndex;
			// Convert.ToString turns a null cell into an empty string, so going from null to empty
			// text does not count as a change.
			lastValue = Convert.ToString(this[e.ColumnIndex, rowIndex].Value);
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			// The row comes from begin-edit and the column from this event; values are compared as
			// text, so 5 and "5" match.
			editedValue = Convert.ToString(this[e.ColumnIndex, rowIndex].Value);

			if (editedValue != lastValue && dirtyChanged != null)
				dirtyChanged(this, EventArgs.Empty);
		}

		protected abstract IEnumerable<CellConverter> CellConverters();
	
		protected abstract T BuildEntity(IDictionary<string, object> properties);
	}
}
