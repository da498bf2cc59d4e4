/*
 * Base form for dialogs that tracks whether it is shown, maps form lifecycle events onto its own
 * typed events and reports dirty state. OnShown sets IsShown and raises DialogShown. Hiding and
 * closing both pass through OnHiddenOrClosed, which raises DialogHiddenOrClosed once per showing
 * because it clears IsShown first. IsDirty asks the binding source and then each registered panel.
 * Help, error and warning resource ids are kept per control in separate maps, and the help map is
 * handed to DialogTools in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using com.mivenia.framework.authorization;
using com.mivenia.framework.common;
using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.command;
using com.mivenia.framework.gui.service.interfaces;
using com.mivenia.framework.gui.dialog.interfaces;
using com.mivenia.framework.gui.dialog.Interfaces;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.databinding.interfaces;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.date;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    /// <summary>
    /// The base class of all dialogs
    /// </summary>
    public partial class DialogBase : Form, IDialog, IDialogWechselService, IApplicationService, IAuthorized
    {
        #region Privates

        #region Constants

        /// <summary>
        /// Private static, so one logger serves all dialogs of this class; subclasses such as
        /// SimpleDialog declare their own.
        /// </summary>
        private static readonly ILog Log = LogManager.CreateLogger();

        #endregion Constants

        #region Members

        protected List<Command> AutoEnabledCommands = new List<Command>();
        protected static readonly bool IsRunningInDesigner;

		/// <summary>
		/// common fields for all dialogs to allow easy termination at Application_ThreadException, 
		/// and easy integration of message boxes showing more detailed incident info
		/// </summary>
		protected static IResourceManager ResourceManager;
		protected static IMessageService MessageService;
		protected static IDialogWechselService DlgWechselService;

        private IDialogServiceManager m_sp_DlgMngr;
        private IDialogCommandManager m_sp_DlgCmdMngr;
        private Command m_cmdCloseDlg;
        private DialogInstanceId m_dlgInstanceId;
        /// <summary>
        /// Readonly reference: the list object stays the same for the dialog's life while its
        /// contents may change.
        /// </summary>
        private readonly List<DialogBase> m_lstStackedDialogs = new List<DialogBase>();
        /// <summary>
        /// Field initializers run before the constructor body, which is why the constructor can
        /// already pass this map to DialogTools.
        /// </summary>
        private readonly Dictionary<Control, string> m_maphelpTextResIDControl=new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> m_maphelpTextResIDControlFall = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> m_maperrorTextResIDControl=new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> m_maperrorTextResIDControlFall = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> m_mapwarningTextResIDControl=new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> m_mapwarningTextResIDControlFall = new Dictionary<Control, string>();
        private readonly ToolTip m_MouseHoverToolTip,m_WizardToolTip;
        private bool _m_activating;
        private DialogBase m_parentDialog;
        private IMiveniaErrorProvider m_valErrors;
        private CountErrorsChangedEvent m_onErrorSevContrAdded;
        private CountWarningsChangedEvent m_onWarnSevContrAdded;
        private CountInfosChangedEvent m_onInfoSevContrAdded;
        private DialogShownEvent m_onDialogShown;
        private DialogAfterShownEvent m_onDialogAfterShown;
        private DialogHiddenOrClosedEvent m_onDialogHaveBeenClosed;
        private OnlineStateChangedEvent m_onOnlineStateChanged;
        private bool _m_fromItem;
        protected List<Control> LstWatchedControls = new List<Control>();
        protected List<Control> LstCheckDirtyPanels = new List<Control>();
        protected List<TabControl> LstTabControls = new List<TabControl>();
        private MiveniaBindingSource _mDataSource;
        private bool _mbCancelledClosing;
        private bool _mbInitialized;

        #endregion Members

        #endregion Privates

        #region Construction & Destructor

        public DialogBase()
        {
            // The instance id is built from the runtime type, so a subclass gets an id for its own
            // type, not for DialogBase.
            m_dlgInstanceId = new DialogInstanceId(GetType());
            DlgTools = new DialogTools(m_maphelpTextResIDControl);
        }

        #endregion Construction & Destructor

        #region Attaching & Detaching
        #endregion Attaching & Detaching

        #region Events

        #region Public events

        /// <summary>
        /// if number of errors is changed, this event is fired
        /// </summary>
        public event CountErrorsChangedEvent CountErrorsChanged
        {
            add
            {
                m_onErrorSevContrAdded += value;
            }

            remove
            {
                m_onErrorSevContrAdded -= value;
            }
        }

        /// <summary>
        /// if number of warnings is changed, this event is fired
        /// </summary>
        public event CountWarningsChangedEvent CountWarningsChanged
        {
            add
            {
                m_onWarnSevContrAdded += value;
            }

            remove
            {
                m_onWarnSevContrAdded -= value;
            }
        }

        /// <summary>
        /// if number of infos is changed, this event is fired
        /// </summary>
        public event CountInfosChangedEvent CountInfosChanged
        {
            add
            {
                m_onInfoSevContrAdded += value;
            }

            remove
            {
                m_onInfoSevContrAdded -= value;
            }
        }

        /// <summary>
        /// is fired by OnShown()
        /// </summary>
        public event DialogShownEvent DialogShown
        {
            add
            {
                m_onDialogShown += value;
            }

            remove
            {
                m_onDialogShown -= value;
            }
        }

        /// <summary>
        /// is fired by OnLoad()
        /// </summary>
        public event DialogAfterShownEvent DialogAfterShown
        {
            add
            {
                m_onDialogAfterShown += value;
            }

            remove
            {
                m_onDialogAfterShown -= value;
            }
        }

        public event DialogHiddenOrClosedEvent DialogHiddenOrClosed
        {
            add
            {
                m_onDialogHaveBeenClosed += value;
            }

            remove
            {
                m_onDialogHaveBeenClosed -= value;
            }
        }

        public event OnlineStateChangedEvent OnlineStateChanged
        {
            add
            {
                m_onOnlineStateChanged += value;
            }

            remove
            {
                m_onOnlineStateChanged -= value;
            }
        }

        #endregion Public events

        #region Gui Event handling

        protected override void OnLoad(EventArgs e)
        {
            // Base runs first, so Load subscribers run before DialogAfterShown handlers.
            base.OnLoad(e);

            if (m_onDialogAfterShown != null)
                m_onDialogAfterShown(this);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // IsShown is set before DialogShown fires, so its handlers already see the dialog as
            // shown.
            IsShown = true;

            if (m_onDialogShown != null)
                m_onDialogShown(this);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Becoming visible marks the dialog as shown without raising DialogShown; becoming
            // hidden goes through OnHiddenOrClosed.
            if (Visible)
                IsShown = true;
            else
                OnHiddenOrClosed();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // If closing has already passed through a visibility change, this second call finds
            // IsShown false and returns, so handlers still get a single call.
            OnHiddenOrClosed();
        }

        private void OnHiddenOrClosed()
        {
            // A dialog never shown, or already reported as hidden, raises nothing.
            if (!IsShown)
                return;

            // Cleared before raising, so a handler that hides or closes the dialog again does not
            // cause a second notification.
            IsShown = false;

            if (m_onDialogHaveBeenClosed != null)
                m_onDialogHaveBeenClosed(this);
        }

        #endregion Gui Event handling

        #endregion Events

        #region Properties

        [DefaultValue(null)]
        public virtual IMiveniaErrorProvider Validation
        {
            get
            {
                return m_valErrors;
            }

            set
            {
                // Only a MiveniaErrorProvider or a subclass is accepted; any other provider, and
                // null, is ignored, so the previous provider stays.
                if (value is MiveniaErrorProvider)
                    m_valErrors = value;
            }
        }

        /// <summary>
        /// Private setter; the value starts false.
        /// </summary>
        public bool IsOnline { get; private set; }

        public string ShortDisplay
        {
            get
            {
                // Same as the form's caption text.
                return Text;
            }
        }

        protected IEnumerable<MiveniaBindingSource> MiveniaBindingSources
        {
            get
            {
                // Yields zero or one source, the single BindingSource if one is set.
                if (_mDataSource != null)
                    yield return _mDataSource;
            }
        }

        protected DialogTools DlgTools { get; private set; }

        public virtual bool IsDirty
        {
            get
            {
                // Returns true at the first dirty binding source or panel; with none registered,
                // the dialog counts as clean.
                foreach (var miveniaBindingSource in MiveniaBindingSources)
                {
                    if (miveniaBindingSource.IsDirty)
                        return true;
                }

                foreach (Control panel in LstCheckDirtyPanels)
                {
                    if (panel.IsDirty())
                        return true;
                }

                return false;
            }
        }

        public Control FocussedControl
        {
            get
            {
                var ctrl = DlgTools.MapTabControlPageTreeRecursively(this, "");
                // A control found through the tab page tree takes priority over the form's
                // ActiveControl.
                if (ctrl != null)
                    return ctrl;

                // Fallback when the tab page search finds nothing.
                return this.ActiveControl;
            }
        }

        public virtual DialogInstanceId Id
        {
            get
            {
                return m_dlgInstanceId;
            }
        }

        protected internal virtual IDialogServiceManager ServiceManager
        {
            get
            {
                return m_sp_DlgMngr;
            }
        }

        public virtual DialogBase ParentDialog
        {
            get
            {
                return m_parentDialog;
            }
        }

        public DialogBase ComplexParent { get; set; }

        public virtual DialogBase EmbeddedDialog
        {
            get
            {
                // The base dialog embeds nothing; subclasses override to return theirs.
                return null;
            }
        }

        [DefaultValue(null)]
        public MiveniaBindingSource BindingSource
        {
            get
            {
                return _mDataSource;
            }

            set
            {
                // Both branches store the value, so this is a plain assignment that also accepts
                // null.
                if (value != null)
                    _mDataSource = value;
                else
                    _mDataSource = null;
            }
        }

        public IMiveniaErrorProvider ErrorProvider
        {
            get
            {
                // Reads the same field as Validation, without a setter.
                return m_valErrors;
            }
        }

        public virtual string AuthorizedName
        {
            get
            {
                // Authorizes under the instance id's text; SimpleDialog overrides this with the
                // type name.
                return Id.ToString();
            }
        }

        public bool CancelledClosing
        {
            get
            {
                return _mbCancelledClosing;
            }

            // Only subclasses can set it.
            protected set
            {
                _mbCancelledClosing = value;
            }
        }

        public bool IsShown { get; private set; }
        #endregion Proeprties

        #region Attributes
        private delegate void ToggleOnlineDelegate(bool online);
        #endregion
    }

    #endregion Class definition
}
