/*
 * Lets an object receive validation rules from outside and hand back the list of rules it holds.
 */
using System.Collections.Generic;
using com.mivenia.framework.gui.validation.Rules;

namespace com.mivenia.framework.gui.validation.Interfaces
{
    public interface IExternalValidationAcceptor
    {
        IList<ValidationRule> GetExternalValidationRules();
        void SetExternalValidationRule(ValidationRule rule);
    }
}
