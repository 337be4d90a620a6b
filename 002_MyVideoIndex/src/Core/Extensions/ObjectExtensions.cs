/*
 * Declares an internal static reflection helper whose one method returns null as written.
 */
using System;

namespace TypeHelpers
{
    static class ReflectionHelper
    {
        static internal object GetMemberValue(object element, Type type, object value) { return default(object); }
    }
}
