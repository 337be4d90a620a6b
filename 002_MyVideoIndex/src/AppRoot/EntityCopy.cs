using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;

namespace MyVideoIndex.AppRoot
{
    public static class EntityCopy
    {
        /// <summary>
        /// Copies the scalar properties only; navigations stay unset.
        /// </summary>
        public static T Clone<T>(T original) where T : new()
        {
            return (T)Clone((object)original);
        }

        /// <summary>
        /// The copy is of the entity's own class, also for a proxy that Entity Framework read.
        /// </summary>
        public static object Clone(object original)
        {
            Type type = ObjectContext.GetObjectType(original.GetType());
            object copy = Activator.CreateInstance(type);
            foreach (PropertyInfo property in ScalarProperties(type))
                property.SetValue(copy, property.GetValue(original, null), null);
            return copy;
        }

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
