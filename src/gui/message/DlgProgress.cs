/*
 * Progress window with a bar, step, percent, time and message labels, a cancel button and a
 * refresh timer. Message text may be set from any thread and is marshalled onto the UI thread.
 * Completion and cancellation are offered to listeners through the ProgressFinished and
 * ProgressCancelled events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace com.mivenia.framework.gui.message
{
	public partial class DlgProgress : Form, IProgressControl, IDisposable
	{
		#region Delegates
		public delegate void AbbruchDelegate();

		// Delegate methods
		private delegate void EnableControlDelegate(Control control, bool enable);
		private delegate void SetProgressMaxDelegate(int p);
		private delegate void SetStepDelegate(string text, int p);
		private delegate void SetTextDelegate(string text);
		public event ProgressFinished ProgressFinished;
		public event ProgressCancelled ProgressCancelled;
		#endregion
		public DlgProgress()
		{
			InitializeComponent();
		}

		#region Properties

		public AbbruchDelegate CancelMethod { get; set; }

		/// <summary>
		/// Plain stored numbers; setting them does not by itself move progressBar.
		/// </summary>
		public int Maximum { get; set; }

		public int Minimum { get; set; }

		public int Value { get; set; }

		/// <summary>
		/// if true, this dialog close itself after progress was completed.
		/// </summary>
		public bool AutoHide { get; set; }

		private bool isCanceled;

		/// <summary>
		/// set to true, if user confirms End of Process; set to false in status dialog
		/// </summary>
		private bool bProcessHidden;

		private bool closedAutomatic;

		private readonly Form hauptform;

		private int progress;

		private readonly List<Control> disabledControls;

		public string ProgressText
		{
			set { SetProgressText(value); }
		}

		public string Caption { get; set; }

		private bool isMaximized;

		/// <summary>
		/// Off the UI thread, Invoke runs this same method on the label's thread and waits for it;
		/// on that second pass InvokeRequired is false and the text is set.
		/// </summary>
		private void SetProgressText(string text)
		{
			if (labelMessage.InvokeRequired)
			{
				labelMessage.Invoke(new SetTextDelegate(SetProgressText), text);
				return;
			}

			labelMessage.Text = text;
		}
		#endregion

		#region controls
		private IContainer components;
		private Button buttonCancel;
		private ProgressBar progressBar;
		private Label labelMessage;
		private Label labelStep;
		private Label labelPercent;
		/// <summary>
		/// Fully qualified because System.Threading, also imported, has its own Timer type.
		/// </summary>
		private System.Windows.Forms.Timer timerRefresh;
		private Label labelTime;
		#endregion
	}
}
