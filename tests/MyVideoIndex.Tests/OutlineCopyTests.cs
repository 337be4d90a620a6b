/*
 * Checks EntityCopy.CopyEntityValues between rows of different outline levels. It carries over the
 * values the two types share but leaves each target's key and place fields as they were.
 */
using System;
using CaldaZa;
using MyVideoIndex.AppRoot;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class OutlineCopyTests
    {
        [Fact]
        public void A_copy_into_another_level_takes_the_code_list_choices_and_the_pictures_values_and_keeps_its_own_place()
        {
            var paragraph = new DocumentParagraph_L04 { DocumentParagraph_L04_ID = Guid.NewGuid(), DocumentFID = Guid.NewGuid(), DHL_01_FID = 9, ParagraphID = 7, CodeListNumericItemFID = 12, CodeListAlfanumericItemFID = "B7", AC1ConstraintFID = 3 };
            var paragraphCopy = new DocumentParagraph_L02 { DocumentParagraph_L02_ID = Guid.NewGuid(), DHL_01_FID = 1, ParagraphID = 2 };
            var image = new DocumentImage_L04 { DocumentImage_L04_ID = Guid.NewGuid(), ParagraphFID = 7, DocumentParagraphID_Ref = paragraph.DocumentParagraph_L04_ID, ImageTitle = "Knot", ImageFileName = "knot.png", ContentTypeIorA = "I" };
            var imageCopy = new DocumentImage_L02 { DocumentImage_L02_ID = Guid.NewGuid(), ParagraphFID = 2 };
            Guid paragraphKey = paragraphCopy.DocumentParagraph_L02_ID, imageKey = imageCopy.DocumentImage_L02_ID;

            // Trace: CodeListNumericItemFID 12, "B7" and AC1ConstraintFID 3 come over. The key,
            // DHL_01_FID 1 and ParagraphID 2 stay, and DocumentFID stays Guid.Empty even though
            // the source has one.
            EntityCopy.CopyEntityValues(paragraph, paragraphCopy);
            // The picture's title, file name and content type come over, while its key and
            // ParagraphFID 2 stay.
            EntityCopy.CopyEntityValues(image, imageCopy);

            Assert.Equal(new object[] { 12, "B7", 3 }, new object[] { paragraphCopy.CodeListNumericItemFID, paragraphCopy.CodeListAlfanumericItemFID, paragraphCopy.AC1ConstraintFID });
            Assert.Equal(new object[] { paragraphKey, Guid.Empty, 1, 2 }, new object[] { paragraphCopy.DocumentParagraph_L02_ID, paragraphCopy.DocumentFID, paragraphCopy.DHL_01_FID, paragraphCopy.ParagraphID });
            Assert.Equal(new[] { "Knot", "knot.png", "I" }, new[] { imageCopy.ImageTitle, imageCopy.ImageFileName, imageCopy.ContentTypeIorA });
            Assert.Equal(new object[] { imageKey, 2 }, new object[] { imageCopy.DocumentImage_L02_ID, imageCopy.ParagraphFID });
        }
    }
}
