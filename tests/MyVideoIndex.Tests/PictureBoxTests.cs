/*
 * Checks that a level-four picture box built over a document image row exposes the row's ID,
 * writes title changes straight into the row, and derives its thumbnail path and attachment-type
 * icon from the row's fields.
 */
using System;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The paragraph boxes list a level's pictures through its DI_Lnn_Box; Delete finds the row by DocumentImage_Lnn_ID.
    public class PictureBoxTests
    {
        [Fact]
        public void L04_picture_box_shows_its_row_and_writes_back_to_it()
        {
            var row = new DocumentImage_L04 { DocumentImage_L04_ID = Guid.NewGuid(), ImageTitle = "Knot", ImagePath = "p", ImageFileName = "knot.png", ContentTypeIorA = "I", AttachmentTypeID = 6 };

            IDI_Lnn_Box box = new DI_L04_Box(null, null, row);
            box.ImageTitle = "Bowline";

            Assert.Equal(row.DocumentImage_L04_ID, box.DocumentImage_Lnn_ID);
            Assert.Equal("Bowline", row.ImageTitle);
            // The test expects the thumbnail name to insert _Thumb before the extension, so
            // knot.png gives knot_Thumb.png.
            Assert.EndsWith("knot_Thumb.png", box.ThumbImageFullPathAndName);
            Assert.Equal("Resources/images/AttachmentTypeImages/PDF_Acrobat_Icon_40x40.png", box.AttachmentTypeImage);
        }
    }
}
