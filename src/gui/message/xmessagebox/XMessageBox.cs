/*
 * Static front for custom message boxes. All of its state is static and therefore process-wide:
 * size limits, font, help URL, lookup tables for results, buttons and icon names, and the
 * suppressed messages. It offers a CountChanged event carrying a count, and a LinkClicked event
 * whose argument lets a handler ask to abort the message.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services.interfaces;

namespace com.mivenia.framework.gui.message.xmessagebox
{
	public class XMessageBox
	{
		#region Delegates
		public delegate void CountSuppressedMessagesChangedEvent(int count);

		public delegate void MessageBoxLinkCLickedEvent(string link, MessageBoxLinkClickedEventArgs e);
		#endregion

		public class MessageBoxLinkClickedEventArgs
		{
			private bool abortMessage;

			public bool AbortMessage
			{
				get { return abortMessage; }
				set { abortMessage = value; }
			}
		}

		public struct MessageTopic
		{
			public string Topic;
			public string Message;
		}

		#region variables
		private static readonly ILog Logger = LogManagerHelper.GetLog();

		public static readonly char MapSeparator;
		public static readonly char FileSeparator;

		protected static readonly bool IsRunningInDesigner;

		private static readonly IResourceManager resourceManager;

		private static double maxWidth;
		private static double maxHeight;
		private static Font font;
		private static string helpUrl;

		private static readonly Dictionary<string, MessageResult> messageResults;
		private static readonly Dictionary<string, MessageBoxButtons> messageBoxButtons;
		private static readonly Dictionary<string, string> suppressedMessages;
		private static readonly Dictionary<string, string> iconNames;
		#endregion

		public static event CountSuppressedMessagesChangedEvent CountChanged;

		public static event MessageBoxLinkCLickedEvent LinkClicked;

		#region properties
		/// <summary>
		/// Builds a new list on each read, with one topic per entry: the key becomes Topic and the
		/// value becomes Message. A null table gives an empty list, and changing the list does not
		/// touch the table.
		/// </summary>
		public static List<MessageTopic> SuppressedMessages
		{
			get
			{
				var topics = new List<MessageTopic>();
				if (suppressedMessages != null)
				{
					foreach (var entry in suppressedMessages)
					{
						topics.Add(new MessageTopic { Topic = entry.Key, Message = entry.Value });
					}
				}
				return topics;
			}
		}

		/// <summary>
		/// Stored as a double; the getter casts to int, dropping any fraction toward zero, so 640.9
		/// would read as 640.
		/// </summary>
		public static int MaxWidth
		{
			get { return (int)maxWidth; }
			set { maxWidth = value; }
		}

		public static int MaxHeight
		{
			get { return (int)maxHeight; }
			set { maxHeight = value; }
		}

		public static Font Font
		{
			get { return font; }
			set { font = value; }
		}

		public static string HelpUrl
		{
			get { return helpUrl; }
			set { helpUrl = value; }
		}
		#endregion
	}
}
