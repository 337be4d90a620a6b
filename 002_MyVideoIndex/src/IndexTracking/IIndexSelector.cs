/*
 * Contract for anything exposing a readable and writable current integer index.
 */
namespace IndexTracking
{
    internal interface IIndexSelector
    {
        int CurrentIndex { get; set; }
    }
}
