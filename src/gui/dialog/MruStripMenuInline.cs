using System;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog
{
	/// <summary>
	/// Class that represents a inline MRU list
	/// </summary>
	public class MruStripMenuInline : MruStripMenu
	{
		#region variables
		protected ToolStripMenuItem OwningMenu;
		protected ToolStripMenuItem FirstMenuItem;
		#endregion

		/// <summary>
		/// the entries stand inline in the owning menu, from the position of the recent file menu item on
		/// </summary>
		public MruStripMenuInline(ToolStripMenuItem owningMenu, ToolStripMenuItem recentFileMenuItem) : base(recentFileMenuItem)
		{
			OwningMenu = owningMenu;
			FirstMenuItem = recentFileMenuItem;
		}

		public override ToolStripItemCollection MenuItems
		{
			get { return OwningMenu.DropDownItems; }
		}

		public override int StartIndex
		{
			// This is -1 when the recent file menu item is not in the owning menu.
			get { return OwningMenu.DropDownItems.IndexOf(FirstMenuItem); }
		}

		public override int EndIndex
		{
			// The end index is inclusive and counts NumEntries items from the first one. For
			// example, the first item at index 3 with NumEntries 4 gives 6.
			get { return OwningMenu.DropDownItems.IndexOf(FirstMenuItem) + NumEntries-1; }
		}

		public override bool IsInline
		{
			get { return true; }
		}
	}
}
