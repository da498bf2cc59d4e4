/*
 * ValidationRule subclass whose only member is a public constant naming it.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class ListItemsUniqueValidationRule : ValidationRule
    {
        public const string ListItemsUniqueRuleName = "ListItemsUniqueValidationRule";
    }
}
