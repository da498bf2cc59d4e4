using com.mivenia.framework.states.winforms;

namespace com.mivenia.framework.states
{
    /// <summary>
    /// A control that brings its own change state.
    /// </summary>
    public interface IStateControl
    {
        IWinFormsChangeState LeadingState { get; }
    }

    /// <summary>
    /// A radio button that stands for an enum value.
    /// </summary>
    public interface IEnumRadioButton
    {
    }
}
