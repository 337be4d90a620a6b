/*
 * Checks how a document and its videos travel through a catalogue file. CatalogFile.Write turns
 * them into text, PathUtility encrypts that text into a .cmvi file and decrypts it back into an
 * .xml file beside it, and CatalogFile.Read rebuilds a Document, refusing malformed input with
 * InvalidDataException. CatalogFile.FitToDatabase then adapts a read document to the categories
 * and headers that already exist. Further tests cover importing the tables of a web document and
 * copying one document's properties onto another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CaldaZa;
using MyVideoIndex.AppRoot;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class CatalogFileTests
    {
        [Fact]
        public void An_exported_document_with_its_videos_is_read_back_from_the_encrypted_file()
        {
            // A unique folder per run keeps runs apart. It is not created here, so
            // EncryptTextToFile is expected to create it.
            string folder = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            try
            {
                // The name holds XML special characters, to prove they are escaped on writing and
                // restored on reading. IsSelectedForExport is set to show that it does not survive
                // the trip.
                var document = new Document
                {
                    DocumentID = Guid.NewGuid(), DocName = "Cooking & <baking>", DocCategoryFID = 3, DocumentTypeFID = 1,
                    ViewPriceCurrency = 12.5m, CreationDateTime = new DateTime(2021, 3, 4, 5, 6, 7), IsSelectedForExport = true
                };
                var video = new DocumentVideo_L01 { DocumentVideo_L01_ID = Guid.NewGuid(), OnlineVideoID = "abc123", VideoTitle = "Bread", MutedYN = true };

                string file = Path.Combine(folder, "Cooking.cmvi");
                PathUtility.EncryptTextToFile(CatalogFile.Write(document, new List<DocumentVideo_L01> { video }), file);
                // The plain name must not appear in the file, which shows that the text is
                // encrypted rather than copied.
                Assert.DoesNotContain("Cooking", File.ReadAllText(file));

                // The decrypted copy keeps the base name and takes the .xml extension, so
                // Cooking.cmvi becomes Cooking.xml. The returned value is a bare file name, so it
                // is combined with the folder again.
                string decrypted = PathUtility.DecryptFile2GivenDestinationFile(file, folder, Constants.CatalogImportFileExtension);
                Assert.Equal("Cooking.xml", decrypted);
                Document read = CatalogFile.Read(PathUtility.GetCMVIFileContent(Path.Combine(folder, decrypted)));

                Assert.Equal(document.DocumentID, read.DocumentID);
                Assert.Equal("Cooking & <baking>", read.DocName);
                Assert.Equal(12.5m, read.ViewPriceCurrency);
                Assert.Equal(document.CreationDateTime, read.CreationDateTime);
                // A property that was never set comes back as null, not as an empty string.
                Assert.Null(read.DocDescription);
                Assert.False(read.IsSelectedForExport);
                Assert.Single(read.Videos);
                Assert.Equal("abc123", read.Videos[0].OnlineVideoID);
                Assert.True(read.Videos[0].MutedYN);
                // The reader links each video to its document by setting DocumentFID, which was
                // never set on the written video.
                Assert.Equal(document.DocumentID, read.Videos[0].DocumentFID);
            }
            finally
            {
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void A_catalogue_from_another_installation_gets_the_headers_its_videos_hang_on_and_drops_an_unknown_category()
        {
            Guid header = Guid.NewGuid();
            var document = new Document { DocumentID = Guid.NewGuid(), DocName = "Theirs", DocCategoryFID = 7 };
            var videos = new List<DocumentVideo_L01>
            {
                new DocumentVideo_L01 { DocumentVideo_L01_ID = Guid.NewGuid(), ObjectGuid = header, ParagraphFID = 1, VideoTitle = "Bread" },
                new DocumentVideo_L01 { DocumentVideo_L01_ID = Guid.NewGuid(), ObjectGuid = header, ParagraphFID = 2, VideoTitle = "Cake" },
            };
            // Write followed by Read gives a fresh document, as an import from another
            // installation would.
            Document read = CatalogFile.Read(CatalogFile.Write(document, videos));

            // This database knows only category 1 and no header ids. Category 7 is therefore
            // cleared to null, and because both videos share one ObjectGuid with no header behind
            // it, exactly one header is built for them.
            List<DocumentHeader_L01> headers = CatalogFile.FitToDatabase(read, new[] { 1 }, new Guid[0]);
            Assert.Null(read.DocCategoryFID);
            Assert.Single(headers);
            // The header takes the shared guid as its id, the document id, and paragraph 1 and the
            // title Bread of the first video.
            Assert.Equal(new object[] { header, read.DocumentID, 1, "Bread" }, new object[] { headers[0].DocumentHeader_L01_ID, headers[0].DocumentFID, headers[0].DHL_01_ID, headers[0].DocHeaderText });
            // Each video yields one paragraph under the header, numbered 1 and 2 from its
            // ParagraphFID.
            Assert.Equal(new[] { 1, 2 }, headers[0].DocumentParagraph_L01s.Select(p => p.ParagraphID));
            Assert.All(headers[0].DocumentParagraph_L01s, p => Assert.Equal(new[] { header, read.DocumentID }, new[] { p.ObjectGuid, p.DocumentFID }));

            // FitToDatabase changed the earlier document, so a fresh one is read for the second
            // case. Here category 7 and the header both exist already, so no header is added and
            // the category stays.
            read = CatalogFile.Read(CatalogFile.Write(document, videos));
            Assert.Empty(CatalogFile.FitToDatabase(read, new[] { 7 }, new[] { header }));
            Assert.Equal(7, read.DocCategoryFID);
        }

        [Fact]
        public void Files_that_are_no_catalogue_are_refused()
        {
            string folder = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(folder);
                string text = Path.Combine(folder, "notes.txt");
                File.WriteAllText(text, "hello");
                // A file with another extension is refused with InvalidDataException, as is the
                // garbage file below.
                Assert.Throws<InvalidDataException>(() => PathUtility.DecryptFile2GivenDestinationFile(text, folder, Constants.CatalogImportFileExtension));

                string garbage = Path.Combine(folder, "garbage.cmvi");
                // Thirty-two arbitrary bytes under the right extension must also fail as invalid
                // data.
                File.WriteAllBytes(garbage, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32 });
                Assert.Throws<InvalidDataException>(() => PathUtility.DecryptFile2GivenDestinationFile(garbage, folder, Constants.CatalogImportFileExtension));

                // Read refuses, with the same exception type, text that is not XML, a wrong root
                // element, a document without a DocumentID and a non-numeric OrderNumber.
                Assert.Throws<InvalidDataException>(() => CatalogFile.Read("not xml"));
                Assert.Throws<InvalidDataException>(() => CatalogFile.Read("<OtherFile/>"));
                Assert.Throws<InvalidDataException>(() => CatalogFile.Read("<MyVideoIndexCatalogue version=\"1\"><Document><DocName>x</DocName></Document></MyVideoIndexCatalogue>"));
                Assert.Throws<InvalidDataException>(() => CatalogFile.Read("<MyVideoIndexCatalogue version=\"1\"><Document><DocumentID>" + Guid.NewGuid() + "</DocumentID><OrderNumber>many</OrderNumber></Document></MyVideoIndexCatalogue>"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void A_web_documents_tables_become_tables_of_the_imported_document()
        {
            Guid grid = Guid.NewGuid();
            Guid external = Guid.NewGuid();
            // The GridID attribute holds a guid followed by an underscore and a suffix; only the
            // guid part is expected in Table.GridID.
            var model = GalreRen.GarteLixService.XDocumentModel.Parse(
                "<WebDocument version=\"1.0.1\"><Table GridID=\"" + grid + "_637000\" Description=\"Prices\" ExternalFileGuid=\"" + external + "\" /><Paragraph /><Table /></WebDocument>");
            // A WebDocument root with version 1.0.1 selects the matching encoding scheme.
            Assert.Equal(XMLExportImport.enmExportEncodingScheme.XDocument_Version_1_0_1, XMLExportImport.FileTypeHelper.determineExportEncodingScheme(model, null));

            var document = new Document { DocumentID = Guid.NewGuid(), PublisherGUUserFID = Guid.NewGuid() };
            // The tables are read back below from Document.Tables1 of the in-memory document.
            new GalreRen.GarteLixService.XDocumentModel.XmlDocumentUnTyped(model).PersistIntoLocalDatabase(null, document);

            var tables = new List<Table>(document.Tables1);
            // The two Table elements give two tables in their order, and the Paragraph element
            // adds none.
            Assert.Equal(2, tables.Count);
            Assert.Equal(grid, tables[0].GridID);
            Assert.Equal("Prices", tables[0].Description);
            // ExternalFileGuid lands in PUB_GridID. A table without attributes gets a fresh GridID
            // and the document id in DOC_GridID.
            Assert.Equal(external, tables[0].PUB_GridID);
            Assert.Equal(document.DocumentID, tables[1].DOC_GridID);
            Assert.NotEqual(Guid.Empty, tables[1].GridID);

            Assert.Throws<InvalidDataException>(() => GalreRen.GarteLixService.XDocumentModel.Parse("<unclosed>"));
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<WebDocument version=\"1.0.1\"><Paragraph /></WebDocument>");
                // A web document with a paragraph but no table is refused on import with
                // InvalidDataException.
                Assert.Throws<InvalidDataException>(() => XMLExportImport.ImportDocument_LongRunningProcess.StartWebDocumentImport(file, Guid.NewGuid(), null));
            }
            finally
            {
                File.Delete(file);
            }
            // Without a version attribute the scheme is Unknown.
            Assert.Equal(XMLExportImport.enmExportEncodingScheme.Unknown, XMLExportImport.FileTypeHelper.determineExportEncodingScheme(GalreRen.GarteLixService.XDocumentModel.Parse("<WebDocument />"), null));
        }

        [Fact]
        public void A_copied_document_takes_the_properties_and_keeps_its_identity_and_place()
        {
            var source = new Document { DocumentID = Guid.NewGuid(), DocName = "Source", DocDescription = "Text", DocCategoryFID = 2, OrderNumber = 1, DocCodeID = "MVI-1" };
            var destination = new Document { DocumentID = Guid.NewGuid(), DocName = "Old", OrderNumber = 7, DocCodeID = "MVI-7", CatalogFK = 1 };
            Guid destinationID = destination.DocumentID;

            // CopyPropertiesTo returns its destination, so calls can be chained.
            Assert.Same(destination, source.CopyPropertiesTo(destination));
            Assert.Equal("Source", destination.DocName);
            Assert.Equal("Text", destination.DocDescription);
            Assert.Equal(2, destination.DocCategoryFID);
            // Identity (DocumentID, DocCodeID) and place (OrderNumber, CatalogFK) stay those of
            // the destination. The source is remembered in OriginalSourceDocumentID, and the
            // destination is flagged as changed.
            Assert.Equal(destinationID, destination.DocumentID);
            Assert.Equal(7, destination.OrderNumber);
            Assert.Equal("MVI-7", destination.DocCodeID);
            Assert.Equal(1, destination.CatalogFK);
            Assert.Equal(source.DocumentID, destination.OriginalSourceDocumentID);
            Assert.True(destination.IsChanged);
        }
    }
}
