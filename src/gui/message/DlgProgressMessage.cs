/*
 * Form with a message label, a text box, a progress bar and a cancel button in a table layout,
 * offering ProgressMessageCancelled to listeners.
 */
using System.ComponentModel;
using System.Windows.Forms;

using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.dialog;
using com.mivenia.framework.gui.service.interfaces;

namespace com.mivenia.framework.gui.message
{
	public class DlgProgressMessage : Form
	{
		#region variables
		private static readonly ILog Logger = LogManagerHelper.GetLog();
		/// <summary>
		/// Static readonly, so shared by all instances and assignable only during type
		/// initialization.
		/// </summary>
		private static readonly IResourceManager resourceManager;
		private static readonly IMessageService messageService;

		private bool isCancelled;
		#endregion

		#region controls
		private IContainer components;
		private Label labelMessage;
		private TextBox textBoxMessage;
		private TableLayoutPanel tableLayoutPanel;
		private Button buttonCancel;
		private ProgressBar progressBar;
		#endregion

		public event ProgressMessageCancelledEvent ProgressMessageCancelled;
	}
}
