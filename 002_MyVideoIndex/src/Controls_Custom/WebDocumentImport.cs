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
    /// Where a web document to import comes from.
    /// </summary>
    public enum WebDocumentSourceTypeEnum
    {
        RawFileFromSharedFolderWithCopy,
        RawFileFromGarteLixManaged,
        RawFileFromAllocation,
        Redmineproject
    }

    public enum enmXMLNodeType
    {
        Element,
        Text
    }

    public enum enmXMLElementType
    {
        Other,
        Table
    }

    /// <summary>
    /// What an import reads of a web document beyond its catalogue data: where it comes from and its XML content.
    /// Its file is WebDocArchiveFileName in WebDocArchivePath.
    /// </summary>
    public partial class WebDocument
    {
        [DataMember(IsRequired = false)]
        public WebDocumentSourceTypeEnum SourceType { get; set; }

        [DataMember(IsRequired = false)]
        public XDocumentModel XDocument { get; set; }
    }

    /// <summary>
    /// The content of a web document as nodes: its main part holds the elements (tables among them) with their
    /// attributes. Read from XML by Parse: the root's "version" attribute, and each child element a node.
    /// </summary>
    [DataContract(Namespace = "http://gartelix.com/WebDocument")]
    public class XDocumentModel
    {
        public const string TABLE_GridID = "GridID";
        public const string TABLE_QueryTableStartTimeInNanosecToBeComparedTo = "QueryTableStartTimeInNanosecToBeComparedTo";
        public const string underline = "_";

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public Node MainDocumentPart { get; set; } = new Node();

        /// <summary>
        /// The value of the attribute with the key, or null.
        /// </summary>
        public static string GetAttributeValue(List<NodeAttribute> attributes, string key)
        {
            NodeAttribute attribute = attributes == null ? null : attributes.FirstOrDefault(a => a.Key == key);
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>
        /// The model of a web document's XML; XML that does not parse throws InvalidDataException.
        /// </summary>
        public static XDocumentModel Parse(string xml)
        {
            XElement root;
            try
            {
                root = XElement.Parse(xml);
            }
            catch (System.Xml.XmlException ex)
            {
                throw new InvalidDataException("The web document is not XML.", ex);
            }

            XDocumentModel model = new XDocumentModel { Version = (string)root.Attribute("version") };
            foreach (XElement element in root.Elements())
            {
                Node node = new Node
                {
                    NodeType = enmXMLNodeType.Element,
                    ElementType = element.Name.LocalName == "Table" ? enmXMLElementType.Table : enmXMLElementType.Other,
                    Attributes = element.Attributes().Select(a => new NodeAttribute { Key = a.Name.LocalName, Value = a.Value }).ToList()
                };
                Guid externalFile;
                if (Guid.TryParse(GetAttributeValue(node.Attributes, "ExternalFileGuid"), out externalFile))
                    node.ExternalFileGuid = externalFile;
                model.MainDocumentPart.Subnodes.Add(node);
            }
            return model;
        }

        [DataContract(Namespace = "http://gartelix.com/WebDocument")]
        public class NodeAttribute
        {
            [DataMember]
            public string Key { get; set; }

            [DataMember]
            public string Value { get; set; }
        }

        [DataContract(Namespace = "http://gartelix.com/WebDocument")]
        public class Node
        {
            [DataMember]
            public enmXMLNodeType NodeType { get; set; }

            [DataMember]
            public enmXMLElementType ElementType { get; set; }

            [DataMember]
            public List<NodeAttribute> Attributes { get; set; } = new List<NodeAttribute>();

            [DataMember]
            public Guid? ExternalFileGuid { get; set; }

            [DataMember]
            public List<Node> Subnodes { get; set; } = new List<Node>();
        }

        /// <summary>
        /// Stores the content of a web document without a typed schema: each table element becomes a Table of the
        /// document.
        /// </summary>
        public class XmlDocumentUnTyped
        {
            private readonly XDocumentModel _Model;

            public XmlDocumentUnTyped(XDocumentModel model)
            {
                _Model = model;
            }

            /// <summary>
            /// Adds a Table to the document for each table element (its GridID attribute, else a new one); the
            /// context stores them with the document on SaveChanges.
            /// </summary>
            public void PersistIntoLocalDatabase(LMatrixEntities context, Document document)
            {
                if (document.Tables1 == null)
                    document.Tables1 = new List<Table>();

                int sequence = 0;
                foreach (Node table in _Model.MainDocumentPart.Subnodes.Where(n => n.NodeType == enmXMLNodeType.Element && n.ElementType == enmXMLElementType.Table))
                {
                    Guid gridID;
                    string gridText = GetAttributeValue(table.Attributes, TABLE_GridID);
                    if (gridText == null || !Guid.TryParse(gridText.Split(underline[0])[0], out gridID) || gridID == Guid.Empty)
                        gridID = Guid.NewGuid();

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
    /// The folder name the application keeps its imports under in the shared storage.
    /// </summary>
    public static class XDocumentModel
    {
        public const string applicationName = "MyVideoIndex";
    }

    public enum enmExportEncodingScheme
    {
        Unknown,
        XDocument_Version_1_0_1
    }

    /// <summary>
    /// The shared storage folder the files of web documents are kept in.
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
        /// The encoding scheme of a web document's export, by the version its XML states.
        /// </summary>
        public static enmExportEncodingScheme determineExportEncodingScheme(GalreRen.GarteLixService.XDocumentModel xDocument, FileSystemRepository repository)
        {
            return xDocument != null && xDocument.Version == "1.0.1" ? enmExportEncodingScheme.XDocument_Version_1_0_1 : enmExportEncodingScheme.Unknown;
        }
    }

    public static class Debugging_And_Error_Warning_Reporting
    {
        /// <summary>
        /// Logs the message and shows it to the user under the caption.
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
        /// True when the context's database can be reached.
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
        /// Imports the web document file (its XML) into the configured database in a background worker, as a new
        /// document of the user; completed gets the worker's result, and a failed import leaves no document. A file
        /// without a table holds nothing to import: it throws InvalidDataException.
        /// </summary>
        public static void StartWebDocumentImport(string webDocumentFile, Guid currentGUUserID, RunWorkerCompletedEventHandler completed)
        {
            WebDocument webDocument = new WebDocument
            {
                SourceType = WebDocumentSourceTypeEnum.RawFileFromGarteLixManaged,
                XDocument = GalreRen.GarteLixService.XDocumentModel.Parse(System.IO.File.ReadAllText(webDocumentFile)),
                WebDocArchivePath = Path.GetDirectoryName(webDocumentFile),
                WebDocArchiveFileName = Path.GetFileName(webDocumentFile),
                WebDocName = Path.GetFileNameWithoutExtension(webDocumentFile),
                GUUserFID = currentGUUserID
            };
            if (!webDocument.XDocument.MainDocumentPart.Subnodes.Any(n => n.ElementType == GalreRen.GarteLixService.enmXMLElementType.Table))
                throw new InvalidDataException("The web document holds no table to import.");

            BackgroundWorker worker = new BackgroundWorker();
            ImportDocument_LongRunningProcess process = new ImportDocument_LongRunningProcess(null, worker, currentGUUserID);
            worker.DoWork += (sender, e) =>
            {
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
            worker.RunWorkerCompleted += completed;
            worker.RunWorkerAsync(webDocument);
        }

        /// <summary>
        /// Takes the document a failed import stored out of the database again (its tables are stored by a later save,
        /// the one that failed).
        /// </summary>
        private void RemoveNewDocument()
        {
            using (LMatrixEntities context = new LMatrixEntities())
            {
                Document stored = NewDocument == null ? null : context.Documents.Find(NewDocument.DocumentID);
                if (stored != null)
                {
                    context.Documents.Remove(stored);
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// A context on the configured database (the import is started with no other database named).
        /// </summary>
        private static LMatrixEntities CreateDBMainEssentialUsageContext(string currentlyUsedDB)
        {
            return new LMatrixEntities();
        }
    }

    public static class GarteLixServiceClientExtensions
    {
        /// <summary>
        /// The root of the GarteLix shared storage (KEEPIT_Storage_FileShare_Root) this machine's registry holds.
        /// </summary>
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
        /// The full path of the file of that name below the folder (the first one found).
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
    /// A web document's file in the shared storage.
    /// </summary>
    public class FileDatabase
    {
        public string Name { get; private set; }

        public string FullPath { get; private set; }

        public string Content { get; private set; }

        public static FileDatabase ReadFile(string filePath)
        {
            return new FileDatabase { Name = Path.GetFileName(filePath), FullPath = filePath, Content = System.IO.File.ReadAllText(filePath) };
        }
    }
}
