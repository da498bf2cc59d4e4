/*
 * Combo box offered for data binding through SelectedEnumWrapperValue, which the designer neither
 * shows nor serializes, and it keeps fields for an enum type and its wrapper type. Text only
 * forwards to the base combo box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using com.mivenia.framework.common.services;
using com.mivenia.framework.gui.databinding.interfaces;

namespace com.mivenia.framework.gui.databinding
{
    #region Structs

    #endregion Structs

    #region Class definition

    /// <summary>
    /// DefaultProperty and Bindable(true) make SelectedEnumWrapperValue the property designers pick
    /// first and offer for binding.
    /// </summary>
    [DefaultProperty("SelectedEnumWrapperValue")]
    [Bindable(true)]
    public class EnumComboBox : ComboBox
    {
        #region privates
        #region methods
        #endregion methods
        #region members

        protected static readonly bool IsRunningInDesigner;
        private bool _mbDontChange;
        private Type _mEnumType;
        private Type _mEnumWrapperType;

        #endregion members
        #endregion privates

        #region constructor
        #endregion constructor

        #region events
        #endregion events

        #region The properties

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated code, and
        /// Browsable(false) hides it from the property grid, so it is meant to be set through
        /// binding or code.
        /// </summary>
        [DefaultValue("")]
        [Bindable(true)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedEnumWrapperValue
        {
            get;
            set;
        }

        /// <summary>
        /// Overridden only to forward to base, so it behaves like ComboBox.Text.
        /// </summary>
        public override string Text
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

        #endregion The properties
    }

    #endregion Class definition
}
