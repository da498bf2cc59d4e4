/*
 * ValidationRule subclass exposing nothing but a public constant with its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class ListNotEmptyValidationRule : ValidationRule
    {
        public const string ListNotEmptyRuleName = "ListNotEmptyValidationRule";
    }

}
