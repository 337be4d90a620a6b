/*
 * Copies scalar properties between Entity Framework entity objects through reflection.
 * ScalarProperties defines the scalars: public, readable, writable, non-indexed instance
 * properties of a primitive, enum, string, decimal, DateTime, Guid or byte[] type, or a nullable
 * form of one. Clone makes a new object of the entity's own class and copies them.
 * CopyEntityValues moves values into an existing entity while keeping its keys, links and order.
 */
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

        public static object Clone(object original)
        {
            Type type = EntityType(original);
            // Needs a public parameterless constructor. A byte[] value is shared with the
            // original, not duplicated.
            object copy = Activator.CreateInstance(type);
            foreach (PropertyInfo property in ScalarProperties(type))
                property.SetValue(copy, property.GetValue(original, null), null);
            return copy;
        }

        /// <summary>
        /// The entity's own class, also for a proxy of it that Entity Framework read.
        /// </summary>
        public static Type EntityType(object entity)
        {
            // For a proxy this gives the entity class it derives from; for any other object it
            // gives the object's own type.
            return ObjectContext.GetObjectType(entity.GetType());
        }

        /// <summary>
        /// The target keeps its place (keys, level links, order); the source may be of another level.
        /// </summary>
        public static void CopyEntityValues(object source, object target)
        {
            // Only same-named source properties of exactly the same type are copied, so int and
            // int? do not match.
            foreach (PropertyInfo targetProperty in ScalarProperties(target.GetType()))
            {
                string name = targetProperty.Name;
                // EndsWith is case-sensitive, so names ending in "FID" are skipped only when
                // listed by name.
                if (name.EndsWith("_ID") || name.EndsWith("_Ref") || name.StartsWith("DHL_") || name == "DocumentFID" || name == "ParagraphFID"
                    || name.EndsWith("Fid") || name.EndsWith("LevelId")
                    || name == "ObjectGuid" || name == "OrderID" || name == "ParagraphID" || name == "IsDeletedYN")
                    continue;

                PropertyInfo sourceProperty = source.GetType().GetProperty(name);
                if (sourceProperty != null && sourceProperty.PropertyType == targetProperty.PropertyType)
                    targetProperty.SetValue(target, sourceProperty.GetValue(source, null), null);
            }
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
