/*
 * Turns a document and its first-level videos into catalogue XML text and reads that text back,
 * using reflection over each type's stored properties. StoredProperties defines what is stored:
 * EntityCopy's scalar properties without byte[] and without [NotMapped]. Write builds one element
 * per item through ToElement and ToText. Read checks the root, the Document element and a
 * non-empty DocumentID, then rebuilds items through FromElement and FromText. FitToDatabase then
 * fits a read document to the database. Malformed or mistyped content is reported as
 * InvalidDataException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using CaldaZa;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// The XML of a catalogue file: one document with its stored values and its first-level videos.
    /// <code>
    /// &lt;MyVideoIndexCatalogue version="1"&gt;
    ///   &lt;Document&gt;&lt;DocumentID&gt;...&lt;/DocumentID&gt;&lt;DocName&gt;...&lt;/DocName&gt;...&lt;/Document&gt;
    ///   &lt;Videos&gt;&lt;DocumentVideo_L01&gt;...&lt;/DocumentVideo_L01&gt;...&lt;/Videos&gt;
    /// &lt;/MyVideoIndexCatalogue&gt;
    /// </code>
    /// Each stored value of a scalar type is an element named after its property; a null value has no element.
    /// </summary>
    public static class CatalogFile
    {
        public const string RootElement = "MyVideoIndexCatalogue";
        /// <summary>
        /// Written as the root's version attribute.
        /// </summary>
        public const string Version = "1";

        /// <summary>
        /// A null videos sequence gives an empty Videos element, but document must not be null,
        /// because ToElement reads its type.
        /// </summary>
        public static string Write(Document document, IEnumerable<DocumentVideo_L01> videos)
        {
            XElement root = new XElement(RootElement,
                new XAttribute("version", Version),
                ToElement("Document", document),
                new XElement("Videos", (videos ?? Enumerable.Empty<DocumentVideo_L01>()).Select(v => ToElement("DocumentVideo_L01", v))));
            return new XDocument(root).ToString();
        }

        public static Document Read(string xml)
        {
            XDocument file;
            try
            {
                // A parse failure becomes InvalidDataException, with the XmlException kept as the
                // inner exception.
                file = XDocument.Parse(xml);
            }
            catch (XmlException ex)
            {
                throw new InvalidDataException("The catalogue file is not XML.", ex);
            }

            if (file.Root == null || file.Root.Name != RootElement)
                throw new InvalidDataException("The file is not a MyVideoIndex catalogue.");

            XElement documentElement = file.Root.Element("Document");
            if (documentElement == null)
                throw new InvalidDataException("The catalogue holds no document.");

            Document document = FromElement<Document>(documentElement);
            // A Document element without a DocumentID child leaves the default Guid.Empty, so it
            // is rejected here.
            if (document.DocumentID == Guid.Empty)
                throw new InvalidDataException("The catalogue's document has no DocumentID.");

            // A missing Videos element gives an empty list rather than null.
            document.Videos = new List<DocumentVideo_L01>();
            XElement videos = file.Root.Element("Videos");
            if (videos != null)
            {
                foreach (XElement videoElement in videos.Elements("DocumentVideo_L01"))
                {
                    DocumentVideo_L01 video = FromElement<DocumentVideo_L01>(videoElement);
                    // Any DocumentFID in the file is overwritten, so every video belongs to the
                    // document read.
                    video.DocumentFID = document.DocumentID;
                    document.Videos.Add(video);
                }
            }
            return document;
        }

        /// <summary>
        /// The file carries no headers, and the points editor shows videos only under one: the videos whose header the
        /// database lacks get one, with a paragraph at each video's place.
        /// </summary>
        public static List<DocumentHeader_L01> FitToDatabase(Document document, ICollection<int> categoryIDs, ICollection<Guid> headerIDs)
        {
            // A category the database does not know is cleared; categoryIDs and headerIDs must not
            // be null.
            if (document.DocCategoryFID.HasValue && !categoryIDs.Contains(document.DocCategoryFID.Value))
                document.DocCategoryFID = null;

            List<DocumentHeader_L01> headers = new List<DocumentHeader_L01>();
            // Videos whose ObjectGuid is already a header in the database are left alone; the rest
            // are grouped by ObjectGuid, and the first video of a group creates that group's
            // header.
            foreach (DocumentVideo_L01 video in document.Videos.Where(v => !headerIDs.Contains(v.ObjectGuid)))
            {
                DocumentHeader_L01 header = headers.FirstOrDefault(h => h.DocumentHeader_L01_ID == video.ObjectGuid);
                if (header == null)
                {
                    // Numbering goes on after the count of existing headers: with 3 header IDs,
                    // the first new header gets 4 and the second gets 5, both as DHL_01_ID and as
                    // OrderID.
                    int number = headerIDs.Count + headers.Count + 1;
                    header = new DocumentHeader_L01
                    {
                        DocumentHeader_L01_ID = video.ObjectGuid, DocumentFID = document.DocumentID, DHL_01_ID = number, OrderID = (short)number,
                        DocHeaderText = video.VideoTitle, DocumentParagraph_L01s = new List<DocumentParagraph_L01>()
                    };
                    headers.Add(header);
                }
                // Each video adds one paragraph whose ParagraphID is the video's ParagraphFID, and
                // it hangs under the header through ObjectGuid and DHL_01_FID.
                header.DocumentParagraph_L01s.Add(new DocumentParagraph_L01
                {
                    DocumentParagraph_L01_ID = Guid.NewGuid(), DocumentFID = document.DocumentID, DHL_01_FID = header.DHL_01_ID, ObjectGuid = header.DocumentHeader_L01_ID,
                    ParagraphID = video.ParagraphFID, OrderID = (short)video.ParagraphFID, CreateDateTime = DateTime.Now
                });
            }
            return headers;
        }

        /// <summary>
        /// byte[] values never go into the file, and neither do [NotMapped] properties.
        /// </summary>
        private static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return EntityCopy.ScalarProperties(type)
                .Where(p => p.PropertyType != typeof(byte[]) && p.GetCustomAttributes(typeof(NotMappedAttribute), true).Length == 0);
        }

        /// <summary>
        /// Null values get no element; the element order follows the order that reflection returns
        /// the properties in.
        /// </summary>
        private static XElement ToElement(string name, object item)
        {
            XElement element = new XElement(name);
            foreach (PropertyInfo property in StoredProperties(item.GetType()))
            {
                object value = property.GetValue(item, null);
                if (value != null)
                    element.Add(new XElement(property.Name, ToText(value)));
            }
            return element;
        }

        /// <summary>
        /// A missing element leaves the property at its default. Only FormatException and
        /// OverflowException become InvalidDataException: an empty value for an int fails with
        /// FormatException, while a wrong enum name from Enum.Parse is an ArgumentException and
        /// passes through unwrapped.
        /// </summary>
        private static T FromElement<T>(XElement element) where T : new()
        {
            T item = new T();
            foreach (PropertyInfo property in StoredProperties(typeof(T)))
            {
                XElement value = element.Element(property.Name);
                if (value == null)
                    continue;

                Type t = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                try
                {
                    property.SetValue(item, FromText(value.Value, t), null);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    throw new InvalidDataException("The catalogue's " + element.Name + "." + property.Name + " is not a " + t.Name + ".", ex);
                }
            }
            return item;
        }

        private static string ToText(object value)
        {
            // DateTime is tested before IFormattable, which it also implements, so its Kind
            // survives the round trip; bool is not IFormattable and is written as "true" or
            // "false".
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            // Covers numbers, Guid and enums; an enum is written by name, which FromText reads
            // back with Enum.Parse.
            if (value is IFormattable) return ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            if (value is bool) return XmlConvert.ToString((bool)value);
            return value.ToString();
        }

        /// <summary>
        /// Mirrors ToText, parsing every other scalar with the invariant culture.
        /// </summary>
        private static object FromText(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(Guid)) return Guid.Parse(text);
            if (type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(bool)) return XmlConvert.ToBoolean(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
