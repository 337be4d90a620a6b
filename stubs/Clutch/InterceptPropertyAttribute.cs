// Stand-in for the Clutch.Diagnostics.EntityFramework package (not served by any registry here).
using System;

namespace Clutch.Diagnostics.EntityFramework
{
    [AttributeUsage(AttributeTargets.Property)]
    public class InterceptPropertyAttribute : Attribute
    {
        public bool Ignore { get; set; }
    }
}
