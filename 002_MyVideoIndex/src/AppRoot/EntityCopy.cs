using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MyVideoIndex.AppRoot
{
    public static class EntityCopy
    {
        /// <summary>
        /// A new entity with the stored values of the original (its settable properties of scalar types; navigations
        /// stay unset).
        /// </summary>
        public static T Clone<T>(T original) where T : new()
        {
            T copy = new T();
            foreach (PropertyInfo property in ScalarProperties(typeof(T)))
                property.SetValue(copy, property.GetValue(original, null), null);
            return copy;
        }

        /// <summary>
        /// The public settable properties of the type whose values are stored as columns (numbers, text, dates, Guids,
        /// bytes and their nullable forms).
        /// </summary>
        public static IEnumerable<PropertyInfo> ScalarProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsScalar(p.PropertyType));
        }

        public static bool IsScalar(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                   || t == typeof(Guid) || t == typeof(byte[]);
        }
    }
}
