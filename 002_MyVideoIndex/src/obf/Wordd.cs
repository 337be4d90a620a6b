using System.Windows;

/// <summary>
/// Layout constants the decompiled video boxes use.
/// </summary>
internal static class Wordd
{
    /// <summary>
    /// Height of the original video file row while it is shown.
    /// </summary>
    internal static readonly GridLength MWordd_υw_υLNN_VIEW_ORIGINAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);

    /// <summary>
    /// Height of the local video file row while it is shown.
    /// </summary>
    internal static readonly GridLength MWordd_υw_υLNN_VIEW_LOCAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);
}
