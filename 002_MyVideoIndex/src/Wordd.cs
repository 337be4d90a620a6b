using System.Windows;

/// <summary>
/// Layout constants the decompiled video boxes use.
/// </summary>
internal static class Wordd
{
    internal static readonly GridLength MWordd_υw_υLNN_VIEW_ORIGINAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);

    internal static readonly GridLength MWordd_υw_υLNN_VIEW_LOCAL_VIDEO_FILE = new GridLength(1, GridUnitType.Star);
}
