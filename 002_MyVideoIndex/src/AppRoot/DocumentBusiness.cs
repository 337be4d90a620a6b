/*
 * Holds the stateless rules for a catalogue's documents. They cover the listing query and
 * refreshing a bound collection from it, saving a 1-based order, creating a document at the end of
 * that order, the name check before work goes on, in-memory matching against a DocumentFilter, and
 * deleting a document's image and thumbnail files. CatalogDocuments feeds
 * UpdateSortedDocumentsCollection, which hands the rows to ReplaceDocuments. RenumberDocuments
 * feeds SaveDocumentOrder, and NewCatalogDocument is used by AddNewDocumentToCatalog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.AppRoot
{
    public static class DocumentBusiness
    {
        #region The documents of a catalogue

        /// <summary>
        /// Categories and marketing texts are documents too, but the list does not show them.
        /// </summary>
        public static IQueryable<Document> CatalogDocuments(IQueryable<Document> documents, Guid? guUserID, Enums.CatalogID catalogID, int? categoryID)
        {
            // The query compares against these plain numbers rather than the enum values.
            int catalog = (int)catalogID;
            short categoryType = (short)Enums.DocumentType.Category;
            short marketingType = (short)Enums.DocumentType.Marketing;

            // Deleted documents, other catalogues and other publishers are left out; a document
            // with no type stays in the list.
            IQueryable<Document> query = documents.Where(d => !d.IsDeletedYN
                                                               && d.CatalogFK == catalog
                                                               && d.PublisherGUUserFID == guUserID
                                                               && (d.DocumentTypeFID == null || (d.DocumentTypeFID != categoryType && d.DocumentTypeFID != marketingType)));
            // A null categoryID lists all categories.
            if (categoryID.HasValue)
                query = query.Where(d => d.DocCategoryFID == categoryID);

            return query.OrderBy(d => d.OrderNumber).ThenBy(d => d.DocName);
        }

        public static void UpdateSortedDocumentsCollection(ObservableCollection<Document> sortedDocuments, Guid? guUserID, Enums.CatalogID catalogID, int? categoryID)
        {
            List<Document> documents;
            using (LMatrixEntities context = new LMatrixEntities())
            {
                // The rows are read untracked, and the context is disposed before the collection
                // is changed, so the documents it receives are detached.
                documents = CatalogDocuments(context.Documents.AsNoTracking(), guUserID, catalogID, categoryID).ToList();
            }

            SystemTypeCache.Invoke(() => ReplaceDocuments(sortedDocuments, documents));
        }

        public static void ReplaceDocuments(ObservableCollection<Document> sortedDocuments, IList<Document> documents)
        {
            // Export marks are saved by DocumentID before the collection is cleared, so a refresh
            // keeps the user's marks on documents that are still listed and drops the others.
            HashSet<Guid> markedForExport = new HashSet<Guid>(sortedDocuments.Where(d => d.IsSelectedForExport).Select(d => d.DocumentID));
            sortedDocuments.Clear();
            foreach (Document document in documents)
            {
                document.IsSelectedForExport = markedForExport.Contains(document.DocumentID);
                sortedDocuments.Add(document);
            }
        }

        /// <summary>
        /// Sets each OrderNumber to its 1-based position and returns only the documents that
        /// changed: the order numbers 1, 3, 4 become 1, 2, 3, and the second and third documents
        /// are returned.
        /// </summary>
        public static List<Document> RenumberDocuments(IList<Document> documents)
        {
            List<Document> changed = new List<Document>();
            for (int i = 0; i < documents.Count; i++)
            {
                if (documents[i].OrderNumber != i + 1)
                {
                    documents[i].OrderNumber = i + 1;
                    changed.Add(documents[i]);
                }
            }
            return changed;
        }

        /// <summary>
        /// The new numbers are copied onto the context's own entities by DocumentID. A document the
        /// context cannot find is skipped but still counted in the result, and SaveChanges runs
        /// even when nothing changed.
        /// </summary>
        public static int SaveDocumentOrder(LMatrixEntities context, IList<Document> documents)
        {
            List<Document> changed = RenumberDocuments(documents);
            foreach (Document document in changed)
            {
                Document stored = context.Documents.Find(document.DocumentID);
                if (stored != null)
                    stored.OrderNumber = document.OrderNumber;
            }
            context.SaveChanges();
            return changed.Count;
        }

        #endregion

        #region A new document

        /// <summary>
        /// With no last number, the document gets 1; with 7 it gets 8, named "New document 8" with
        /// code "&lt;shortcode&gt;-8", or "DOC-8" when the short code is empty.
        /// </summary>
        public static Document NewCatalogDocument(int catalogID, Guid? guUserID, string websiteShortCode, string cultureName, int? lastOrderNumber)
        {
            int orderNumber = (lastOrderNumber ?? 0) + 1;
            DateTime now = DateTime.Now;
            UserEnvironmentSingleton environment = UserEnvironmentSingleton.Instance;

            return new Document
            {
                DocumentID = Guid.NewGuid(),
                DocName = "New document " + orderNumber,
                DocCodeID = (string.IsNullOrEmpty(websiteShortCode) ? "DOC" : websiteShortCode) + "-" + orderNumber,
                CatalogFK = catalogID,
                PublisherGUUserFID = guUserID,
                UserFID = environment == null ? (short)0 : environment.UserID,
                DocumentTypeFID = (short)Enums.DocumentType.Document,
                DocLanguageCode = cultureName,
                OrderNumber = orderNumber,
                CreationDateTime = now,
                LastModificationDate = now
            };
        }

        public static Document AddNewDocumentToCatalog(int catalogID, Guid? guUserID, string websiteShortCode, string cultureName)
        {
            using (LMatrixEntities context = new LMatrixEntities())
            {
                // The highest number is taken over the catalogue's and publisher's documents,
                // including deleted, category and marketing documents, which CatalogDocuments
                // hides.
                int? lastOrderNumber = context.Documents.Where(d => d.CatalogFK == catalogID && d.PublisherGUUserFID == guUserID).Max(d => d.OrderNumber);
                Document document = NewCatalogDocument(catalogID, guUserID, websiteShortCode, cultureName, lastOrderNumber);
                context.Documents.Add(document);
                context.SaveChanges();
                return document;
            }
        }

        /// <summary>
        /// statusBarText is written only when the check fails; on success it keeps its value.
        /// </summary>
        public static bool AreDocumentPropertiesFilled(Document document, ref string statusBarText)
        {
            if (document == null)
            {
                statusBarText = "Select a document first.";
                return false;
            }

            if (string.IsNullOrWhiteSpace(document.DocName))
            {
                statusBarText = LanguageTool.CurrentCultureDictionary.Document_PropertiesIncomplete;
                return false;
            }

            return true;
        }

        #endregion

        #region Filtering

        /// <summary>
        /// A null filter matches everything. Otherwise each set criterion must hold; text criteria
        /// are trimmed, case-insensitive substring tests, and the name text is searched only in
        /// Name mode. A category of 0 counts as unset. The five date ranges must all hold too.
        /// </summary>
        public static bool MatchesFilter(Document document, DocumentFilter filter)
        {
            if (filter == null)
                return true;

            if (filter.FilterMode == Enums.FilterMode.Name && !string.IsNullOrWhiteSpace(filter.DF_DocName))
            {
                string text = filter.DF_DocName.Trim();
                // With DF_DocContentToo, the name text may also be found in the description or the
                // keywords.
                bool found = Contains(document.DocName, text)
                             || (filter.DF_DocContentToo == true && (Contains(document.DocDescription, text) || Contains(document.DocKeywords, text)));
                if (!found)
                    return false;
            }

            if (filter.DF_DocCategoryFID.HasValue && filter.DF_DocCategoryFID.Value != 0 && document.DocCategoryFID != filter.DF_DocCategoryFID)
                return false;
            if (!string.IsNullOrWhiteSpace(filter.DF_DocCodeID) && !Contains(document.DocCodeID, filter.DF_DocCodeID.Trim()))
                return false;
            if (filter.DF_DocumentTypeFID.HasValue && document.DocumentTypeFID != filter.DF_DocumentTypeFID)
                return false;
            if (filter.DF_PublishStatusFID.HasValue && document.PublishStatusFID != filter.DF_PublishStatusFID)
                return false;
            if (filter.DF_PaymentOptionFID.HasValue && document.PaymentOptionFID != filter.DF_PaymentOptionFID)
                return false;
            if (!string.IsNullOrWhiteSpace(filter.DF_DocCreatorText) && !Contains(document.DocCreatorText, filter.DF_DocCreatorText.Trim()))
                return false;

            return InRange(document.CreationDateTime, filter.DF_CreationDateTime_LowerDate, filter.DF_CreationDateTime_UpperDate)
                   && InRange(document.LastModificationDate, filter.DF_LastModificationDate_LowerDate, filter.DF_LastModificationDate_UpperDate)
                   && InRange(document.OriginalPublishingDateTime, filter.DF_OriginalPublishingDateTime_LowerDate, filter.DF_OriginalPublishingDateTime_UpperDate)
                   && InRange(document.LastPublishingDateTime, filter.DF_LastPublishingDateTime_LowerDate, filter.DF_LastPublishingDateTime_UpperDate)
                   && InRange(document.LastWithdrawalDateTime, filter.DF_LastWithdrawalDateTime_LowerDate, filter.DF_LastWithdrawalDateTime_UpperDate);
        }

        /// <summary>
        /// Blank text gives FilterMode.None, so the name text is ignored; the creation range is
        /// used only when hasCreatedDateRange is true, whatever the two dates are.
        /// </summary>
        public static DocumentFilter CloudFilter(string text, bool hasCreatedDateRange, DateTime? createdFrom, DateTime? createdTo)
        {
            return new DocumentFilter
            {
                FilterMode = string.IsNullOrWhiteSpace(text) ? Enums.FilterMode.None : Enums.FilterMode.Name,
                DF_DocName = text,
                DF_DocContentToo = true,
                DF_CreationDateTime_LowerDate = hasCreatedDateRange ? createdFrom : null,
                DF_CreationDateTime_UpperDate = hasCreatedDateRange ? createdTo : null
            };
        }

        /// <summary>
        /// True when at least one criterion is set, with the same blank-text and category-0 rules
        /// that MatchesFilter uses.
        /// </summary>
        public static bool IsFilterSet(DocumentFilter filter)
        {
            if (filter == null)
                return false;

            return (filter.FilterMode != Enums.FilterMode.None && !string.IsNullOrWhiteSpace(filter.DF_DocName))
                   || (filter.DF_DocCategoryFID.HasValue && filter.DF_DocCategoryFID.Value != 0)
                   || !string.IsNullOrWhiteSpace(filter.DF_DocCodeID) || filter.DF_DocumentTypeFID.HasValue
                   || filter.DF_PublishStatusFID.HasValue || filter.DF_PaymentOptionFID.HasValue
                   || !string.IsNullOrWhiteSpace(filter.DF_DocCreatorText)
                   || filter.DF_CreationDateTime_LowerDate.HasValue || filter.DF_CreationDateTime_UpperDate.HasValue
                   || filter.DF_LastModificationDate_LowerDate.HasValue || filter.DF_LastModificationDate_UpperDate.HasValue
                   || filter.DF_OriginalPublishingDateTime_LowerDate.HasValue || filter.DF_OriginalPublishingDateTime_UpperDate.HasValue
                   || filter.DF_LastPublishingDateTime_LowerDate.HasValue || filter.DF_LastPublishingDateTime_UpperDate.HasValue
                   || filter.DF_LastWithdrawalDateTime_LowerDate.HasValue || filter.DF_LastWithdrawalDateTime_UpperDate.HasValue;
        }

        private static bool Contains(string value, string text)
        {
            // A null field never contains the text.
            return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Only the date parts are compared and both ends are inclusive, so a value late on the
        /// upper date still matches. A document without the date fails any range that has at least
        /// one end.
        /// </summary>
        private static bool InRange(DateTime? value, DateTime? lower, DateTime? upper)
        {
            if (!lower.HasValue && !upper.HasValue)
                return true;
            if (!value.HasValue)
                return false;

            return (!lower.HasValue || value.Value.Date >= lower.Value.Date) && (!upper.HasValue || value.Value.Date <= upper.Value.Date);
        }

        #endregion

        #region The files of a document

        /// <summary>
        /// Returns the number of files deleted, and 0 for an empty root or a null document.
        /// </summary>
        public static int DeleteDocumentFiles(string storageRoot, Document document)
        {
            if (string.IsNullOrEmpty(storageRoot) || document == null)
                return 0;

            // The root ends in exactly one separator, so the prefix test below does not also
            // accept a sibling folder such as "<root>2".
            string root = Path.GetFullPath(storageRoot).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            List<string> files = new List<string>();
            if (!string.IsNullOrEmpty(document.DocImageFileName))
                files.Add(Path.Combine(root, (document.DocImagePath ?? string.Empty).TrimStart('\\', '/'), document.DocImageFileName));
            // A full thumbnail path wins over a thumbnail file name; a relative one is taken as
            // relative to the root.
            if (!string.IsNullOrEmpty(document.DocThumbnailFullPathAndName))
                files.Add(Path.IsPathRooted(document.DocThumbnailFullPathAndName) ? document.DocThumbnailFullPathAndName : Path.Combine(root, document.DocThumbnailFullPathAndName));
            else if (!string.IsNullOrEmpty(document.DocThumbnailFileName))
                files.Add(Path.Combine(root, (document.DocImagePath ?? string.Empty).TrimStart('\\', '/'), document.DocThumbnailFileName));

            int deleted = 0;
            // Paths are normalised before de-duplication, so an image and a thumbnail that point
            // at the same file count once. Files outside the root and files that do not exist are
            // skipped.
            foreach (string file in files.Select(Path.GetFullPath).Distinct())
            {
                if (file.StartsWith(root, StringComparison.OrdinalIgnoreCase) && File.Exists(file))
                {
                    File.Delete(file);
                    deleted++;
                }
            }
            return deleted;
        }

        #endregion
    }
}
