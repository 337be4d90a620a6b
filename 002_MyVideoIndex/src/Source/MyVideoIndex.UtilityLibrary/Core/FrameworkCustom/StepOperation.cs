namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    /// <summary>
    /// What a wizard step does to one of the wizard's buttons.
    /// </summary>
    public enum StepOperation {
        None,
        Disable,
        Enable,
        Clear
    }
}
