/*
 * Dialog that collects contact details with a remember option, shows an error hint and details
 * with a send option, and offers export into a chosen folder, each on its own tab. It keeps a
 * debug web service client and a folder browser. The contact details live in static properties, so
 * they outlast a single dialog instance.
 */
using System.ComponentModel;
using System.Windows.Forms;

using com.mivenia.framework.common.logging;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.debugService;

namespace com.mivenia.framework.gui.message
{
    public class DlgFinalExceptionHandler : SimpleDialog
    {

        #region constants

        /// <summary>
        /// A key path in the layout that Visual Basic's SaveSetting and GetSetting use:
        /// application, then section, beneath a fixed root.
        /// </summary>
        private const string SubKeyPath = @"Software\VB and VBA Program Settings\PictureDB\picdb";

        private const string EmailAdressKey = "EmailAddress";

        private const string BenutzerNameKey = "BenutzerName";
        #endregion

        #region private members

        private static readonly ILog Logger = LogManagerHelper.GetLog();

        /// <summary>
        /// Readonly, so fixed once the constructor finishes.
        /// </summary>
        private readonly bool isInDesignMode;

        private readonly FolderBrowserDialog folderBrowserDialog;

        private readonly MiveniaDebugService miveniaDebugService;
        private readonly string zuletztBenutzteMenuesKey;
        private readonly string mypictureDB;
        private readonly string vbausc;
        private readonly string picdbX64;
        private bool welcomeShown;

        #endregion

        #region controls

        private IContainer components;
        private TabControl tabControlMain;
        private TabPage tabPageContact;
        private GroupBox groupBoxContact;
        private CheckBox checkBoxRememberContact;
        private TextBox textBoxEmailAddress;
        private TextBox textBoxUserName;
        private Label labelEmailAddress;
        private Label labelUserName;
        private TabPage tabPageError;
        private TableLayoutPanel tableLayoutPanelError;
        private CheckBox checkBoxSendError;
        private Label labelErrorHint;
        private TextBox textBoxErrorHint;
        private TextBox textBoxErrorDetails;
        private Label labelErrorDetails;
        private TabPage tabPageExport;
        private TableLayoutPanel tableLayoutPanelExport;
        private TableLayoutPanel tableLayoutPanelExportFolder;
        private Label labelExportFolder;
        private Button buttonBrowseFolder;
        private TextBox textBoxExportFolder;
        private Button buttonExport;

        #endregion

        public string HinweisZumFehler { get; set; }

        /// <summary>
        /// Static, so every instance in the process reads and writes the same contact values.
        /// </summary>
        private static string EmailAddressUser { get; set; }

        private static string UserName { get; set; }
    }
}
