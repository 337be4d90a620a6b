/*
 * Enum SearchApplication with no members; only its default value, zero, is available.
 */
namespace MyVideoIndex.Model
{
    public enum SearchApplication
    {
    }
}
