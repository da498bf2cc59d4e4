using System.Collections.Generic;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.dialog.bausteine
{
	/// <summary>
	/// Holds tab pages per tag, tab controls per tag name, and per-tag flag maps, all keyed by
	/// string.
	/// </summary>
	public class TabControlState : ControlState
	{
		/// <summary>
		/// A single instance is shared process-wide, created when the type initializes.
		/// </summary>
		private static readonly TabControlState tabVisibility = new TabControlState();

		public static TabControlState TabVisibility
		{
			get { return tabVisibility; }
		}

		//alle innerhalb des TabControls positionierten Controls
		private readonly IDictionary<string, System.Collections.Generic.IList<TabPage>> controls = new Dictionary<string, IList<TabPage>>();

		//die im Parameter tagMark angegebenen TabControle
		private readonly IDictionary<string, TabControl> tabControls = new Dictionary<string, TabControl>();

		// all Operations(base of DictionaryEntry) per Tag that controls indentify with combined with prefix and postfix
		private readonly IDictionary<string, IDictionary<string, bool>> mySteuereinheiten = new Dictionary<string, IDictionary<string, bool>>();
	}
}
