using System;
using System.IO;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.DataSource;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The paragraph boxes show a video's and an image's files through the entities' computed members.
    public class EntityFilePathTests
    {
        [Fact]
        public void Local_video_path_expands_the_environment_and_is_found_on_disk()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mvi-videos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("MVI_TEST_VIDEOS", folder);
            try
            {
                var video = new DocumentVideo_L01 { VideoPath = "%MVI_TEST_VIDEOS%", VideoFileName = "talk.mp4" };
                Assert.Equal(Path.Combine(folder, "talk.mp4"), video.VideoFullPathAndName);
                Assert.False(video.LocalVideoFileExistsYN);

                File.WriteAllText(Path.Combine(folder, "talk.mp4"), "");
                Assert.True(video.LocalVideoFileExistsYN);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Original_and_stored_video_paths_join_folder_and_file_name()
        {
            var video = new DocumentVideo_L01 { OriginalVideoPath = Path.Combine("D:", "Camera"), OriginalVideoFileName = "day1.avi" };
            Assert.Equal(Path.Combine("D:", "Camera", "day1.avi"), video.OriginalVideoFilePathAndName);

            var video5 = new DocumentVideo_L05 { VideoPath = "%USERPROFILE%", VideoFileName = "day2.avi" };
            Assert.Equal(Path.Combine("%USERPROFILE%", "day2.avi"), video5.VideoFullFilePath);
        }

        [Fact]
        public void Image_and_thumbnail_lie_under_the_images_folder()
        {
            string before = Global.DocumentImagesPath;
            Global.DocumentImagesPath = Path.Combine(Path.GetTempPath(), "KEEPIT");
            try
            {
                var image = new DocumentImage_L01 { ImagePath = "Doc1", ImageFileName = "shot.large.png" };
                Assert.Equal(Path.Combine(Global.DocumentImagesPath, "Doc1", "shot.large.png"), image.ImageFullPathAndName);
                Assert.Equal(Path.Combine(Global.DocumentImagesPath, "Doc1", "shot.large_Thumb.png"), image.ThumbImageFullPathAndName);

                var stored = new DocumentImage_L05 { ImagePath = "Doc1", ImageFileName = "shot.png", ImageThumbFileName = "t_shot.jpg" };
                Assert.Equal(Path.Combine(Global.DocumentImagesPath, "Doc1", "t_shot.jpg"), stored.ThumbImageFullPathAndName);
            }
            finally
            {
                Global.DocumentImagesPath = before;
            }
        }

        [Fact]
        public void Attachment_type_picks_its_icon()
        {
            Assert.EndsWith("PDF_Acrobat_Icon_40x40.png", new DocumentImage_L01 { AttachmentTypeID = 6 }.AttachmentTypeImage);
            Assert.EndsWith("Page_Attachment_40x40.png", new DocumentImage_L05 { AttachmentTypeID = null }.AttachmentTypeImage);
        }

        [Fact]
        public void Creation_date_shows_a_short_year_this_year_and_a_full_year_before()
        {
            DateTime thisYear = new DateTime(DateTime.Now.Year, 1, 2, 15, 4, 0);
            DateTime earlier = new DateTime(2019, 3, 4, 9, 5, 0);

            Assert.Equal(thisYear.ToString("MM/dd/yy h:mm tt"), new DocumentImage_L01 { CreationDateTime = thisYear }.CreationDateTimeFormatted);
            Assert.Equal(earlier.ToString("MM/dd/yyyy h:mm tt"), new DocumentImage_L05 { CreationDateTime = earlier }.CreationDateTimeFormatted);
        }
    }
}
