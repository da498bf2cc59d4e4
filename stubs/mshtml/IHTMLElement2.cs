// Stand-in for Internet Explorer's DOM (mshtml), which cannot be had here:
// only the members that the library calls.
namespace mshtml
{
    public interface IHTMLElement2
    {
        bool attachEvent(string @event, object pdisp);

        void detachEvent(string @event, object pdisp);
    }
}
