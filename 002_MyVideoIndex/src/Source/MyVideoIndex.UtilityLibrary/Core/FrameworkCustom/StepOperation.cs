/*
 * The actions a wizard step assigns to each of its Previous, Next, Finish and Cancel buttons.
 */
namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    public enum StepOperation {
        None,
        Disable,
        Enable,
        Clear
    }
}
