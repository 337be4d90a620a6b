using System;
using System.ComponentModel;
using System.Reflection;

namespace MyVideoIndex.AppRoot
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// The [Description] text of an enum value, or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description == null ? value.ToString() : description.Description;
        }

        /// <summary>
        /// True for a name of letters, digits and underscores that starts with a letter (a column name).
        /// </summary>
        public static bool IsValidName(this string name)
        {
            if (string.IsNullOrEmpty(name) || !char.IsLetter(name[0]))
                return false;

            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The value a field of the type holds before it is set: null for reference and nullable types.
        /// </summary>
        public static object GetDefaultValue(this Type type)
        {
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
    }
}
