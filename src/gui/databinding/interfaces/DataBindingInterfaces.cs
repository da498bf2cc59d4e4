/*
 * Declares two member-less interfaces for validating controls and enum wrappers.
 */
namespace com.mivenia.framework.gui.databinding.interfaces
{
    public interface IValidatingControl
    {
    }

    public interface IEnumWrapper
    {
    }
}
