/*
 * Dialog that counts controls with error, warning and info annotations and keeps them in maps
 * keyed by name, one map per severity. The count properties return stored counters. The list
 * properties copy each map's controls into a new list. HasAnnotations is true when any counter is
 * above zero. ParentDialog is null here, so MyParent gives the dialog itself, and authorization
 * uses the runtime type name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.mivenia.framework.common;
using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.common.validation;
using com.mivenia.framework.gui.controls;
using com.mivenia.framework.gui.dialog.interfaces;
using com.mivenia.framework.gui.databinding;
using com.mivenia.framework.gui.databinding.interfaces;
using com.mivenia.framework.gui.common.extensions;
using System.ComponentModel;

namespace com.mivenia.framework.gui.dialog.bausteine
{
    #region Class definition

    public partial class SimpleDialog : DialogBase, IAdviceDialog
    {
        #region Privates

        #region Constants

        /// <summary>
        /// Private static to this class, so it is a logger separate from DialogBase's.
        /// </summary>
        private static readonly ILog Log = LogManager.CreateLogger();

        #endregion Constants

        #region Members

        /// <summary>
        /// Protected so subclasses can update the counters; the count properties return them as
        /// stored.
        /// </summary>
        protected int _countErrorControls = 0;
        protected int _countWarningControls = 0;
        protected int _countInfoControls = 0;
        protected bool DialogIsInitialized;
        /// <summary>
        /// Unlike the maps below, it has no initializer, so it is null until something assigns it.
        /// </summary>
        protected Dictionary<string, Color> ColorMap;
        protected Dictionary<string, Severity> ControlMapAnnotationState = new Dictionary<string, Severity>();
        protected Dictionary<string, Control> MapName2ErrorControl = new Dictionary<string, Control>();
        protected Dictionary<string, Control> MapName2WarningControl = new Dictionary<string, Control>();
        protected Dictionary<string, Control> MapName2InfoControl = new Dictionary<string, Control>();
        private System.ComponentModel.IContainer components;
        private Control m_EnteredControlInfoControl;

        #endregion Members

        #endregion Privates

        #region Properties

        public int CountErrorControls
        {
            get
            {
                return _countErrorControls;
            }
        }

        public int CountWarningControls
        {
            get
            {
                return _countWarningControls;
            }
        }

        public int CountInfoControls
        {
            get
            {
                return _countInfoControls;
            }
        }

        public List<Control> ErrorControls
        {
            get
            {
                var lst = new List<Control>();
                // The maps are protected and not readonly, so a subclass may set one to null; an
                // empty list is returned in that case.
                if (MapName2ErrorControl != null)
                    MapName2ErrorControl.ForEach(c => lst.Add(c.Value));

                return lst;
            }
        }

        public List<Control> WarningControls
        {
            get
            {
                var lst = new List<Control>();
                if (MapName2WarningControl != null)
                    MapName2WarningControl.ForEach(c => lst.Add(c.Value));

                return lst;
            }
        }

        public List<Control> InfoControls
        {
            get
            {
                var lst = new List<Control>();
                if (MapName2InfoControl != null)
                    MapName2InfoControl.ForEach(c => lst.Add(c.Value));

                return lst;
            }
        }

        public bool HasAnnotations
        {
            get
            {
                // Sum of the three counters, e.g. 0 errors, 2 warnings and 0 infos give 2 > 0, so
                // true.
                return _countInfoControls + _countWarningControls + _countErrorControls > 0;
            }
        }

        public override DialogBase ParentDialog
        {
            get
            {
                // Always null here, even when the dialog is embedded in another form.
                return null;
            }
        }

        public Control EnteredControlInfoControl
        {
            get
            {
                return m_EnteredControlInfoControl;
            }

            private set
            {
                m_EnteredControlInfoControl = value;
            }
        }

        protected Form MyParent
        {
            get
            {
                // Because ParentDialog returns null above, this gives the dialog itself; the
                // FindForm branch runs only in a subclass that overrides ParentDialog, and the
                // as-cast yields null if the top-level control is not a Form.
                return ParentDialog == null ? this : FindForm().TopLevelControl as Form;
            }
        }

        public override string AuthorizedName
        {
            get
            {
                // Uses the short runtime type name, e.g. ListDialog for a ListDialog instance,
                // instead of DialogBase's instance-id text.
                return GetType().Name;
            }
        }

        #endregion Properties
    }

    #endregion Class definition
}
