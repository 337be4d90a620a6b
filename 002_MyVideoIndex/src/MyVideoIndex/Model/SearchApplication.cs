namespace MyVideoIndex.Model
{
    /// <summary>
    /// The application a search is run in.
    /// </summary>
    public enum SearchApplication
    {
    }
}
