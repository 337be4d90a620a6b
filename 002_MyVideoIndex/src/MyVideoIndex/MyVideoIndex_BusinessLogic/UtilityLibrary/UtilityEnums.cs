/*
 * Shared enums for media types, numeric special values, file copying, date-time formats, spin
 * controls and windows. Flag enums are combined with bitwise OR. The other enums name single
 * choices, and where no values are given they number from 0 in declaration order.
 */
using System;

namespace MyVideoIndex.UtilityLibrary
{
    public enum AdaptiveType
    {
        None = 0,
        Audio = 1,
        Video = 2
    }

    /// <summary>
    /// Values combine as flags: AnyInfinity is 2|4 = 6 and Any is 1|6 = 7, so (value &amp; NaN) !=
    /// 0 tells whether NaN is allowed.
    /// </summary>
    [Flags]
    public enum AllowedSpecialValues
    {
        None = 0,
        NaN = 1,
        PositiveInfinity = 2,
        NegativeInfinity = 4,
        AnyInfinity = PositiveInfinity | NegativeInfinity,
        Any = NaN | AnyInfinity
    }

    public enum AudioType
    {
        Aac,
        Mp3,
        Vorbis,
        Unknown
    }

    public enum AutoSelectBehavior
    {
        Never,
        OnFocus
    }

    /// <summary>
    /// Names and values match the Win32 CopyFileEx flags, and the uint base keeps them 32 bits
    /// wide; for example, FAIL_IF_EXISTS|RESTARTABLE gives 0x3.
    /// </summary>
    [Flags]
    public enum CopyFileFlags : uint
    {
        COPY_FILE_FAIL_IF_EXISTS = 0x00000001,
        COPY_FILE_RESTARTABLE = 0x00000002,
        COPY_FILE_OPEN_SOURCE_FOR_WRITE = 0x00000004,
        COPY_FILE_ALLOW_DECRYPTED_DESTINATION = 0x00000008
    }

    /// <summary>
    /// These values and the CopyProgressResult values below follow the Win32 copy-progress callback
    /// constants, so renumbering them breaks that match.
    /// </summary>
    public enum CopyProgressCallbackReason : uint
    {
        CALLBACK_CHUNK_FINISHED = 0x00000000,
        CALLBACK_STREAM_SWITCH = 0x00000001
    }

    public enum CopyProgressResult : uint
    {
        PROGRESS_CONTINUE = 0,
        PROGRESS_CANCEL = 1,
        PROGRESS_STOP = 2,
        PROGRESS_QUIET = 3
    }

    /// <summary>
    /// Members have implicit values from 0, so Custom is the default, and inserting a member shifts
    /// every later value.
    /// </summary>
    public enum DateTimeFormat
    {
        Custom,
        FullDateTime,
        LongDate,
        LongTime,
        MonthDay,
        RFC1123,
        ShortDate,
        ShortTime,
        SortableDateTime,
        UniversalSortableDateTime,
        YearMonth
    }

    public enum DateTimePart
    {
        Day,
        DayName,
        AmPmDesignator,
        Millisecond,
        Hour12,
        Hour24,
        Minute,
        Month,
        MonthName,
        Other,
        Period,
        TimeZone,
        Second,
        Year
    }

    public enum FrameType
    {
        Circle,
        Rectangle
    }

    public enum Location
    {
        Left,
        Right
    }

    public enum MaskFormat
    {
        ExcludePromptAndLiterals,
        IncludeLiterals,
        IncludePrompt,
        IncludePromptAndLiterals
    }

    public enum SpinDirection
    {
        Increase,
        Decrease
    }

    /// <summary>
    /// Unlike SpinDirection, this is a bit set: Increase|Decrease = 3 allows both directions and
    /// None = 0 allows neither.
    /// </summary>
    [Flags]
    public enum ValidSpinDirections
    {
        None = 0,
        Increase = 1,
        Decrease = 2
    }

    public enum WindowStartupLocation
    {
        Center,
        Manual
    }

    public enum WindowState
    {
        Closed,
        Open
    }
}
