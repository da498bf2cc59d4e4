/*
 * ValidationRule subclass carrying just a public string constant with its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class LesserThanValidationRule : ValidationRule
    {
        public const string LesserThanValidationRuleName = "LesserThanValidationRule";
    }
}
