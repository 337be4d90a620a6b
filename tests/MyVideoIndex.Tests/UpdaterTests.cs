/*
 * Checks UpdateDescriptor.IsNewerVersion, which compares the version in a remote update.xml text
 * with the one in a local file. It answers true when the remote version is higher, or when the
 * local file is missing or unreadable.
 */
using System;
using System.IO;
using MyVideoIndex.UtilityLibrary.ApplicationUpdate;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The update check compares the version of the update address's update.xml (branch EER2) with the shared storage folder's.
    public class UpdaterTests
    {
        /// <summary>
        /// Builds descriptor text for target platform EER2 and branch main, carrying the given
        /// version.
        /// </summary>
        private static string Descriptor(string version)
        {
            return "<applicationUpdate>\n  <uri targetPlatform=\"EER2\"><branchInfo>main</branchInfo></uri>\n"
                + "  <release><name>MyVideoIndex</name><version>" + version + "</version></release>\n</applicationUpdate>";
        }

        [Fact]
        public void Only_a_higher_remote_version_is_an_update()
        {
            string root = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            string local = Path.Combine(root, "update.xml");
            try
            {
                Directory.CreateDirectory(root);
                // There is no local file yet, so a readable remote version counts as newer.
                Assert.True(UpdateDescriptor.IsNewerVersion(Descriptor("1.0.0.0"), local));

                File.WriteAllText(local, Descriptor("1.2.0.0"));
                // Versions compare part by part as numbers, so 1.10 is above 1.2 even though plain
                // text order would put it below.
                Assert.True(UpdateDescriptor.IsNewerVersion(Descriptor("1.10.0.0"), local));
                Assert.False(UpdateDescriptor.IsNewerVersion(Descriptor("1.2.0.0"), local));
                Assert.False(UpdateDescriptor.IsNewerVersion(Descriptor("1.1.9.9"), local));

                // Cut-off XML, another target platform, or a version that is not a number is not
                // counted as an update.
                Assert.False(UpdateDescriptor.IsNewerVersion("<applicationUpdate", local));
                Assert.False(UpdateDescriptor.IsNewerVersion("<applicationUpdate><uri targetPlatform=\"X86\"><branchInfo/></uri><r><version>9.0</version></r></applicationUpdate>", local));
                Assert.False(UpdateDescriptor.IsNewerVersion(Descriptor("latest"), local));

                File.WriteAllText(local, "not a descriptor");
                // A local file that is not a descriptor is treated like a missing one, so the
                // remote version wins.
                Assert.True(UpdateDescriptor.IsNewerVersion(Descriptor("1.0.0.0"), local));
            }
            finally
            {
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }
    }
}
