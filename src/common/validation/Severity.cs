/*
 * Declares validation severities, None through Error, with the values 0 to 3 in that order.
 */
namespace com.mivenia.framework.common.validation
{
    public enum Severity
    {
        None,
        Info,
        Warning,
        Error
    }
}
