/*
 * Contract for objects that return ValidationResult lists, either for the whole object or for one
 * named property and member property.
 */
using System.Collections.Generic;

namespace com.mivenia.framework.gui.validation.Interfaces
{
    public interface IValidatable
    {
        IList<ValidationResult> Validate();

        IList<ValidationResult> Validate(string propertyName, string memberPropertyName);
    }
}
