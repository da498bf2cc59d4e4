/*
 * Declares the language codes, a resource manager that reports one of them, and member-less
 * service interfaces.
 */
namespace com.mivenia.framework.common.services.interfaces
{
    public enum IsoCode
    {
        De,
        En
    }

    public interface IResourceManager
    {
        IsoCode IsoCode { get; }
    }

    public interface IMessageService
    {
    }

    public interface IApplicationService
    {
    }

    public interface IMiveniaErrorProvider
    {
    }
}
