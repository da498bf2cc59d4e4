using System;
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
    }

    #endregion Class definition
}
