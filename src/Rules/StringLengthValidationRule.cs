/*
 * ValidationRule subclass that carries just a public constant with its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class StringLengthValidationRule : ValidationRule
    {
        public const string StringLengthValidationRuleName = "StringLengthValidationRule";
    }

}
