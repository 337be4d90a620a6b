using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DocumentEditor;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// Headers must come parents first: a copy hangs (ObjectGuid) under the copy of its parent, and what hangs under
    /// something that was not copied is not copied (null).
    /// </summary>
    public class DocumentContentCopy
    {
        private readonly Guid _DestinationID;
        private readonly Dictionary<Guid, object> _Headers = new Dictionary<Guid, object>();
        private readonly Dictionary<Tuple<Guid, int>, Guid> _Paragraphs = new Dictionary<Tuple<Guid, int>, Guid>();

        public DocumentContentCopy(Guid destinationID)
        {
            _DestinationID = destinationID;
        }

        public object CopyHeader(object header)
        {
            object parent = null;
            if (EntityType(header).GetProperty("ObjectGuid") != null && !_Headers.TryGetValue(Value<Guid>(header, "ObjectGuid"), out parent))
                return null;

            object copy = CopyUnder(header, parent);
            _Headers[Key(header)] = copy;
            return copy;
        }

        public object CopyParagraph(object paragraph, bool coloredText)
        {
            object header;
            if (!_Headers.TryGetValue(Value<Guid>(paragraph, "ObjectGuid"), out header))
                return null;

            Type type = EntityType(paragraph);
            MethodInfo duplicate = type.GetMethod("Duplicate_" + type.Name, new[] { type, header.GetType(), typeof(int) });
            object copy = duplicate == null ? CopyUnder(paragraph, header) : duplicate.Invoke(null, new[] { paragraph, header, 0 });
            Set(copy, "OrderID", Value<short>(paragraph, "OrderID"));
            AddParagraphCopy(copy, coloredText);
            return copy;
        }

        /// <summary>
        /// Also called by the paragraph editor for the paragraphs it copies, so that their images and videos find them.
        /// </summary>
        public void AddParagraphCopy(object copy, bool coloredText)
        {
            if (!coloredText)
            {
                Set(copy, "RDParagraph01", PlainText(Value<string>(copy, "RDParagraph01")));
                Set(copy, "RDParagraph02", null);
            }
            Set(copy, "CreateDateTime", DateTime.Now);
            Set(copy, "ModificiationDateTime", DateTime.Now);
            _Paragraphs[Tuple.Create(Value<Guid>(copy, "ObjectGuid"), Value<int>(copy, "ParagraphID"))] = Key(copy);
        }

        public object CopyAttachment(object imageOrVideo)
        {
            object header;
            Guid paragraph;
            if (!_Headers.TryGetValue(Value<Guid>(imageOrVideo, "ObjectGuid"), out header)
                || !_Paragraphs.TryGetValue(Tuple.Create(Key(header), Value<int>(imageOrVideo, "ParagraphFID")), out paragraph))
                return null;

            object copy = CopyUnder(imageOrVideo, header);
            Set(copy, "DocumentParagraphID_Ref", paragraph);
            Set(copy, "CreationDateTime", DateTime.Now);
            return copy;
        }

        private object CopyUnder(object item, object parent)
        {
            object copy = EntityCopy.Clone(item);
            Set(copy, EntityType(copy).Name + "_ID", Guid.NewGuid());
            Set(copy, "DocumentFID", _DestinationID);
            if (parent != null)
                Set(copy, "ObjectGuid", Key(parent));
            return copy;
        }

        /// <summary>
        /// The paragraph's FlowDocument (RichTextboxAssistant.BoundDocument) again with only its text and line breaks.
        /// </summary>
        private static string PlainText(string flowDocument)
        {
            if (string.IsNullOrEmpty(flowDocument))
                return flowDocument;

            XElement document = XElement.Parse(flowDocument);
            XNamespace xaml = document.Name.Namespace;
            return new XElement(xaml + "FlowDocument", new XAttribute(XNamespace.Xml + "space", "preserve"),
                document.Descendants(xaml + "Paragraph").Select(paragraph => new XElement(xaml + "Paragraph",
                    paragraph.DescendantNodes().Select(node => node is XText ? new XElement(xaml + "Run", ((XText)node).Value)
                        : node is XElement && ((XElement)node).Name == xaml + "LineBreak" ? new XElement(xaml + "LineBreak") : null))))
                .ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
        }

        // The entity's own class, also for a proxy of it that Entity Framework read.
        private static Type EntityType(object entity)
        {
            return ObjectContext.GetObjectType(entity.GetType());
        }

        private static Guid Key(object entity)
        {
            return Value<Guid>(entity, EntityType(entity).Name + "_ID");
        }

        private static T Value<T>(object entity, string propertyName)
        {
            object value = EntityFrameworkStuff.GetPropertyValue(entity, propertyName);
            return value is T ? (T)value : default(T);
        }

        private static void Set(object entity, string propertyName, object value)
        {
            EntityFrameworkStuff.SetPropertyValue(value == null ? null : value.GetType(), entity, propertyName, value);
        }
    }
}
