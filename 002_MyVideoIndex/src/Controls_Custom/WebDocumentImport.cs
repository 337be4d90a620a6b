/*
 * Imports a web document file. StartWebDocumentImport reads the file and parses its XML into an
 * XDocumentModel, whose direct child elements of the root become nodes, and rejects files with no
 * Table node. The parsed document then goes to a BackgroundWorker running Execute; if that throws,
 * RemoveNewDocument deletes the document already stored before the error reaches the completed
 * handler. XmlDocumentUnTyped turns each Table node into a Table row attached to the document.
 * Helpers alongside find a file under a folder, read a file whole, report errors to the log and a
 * message box, probe the database, and map version "1.0.1" to an export scheme.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Linq;
using CaldaZa;

namespace GalreRen.GarteLixService
{
    /// <summary>
    /// Where the document's raw file comes from; the import sets RawFileFromGarteLixManaged.
    /// </summary>
    public enum WebDocumentSourceTypeEnum
    {
        RawFileFromSharedFolderWithCopy,
        RawFileFromGarteLixManaged,
        RawFileFromAllocation,
        Redmineproject
    }

    /// <summary>
    /// Kind of a parsed node; Parse makes only Element nodes.
    /// </summary>
    public enum enmXMLNodeType
    {
        Element,
        Text
    }

    /// <summary>
    /// Parse marks a node Table only when the element's local name is exactly "Table", and Other
    /// for any other name.
    /// </summary>
    public enum enmXMLElementType
    {
        Other,
        Table
    }

    public partial class WebDocument
    {
        /// <summary>
        /// Not required in the data contract, so a message without it keeps the enum's first value,
        /// RawFileFromSharedFolderWithCopy.
        /// </summary>
        [DataMember(IsRequired = false)]
        public WebDocumentSourceTypeEnum SourceType { get; set; }

        [DataMember(IsRequired = false)]
        public XDocumentModel XDocument { get; set; }
    }

    /// <summary>
    /// A web document's XML: the root's "version" attribute, and each child element a node ("Table" a table).
    /// </summary>
    [DataContract(Namespace = "http://gartelix.com/WebDocument")]
    public class XDocumentModel
    {
        /// <summary>
        /// Attribute name read for a table's ID; its value may carry a suffix after an underscore.
        /// </summary>
        public const string TABLE_GridID = "GridID";
        public const string TABLE_QueryTableStartTimeInNanosecToBeComparedTo = "QueryTableStartTimeInNanosecToBeComparedTo";
        /// <summary>
        /// Its first character is the separator that splits that suffix off.
        /// </summary>
        public const string underline = "_";

        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// Made empty on construction, so Parse can add to Subnodes at once.
        /// </summary>
        [DataMember]
        public Node MainDocumentPart { get; set; } = new Node();

        /// <summary>
        /// Returns the value of the first attribute whose key matches exactly, case-sensitive, or
        /// null when the list is null or holds no such key; later duplicates are ignored.
        /// </summary>
        public static string GetAttributeValue(List<NodeAttribute> attributes, string key)
        {
            NodeAttribute attribute = attributes == null ? null : attributes.FirstOrDefault(a => a.Key == key);
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>
        /// Reads only the root's direct children; elements nested inside them and any text are not
        /// turned into nodes.
        /// </summary>
        public static XDocumentModel Parse(string xml)
        {
            XElement root;
            try
            {
                // Input that is not well-formed XML becomes InvalidDataException, with the
                // XmlException kept as inner exception.
                root = XElement.Parse(xml);
            }
            catch (System.Xml.XmlException ex)
            {
                throw new InvalidDataException("The web document is not XML.", ex);
            }

            // The explicit string cast turns a missing version attribute into null instead of
            // throwing.
            XDocumentModel model = new XDocumentModel { Version = (string)root.Attribute("version") };
            foreach (XElement element in root.Elements())
            {
                // Keys keep only the local name, so a namespaced and a plain attribute of the same
                // name become duplicate keys, and GetAttributeValue then returns the first.
                Node node = new Node
                {
                    NodeType = enmXMLNodeType.Element,
                    ElementType = element.Name.LocalName == "Table" ? enmXMLElementType.Table : enmXMLElementType.Other,
                    Attributes = element.Attributes().Select(a => new NodeAttribute { Key = a.Name.LocalName, Value = a.Value }).ToList()
                };
                Guid externalFile;
                // A missing or malformed ExternalFileGuid leaves the node's value null; text such
                // as "abc" fails TryParse and is skipped without error.
                if (Guid.TryParse(GetAttributeValue(node.Attributes, "ExternalFileGuid"), out externalFile))
                    node.ExternalFileGuid = externalFile;
                model.MainDocumentPart.Subnodes.Add(node);
            }
            return model;
        }

        /// <summary>
        /// One XML attribute as a key and value, with the key's namespace dropped.
        /// </summary>
        [DataContract(Namespace = "http://gartelix.com/WebDocument")]
        public class NodeAttribute
        {
            [DataMember]
            public string Key { get; set; }

            [DataMember]
            public string Value { get; set; }
        }

        /// <summary>
        /// One parsed element; Parse fills Subnodes only on MainDocumentPart, and the nodes it
        /// creates keep theirs empty.
        /// </summary>
        [DataContract(Namespace = "http://gartelix.com/WebDocument")]
        public class Node
        {
            [DataMember]
            public enmXMLNodeType NodeType { get; set; }

            [DataMember]
            public enmXMLElementType ElementType { get; set; }

            [DataMember]
            public List<NodeAttribute> Attributes { get; set; } = new List<NodeAttribute>();

            /// <summary>
            /// Set by Parse from the ExternalFileGuid attribute and copied into a table's
            /// PUB_GridID.
            /// </summary>
            [DataMember]
            public Guid? ExternalFileGuid { get; set; }

            [DataMember]
            public List<Node> Subnodes { get; set; } = new List<Node>();
        }

        /// <summary>
        /// Wraps a parsed model so its Table nodes can be written into the local database as rows
        /// of a document.
        /// </summary>
        public class XmlDocumentUnTyped
        {
            private readonly XDocumentModel _Model;

            public XmlDocumentUnTyped(XDocumentModel model)
            {
                _Model = model;
            }

            /// <summary>
            /// The caller's SaveChanges stores the tables with the document.
            /// </summary>
            public void PersistIntoLocalDatabase(LMatrixEntities context, Document document)
            {
                // Creates the collection when the document has none, so tables can be added to a
                // new document.
                if (document.Tables1 == null)
                    document.Tables1 = new List<Table>();

                // Numbers start at 1 and count only Table nodes in document order; nodes Other,
                // Table, Table give the tables 1 and 2.
                int sequence = 0;
                foreach (Node table in _Model.MainDocumentPart.Subnodes.Where(n => n.NodeType == enmXMLNodeType.Element && n.ElementType == enmXMLElementType.Table))
                {
                    Guid gridID;
                    string gridText = GetAttributeValue(table.Attributes, TABLE_GridID);
                    // Only the part before the first underscore is parsed, so for "<guid>_2" the
                    // GUID part is used; a null, unparseable or Guid.Empty value gets a new GUID
                    // instead.
                    if (gridText == null || !Guid.TryParse(gridText.Split(underline[0])[0], out gridID) || gridID == Guid.Empty)
                        gridID = Guid.NewGuid();

                    // Date is the local time of the import, a missing Description becomes an empty
                    // string, and the creator falls back to Guid.Empty when the document has no
                    // publisher.
                    document.Tables1.Add(new Table
                    {
                        GridID = gridID,
                        Date = DateTime.Now,
                        Description = GetAttributeValue(table.Attributes, "Description") ?? string.Empty,
                        DOC_GridID = document.DocumentID,
                        PUB_GridID = table.ExternalFileGuid,
                        TABLE_SEQUENCENR = ++sequence,
                        DC_CREATORGridID = document.PublisherGUUserFID ?? Guid.Empty
                    });
                }
            }
        }
    }
}

namespace XMLExportImport
{
    using GalreRen.GarteLixService;

    /// <summary>
    /// Holds only the application name; it shares its short name with the model class in the other
    /// namespace, which is why code here spells that class out in full.
    /// </summary>
    public static class XDocumentModel
    {
        public const string applicationName = "MyVideoIndex";
    }

    /// <summary>
    /// Encodings an exported file can be recognised as; Unknown is the enum's default value.
    /// </summary>
    public enum enmExportEncodingScheme
    {
        Unknown,
        XDocument_Version_1_0_1
    }

    /// <summary>
    /// Holds the root folder path given at construction; callers outside cannot change it
    /// afterwards.
    /// </summary>
    public class FileSystemRepository
    {
        public FileSystemRepository(string rootPath)
        {
            RootPath = rootPath;
        }

        public string RootPath { get; private set; }
    }

    public static class FileTypeHelper
    {
        /// <summary>
        /// Only the exact version "1.0.1" maps to XDocument_Version_1_0_1; a null model, a missing
        /// version or any other string, such as "1.0.10", gives Unknown.
        /// </summary>
        public static enmExportEncodingScheme determineExportEncodingScheme(GalreRen.GarteLixService.XDocumentModel xDocument, FileSystemRepository repository)
        {
            return xDocument != null && xDocument.Version == "1.0.1" ? enmExportEncodingScheme.XDocument_Version_1_0_1 : enmExportEncodingScheme.Unknown;
        }
    }

    public static class Debugging_And_Error_Warning_Reporting
    {
        /// <summary>
        /// Logs caption and message joined by a space before showing the modal box, so the entry is
        /// written even while the box waits for OK.
        /// </summary>
        public static void Report(string message, string caption, MessageBoxIcon icon)
        {
            BusinessLib.Logging.Logger.Instance.Error(caption + " " + message);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }
    }

    public static class LMatrixEntitiesExtensions
    {
        /// <summary>
        /// True only for a non-null context whose Database.Exists returns true; any exception, a
        /// failed connection for one, is logged and gives false instead of propagating.
        /// </summary>
        public static bool IsReallyOpened(this LMatrixEntities context)
        {
            try
            {
                return context != null && context.Database.Exists();
            }
            catch (Exception ex)
            {
                BusinessLib.Logging.Logger.Instance.Error(ex.ToString());
                return false;
            }
        }
    }

    public partial class ImportDocument_LongRunningProcess
    {
        /// <summary>
        /// Reading, parsing and the table check run on the caller's thread, so a bad file throws
        /// here before any worker starts; only Execute runs in the background.
        /// </summary>
        public static void StartWebDocumentImport(string webDocumentFile, Guid currentGUUserID, RunWorkerCompletedEventHandler completed)
        {
            // The archive folder, file name and document name all come from the given path;
            // C:\a\b.xml gives C:\a, b.xml and b.
            WebDocument webDocument = new WebDocument
            {
                SourceType = WebDocumentSourceTypeEnum.RawFileFromGarteLixManaged,
                XDocument = GalreRen.GarteLixService.XDocumentModel.Parse(System.IO.File.ReadAllText(webDocumentFile)),
                WebDocArchivePath = Path.GetDirectoryName(webDocumentFile),
                WebDocArchiveFileName = Path.GetFileName(webDocumentFile),
                WebDocName = Path.GetFileNameWithoutExtension(webDocumentFile),
                GUUserFID = currentGUUserID
            };
            // Matches by ElementType only; since Parse gives every node the Element type, this
            // agrees with the filter the tables are later written with.
            if (!webDocument.XDocument.MainDocumentPart.Subnodes.Any(n => n.ElementType == GalreRen.GarteLixService.enmXMLElementType.Table))
                throw new InvalidDataException("The web document holds no table to import.");

            BackgroundWorker worker = new BackgroundWorker();
            // The process is built with null as its first argument; the parsed WebDocument reaches
            // it as the worker's argument inside DoWorkEventArgs.
            ImportDocument_LongRunningProcess process = new ImportDocument_LongRunningProcess(null, worker, currentGUUserID);
            worker.DoWork += (sender, e) =>
            {
                // Cleanup runs on the worker thread, and the rethrow lets BackgroundWorker hand
                // the exception to the completed handler through
                // RunWorkerCompletedEventArgs.Error.
                try
                {
                    process.Execute(e);
                }
                catch
                {
                    process.RemoveNewDocument();
                    throw;
                }
            };
            // The handler is attached before RunWorkerAsync so it is in place when the work ends.
            worker.RunWorkerCompleted += completed;
            worker.RunWorkerAsync(webDocument);
        }

        /// <summary>
        /// A failed import has stored the document already; its tables come with a later save, the one that failed.
        /// </summary>
        private void RemoveNewDocument()
        {
            // A new context holds none of the failed import's pending changes, so its SaveChanges
            // only performs this delete.
            using (LMatrixEntities context = new LMatrixEntities())
            {
                // Looks the document up by key; nothing happens when no document was created or it
                // never reached the database.
                Document stored = NewDocument == null ? null : context.Documents.Find(NewDocument.DocumentID);
                if (stored != null)
                {
                    context.Documents.Remove(stored);
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The import is started with no other database named.
        /// </summary>
        private static LMatrixEntities CreateDBMainEssentialUsageContext(string currentlyUsedDB)
        {
            return new LMatrixEntities();
        }
    }

    public static class GarteLixServiceClientExtensions
    {
        public static string GetRegistryStoredRootPath(this GalreRen.GarteLixService.GarteLixServiceClient client)
        {
            return RegistryManipulation.GetRegistryStoredGarteLixKEEPITStoragePath();
        }
    }
}

namespace XMLExportImportHelper
{
    public static class FileHelper
    {
        /// <summary>
        /// Returns the full path of the first file matching fileName anywhere under rootFolder, in
        /// the order the file system enumerates; fileName may hold wildcards such as *.xml. A
        /// missing folder or no match throws FileNotFoundException.
        /// </summary>
        public static string FindDirectory(string rootFolder, string fileName)
        {
            string found = Directory.Exists(rootFolder)
                ? Directory.EnumerateFiles(rootFolder, fileName, SearchOption.AllDirectories).FirstOrDefault()
                : null;
            if (found == null)
                throw new FileNotFoundException("The web document " + fileName + " is not in " + rootFolder, fileName);
            return found;
        }
    }
}

namespace CaldaZa
{
    /// <summary>
    /// Reads a whole file as text in one go; Name is the file name with extension and FullPath the
    /// path as passed.
    /// </summary>
    public class FileDatabase
    {
        public string Name { get; private set; }

        public string FullPath { get; private set; }

        public string Content { get; private set; }

        public static FileDatabase ReadFile(string filePath)
        {
            // Read errors, a missing file for one, propagate from File.ReadAllText.
            return new FileDatabase { Name = Path.GetFileName(filePath), FullPath = filePath, Content = System.IO.File.ReadAllText(filePath) };
        }
    }
}
