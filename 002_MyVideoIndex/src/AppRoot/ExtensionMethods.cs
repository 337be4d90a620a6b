/*
 * Three extension helpers: an enum value's display text from its DescriptionAttribute, a check for
 * identifier-like names, and the default value of a runtime type.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace MyVideoIndex.AppRoot
{
    public static class ExtensionMethods
    {
        public static string GetDescription(this Enum value)
        {
            // An undefined value such as 42, or a combined flags value, has no field of its own,
            // so field is null and the plain ToString text is returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description == null ? value.ToString() : description.Description;
        }

        public static bool IsValidName(this string name)
        {
            // "a_1" passes; "1a", "a-b", null and the empty string fail.
            if (string.IsNullOrEmpty(name) || !char.IsLetter(name[0]))
                return false;

            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }

        public static object GetDefaultValue(this Type type)
        {
            // A non-nullable value type gets its zero value (int gives 0); int? and reference
            // types give null.
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
    }
}
