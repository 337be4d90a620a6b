namespace Codecs
{
    internal enum CodecType
    {
    }
}
