/*
 * Tab control that carries what a dirty check needs: the CheckDirtyDialog to show, the detail tab
 * page, a binding source, a message service, a save action and a theme name, each as a plain
 * settable property.
 */
using System;
using System.Windows.Forms;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.dialog.bausteine;
using com.mivenia.framework.gui.service.interfaces;
using com.mivenia.framework.gui.common.extensions;

namespace com.mivenia.framework.gui.dialog.bausteine
{
    #region Class definition

    public class CheckDirtyDetails : TabControl
    {
        #region Privates

        #region Members

        private TabPage _mPagOldDetail;
        /// <summary>
        /// Readonly, so only a constructor can assign the resource manager.
        /// </summary>
        private readonly IResourceManager m_resMan;
        protected static readonly bool IsRunningInDesigner;
        private CheckDirtyDialog _mDlgCheckDirty;
        private TabPage _mPagDetail;
        private BindingSource _mBindSource;
        private IMessageService m_MsgSvc;
        private Action _mActDoSave;
        private string _mStrTheme;

        #endregion Members

        #endregion Privates

        #region Propertiesl

        public CheckDirtyDialog Dialog
        {
            get
            {
                return _mDlgCheckDirty;
            }

            set
            {
                _mDlgCheckDirty = value;
            }
        }

        public TabPage DetailView
        {
            get
            {
                return _mPagDetail;
            }

            set
            {
                // Stored as given; nothing checks that the page belongs to this tab control.
                _mPagDetail = value;
            }
        }

        public BindingSource BindingSource
        {
            get
            {
                return _mBindSource;
            }

            set
            {
                _mBindSource = value;
            }
        }

        public IMessageService MessageService 
		{ 
		  get { return m_MsgSvc; }
		  set { m_MsgSvc = value; }
		}

        /// <summary>
        /// Stored as given and may be null; invoking it while null throws NullReferenceException.
        /// </summary>
        public Action SaveToFile
        {
            get
            {
                return _mActDoSave;
            }

            set
            {
                _mActDoSave = value;
            }
        }

        public string Theme
        {
            get
            {
                return _mStrTheme;
            }

            set
            {
                // Plain string stored as given, with no check against known themes.
                _mStrTheme = value;
            }
        }

        #endregion Properties
    }

    #endregion Class definition
}
