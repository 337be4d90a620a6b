namespace DragDropHandling
{
    /// <summary>
    /// Where a drag handled by an IDragDropHandler comes from.
    /// </summary>
    internal enum ModeType
    {
    }
}
