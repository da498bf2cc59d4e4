/*
 * Declares a parameterless delegate that returns an Object, plus a ValidationRule subclass holding
 * only its name constant.
 */
using System;

namespace com.mivenia.framework.gui.validation.Rules
{
    public delegate Object GetPropertyValueDelegate();

    public class GreaterThanValidationRule : ValidationRule
    {
        public const string GreaterThanValidationRuleName = "GreaterThanValidationRule";
    }

}
