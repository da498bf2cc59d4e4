using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using com.mivenia.framework.gui.dialog.interfaces;
using com.mivenia.framework.common.logging;

namespace com.mivenia.framework.gui.dialog
{
	/// <summary>
	/// Recent-files list kept as drop-down items of one menu item. Subclasses redefine the
	/// collection and the index range that hold the entries.
	/// </summary>
	public class MruStripMenu : IRecentItems 
	{
		private static readonly ILog Logger = LogManagerHelper.GetLog();

		public delegate	void ClickedHandler( int number, String fileName );
		private ClickedHandler clickedHandler;

		public sealed class MruMenuItem : ToolStripMenuItem
		{
			public String Filename { get; set; }
		}
        
		#region variables
		// represents the File menu item on the main form
		protected ToolStripMenuItem RecentFileMenuItem;
		private String iniPath; // path to settings file (store MRU list with application info)
		private int numEntries; // the number of entries to display in the MRU list
		private int maxEntries; // the maximum number of entries allowed to be in the MRU list
		
		private Mutex saveListGuard;
		private int maxShortenPathLength;
		#endregion

		public MruStripMenu(ToolStripMenuItem recentFileMenuItem)
		{
			RecentFileMenuItem = recentFileMenuItem;
		}

		public virtual ToolStripItemCollection MenuItems
		{
			get { return RecentFileMenuItem.DropDownItems; }
		}

		public virtual int StartIndex
		{
			get { return 0; }
		}

		public virtual int EndIndex
		{
			// The end index is inclusive. It is -1 when the drop-down is empty, which puts
			// EndIndex below StartIndex.
			get { return RecentFileMenuItem.DropDownItems.Count-1; }
		}

		#region properties
		/// <summary>
		/// the number of entries that are displayed when the list is loaded/recreated
		/// </summary>
		public int NumEntries 
		{
			get { return numEntries; }
			set { numEntries = value; }
		}
		
		/// <summary>
		/// the maximum number of enteries that is saved to file
		/// </summary>
		public int MaxEntries
		{
			get { return maxEntries; }
			set { maxEntries = value; }
		}

		/// <summary>
		/// the maximum path length of menu entries (set to -1 or 0 to turn off)
		/// </summary>
		public int MaxShortenPathLength
		{
			get { return maxShortenPathLength; }
			set { maxShortenPathLength = value; }
		}

		public virtual bool IsInline
		{
			get { return false; }
		}

		/// <summary>
		/// the name of the section in the ini file that the MRU list is stored
		/// </summary>
        public String RegistryKeyName { get; set; }

		public String MostRecent
		{
			get
			{
				// An empty range throws instead of returning null. The item at StartIndex must be
				// a MruMenuItem, or the cast throws.
				if (EndIndex >= StartIndex)
				{
					return ((MruMenuItem) MenuItems[StartIndex]).Filename;
				}
				throw new Exception("No MenuItem is present!");
			}
		}

		#endregion
	}
}
