/*
 * Checks two sorters used by the editor panels. HistoryPointFilter.Matches takes a filter name, an
 * address and a visit date and decides whether that history point belongs under the filter.
 * AttachmentService.TypeOf sorts a file into an AttachmentType by its extension.
 */
using System;
using MyVideoIndex.PersistenceModel;
using MyVideoIndex.UtilityLibrary.Helper;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class EditorPanelsTests
    {
        /// <summary>
        /// A fixed clock is passed as the current time, so the Months and Years cases do not depend
        /// on the day the tests run.
        /// </summary>
        private static readonly DateTime Now = new DateTime(2026, 5, 20, 12, 0, 0);

        [Fact]
        public void History_filters_take_web_pages_video_pages_files_and_visits_of_this_month_or_year_and_refuse_the_rest()
        {
            Assert.True(HistoryPointFilter.Matches("Web Docs", "https://example.org/guide/knots", Now, Now));
            // A YouTube watch page is a video page, so Web Docs refuses it and Web Videos takes
            // it.
            Assert.False(HistoryPointFilter.Matches("Web Docs", "https://www.youtube.com/watch?v=vid1", Now, Now));
            Assert.True(HistoryPointFilter.Matches("Web Videos", "https://www.youtube.com/watch?v=vid1", Now, Now));
            Assert.True(HistoryPointFilter.Matches("Web Videos", "https://vimeo.com/123", Now, Now));
            Assert.True(HistoryPointFilter.Matches("Videos", "http://files.example/clip.MP4", Now, Now));
            Assert.True(HistoryPointFilter.Matches("Images", "http://files.example/a/b.png?size=2", Now, Now));
            Assert.True(HistoryPointFilter.Matches("Docs", "http://files.example/manual.pdf", Now, Now));
            // Addresses ending in a file extension go to the file filters, so the PDF counts as
            // Docs and not as a Web Docs page. Extension matching ignores case (MP4) and the query
            // string (png?size=2).
            Assert.False(HistoryPointFilter.Matches("Web Docs", "http://files.example/manual.pdf", Now, Now));

            Assert.True(HistoryPointFilter.Matches("Months", "https://example.org", new DateTime(2026, 5, 1), Now));
            // Months needs the same month of the same year: May 2025 fails against May 2026.
            Assert.False(HistoryPointFilter.Matches("Months", "https://example.org", new DateTime(2025, 5, 1), Now));
            Assert.True(HistoryPointFilter.Matches("Years", "https://example.org", new DateTime(2026, 1, 1), Now));

            // A missing visit date, text that is not an address, an ftp address or an unknown
            // filter name all give false.
            Assert.False(HistoryPointFilter.Matches("Months", "https://example.org", null, Now));
            Assert.False(HistoryPointFilter.Matches("Web Docs", "not an address", Now, Now));
            Assert.False(HistoryPointFilter.Matches("Web Docs", "ftp://example.org/file", Now, Now));
            Assert.False(HistoryPointFilter.Matches("Podcasts", "https://example.org", Now, Now));
        }

        [Fact]
        public void Attachments_are_sorted_by_their_files_extension()
        {
            Assert.Equal(AttachmentType.Document, AttachmentService.TypeOf("Manual.PDF"));
            Assert.Equal(AttachmentType.Spreadsheet, AttachmentService.TypeOf(@"C:\data\sheet.xlsx"));
            Assert.Equal(AttachmentType.Image, AttachmentService.TypeOf("photo.jpeg"));
            // A name without an extension, or null, gives Other; the extension's case and a full
            // path make no difference.
            Assert.Equal(AttachmentType.Other, AttachmentService.TypeOf("notes"));
            Assert.Equal(AttachmentType.Other, AttachmentService.TypeOf(null));
        }
    }
}
