/*
 * Tests the document list logic of DocumentBusiness: which documents of a catalogue a user sees
 * and in what order, renumbering after a reorder, creating a new catalogue document, deleting a
 * document's image files, and matching documents against the list filter and the cloud filter. The
 * Doc helper builds a document of the user Me in catalogue 0 with document type 1, unless a test
 * overrides one of these. Each case thus changes one property of a document that would otherwise
 * be shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CaldaZa;
using MyVideoIndex.AppRoot;
using MyVideoIndex.UtilityLibrary;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class DocumentsListTests
    {
        /// <summary>
        /// One user id shared by every test; another publisher's document gets a fresh guid.
        /// </summary>
        static readonly Guid Me = Guid.NewGuid();

        static Document Doc(string name, int? order, int catalog = 0, Guid? publisher = null, short? type = 1, int? category = null)
        {
            return new Document { DocumentID = Guid.NewGuid(), DocName = name, OrderNumber = order, CatalogFK = catalog, PublisherGUUserFID = publisher ?? Me, DocumentTypeFID = type, DocCategoryFID = category };
        }

        [Fact]
        public void The_list_shows_the_users_documents_of_the_catalogue_in_their_order()
        {
            var documents = new List<Document>
            {
                Doc("second", 2), Doc("first", 1), Doc("public", 0, catalog: 1), Doc("someone else's", 0, publisher: Guid.NewGuid()),
                Doc("a category", 0, type: (short)Enums.DocumentType.Category), Doc("a marketing text", 0, type: (short)Enums.DocumentType.Marketing),
                Doc("other category", 3, category: 9),
            };
            documents.Add(Doc("deleted", 0));
            documents.Last().IsDeletedYN = true;

            // Left out are the document in catalogue 1, the one of another publisher, the category
            // and marketing types, and the deleted one. The rest come ordered by OrderNumber:
            // first, second, then other category with number 3. A null category sets no
            // restriction, while 9 keeps only that category's document.
            var shown = DocumentBusiness.CatalogDocuments(documents.AsQueryable(), Me, Enums.CatalogID.PrivateCatalog, null).Select(d => d.DocName);
            Assert.Equal(new[] { "first", "second", "other category" }, shown);
            Assert.Equal(new[] { "other category" }, DocumentBusiness.CatalogDocuments(documents.AsQueryable(), Me, Enums.CatalogID.PrivateCatalog, 9).Select(d => d.DocName));
        }

        [Fact]
        public void Saving_a_new_order_numbers_the_documents_as_they_stand()
        {
            var documents = new List<Document> { Doc("b", 2), Doc("a", 1), Doc("c", 3) };
            // Documents are numbered 1, 2, 3 in list order. Only b (2 to 1) and a (1 to 2) change,
            // so only they are returned for saving; run again, nothing changes and the list is
            // empty.
            List<Document> changed = DocumentBusiness.RenumberDocuments(documents);
            Assert.Equal(new[] { 1, 2, 3 }, documents.Select(d => d.OrderNumber.Value));
            Assert.Equal(new[] { "b", "a" }, changed.Select(d => d.DocName));
            Assert.Empty(DocumentBusiness.RenumberDocuments(documents));
        }

        [Fact]
        public void A_new_document_follows_the_last_one_and_a_copy_needs_a_name()
        {
            // Given the last order number 4, the new document gets 5, and its code joins the
            // prefix and that number with a hyphen: MVI-5.
            Document document = DocumentBusiness.NewCatalogDocument((int)Enums.CatalogID.PrivateCatalog, Me, "MVI", "de-DE", 4);
            Assert.Equal(5, document.OrderNumber);
            Assert.Equal("MVI-5", document.DocCodeID);
            Assert.Equal(Me, document.PublisherGUUserFID);
            Assert.Equal((short)Enums.DocumentType.Document, document.DocumentTypeFID);
            Assert.NotEqual(Guid.Empty, document.DocumentID);

            string statusBarText = null;
            // A document just created passes. A null document or a blank name fails, and a failure
            // writes a message into statusBarText.
            Assert.True(DocumentBusiness.AreDocumentPropertiesFilled(document, ref statusBarText));
            Assert.False(DocumentBusiness.AreDocumentPropertiesFilled(null, ref statusBarText));
            document.DocName = " ";
            Assert.False(DocumentBusiness.AreDocumentPropertiesFilled(document, ref statusBarText));
            Assert.False(string.IsNullOrEmpty(statusBarText));
        }

        [Fact]
        public void Deleting_a_document_deletes_its_image_files_in_the_storage_folder_only()
        {
            string root = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            string outside = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N") + ".png");
            try
            {
                Directory.CreateDirectory(Path.Combine(root, "Images"));
                File.WriteAllText(Path.Combine(root, "Images", "doc.png"), "image");
                File.WriteAllText(Path.Combine(root, "Images", "doc_thumb.png"), "thumb");
                File.WriteAllText(outside, "not the document's");

                var document = new Document { DocImagePath = "Images", DocImageFileName = "doc.png", DocThumbnailFileName = "doc_thumb.png" };
                // DocImagePath is relative to the storage root; the image and its thumbnail are
                // both deleted and counted.
                Assert.Equal(2, DocumentBusiness.DeleteDocumentFiles(root, document));
                Assert.False(File.Exists(Path.Combine(root, "Images", "doc.png")));
                Assert.False(File.Exists(Path.Combine(root, "Images", "doc_thumb.png")));

                // A full thumbnail path outside the storage root is neither deleted nor counted.
                Assert.Equal(0, DocumentBusiness.DeleteDocumentFiles(root, new Document { DocThumbnailFullPathAndName = outside }));
                Assert.True(File.Exists(outside));
            }
            finally
            {
                Directory.Delete(root, true);
                File.Delete(outside);
            }
        }

        [Fact]
        public void The_filter_passes_the_name_the_content_the_category_and_the_date_ranges_and_a_cleared_filter_passes_every_document()
        {
            var document = new Document { DocName = "Guitar lessons", DocDescription = "Chords for beginners", DocCategoryFID = 4, CreationDateTime = new DateTime(2020, 5, 10, 15, 30, 0) };
            var filter = new DocumentFilter { FilterMode = Enums.FilterMode.Name, DF_DocName = "guitar" };
            // In Name mode the text is found within the name regardless of case.
            Assert.True(DocumentBusiness.MatchesFilter(document, filter));

            filter.DF_DocName = "chords";
            Assert.False(DocumentBusiness.MatchesFilter(document, filter));
            // Text that is not in the name still matches once DF_DocContentToo extends the search
            // to the description.
            filter.DF_DocContentToo = true;
            Assert.True(DocumentBusiness.MatchesFilter(document, filter));

            // Mode None ignores the text, so a name missing from the document still passes.
            filter.FilterMode = Enums.FilterMode.None;
            filter.DF_DocName = "piano";
            Assert.True(DocumentBusiness.MatchesFilter(document, filter));

            filter.DF_DocCategoryFID = 5;
            Assert.False(DocumentBusiness.MatchesFilter(document, filter));
            filter.DF_DocCategoryFID = 4;
            // Both bounds on the creation day include a creation in the afternoon of that day, so
            // the upper date covers its whole day.
            filter.DF_CreationDateTime_LowerDate = new DateTime(2020, 5, 10);
            filter.DF_CreationDateTime_UpperDate = new DateTime(2020, 5, 10);
            Assert.True(DocumentBusiness.MatchesFilter(document, filter));
            Assert.True(DocumentBusiness.IsFilterSet(filter));

            // A document with no publishing date fails once a publishing date bound is set.
            filter.DF_LastPublishingDateTime_UpperDate = new DateTime(2021, 1, 1);
            Assert.False(DocumentBusiness.MatchesFilter(document, filter));

            // An empty name with mode None counts as no filter. Such a filter passes even an empty
            // document, and so does a null filter.
            var cleared = new DocumentFilter { FilterMode = Enums.FilterMode.None, DF_DocName = "" };
            Assert.False(DocumentBusiness.IsFilterSet(cleared));
            Assert.True(DocumentBusiness.MatchesFilter(new Document(), cleared));
            Assert.True(DocumentBusiness.MatchesFilter(new Document(), null));
        }

        [Fact]
        public void The_cloud_filter_has_criteria_of_its_own_its_text_by_content_and_its_date_range_only_while_switched_on()
        {
            var document = new Document { DocName = "Guitar lessons", DocDescription = "Chords for beginners", CreationDateTime = new DateTime(2020, 5, 10) };

            // The text is matched against the description, where "beginners" occurs, and the date
            // range is ignored while the switch is off.
            Assert.True(DocumentBusiness.MatchesFilter(document, DocumentBusiness.CloudFilter("beginners", false, new DateTime(2021, 1, 1), null)));
            // With the switch on, the lower bound lies after the creation, so the document fails.
            Assert.False(DocumentBusiness.MatchesFilter(document, DocumentBusiness.CloudFilter("beginners", true, new DateTime(2021, 1, 1), null)));
            Assert.False(DocumentBusiness.MatchesFilter(document, DocumentBusiness.CloudFilter("piano", false, null, null)));
            // Blank text with the range switched off leaves the cloud filter unset.
            Assert.False(DocumentBusiness.IsFilterSet(DocumentBusiness.CloudFilter(" ", false, new DateTime(2021, 1, 1), null)));
        }
    }
}
