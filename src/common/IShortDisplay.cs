/*
 * Lets an object give a short display text through one read-only property.
 */
namespace com.mivenia.framework.common
{
    public interface IShortDisplay
    {
        string ShortDisplay { get; }
    }
}
