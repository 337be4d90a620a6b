/*
 * Copies a document's headers, paragraphs and images or videos into the destination document,
 * working on entities of any level through reflection. _Headers maps each source header ID to its
 * copy. _Paragraphs maps a copied header's ID and a paragraph number to the paragraph copy's ID.
 * The order of calls therefore matters: headers (parents first), then paragraphs, then
 * attachments. Each Copy method returns null when the item's parent was not copied.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Keyed by the source header's &lt;type name&gt;_ID; the value is the header's copy.
        /// </summary>
        private readonly Dictionary<Guid, object> _Headers = new Dictionary<Guid, object>();
        /// <summary>
        /// Keyed by a paragraph copy's ObjectGuid, which is the copied header's ID, together with
        /// its ParagraphID; the value is the copy's own ID.
        /// </summary>
        private readonly Dictionary<Tuple<Guid, int>, Guid> _Paragraphs = new Dictionary<Tuple<Guid, int>, Guid>();

        public DocumentContentCopy(Guid destinationID)
        {
            _DestinationID = destinationID;
        }

        /// <summary>
        /// A header type without an ObjectGuid property is top-level and gets no parent. One that
        /// has the property needs its parent copied earlier, and otherwise null is returned.
        /// </summary>
        public object CopyHeader(object header)
        {
            object parent = null;
            if (EntityCopy.EntityType(header).GetProperty("ObjectGuid") != null && !_Headers.TryGetValue(EntityFrameworkStuff.GetPropertyValue<Guid>(header, "ObjectGuid"), out parent))
                return null;

            object copy = CopyUnder(header, parent);
            _Headers[Key(header)] = copy;
            return copy;
        }

        public object CopyParagraph(object paragraph, bool coloredText)
        {
            object header;
            if (!_Headers.TryGetValue(EntityFrameworkStuff.GetPropertyValue<Guid>(paragraph, "ObjectGuid"), out header))
                return null;

            Type type = EntityCopy.EntityType(paragraph);
            // A static Duplicate_<type name>(paragraph, header, int) method on the paragraph's
            // type is used when present, called with 0, and CopyUnder is used otherwise; the
            // source's OrderID is restored in both cases.
            MethodInfo duplicate = type.GetMethod("Duplicate_" + type.Name, new[] { type, header.GetType(), typeof(int) });
            object copy = duplicate == null ? CopyUnder(paragraph, header) : duplicate.Invoke(null, new[] { paragraph, header, 0 });
            EntityFrameworkStuff.SetPropertyValue(copy, "OrderID", EntityFrameworkStuff.GetPropertyValue<short>(paragraph, "OrderID"));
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
                EntityFrameworkStuff.SetPropertyValue(copy, "RDParagraph01", PlainText(EntityFrameworkStuff.GetPropertyValue<string>(copy, "RDParagraph01")));
                EntityFrameworkStuff.SetPropertyValue(copy, "RDParagraph02", null);
            }
            EntityFrameworkStuff.SetPropertyValue(copy, "CreateDateTime", DateTime.Now);
            EntityFrameworkStuff.SetPropertyValue(copy, "ModificiationDateTime", DateTime.Now);
            _Paragraphs[Tuple.Create(EntityFrameworkStuff.GetPropertyValue<Guid>(copy, "ObjectGuid"), EntityFrameworkStuff.GetPropertyValue<int>(copy, "ParagraphID"))] = Key(copy);
        }

        public object CopyAttachment(object imageOrVideo)
        {
            object header;
            Guid paragraph;
            // Both the header and the paragraph copy (looked up by the copied header's ID plus
            // ParagraphFID) must exist, and otherwise null is returned.
            if (!_Headers.TryGetValue(EntityFrameworkStuff.GetPropertyValue<Guid>(imageOrVideo, "ObjectGuid"), out header)
                || !_Paragraphs.TryGetValue(Tuple.Create(Key(header), EntityFrameworkStuff.GetPropertyValue<int>(imageOrVideo, "ParagraphFID")), out paragraph))
                return null;

            object copy = CopyUnder(imageOrVideo, header);
            EntityFrameworkStuff.SetPropertyValue(copy, "DocumentParagraphID_Ref", paragraph);
            EntityFrameworkStuff.SetPropertyValue(copy, "CreationDateTime", DateTime.Now);
            return copy;
        }

        /// <summary>
        /// Gives the clone a new &lt;type name&gt;_ID and the destination's DocumentFID. Without a
        /// parent, the ObjectGuid is kept from the source.
        /// </summary>
        private object CopyUnder(object item, object parent)
        {
            object copy = EntityCopy.Clone(item);
            EntityFrameworkStuff.SetPropertyValue(copy, EntityCopy.EntityType(copy).Name + "_ID", Guid.NewGuid());
            EntityFrameworkStuff.SetPropertyValue(copy, "DocumentFID", _DestinationID);
            if (parent != null)
                EntityFrameworkStuff.SetPropertyValue(copy, "ObjectGuid", Key(parent));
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

        private static Guid Key(object entity)
        {
            return EntityFrameworkStuff.GetPropertyValue<Guid>(entity, EntityCopy.EntityType(entity).Name + "_ID");
        }
    }
}
