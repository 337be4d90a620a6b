namespace Codecs
{
    /// <summary>
    /// Resize direction of the templated grid splitter.
    /// </summary>
    internal enum CodecType
    {
    }
}
