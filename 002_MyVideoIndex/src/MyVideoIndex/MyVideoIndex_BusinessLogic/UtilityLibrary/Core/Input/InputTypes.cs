/*
 * Declares a contract for input that commits values and raises validation errors, plus a set of
 * key-modifier choices.
 */
namespace MyVideoIndex.UtilityLibrary.Core.Input
{
    public interface IValidateInput
    {
        event InputValidationErrorEventHandler InputValidationError;
        bool CommitInput();
    }

    /// <summary>
    /// Values are implicit from 0 in declaration order, so None is the default.
    /// </summary>
    public enum KeyModifier
    {
        None,
        Blocked,
        Ctrl,
        LeftCtrl,
        RightCtrl,
        Shift,
        LeftShift,
        RightShift,
        Alt,
        LeftAlt,
        RightAlt,
        Exact
    }
}
