/*
 * Sits in the lowercase rules namespace, so the base ValidationRule is written fully qualified,
 * because C# namespace names are case-sensitive.
 */
namespace com.mivenia.framework.gui.validation.rules
{
    public class NoFutureDateValidationRule : com.mivenia.framework.gui.validation.Rules.ValidationRule
    {
        public const string NoFutureDateValidationRuleName = "NoFutureDateValidationRule";
    }
}
