// Stand-in for the Clutch.Diagnostics.EntityFramework package (not served by any registry here).
using System;

namespace Clutch.Diagnostics.EntityFramework
{
    /// <summary>Marks an entity property for Clutch's property interception; Ignore leaves it out.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InterceptPropertyAttribute : Attribute
    {
        public bool Ignore { get; set; }
    }
}
