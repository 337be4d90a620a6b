/*
 * Checks that DocumentContentCopy, made for one destination document, copies a source outline
 * level by level: headers first, then paragraphs, then pictures and videos. Each copy gets a new
 * key and hangs under the copy of its former parent, which shows that the copier remembers what it
 * has already copied. Paragraph text can be copied as plain XAML or kept coloured. The source rows
 * stay as they were.
 */
using System;
using CaldaZa;
using MyVideoIndex.AppRoot;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class DuplicateContentTests
    {
        // A paragraph's coloured text, as the editor keeps it (XamlWriter.Save of its FlowDocument).
        const string ColouredText = "<FlowDocument PagePadding=\"5,0,5,0\" AllowDrop=\"True\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">"
            + "<Paragraph><Run Foreground=\"#FFFF0000\">Red</Run><Run xml:space=\"preserve\"> text.</Run><LineBreak /><Bold>Next</Bold></Paragraph>"
            + "<Paragraph FontSize=\"20\">Big</Paragraph></FlowDocument>";

        [Fact]
        public void The_duplicate_holds_the_outline_with_its_paragraphs_coloured_or_plain_pictures_and_videos_under_the_copied_headers()
        {
            Guid source = Guid.NewGuid(), destination = Guid.NewGuid();
            var h1 = new DocumentHeader_L01 { DocumentHeader_L01_ID = Guid.NewGuid(), DocumentFID = source, DHL_01_ID = 1, DocHeaderText = "Chapter" };
            // h2's FirstLevelFid 1 and SecondLevelId 2 are what its paragraph copy later reports
            // as DHL_01_FID and DHL_02_FID.
            var h2 = new DocumentHeader_L02 { DocumentHeader_L02_ID = Guid.NewGuid(), DocumentFID = source, FirstLevelFid = 1, SecondLevelId = 2, ObjectGuid = h1.DocumentHeader_L01_ID };
            var h3 = new DocumentHeader_L03 { DocumentHeader_L03_ID = Guid.NewGuid(), DocumentFID = source, ObjectGuid = h2.DocumentHeader_L02_ID };
            var p1 = new DocumentParagraph_L01 { DocumentParagraph_L01_ID = Guid.NewGuid(), DocumentFID = source, ObjectGuid = h1.DocumentHeader_L01_ID, ParagraphID = 1, OrderID = 1, DParagraph01 = "text", RDParagraph01 = ColouredText };
            var p2 = new DocumentParagraph_L02 { DocumentParagraph_L02_ID = Guid.NewGuid(), DocumentFID = source, ObjectGuid = h2.DocumentHeader_L02_ID, ParagraphID = 4, OrderID = 3, DParagraph01 = "more", RDParagraph01 = ColouredText };
            var image = new DocumentImage_L01 { DocumentImage_L01_ID = Guid.NewGuid(), DocumentFID = source, ObjectGuid = h1.DocumentHeader_L01_ID, ParagraphFID = 1, ImageFileName = "a.png" };
            // The video's DocumentParagraphID_Ref is a random key; its copy should point to the
            // paragraph copy that AddParagraphCopy registers later.
            var video = new DocumentVideo_L03 { DocumentVideo_L03_ID = Guid.NewGuid(), DocumentFID = source, ObjectGuid = h3.DocumentHeader_L03_ID, ParagraphFID = 2, DocumentParagraphID_Ref = Guid.NewGuid(), OnlineVideoID = "abc" };

            var copy = new DocumentContentCopy(destination);
            var c1 = (DocumentHeader_L01)copy.CopyHeader(h1);
            var c2 = (DocumentHeader_L02)copy.CopyHeader(h2);
            var c3 = (DocumentHeader_L03)copy.CopyHeader(h3);
            // A header whose ObjectGuid names no copied header has no place in the destination, so
            // the test expects null rather than a copy.
            Assert.Null(copy.CopyHeader(new DocumentHeader_L03 { ObjectGuid = Guid.NewGuid() }));

            Assert.NotEqual(h1.DocumentHeader_L01_ID, c1.DocumentHeader_L01_ID);
            Assert.Equal(destination, c1.DocumentFID);
            Assert.Equal("Chapter", c1.DocHeaderText);
            Assert.Equal(c1.DocumentHeader_L01_ID, c2.ObjectGuid);
            Assert.Equal(c2.DocumentHeader_L02_ID, c3.ObjectGuid);
            // The source header still points at its source parent, so copying did not rewrite the
            // rows it read.
            Assert.Equal(h1.DocumentHeader_L01_ID, h2.ObjectGuid);

            // With false the coloured text is turned into plain XAML; with true it is kept as it
            // stands.
            var cp1 = (DocumentParagraph_L01)copy.CopyParagraph(p1, false);
            var cp2 = (DocumentParagraph_L02)copy.CopyParagraph(p2, true);
            Assert.Null(copy.CopyParagraph(new DocumentParagraph_L02 { ObjectGuid = Guid.NewGuid() }, true));
            Assert.Equal(c1.DocumentHeader_L01_ID, cp1.ObjectGuid);
            Assert.Equal(destination, cp1.DocumentFID);
            Assert.Equal("text", cp1.DParagraph01);
            // In the plain form the Foreground, Bold, FontSize, PagePadding and AllowDrop settings
            // are gone, and the Bold's text and each paragraph's bare text become plain Runs.
            // xml:space="preserve" moves to the root, so the space before "text." survives.
            Assert.Equal("<FlowDocument xml:space=\"preserve\" xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">"
                + "<Paragraph><Run>Red</Run><Run> text.</Run><LineBreak /><Run>Next</Run></Paragraph><Paragraph><Run>Big</Run></Paragraph></FlowDocument>", cp1.RDParagraph01);
            Assert.Equal(ColouredText, p1.RDParagraph01);
            Assert.Equal(c2.DocumentHeader_L02_ID, cp2.ObjectGuid);
            // Trace: the level numbers 1 and 2 come from the copied header h2, while ParagraphID 4
            // and OrderID 3 come from p2 itself.
            Assert.Equal(new[] { 1, 2, 4, 3 }, new[] { cp2.DHL_01_FID, cp2.DHL_02_FID, cp2.ParagraphID, (int)cp2.OrderID });
            Assert.Equal("more", cp2.DParagraph01);
            Assert.Equal(ColouredText, cp2.RDParagraph01);

            // AddParagraphCopy registers a paragraph copy that the copier did not make itself. Its
            // ParagraphID 2 matches the ParagraphFID 2 of the video under h3, which lets that
            // video's copy reference it.
            var cp3 = new DocumentParagraph_L03 { DocumentParagraph_L03_ID = Guid.NewGuid(), ObjectGuid = c3.DocumentHeader_L03_ID, ParagraphID = 2 };
            copy.AddParagraphCopy(cp3, false);

            var ci = (DocumentImage_L01)copy.CopyAttachment(image);
            var cv = (DocumentVideo_L03)copy.CopyAttachment(video);
            // The test expects null for an L02 video whose ParagraphFID 9 matches no copied
            // paragraph under h2's copy.
            Assert.Null(copy.CopyAttachment(new DocumentVideo_L02 { ObjectGuid = h2.DocumentHeader_L02_ID, ParagraphFID = 9 }));
            Assert.Equal(c1.DocumentHeader_L01_ID, ci.ObjectGuid);
            Assert.Equal(new object[] { destination, 1, "a.png" }, new object[] { ci.DocumentFID, ci.ParagraphFID, ci.ImageFileName });
            Assert.NotEqual(image.DocumentImage_L01_ID, ci.DocumentImage_L01_ID);
            Assert.Equal(c3.DocumentHeader_L03_ID, cv.ObjectGuid);
            Assert.Equal(cp3.DocumentParagraph_L03_ID, cv.DocumentParagraphID_Ref);
            Assert.Equal("abc", cv.OnlineVideoID);
        }
    }
}
