/*
 * Dialog that hosts a SimpleDialog docked into its module panel and passes on that dialog's help
 * requests. Setting EmbeddedDialog adds the dialog to the panel, shows it and sets its error
 * provider's split to the panel's top. If the dialog shows a Help button, it also subscribes a
 * handler that tries field help, then context help, then raises this popup's own HelpRequested.
 * The Feld setters and WizardStepDescription accept values and discard them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.mivenia.framework.common;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.common.extensions;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.dialog.interfaces;

namespace com.mivenia.framework.gui.dialog.bausteine
{
    #region Class definition

    public partial class InfoPanelPopup : DialogBase, IInfoPanelDialog
    {
        #region Privates

        #region Constants

        private const int DlgHeight = 90;

        #endregion Constants

        #region Members

        private static bool _s_IsInitialized;
        private DialogBase _mEmbeddedDialog;
        private SimpleDialog _mSimpleDialog;
        public Color DialogBackColor { set; get; }
        private readonly DialogTools _mInfoPanelDlgTools;
        
        private bool _mIsShowing;
        private bool _mbErrorProviderCreated;
        private InfoPanelSizeChangeEvent _mInfoPanelSizeChange;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel infoPanel;
    	private System.Windows.Forms.Panel modulePanel;
		private static IResourceManager _resMgr;

        #endregion Members

        #endregion Privates

        #region Construction

        public InfoPanelPopup()
        {
            InitializeComponent();
        }

        #endregion

        #region Destruction

        #endregion Destruction

        #region Methods

        #endregion Methods

        #region Events

        #region Public events

        #region Event declarations

        public event InfoPanelSizeChangeEvent InfoPanelSizeChange
        {
            add
            {
                _mInfoPanelSizeChange += value;
            }

            remove
            {
                _mInfoPanelSizeChange -= value;
            }
        }
        #endregion Event declarations

        #endregion Public events

        #region Gui Event handling

        #endregion Gui Event handling

        #endregion Events

        #region Properties

        /// <summary>
        /// Sealed and only forwarding to base, so subclasses cannot override Text any further.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
            }
        }

        private static IResourceManager ResMgr
        {
            get
            {
                // Fetched lazily; until the dialog service manager exists it stays null, and each
                // later read tries again.
                if (_resMgr == null)
                {
                    // The dialog service manager, not the resource manager, is checked as the sign
                    // that services are ready.
                    if (CoreServiceLocator.GetDialogServiceManager() != null)
                    {
                        _resMgr = CoreServiceLocator.GetResourceManager();
                    }
                }

                return _resMgr;
            }

            set
            {
                _resMgr = value;
            }
        }

        public SimpleDialog EmbeddedDialog
        {
            get
            {
                return _mSimpleDialog;
            }

            set
            {
                // Setting null stores null and then throws at the Dock line, so this setter cannot
                // clear the embedded dialog.
                _mSimpleDialog = value;

                _mSimpleDialog.Dock = DockStyle.Fill;
                // Setting a second dialog adds it as well; the earlier one stays in
                // modulePanel.Controls.
                modulePanel.Controls.Add(_mSimpleDialog);
                _mSimpleDialog.Visible = true;
                // Both fields refer to the same dialog, with _mEmbeddedDialog holding it as a
                // DialogBase.
                _mEmbeddedDialog = _mSimpleDialog;



                // The as-cast gives null for other provider types, so the split is set only on a
                // MiveniaErrorProvider.
                if (_mSimpleDialog != null && (_mSimpleDialog.ErrorProvider as MiveniaErrorProvider) != null)
                    (_mSimpleDialog.ErrorProvider as MiveniaErrorProvider).ErrorsSplit = modulePanel.Top;

                if (_mSimpleDialog != null)
                {
                    // HelpButton is read once here, so turning it on later attaches nothing, and
                    // setting the same dialog twice adds the handler twice.
                    if (_mSimpleDialog.HelpButton)
                        _mSimpleDialog.HelpRequested += delegate
                                                        {
                                                            // The handler reads _mSimpleDialog when help is
                                                            // requested, so it uses whichever dialog is set at
                                                            // that moment; each step returns once it has handled
                                                            // the request.
                                                            if (DlgTools.ShowHelpForControl(_mSimpleDialog.FocussedControl))
                                                                return;

                                                            if (DlgTools.ShowHelpForControl(_mSimpleDialog.FocussedControl))
                                                                return;

                                                            // Context help is tried only after field help found
                                                            // nothing for the focused control.
                                                            if (DlgTools.ShowContextHelp(_mSimpleDialog.FocussedControl))
                                                                return;

                                                            // Last resort: the popup raises its own
                                                            // HelpRequested at the current mouse position.
                                                            OnHelpRequested(new HelpEventArgs(Cursor.Position));
                                                        };
                }
            }
        }

        /// <summary>
        /// Private access to the same field as EmbeddedDialog, but a plain set without the docking,
        /// panel and help wiring.
        /// </summary>
        private SimpleDialog Dialog
        {
            get
            {
                return _mSimpleDialog;
            }

            set
            {
                _mSimpleDialog = value;
            }
        }

        public int FeldTipp
        {
            // Write-only, and the value is discarded.
            set
            {
            }
        }

        public string FeldHilfe
        {
            set
            {
            }
        }

        public string FeldError
        {
            set
            {
            }
        }

        public string FeldWarnung
        {
            set
            {
            }
        }

        public string FeldInfo
        {
            set
            {
            }
        }

        public string WizardStepDescription
        {
            set
            {
            }
        }

        #endregion Properties
    }

    #endregion Class definition
}
