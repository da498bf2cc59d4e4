// Stand-in for Internet Explorer's DOM (mshtml), which cannot be had here:
// a plain element that keeps what is attached to it and fires an event to it as the browser does.
using System.Collections.Generic;
using System.Reflection;

namespace mshtml
{
    public class StandInHtmlElement : IHTMLElement2
    {
        private readonly Dictionary<string, List<object>> _mAttached = new Dictionary<string, List<object>>();

        public bool attachEvent(string @event, object pdisp)
        {
            List<object> handlers;
            if (!_mAttached.TryGetValue(@event, out handlers))
                _mAttached[@event] = handlers = new List<object>();

            handlers.Add(pdisp);
            return true;
        }

        public void detachEvent(string @event, object pdisp)
        {
            List<object> handlers;
            if (_mAttached.TryGetValue(@event, out handlers))
                handlers.Remove(pdisp);
        }

        /// <summary>
        /// Calls the default member of every object attached to the event, through IReflect.
        /// </summary>
        public void FireEvent(string @event)
        {
            List<object> handlers;
            if (!_mAttached.TryGetValue(@event, out handlers))
                return;

            foreach (var handler in handlers.ToArray())
                ((IReflect)handler).InvokeMember("[DISPID=0]", BindingFlags.InvokeMethod, null, handler, new object[0], null, null, null);
        }
    }
}
