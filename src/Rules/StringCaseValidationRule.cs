/*
 * ValidationRule subclass holding only a public string constant with its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class StringCaseValidationRule : ValidationRule
    {
        public const string StringCaseValidationRuleName = "StringCaseValidationRule";
    }

}
