/*
 * ValidationRule subclass that declares only a public constant holding its name.
 */
namespace com.mivenia.framework.gui.validation.Rules
{
    public class MandatoryValidationRule : ValidationRule
    {
        public const string MandatoryValidationRuleName = "MandatoryValidationRule";
    }

}
