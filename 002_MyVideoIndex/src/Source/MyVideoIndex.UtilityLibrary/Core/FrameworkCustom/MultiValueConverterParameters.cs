namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    /// <summary>
    /// Parameter object handed to the multi-value converters of the window template.
    /// </summary>
    public class MultiValueConverterParameters {
        public bool RemoveCornerRadius { get; set; }
    }
}
