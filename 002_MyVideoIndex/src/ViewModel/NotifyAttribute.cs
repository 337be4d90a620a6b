using System;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// Marks a view-model property whose setter raises PropertyChanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotifyAttribute : Attribute
    {
    }
}
