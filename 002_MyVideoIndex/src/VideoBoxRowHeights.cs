using System.Windows;

/// <summary>
/// Layout constants the decompiled video boxes use.
/// </summary>
internal static class VideoBoxRowHeights
{
    /// <summary>
    /// Both rows take one star each, so in the same grid they split the remaining height equally.
    /// </summary>
    internal static readonly GridLength LNN_VIEW_ORIGINAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);

    internal static readonly GridLength LNN_VIEW_LOCAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);
}
