/*
 * Decides whether to offer an update by reading a version out of two descriptors, the remote
 * contents and a local file, and comparing them as System.Version values. IsNewerVersion passes
 * each through VersionOfContents, which turns blank or malformed XML into null, and that calls
 * VersionOf to walk the descriptor to its version element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MyVideoIndex.UtilityLibrary.ApplicationUpdate
{
    /// <summary>
    /// update.xml: an applicationUpdate element whose uri for the target
    /// platform EER2 is followed by an element whose last child holds the version, as Updater.LocalVersion2 reads it.
    /// </summary>
    public static class UpdateDescriptor
    {
        public const string TargetPlatform = "EER2";

        public static string VersionOf(XDocument descriptor)
        {
            // Only a uri that has a branchInfo child counts; the first one that matches is used.
            XElement uri = descriptor.Elements("applicationUpdate").Elements("uri")
                .FirstOrDefault(c => (string)c.Attribute("targetPlatform") == TargetPlatform && c.Elements("branchInfo").Any());
            // NextNode is used as is, so a comment or text node right after the uri gives null and
            // no version.
            XElement release = uri == null ? null : uri.NextNode as XElement;
            XElement version = release == null ? null : release.LastNode as XElement;
            return version == null ? null : version.Value;
        }

        public static bool IsNewerVersion(string remoteContents, string localVersionFile)
        {
            Version remoteVersion;
            // A remote version that can't be read never offers an update.
            if (!Version.TryParse(VersionOfContents(remoteContents), out remoteVersion)) return false;

            Version localVersion;
            string localContents = File.Exists(localVersionFile) ? File.ReadAllText(localVersionFile) : null;
            // A missing or unreadable local version counts as older. E.g. remote 1.2.10 against
            // local 1.2.9 is newer, as Version compares each part as a number.
            if (!Version.TryParse(VersionOfContents(localContents), out localVersion)) return true;

            return remoteVersion > localVersion;
        }

        private static string VersionOfContents(string contents)
        {
            if (string.IsNullOrWhiteSpace(contents)) return null;
            try
            {
                return VersionOf(XDocument.Parse(contents));
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }
    }
}
