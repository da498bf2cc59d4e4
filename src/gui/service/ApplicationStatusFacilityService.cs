/*
 * Tracks the errors, warnings and infos reported by dialogs. Each kind has its own list of
 * dialogs, an int per dialog, a running total behind its Count property and a change event. Its
 * tooltip text joins the listed dialogs' short displays one per line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using com.mivenia.framework.gui.Properties;
using com.mivenia.framework.gui.service.interfaces;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.message.xmessagebox;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.common.logging;

namespace com.mivenia.framework.gui.service
{
	public class ApplicationStatusFacilityService : IApplicationStatusFacilityService
	{
		private static readonly ILog Logger = LogManagerHelper.GetLog();

		protected static readonly bool IsRunningInDesigner;

		protected static IResourceManager ResourceManager;

		public event CountErrorsChangedEvent CountErrorsChanged;

		public event CountWarningsChangedEvent CountWarningsChanged;

		public event CountInfosChangedEvent CountInfosChanged;

		/// <summary>
		/// The list and the dictionary are kept side by side: the list feeds the tooltip text in
		/// order, and the dictionary holds an int per dialog.
		/// </summary>
		private readonly List<DialogBase> refErrorsDialogs = new List<DialogBase>();
		private readonly Dictionary<DialogBase, int> refErrors = new Dictionary<DialogBase, int>();

		private readonly List<DialogBase> infoDialogs = new List<DialogBase>();
		private readonly Dictionary<DialogBase, int> refInfos = new Dictionary<DialogBase, int>();

		private readonly List<DialogBase> refWarningsDialogs = new List<DialogBase>();
		private readonly Dictionary<DialogBase, int> refWarnings = new Dictionary<DialogBase, int>();

		private int errors;
		private int warnings;
		private int infos;

		public int CountErrors
		{
			get { return errors; }
		}

		public int CountInfos
		{
			get { return infos; }
		}

		public int CountWarnings
		{
			get { return warnings; }
		}

		/// <summary>
		/// Dialogs showing "A" and "B" give "A" and "B" on two lines; an empty list gives an empty
		/// string.
		/// </summary>
		public string ErrorToolTip
		{
			get { return string.Join(Environment.NewLine, refErrorsDialogs.Select(d => d.ShortDisplay)); }
		}

		public string WarningToolTip
		{
			get { return string.Join(Environment.NewLine, refWarningsDialogs.Select(d => d.ShortDisplay)); }
		}

		public string InfoToolTip
		{
			get { return string.Join(Environment.NewLine, infoDialogs.Select(d => d.ShortDisplay)); }
		}
	}
}
