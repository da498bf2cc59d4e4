/*
 * Generic base that wraps one value of enum T and converts it to and from display text.
 * DisplayName, DisplayNames and the Text setter each pick the map for the resource manager's
 * current IsoCode from a static table built once per T. EnumValue gives untyped access for callers
 * that only know IEnumWrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.mivenia.framework.common.services;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.databinding.interfaces;

namespace com.mivenia.framework.gui.databinding
{
    #region Enums

    #endregion Enums

    #region Class definition

    public abstract class EnumWrapper<T> : IEnumWrapper
    {
        #region privates
        #region members

        #region static

        protected readonly bool IsRunningInDesigner;
        /// <summary>
        /// Static in a generic class, so each enum type T gets its own table.
        /// </summary>
        private static readonly Dictionary<IsoCode, IDictionary<T, string>> _m_LookupTable;
        private static readonly Dictionary<string, string> _mLookupTableEnumTypes;

        #endregion static

        #region instance
        private T m_objValue;

        #endregion instance

        #endregion members
        #endregion privates

        #region Construction

        /// <summary>
        /// Builds the lookup table once: for every IsoCode, each value's Description attribute, else its name.
        /// </summary>
        static EnumWrapper()
        {
            _m_LookupTable = new Dictionary<IsoCode, IDictionary<T, string>>();
            foreach (IsoCode isoCode in Enum.GetValues(typeof(IsoCode)))
            {
                var names = new Dictionary<T, string>();
                // Enum.GetValues throws if T is not an enum; in a static constructor that failure
                // turns every later use of EnumWrapper<T> into a TypeInitializationException.
                foreach (T value in Enum.GetValues(typeof(T)))
                {
                    // The attribute is found through the field named by ToString; when two members
                    // share a number, both map to one key, and the indexer assignment below keeps
                    // the last text instead of throwing.
                    var description = (DescriptionAttribute)Attribute.GetCustomAttribute(typeof(T).GetField(value.ToString()), typeof(DescriptionAttribute));
                    // Every IsoCode receives the same texts, because the lookup does not depend on
                    // the code.
                    names[value] = description != null ? description.Description : value.ToString();
                }

                _m_LookupTable[isoCode] = names;
            }
        }

        #endregion Construction

        #region The properties

        public string[] DisplayNames
        {
            get
            {
                // Builds a new array on each read, so callers may change it without affecting the
                // table.
                return new List<string>(_m_LookupTable[CoreServiceLocator.GetResourceManager().IsoCode].Values).ToArray();
            }
        }

        public object EnumValue
        {
            get
            {
                return Value;
            }

            set
            {
                // The cast throws InvalidCastException when the object is not a boxed T, and
                // NullReferenceException for null.
                Value = (T)value;
            }
        }

        public T Value
        {
            get
            {
                return m_objValue;
            }

            set
            {
                m_objValue = value;
            }
        }

        public string DisplayName
        {
            get
            {
                // Throws KeyNotFoundException when Value is not a defined member, e.g. (T)99, or
                // when the current IsoCode is missing from the table.
                return _m_LookupTable[CoreServiceLocator.GetResourceManager().IsoCode][Value];
            }
        }

        public string Text
        {
            get
            {
                return DisplayName;
            }

            set
            {
                // Reverse of DisplayName: looks up the text in the current language's map to get
                // back the enum value.
                Value = _m_LookupTable[CoreServiceLocator.GetResourceManager().IsoCode].KeyByValue(value);
            }
        }

        public Type EnumType
        {
            get
            {
                return typeof(T);
            }
        }

        #endregion The properties
    }

    #endregion Class definition
}
