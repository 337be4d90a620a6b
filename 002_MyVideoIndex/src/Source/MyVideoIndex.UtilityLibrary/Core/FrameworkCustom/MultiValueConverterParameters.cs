/*
 * Carries options to a multi-value converter; here only whether to drop the corner radius.
 */
namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    public class MultiValueConverterParameters {
        public bool RemoveCornerRadius { get; set; }
    }
}
