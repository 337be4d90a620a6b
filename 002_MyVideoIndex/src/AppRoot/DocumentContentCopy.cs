using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using DocumentEditor;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// A document's content copied into another document. Headers come parents first: a header's copy gets a new key
    /// and hangs (ObjectGuid) under the copy of its parent. A paragraph's copy hangs under the copy of its header, and an
    /// image's or video's copy under the copies of its header and of its paragraph (ParagraphFID, DocumentParagraphID_Ref).
    /// What hangs under something that was not copied is not copied (null).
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

        /// <summary>
        /// The paragraph's copy, made by its entity's Duplicate_ method where its level has one.
        /// </summary>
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
        /// Takes a paragraph copied under a copied header (also by the paragraph editor), so that its images and videos
        /// find it; without coloured text it keeps its plain text only.
        /// </summary>
        public void AddParagraphCopy(object copy, bool coloredText)
        {
            if (!coloredText)
            {
                Set(copy, "RDParagraph01", null);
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
