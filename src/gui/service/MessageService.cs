/*
 * Message service that holds a progress message dialog, a status label with its list of messages,
 * and a count of suppressed messages. It offers events for the suppressed and status bar message
 * counts and for a cancelled progress message. It also exposes the resource manager and a wait
 * cursor switch.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.message;
using com.mivenia.framework.gui.service.interfaces;

namespace com.mivenia.framework.gui.service
{
	public class MessageService : IMessageService
	{
		private static readonly ILog Logger = LogManagerHelper.GetLog();

		#region Delegates
		private delegate void HideProgressBoxDelegate();
		private delegate void StatusbarMessageClearDelegate();
		private delegate void StatusbarMessageDelegate(string message, bool append);
		#endregion

		public struct MessageTopic
		{
			public string Topic;
			public string Message;
		}

		public event CountSuppressedMessagesChangedEvent CountSuppressedMessagesChanged;

		public event CountStatusbarMessagesChangedEvent CountStatusbarMessagesChanged;

		public event ProgressMessageCancelledEvent ProgressMessageCancelled;

		#region variables
		private readonly bool isInDesignMode;
		private DlgProgressMessage progressMessageDialog;
		private readonly ToolStripStatusLabel statusLabel;
		private readonly Control mainControl;
		private readonly IResourceManager resourceManager;
		private readonly List<string> statusbarMessages;
		private int suppressedMessageCount;
		#endregion

		/// <summary>
		/// Only resourceManager is set here. The other readonly fields can be assigned only in a
		/// constructor, so through this one they keep their defaults of null or false.
		/// </summary>
		public MessageService(IResourceManager resourceManager)
		{
			this.resourceManager = resourceManager;
		}

		#region properties
		/// <summary>
		/// Write-only: true shows the wait cursor, false the default cursor.
		/// </summary>
		public bool WaitCursor
		{
			set { Cursor.Current = value ? Cursors.WaitCursor : Cursors.Default; }
		}

		public IResourceManager ResourceManager
		{
			get { return resourceManager; }
		}
		#endregion
	}
}
