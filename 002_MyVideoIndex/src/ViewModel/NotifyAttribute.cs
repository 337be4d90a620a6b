/*
 * Marker attribute for properties. It carries no data, and a property may bear it only once.
 */
using System;

namespace MyVideoIndex.ViewModel
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotifyAttribute : Attribute
    {
    }
}
