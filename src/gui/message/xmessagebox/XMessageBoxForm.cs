/*
 * Form that lays out one message box: an icon, a rich text area for the message and six buttons.
 * Caption, text and font go straight to the window and the rich text box. The button set, icon
 * name, owner and help URL are only stored by these properties. One static stack of forms is
 * shared by all instances.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using com.mivenia.framework.common.services.interfaces;

namespace com.mivenia.framework.gui.message.xmessagebox
{
	public partial class XMessageBoxForm : Form
	{
		#region constants
		private const int DefaultSpacing = 10;
		private const int IconSize = 32;
		#endregion

		public static readonly string[] ButtonCaptionResourceIds;

		#region variables
		private MessageBoxDefaultButton defaultButton;
		private int buttonWidth;
		private string helpUrl;
		private bool showMessageManager;
		private bool messageSuppressed;
		private int messageHeight;
		private readonly ToolTip toolTip;
		/// <summary>
		/// Shared across all instances; as a stack, it gives back the last pushed form first.
		/// </summary>
		private static readonly Stack<XMessageBoxForm> openForms;
		protected static readonly bool IsRunningInDesigner;
		private static readonly IResourceManager resourceManager;
		#endregion

		#region controls
		private IContainer components;
		private Panel panelButtons;
		private PictureBox pictureBoxIcon;
		private Button buttonFirst;
		private Button buttonSecond;
		private Button buttonThird;
		private XRichMessageBox richMessageBox;
		private Button buttonFourth;
		private Button buttonFifth;
		private Button buttonSixth;
		#endregion

		public XMessageBoxForm()
		{
			InitializeComponent();
		}

		#region properties
		/// <summary>
		/// Maps onto Form.Text, the title bar text of the window.
		/// </summary>
		public string Caption
		{
			get { return Text; }
			set { Text = value; }
		}

		public string MessageText
		{
			get { return richMessageBox.Text; }
			set { richMessageBox.Text = value; }
		}

		public Font MessageFont
		{
			get { return richMessageBox.Font; }
			set { richMessageBox.Font = value; }
		}

		public string HelpUrl
		{
			get { return helpUrl; }
			set { helpUrl = value; }
		}

		public bool ShowMessageManager
		{
			get { return showMessageManager; }
			set { showMessageManager = value; }
		}

		public IWin32Window MsgBoxOwner { get; set; }

		public MessageBoxButtons AvailableButtons { get; set; }

		public string NameMessageBoxIcon { get; set; }
		#endregion
	}
}
