/*
 * ValidationRule subclass whose body is a single public constant naming it.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class RangeValidationRule : ValidationRule
    {
        public const string RangeValidationRuleName = "RangeValidationRule";
    }
}
