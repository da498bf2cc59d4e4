/*
 * Bridges an MSHTML element event to a managed EventHandler by acting as the dispatch object that
 * attachEvent calls. IReflect is implemented by passing each lookup on to typeof(HtmlEventProxy).
 * The one exception is InvokeMember for the default dispatch id, which calls the stored handler
 * with the stored sender. Dispose detaches the proxy and clears the element, so a second Dispose
 * does nothing.
 */
using System;
using System.Globalization;
using System.Reflection;
using mshtml;

namespace com.mivenia.framework.gui.dialog
{
    #region Class definition

    public partial class HtmlEventProxy : IDisposable, IReflect
    {
        #region Members

        private readonly EventHandler _mEventHandler;
        private readonly object _mSender;
        private readonly IReflect _mTypeReflect;
        private IHTMLElement2 _mHtmlElement;
        private readonly string _mEventName;

        #endregion Members

        #region Construction & Destructor

        /// <summary>
        /// Attaches the proxy to the element's event; the element's call of the default member calls the handler.
        /// </summary>
        public HtmlEventProxy(IHTMLElement2 pHtmlElement, string pEventName, object pSender, EventHandler pEventHandler)
        {
            _mHtmlElement = pHtmlElement;
            _mEventName = pEventName;
            _mSender = pSender;
            _mEventHandler = pEventHandler;
            // Reflection data of this class itself, so lookups other than the default member see
            // this class's own public members.
            _mTypeReflect = typeof(HtmlEventProxy);
            // Attached only after all fields are set, because the element may call back as soon as
            // the event fires.
            _mHtmlElement.attachEvent(_mEventName, this);
        }

        public void Dispose()
        {
            // A disposed proxy no longer has an element, so repeated Dispose calls return here.
            if (_mHtmlElement == null)
                return;

            // Detaching needs the same event name and the same object that were attached.
            _mHtmlElement.detachEvent(_mEventName, this);
            _mHtmlElement = null;
        }

        #endregion Construction & Destructor

        #region IReflect

        public object InvokeMember(string name, BindingFlags invokeAttr, Binder binder, object target, object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] namedParameters)
        {
            // COM dispatch names the default member this way; the handler receives the stored
            // sender and empty args, and the arguments from the element are not passed on.
            if (name == "[DISPID=0]")
            {
                _mEventHandler(_mSender, EventArgs.Empty);
                return null;
            }

            // Any other name falls through to normal reflection on HtmlEventProxy, with the target
            // as passed in.
            return _mTypeReflect.InvokeMember(name, invokeAttr, binder, target, args, modifiers, culture, namedParameters);
        }

        public FieldInfo GetField(string name, BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetField(name, bindingAttr);
        }

        public FieldInfo[] GetFields(BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetFields(bindingAttr);
        }

        public MemberInfo[] GetMember(string name, BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetMember(name, bindingAttr);
        }

        public MemberInfo[] GetMembers(BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetMembers(bindingAttr);
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetMethod(name, bindingAttr);
        }

        public MethodInfo GetMethod(string name, BindingFlags bindingAttr, Binder binder, Type[] types, ParameterModifier[] modifiers)
        {
            return _mTypeReflect.GetMethod(name, bindingAttr, binder, types, modifiers);
        }

        public MethodInfo[] GetMethods(BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetMethods(bindingAttr);
        }

        public PropertyInfo[] GetProperties(BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetProperties(bindingAttr);
        }

        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr)
        {
            return _mTypeReflect.GetProperty(name, bindingAttr);
        }

        public PropertyInfo GetProperty(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers)
        {
            return _mTypeReflect.GetProperty(name, bindingAttr, binder, returnType, types, modifiers);
        }

        public Type UnderlyingSystemType
        {
            get { return _mTypeReflect.UnderlyingSystemType; }
        }

        #endregion IReflect
    }

    #endregion Class definition
}
