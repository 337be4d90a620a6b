/*
 * Copies a content paragraph and gives reflection helpers that read and write entity properties by
 * name. InsertContentParagraph clones a paragraph with a new key and fresh timestamps.
 * ResetAssociations clears a copy's single object references, and the relationship list pairs
 * paragraph properties with that reset method's name. The helpers answer a missing property or a
 * mismatched type with null, a default value or a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CaldaZa;
using MyVideoIndex.AppRoot;

namespace DocumentEditor
{
    partial class ParagraphEditor
    {
        /// <summary>
        /// Each entry pairs a relationship property of a paragraph with the name of the method that
        /// resets it; every entry here names ResetAssociations.
        /// </summary>
        private static readonly List<DestinationRelationshipProperty> _DestinationRelationshipProperties = new List<DestinationRelationshipProperty>
        {
            new DestinationRelationshipProperty("DocumentHeader", "ResetAssociations"),
            new DestinationRelationshipProperty("ButtonType_L03", "ResetAssociations"),
            new DestinationRelationshipProperty("DocumentParagraphParent", "ResetAssociations"),
            new DestinationRelationshipProperty("ConstituentApplication_L03", "ResetAssociations"),
            new DestinationRelationshipProperty("DocumentParagraph1", "ResetAssociations"),
            new DestinationRelationshipProperty("DocumentAttachmentDetail_L03", "ResetAssociations"),
            new DestinationRelationshipProperty("ImportedLibraryMatch_L03", "ResetAssociations"),
        };

        private static IEnumerable<DestinationRelationshipProperty> DestinationRelationshipProperties
        {
            get { return _DestinationRelationshipProperties; }
        }

        /// <summary>
        /// The clone gets a new Guid key and the current time as both its creation and its
        /// modification time. This method adds it to no context.
        /// </summary>
        public static DocumentParagraph_L03 InsertContentParagraph(DocumentParagraph_L03 paragraph)
        {
            DocumentParagraph_L03 copy = EntityCopy.Clone(paragraph);
            copy.DocumentParagraph_L03_ID = Guid.NewGuid();
            copy.CreateDateTime = DateTime.Now;
            copy.ModificiationDateTime = DateTime.Now;
            return copy;
        }
    }

    class DestinationRelationshipProperty
    {
        public DestinationRelationshipProperty(string propertyName, string resetMethodName)
        {
            PropertyName = propertyName;
            ResetMethodName = resetMethodName;
        }

        public string PropertyName { get; private set; }

        public string ResetMethodName { get; private set; }
    }

    static class EntityFrameworkStuff
    {
        /// <summary>
        /// Returns null when the type has no public property of that name; a null entity throws
        /// from GetType.
        /// </summary>
        public static object GetPropertyValue(object entity, string propertyName)
        {
            PropertyInfo property = entity.GetType().GetProperty(propertyName);
            return property == null ? null : property.GetValue(entity, null);
        }

        /// <summary>
        /// Returns null once the value is set. It returns a message when the property is missing,
        /// is read-only, or cannot take the value's type: an int given to a short property yields
        /// "A Int32 does not fit …" and the property keeps its value.
        /// </summary>
        public static object SetPropertyValue(Type valueType, object entity, string propertyName, object value)
        {
            PropertyInfo property = entity.GetType().GetProperty(propertyName);
            if (property == null || !property.CanWrite)
                return "No settable property " + propertyName;
            if (value != null && !property.PropertyType.IsAssignableFrom(valueType))
                return "A " + valueType.Name + " does not fit " + propertyName;

            property.SetValue(entity, value, null);
            return null;
        }

        /// <summary>
        /// Gives default(T) for a null entity, a missing property, a null value or a value of
        /// another type. An int property read as long gives 0, because a boxed int is not a long.
        /// </summary>
        public static T GetPropertyValue<T>(object entity, string propertyName)
        {
            object value = entity == null ? null : GetPropertyValue(entity, propertyName);
            return value is T ? (T)value : default(T);
        }

        /// <summary>
        /// Takes the type from the value itself, so a null value skips the type check. The message
        /// is dropped, so a mismatch leaves the property as it was; a null entity does nothing.
        /// </summary>
        public static void SetPropertyValue(object entity, string propertyName, object value)
        {
            if (entity != null)
                SetPropertyValue(value == null ? null : value.GetType(), entity, propertyName, value);
        }
    }

    static class LMatrixEditorMainWindow
    {
        public static readonly List<string> DocumentTypesWithParagraphAutomationMessages = new List<string> { "MAILING", "EXHIBIT" };
    }

    static class AssociationExtensions
    {
        /// <summary>
        /// Clears the reference associations of a copied entity (its properties that hold other objects), so that it is
        /// stored on its own.
        /// </summary>
        public static void ResetAssociations(this object entity)
        {
            if (entity == null)
                return;

            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only public, writable, non-indexed properties of a reference type are cleared.
                // Strings, byte arrays and collections are spared, so scalars, nullable values,
                // text and child collections survive while single object references become null.
                if (property.CanWrite && property.GetIndexParameters().Length == 0 && !property.PropertyType.IsValueType
                    && property.PropertyType != typeof(string) && property.PropertyType != typeof(byte[])
                    && !typeof(System.Collections.IEnumerable).IsAssignableFrom(property.PropertyType))
                {
                    property.SetValue(entity, null, null);
                }
            }
        }
    }
}
