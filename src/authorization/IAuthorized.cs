/*
 * Declares a marker interface for authorization, with no members.
 */
namespace com.mivenia.framework.authorization
{
    public interface IAuthorized
    {
    }
}
