using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Reflection;
using MyVideoIndex.AppRoot;

namespace CaldaZa
{
    /// <summary>
    /// A document's copy: its properties copied over another document, and its stored copy (the catalogue file it was
    /// last exported into, else its database row) to check an edit against.
    /// </summary>
    public partial class Document
    {
        // Identity, place and history of a document stay when another document's properties are copied over it.
        private static readonly HashSet<string> NotCopiedProperties = new HashSet<string>
        {
            "DocumentID", "DocCodeID", "CatalogFK", "OrderNumber", "PublisherGUUserFID", "UserFID", "IsDeletedYN",
            "CreationDateTime", "LastExportDateTime", "LastExportServerFilePathName", "OriginalSourceDocumentID", "GUnitID"
        };

        private Document _SourceDocument;

        public Document()
        {
        }

        /// <summary>
        /// A document to be read from its catalogue file (PopulateMyDocument).
        /// </summary>
        public Document(string catalogFilePath)
        {
            LastExportServerFilePathName = catalogFilePath;
        }

        /// <summary>
        /// GUnitID, Int16?: the group unit the document belongs to
        /// </summary>
        public short? GUnitID { get; set; }

        /// <summary>
        /// The group unit of GUnitID, when read
        /// </summary>
        [NotMapped]
        public MyVideoIndex.Helpers.GUnit GUnit { get; set; }

        /// <summary>
        /// The document a copy-list entry stands for (the entry itself until another is put in its place)
        /// </summary>
        [NotMapped]
        public Document SourceDocument
        {
            get { return _SourceDocument ?? this; }
            set { _SourceDocument = value; }
        }

        [NotMapped]
        public bool? SavedInMyVideoIndex { get; set; }

        /// <summary>
        /// True while the document holds edits that are not stored
        /// </summary>
        [NotMapped]
        public bool IsChanged { get; set; }

        [NotMapped]
        public byte[] RowModifyStamp { get; set; }

        /// <summary>
        /// The quality (percent) a rewritten thumbnail is stored with
        /// </summary>
        [NotMapped]
        public int ImageQuality { get; set; }

        /// <summary>
        /// The document's name and description, as the lists show them on hover
        /// </summary>
        [NotMapped]
        public string ToolTip { get; private set; }

        /// <summary>
        /// Copies the document's properties over the destination, which keeps its identity, place and history and
        /// notes this document as its source; returns the destination.
        /// </summary>
        public Document CopyPropertiesTo(Document destination)
        {
            foreach (PropertyInfo property in StoredProperties())
            {
                if (!NotCopiedProperties.Contains(property.Name))
                    property.SetValue(destination, property.GetValue(this, null), null);
            }

            destination.OriginalSourceDocumentID = DocumentID;
            destination.LastModificationDate = DateTime.Now;
            destination.IsChanged = true;
            return destination;
        }

        /// <summary>
        /// Reads the stored copy of the document: its catalogue file when it has one, else its database row.
        /// </summary>
        public void PopulateMyDocument()
        {
            Document stored = null;
            string catalogFile = LastExportServerFilePathName;
            if (!string.IsNullOrEmpty(catalogFile) && File.Exists(catalogFile))
            {
                string decryptedFolder = Path.Combine(Path.GetTempPath(), "MyVideoIndex_" + Guid.NewGuid().ToString("N"));
                try
                {
                    string decrypted = PathUtility.DecryptFile2GivenDestinationFile(catalogFile, decryptedFolder, MyVideoIndex.AppRoot.Constants.CatalogImportFileExtension);
                    stored = CatalogFile.Read(PathUtility.GetCMVIFileContent(Path.Combine(decryptedFolder, decrypted)));
                }
                finally
                {
                    if (Directory.Exists(decryptedFolder))
                        Directory.Delete(decryptedFolder, true);
                }
            }
            else
            {
                using (LMatrixEntities context = new LMatrixEntities())
                {
                    stored = context.Documents.AsNoTracking().FirstOrDefault(d => d.DocumentID == DocumentID);
                }
            }

            if (stored == null)
                return;

            foreach (PropertyInfo property in StoredProperties())
            {
                if (property.Name != "LastExportServerFilePathName")
                    property.SetValue(this, property.GetValue(stored, null), null);
            }
        }

        /// <summary>
        /// Writes the document with its first-level videos into its catalogue file again.
        /// </summary>
        public void CreateMediaFile(bool isrecovering)
        {
            if (string.IsNullOrEmpty(LastExportServerFilePathName))
                throw new InvalidOperationException("The document has no catalogue file: export it first.");

            using (LMatrixEntities context = new LMatrixEntities())
            {
                WriteCatalogFile(context.DocumentVideo_L01s.AsNoTracking(), LastExportServerFilePathName);
            }
        }

        /// <summary>
        /// Writes the document with its first-level videos that are not deleted (read from the videos given) into an
        /// encrypted catalogue file at the path.
        /// </summary>
        public void WriteCatalogFile(IQueryable<DocumentVideo_L01> videos, string filePath)
        {
            Guid documentID = DocumentID;
            List<DocumentVideo_L01> documentVideos = videos.Where(v => v.DocumentFID == documentID && !v.IsDeletedYN).ToList();
            PathUtility.EncryptTextToFile(CatalogFile.Write(this, documentVideos), filePath);
        }

        /// <summary>
        /// Stores the document's values in the database (adding it when it is not there yet).
        /// </summary>
        public void SaveChangesToDatabase()
        {
            using (LMatrixEntities context = new LMatrixEntities())
            {
                LastModificationDate = DateTime.Now;
                Document stored = context.Documents.Find(DocumentID);
                if (stored == null)
                    context.Documents.Add(this);
                else
                    context.Entry(stored).CurrentValues.SetValues(this);
                context.SaveChanges();
            }
            IsChanged = false;
        }

        /// <summary>
        /// The document is taken for editing: it counts as changed from now.
        /// </summary>
        public static void WPFCheckOutDocumentFile(Document document)
        {
            document.LastModificationDate = DateTime.Now;
            document.IsChanged = true;
        }

        public void CreateToolTip()
        {
            ToolTip = string.IsNullOrEmpty(DocDescription) ? DocName : DocName + Environment.NewLine + DocDescription;
        }

        private static IEnumerable<PropertyInfo> StoredProperties()
        {
            return EntityCopy.ScalarProperties(typeof(Document))
                .Where(p => p.GetCustomAttributes(typeof(NotMappedAttribute), true).Length == 0);
        }
    }
}
