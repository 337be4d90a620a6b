/*
 * Copies, loads and saves a Document and writes its catalogue file. StoredProperties finds the
 * mapped scalar properties by reflection, and both CopyPropertiesTo and PopulateMyDocument go
 * through that list, so a newly mapped property takes part in both without further code.
 * PopulateMyDocument reads an encrypted catalogue file when LastExportServerFilePathName names an
 * existing file, and otherwise reads the database row. CreateMediaFile and WriteCatalogFile go the
 * other way: they write the document and its undeleted first-level videos, encrypted, to a path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Reflection;
using MyVideoIndex.AppRoot;

namespace CaldaZa
{
    public partial class Document
    {
        // Identity, place and history of a document stay when another document's properties are copied over it.
        private static readonly HashSet<string> NotCopiedProperties = new HashSet<string>
        {
            "DocumentID", "DocCodeID", "CatalogFK", "OrderNumber", "PublisherGUUserFID", "UserFID", "IsDeletedYN",
            "CreationDateTime", "LastExportDateTime", "LastExportServerFilePathName", "OriginalSourceDocumentID", "GUnitID"
        };

        /// <summary>
        /// Null means the document stands for itself.
        /// </summary>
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
        /// GUnitID, Int16?
        /// </summary>
        public short? GUnitID { get; set; }

        [NotMapped]
        public MyVideoIndex.Helpers.GUnit GUnit { get; set; }

        /// <summary>
        /// The document a copy-list entry stands for
        /// </summary>
        [NotMapped]
        public Document SourceDocument
        {
            // Falls back to this, so SourceDocument never reads as null.
            get { return _SourceDocument ?? this; }
            set { _SourceDocument = value; }
        }

        [NotMapped]
        public bool? SavedInMyVideoIndex { get; set; }

        [NotMapped]
        public bool IsChanged { get; set; }

        [NotMapped]
        public byte[] RowModifyStamp { get; set; }

        /// <summary>
        /// The quality (percent) a rewritten thumbnail is stored with
        /// </summary>
        [NotMapped]
        public int ImageQuality { get; set; }

        [NotMapped]
        public string ToolTip { get; private set; }

        public Document CopyPropertiesTo(Document destination)
        {
            // Copies every stored property outside NotCopiedProperties, then links the copy to
            // this document's ID, stamps it and marks it changed. Nothing is saved here, and
            // destination is returned.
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

        public void PopulateMyDocument()
        {
            Document stored = null;
            string catalogFile = LastExportServerFilePathName;
            if (!string.IsNullOrEmpty(catalogFile) && File.Exists(catalogFile))
            {
                // Each call decrypts into its own new temporary folder. The finally block deletes
                // that folder even when decryption or reading throws.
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
                // Without a catalogue file, the database row with the same DocumentID is read
                // untracked, so stored is a detached copy.
                using (LMatrixEntities context = new LMatrixEntities())
                {
                    stored = context.Documents.AsNoTracking().FirstOrDefault(d => d.DocumentID == DocumentID);
                }
            }

            // When neither source yields a document, this one is left as it was.
            if (stored == null)
                return;

            foreach (PropertyInfo property in StoredProperties())
            {
                // The catalogue path is kept, so that a file-loaded document does not take the
                // path value recorded in the stored copy.
                if (property.Name != "LastExportServerFilePathName")
                    property.SetValue(this, property.GetValue(stored, null), null);
            }
        }

        /// <summary>
        /// Writes the document with its first-level videos into its catalogue file again.
        /// </summary>
        public void CreateMediaFile(bool isrecovering)
        {
            // A document that was never exported has no path to write to.
            if (string.IsNullOrEmpty(LastExportServerFilePathName))
                throw new InvalidOperationException("The document has no catalogue file: export it first.");

            using (LMatrixEntities context = new LMatrixEntities())
            {
                // All first-level videos are passed in; WriteCatalogFile narrows them to this
                // document's undeleted ones.
                WriteCatalogFile(context.DocumentVideo_L01s.AsNoTracking(), LastExportServerFilePathName);
            }
        }

        public void WriteCatalogFile(IQueryable<DocumentVideo_L01> videos, string filePath)
        {
            Guid documentID = DocumentID;
            // Copying DocumentID into a local lets the query compare against a plain Guid value.
            // Deleted videos are left out of the file.
            List<DocumentVideo_L01> documentVideos = videos.Where(v => v.DocumentFID == documentID && !v.IsDeletedYN).ToList();
            PathUtility.EncryptTextToFile(CatalogFile.Write(this, documentVideos), filePath);
        }

        public void SaveChangesToDatabase()
        {
            using (LMatrixEntities context = new LMatrixEntities())
            {
                LastModificationDate = DateTime.Now;
                // Find, then Add or SetValues: a document with no row is inserted, and an existing
                // row takes this object's scalar values. LastModificationDate is set before this,
                // so it is saved too. If SaveChanges throws, IsChanged stays true.
                Document stored = context.Documents.Find(DocumentID);
                if (stored == null)
                    context.Documents.Add(this);
                else
                    context.Entry(stored).CurrentValues.SetValues(this);
                context.SaveChanges();
            }
            IsChanged = false;
        }

        public static void WPFCheckOutDocumentFile(Document document)
        {
            // Only stamps the document and marks it changed; nothing is written.
            document.LastModificationDate = DateTime.Now;
            document.IsChanged = true;
        }

        public void CreateToolTip()
        {
            // For example, DocName "Trip" with DocDescription "Alps" gives "Trip", a new line,
            // then "Alps"; an empty description gives "Trip" alone.
            ToolTip = string.IsNullOrEmpty(DocDescription) ? DocName : DocName + Environment.NewLine + DocDescription;
        }

        private static IEnumerable<PropertyInfo> StoredProperties()
        {
            // NotMapped properties are left out, because they have no column to copy or load.
            return EntityCopy.ScalarProperties(typeof(Document))
                .Where(p => p.GetCustomAttributes(typeof(NotMappedAttribute), true).Length == 0);
        }
    }
}
