using System.Reflection;
using System.Windows.Forms;
using com.mivenia.framework.common.services.interfaces;
using Xunit;

// Windows Forms under Mono wants one UI thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace com.mivenia.framework.gui.tests
{
    /// <summary>
    /// The resource manager an application would register.
    /// </summary>
    public class TestResourceManager : IResourceManager
    {
        public IsoCode IsoCode { get; set; }
    }

    public static class TestSupport
    {
        /// <summary>
        /// A control field of a form or user control, as its designer part created it.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            // Finds only non-public instance fields declared on the runtime type itself. A wrong
            // name gives null from GetField and then a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Raises a protected On... method, as the framework does for user input.
        /// </summary>
        public static void Raise(Control control, string method, object args)
        {
            // The overload is chosen by the exact runtime type of args, so args must not be null.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new[] { args });
        }
    }
}
