namespace Hosting
{
    /// <summary>
    /// Icon of a file or setup package, as the icon helpers hand it on.
    /// </summary>
    public struct IconData
    {
    }
}
