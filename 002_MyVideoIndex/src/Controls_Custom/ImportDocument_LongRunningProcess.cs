/*
 * Imports a dropped web document into the local database on a background thread. Execute takes the
 * WebDocument from the DoWorkEventArgs, opens one context for CurrentlyUsedDB and branches on the
 * document's source type. Shared-folder files go through Execute_ImportDocumentFiles and managed
 * files through ImportManagedWebDocument, and both leave their Document in NewDocument. When no
 * branch produced one, Execute adds a Document itself, stamps each grid table in the XML with a
 * shared tick value, and inserts one Table row per table element. Use the constructor with
 * arguments first, because Execute reads CurrentlyUsedDB and CurrentGUUserID from the state it
 * sets.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace XMLExportImport
{
    public partial class ImportDocument_LongRunningProcess
    {
        #region private variables

        /// <summary>
        /// The WebDocument taken from the worker argument; Execute sets it, and the generic insert
        /// later reads the archive file name and XML tables from it.
        /// </summary>
        private GalreRen.GarteLixService.WebDocument _DroppedWebDocument;
        /// <summary>
        /// The Document created by whichever import path ran; Execute returns early once it is
        /// non-null, so it also signals that no further insert is needed.
        /// </summary>
        private CaldaZa.Document _NewDocument;

        private string _CurrentlyUsedDB;
        private Guid _CurrentGUUserID;

        private string _XML_search_text;
        private BackgroundWorker _DownloadWebDocument_BWorker;

        #endregion

        #region Properties

        public GalreRen.GarteLixService.WebDocument DroppedWebDocument
        {
            get { return _DroppedWebDocument; }
            private set { _DroppedWebDocument = value; }
        }

        public CaldaZa.Document NewDocument
        {
            get { return _NewDocument; }
            private set { _NewDocument = value; }
        }

        public string CurrentlyUsedDB
        {
            get { return _CurrentlyUsedDB; }
            private set { _CurrentlyUsedDB = value; }
        }

        public Guid CurrentGUUserID
        {
            get { return _CurrentGUUserID; }
            private set { _CurrentGUUserID = value; }
        }

        public BackgroundWorker DownloadWebDocument_BWorker
        {
            get { return _DownloadWebDocument_BWorker; }
            private set { _DownloadWebDocument_BWorker = value; }
        }

        #endregion

        #region Constructors

        public ImportDocument_LongRunningProcess()
        {

        }

        /// <summary>
        /// Only stores its arguments; the worker is kept for callers and is not started here.
        /// </summary>
        public ImportDocument_LongRunningProcess(string currentlyUsedDB, BackgroundWorker downloadWebDocument_BWorker, Guid currentGUUserID)
        {
            DownloadWebDocument_BWorker = downloadWebDocument_BWorker;
            CurrentlyUsedDB = currentlyUsedDB;
            CurrentGUUserID = currentGUUserID;
        }


        #endregion

        #region Secondary Threads

        public event EventHandler downloadWebDocument_Started_PE;
        public event EventHandler<ProgressEventArgs> downloadWebDocument_ProgressChanged_PE;
        public event EventHandler downloadWebDocument_Finished_PE;

        /// <summary>
        /// Runs synchronously on the calling thread, and the argument must be a WebDocument or the
        /// cast throws InvalidCastException. When an import path yields a Document, it is placed in
        /// doWorkerEventArgs.Result.
        /// </summary>
        public void Execute(DoWorkEventArgs doWorkerEventArgs)
        {
            #region Convert parameter into the given argument type of the backgroundworker
            // Konvertáljuk a könnyen használható argumentum típusvá, hogy be tudjuk tenni a dowork paramétereit ebbe az objektumba.
            GalreRen.GarteLixService.WebDocument webDocumentLocal = (GalreRen.GarteLixService.WebDocument)doWorkerEventArgs.Argument;
            // Stored on the instance because the generic insert further down reads the document
            // name and XML through the property, not through the local.
            DroppedWebDocument = webDocumentLocal;

            // One context serves every branch, so all rows of one call are written through the
            // same unit of work.
            CaldaZa.LMatrixEntities context = CreateDBMainEssentialUsageContext(CurrentlyUsedDB);
            #endregion

            #region Fájl átvitellel kapcsolatos dolgok előkészítése
            // Deployment site számára
            GalreRen.GarteLixService.GarteLixServiceClient garteLix = new GalreRen.GarteLixService.GarteLixServiceClient();
            #endregion

            // Only the shared-folder and managed source types import; the two unsupported types
            // throw, and any other value falls through to the generic insert below.
            switch (webDocumentLocal.SourceType)
            {
                case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.RawFileFromSharedFolderWithCopy:

                    if (context.IsReallyOpened())
                    {
                        // Assigns both the worker result and NewDocument in one expression; the
                        // storage root comes from the service, so the file is looked up on that
                        // share.
                        doWorkerEventArgs.Result = NewDocument = Execute_ImportDocumentFiles(context, garteLix.GetRegistryStoredRootPath(), CurrentlyUsedDB, CurrentGUUserID, webDocumentLocal.WebDocArchiveFileName); 
                        // Execute_ImportDocumentFiles reports its own errors and returns null, so
                        // the method ends here with a null result instead of going on to the
                        // generic insert.
                        if (NewDocument == null)
                        {
                            return;
                        }
                    }
                    else
                    {
                        throw new Exception("An error occured, datacontext for the local database was closed");
                    }

                    break;

                case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.RawFileFromGarteLixManaged:

                    // Sets NewDocument only when the XML is in the expected encoding scheme;
                    // otherwise NewDocument stays null and control continues to the generic
                    // insert.
                    ImportManagedWebDocument(context, garteLix, webDocumentLocal);

                    break;

                case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.RawFileFromAllocation:

                    throw new NotSupportedException("The case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.RawFileFromAllocation is not implemented yet. Please report to programmer.");

                case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.Redmineproject:

                    throw new NotSupportedException("The case GalreRen.GarteLixService.WebDocumentSourceTypeEnum.Redmineproject is not implemented yet. Please report to programmer.");

                default:

                    break;
            }


            #region ClientContextSetup

            // The document is imported already (shared folder or managed file): no second one.
            if (NewDocument != null)
            {
                // Repeats the result assignment so the managed branch, which does not set Result
                // itself, also hands its Document back.
                doWorkerEventArgs.Result = NewDocument;
                return;
            }

            try
            {
                #region Create a local database contexct for CaldaZa.LMatrixEntities
                if (context.IsReallyOpened())
                {
                    #region Create new document in the database
                    // Insert into database a single row. Use the context, that is given for all methods in the metodc chain
                    NewDocument = context.Documents.Add(new CaldaZa.Document()
                    {
                        DocName = "Import_Title_" + DroppedWebDocument.WebDocArchiveFileName,
                        CreationDateTime = DateTime.Now,
                        LastModificationDate = DateTime.Now,
                        DocumentID = Guid.NewGuid(),
                        PublisherGUUserFID = CurrentGUUserID
                    });
                    #endregion

                    #region Issue the database write operation
                    #region Implement checks on whether the error is masqueraded
                    // SaveChanges returns the number of entries written, so zero means the
                    // Document row never reached the database; throwing here keeps table rows from
                    // being inserted against a missing document.
                    if (context.SaveChanges() <= 0)
                    {
                        throw new Exception("An error occured, upon trying to write to the local database: CaldaZa.Document");
                    }
                    #endregion

                    #region Table primary key generation

                    // Read once, so every table stamped in this pass shares the same value;
                    // DateTime.Ticks counts 100-nanosecond intervals.
                    var queryTableStartTimeInNanosecToBeComparedTo = DateTime.Now.Ticks;

                    // Only element nodes of table type in the main part that carry a grid ID
                    // attribute are stamped.
                    foreach (var table in DroppedWebDocument.XDocument.MainDocumentPart
                        .Subnodes.Where((t, i) => t.NodeType == GalreRen.GarteLixService.enmXMLNodeType.Element
                                                  && t.ElementType == GalreRen.GarteLixService.enmXMLElementType.Table
                                                  && GalreRen.GarteLixService.XDocumentModel.GetAttributeValue(t.Attributes, GalreRen.GarteLixService.XDocumentModel.TABLE_GridID) != null
                        ).ToList())
                    {
                        // An existing time attribute is overwritten and a missing one is added, so
                        // the table carries this pass's value either way.
                        if (table.Attributes.Where(k => k.Key == GalreRen.GarteLixService.XDocumentModel.TABLE_QueryTableStartTimeInNanosecToBeComparedTo).FirstOrDefault() != null)
                        {
                            ((from key in table.Attributes where key.Key == GalreRen.GarteLixService.XDocumentModel.TABLE_QueryTableStartTimeInNanosecToBeComparedTo select key).FirstOrDefault()).Value = queryTableStartTimeInNanosecToBeComparedTo.ToString();
                        }
                        else
                        {
                            table.Attributes.Add(new GalreRen.GarteLixService.XDocumentModel.NodeAttribute(){ Key = GalreRen.GarteLixService.XDocumentModel.TABLE_QueryTableStartTimeInNanosecToBeComparedTo, Value = queryTableStartTimeInNanosecToBeComparedTo.ToString() });
                        }

                        // Appends the underline constant and the tick value to the grid ID; an ID
                        // G with ticks T becomes G, then the separator, then T, so IDs from
                        // different import passes differ.
                        if (table.Attributes.Where(k => k.Key == GalreRen.GarteLixService.XDocumentModel.TABLE_GridID).FirstOrDefault().Value != null)
                        {
                            ((from key in table.Attributes
                              where key.Key == GalreRen.GarteLixService.XDocumentModel.TABLE_GridID
                              select key).FirstOrDefault()).Value += GalreRen.GarteLixService.XDocumentModel.underline + queryTableStartTimeInNanosecToBeComparedTo.ToString();
                        }
                        else
                        {
                            // Without a value, a fresh Guid with the same separator and tick
                            // suffix is used.
                            table.Attributes.Add(new GalreRen.GarteLixService.XDocumentModel.NodeAttribute(){ Key = GalreRen.GarteLixService.XDocumentModel.TABLE_GridID, Value = Guid.NewGuid().ToString() + GalreRen.GarteLixService.XDocumentModel.underline + queryTableStartTimeInNanosecToBeComparedTo.ToString() }); // [Guid]
                        }
                    }
                    #endregion

                    #region Table DB Insert

                    // This loop covers every table element, including those without a grid ID, and
                    // each gets its own Table row keyed by a fresh Guid rather than by the stamped
                    // attribute.
                    foreach (var table in DroppedWebDocument.XDocument.MainDocumentPart.Subnodes.Where(t => t.NodeType == GalreRen.GarteLixService.enmXMLNodeType.Element && t.ElementType == GalreRen.GarteLixService.enmXMLElementType.Table).ToList())
                    {
                        // Read per table, so successive rows can carry different dates.
                        var queryTableStartTimeInNanosecs = DateTime.Now.Ticks;
                        var table1 = new CaldaZa.Table();

                        var createdTableGridGuidIdToBeComparedTo = Guid.NewGuid();
                        // SQL server won't store time more granular than the ten-millionths of a second(seven decimal places).
                        // That's hard-coded into the low-level data type.
                        table1.GridID = createdTableGridGuidIdToBeComparedTo; // [Guid]
                        // The current tick count is below 2^62, so FromBinary yields the same
                        // instant with DateTimeKind.Unspecified.
                        table1.Date = DateTime.FromBinary(queryTableStartTimeInNanosecs); // [DateTime]
                        table1.Decimal = 0;
                        table1.Description = "";
                        // Links the row to the document saved above; DocumentID was assigned
                        // client-side, so it is known before SaveChanges.
                        table1.DOC_GridID = NewDocument.DocumentID;
                        // PUB_GridID copies the table's ExternalFileGuid.
                        table1.PUB_GridID = table.ExternalFileGuid;
                        table1.TABLE_EXPORTNR = 0;
                        table1.TABLE_SEQUENCENR = 0;

                        table1.DC_CREATORGridID = CurrentGUUserID;

                        context.Tables.Add(table1);
                    }
                        // One SaveChanges covers all rows added in the loop; with no table
                        // elements nothing is written and this throws.
                        if (context.SaveChanges() <= 0)
                        {
                            throw new Exception("An error occured upon savchanges()");
                        }
                        #endregion
                    #endregion
                }
                else
                {
                    throw new Exception("No database context for CaldaZa.LMatrixEntities was given");
                }
                #endregion

            }
            #region Catch and Finally
            catch (Exception ex)
            {
                Debugging_And_Error_Warning_Reporting.Report(ex.Message, "An error occured while trying to import from the web: The process terminated.", MessageBoxIcon.Warning);
                // Rethrows after the report so the caller still gets the exception with its
                // original stack trace.
                throw;
            }
            finally
            {
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Builds the path Root\applicationName\CurrentlyUsedDB, finds fileName under it, reads it,
        /// and adds a Document named after the file; for root R, application name A and database D
        /// the search starts in R\A\D. The path and file steps run before the try, so their
        /// exceptions reach the caller, while failures inside the try are reported and yield null.
        /// </summary>
        public CaldaZa.Document Execute_ImportDocumentFiles(CaldaZa.LMatrixEntities context, string KEEPIT_Storage_FileShare_Root, string CurrentlyUsedDB, Guid? currentGUUserID, string fileName)
        {
            #region Fájl átvitellel kapcsolatos dolgok előkészítése
            string KEEPIT_Storage_FileShare_RootWithExtraPath = KEEPIT_Storage_FileShare_Root + @"\" + XMLExportImport.XDocumentModel.applicationName;
            string KEEPIT_Storage_FileShare_Root_IncludeDB = KEEPIT_Storage_FileShare_RootWithExtraPath + @"\" + CurrentlyUsedDB;
            var filePath = XMLExportImportHelper.FileHelper.FindDirectory(KEEPIT_Storage_FileShare_Root_IncludeDB, fileName);
            var FileDatabaseObject = CaldaZa.FileDatabase.ReadFile(filePath);
            #endregion

            #region ClientContextSetup
            try
            {
                // Stays null unless the insert succeeds.
                CaldaZa.Document newDocument = null;

                #region Create a local database contexct for CaldaZa.LMatrixEntities
                if (context.IsReallyOpened())
                {
                    // Nem tiltottuk le, hogy több dokumentum is létezhessen e ugyanolyan névvel a DB-ben.

                    #region Create new document in the database
                    // Insert into database a single row. Use the context, that is given for all methods in the call stack chain
                    newDocument = context.Documents.Add(new CaldaZa.Document()
                    {
                        DocName = "Import_Minden_Project_XML_InformációkBÓL-" + FileDatabaseObject.Name.ToString(),
                        CreationDateTime = DateTime.Now,
                        LastModificationDate = DateTime.Now,
                        DocumentID = Guid.NewGuid(),
                        PublisherGUUserFID = currentGUUserID
                    });
                    #endregion

                    #region Issue the database write operation
                    #region Implement checks on whether the error is masqueraded
                    // Zero written entries means the insert was lost; the throw is caught below
                    // and turned into a null return.
                    if (context.SaveChanges() <= 0)
                    {
                        throw new Exception("An error occured, upon trying to write to the local database: CaldaZa.Document");
                    }
                    #endregion
                    #endregion
                }
                else
                {
                    throw new Exception("No database context for CaldaZa.LMatrixEntities was given");
                }
                #endregion

                return newDocument;
            }
            #region Catch and Finally
            catch (Exception ex)
            {
                Debugging_And_Error_Warning_Reporting.Report(ex.Message, "An error occured while trying to import from the web: The process terminated.", MessageBoxIcon.Warning);
                return null;
            }
            finally
            {
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Copies the stream into a byte array in 16 KB chunks, stopping when Read returns 0 at end
        /// of stream; the input stream is left open.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// Only documents in the XDocument 1.0.1 encoding scheme are imported, and the scheme check
        /// uses the KEEPIT storage path from the registry. The Document row is saved first so the
        /// data written by PersistIntoLocalDatabase has a stored document to refer to.
        /// </summary>
        private void ImportManagedWebDocument(CaldaZa.LMatrixEntities context, GalreRen.GarteLixService.GarteLixServiceClient garteLix, GalreRen.GarteLixService.WebDocument webDocument)
        {
            #region Magic 2: First, process the xml, because other depending data operations will depend on it. Data seeding order first then.

            if (FileTypeHelper.determineExportEncodingScheme(webDocument.XDocument, new FileSystemRepository(RegistryManipulation.GetRegistryStoredGarteLixKEEPITStoragePath())) == enmExportEncodingScheme.XDocument_Version_1_0_1)
            {
                GalreRen.GarteLixService.XDocumentModel.XmlDocumentUnTyped xmlUnTypedHandler1 = new GalreRen.GarteLixService.XDocumentModel.XmlDocumentUnTyped(webDocument.XDocument);

                #region Create new document in the database
                CaldaZa.Document newDocument = context.Documents.Add(new CaldaZa.Document()
                {
                    DocName = "Import_Minden_Project_XML_InformációkBÓL-" + Path.Combine(webDocument.WebDocArchivePath ?? string.Empty, webDocument.WebDocArchiveFileName ?? string.Empty),
                    CreationDateTime = DateTime.Now,
                    LastModificationDate = DateTime.Now,
                    DocumentID = Guid.NewGuid(),
                    PublisherGUUserFID = CurrentGUUserID,
                    LastExportServerFilePathName = Path.Combine(webDocument.WebDocArchivePath ?? string.Empty, webDocument.WebDocArchiveFileName ?? string.Empty),
                });

                if (context.SaveChanges() <= 0)
                {
                    throw new Exception("An error occured, upon trying to write to the local database: CaldaZa.Document");
                }

                // Set only after the save succeeds, so Execute sees a Document here only once its
                // row exists.
                NewDocument = newDocument;
                #endregion
                
                #region Create trw.grid, projectgridsheet, projektview, tabsheet, month_report, attachments

                xmlUnTypedHandler1.PersistIntoLocalDatabase(context, NewDocument);

                // Sets DOC_GridID on every Table reached through the Tables1 navigation to the new
                // DocumentID before the final save.
                foreach (CaldaZa.Table currentTable in NewDocument.Tables1)
                {
                    currentTable.DOC_GridID = NewDocument.DocumentID;
                }

                #endregion

                // A second save writes the persisted data and the updated links; zero written
                // entries throws.
                if (context.SaveChanges() <= 0)
                {
                    throw new Exception("An error occured, upon trying to write to the local database: CaldaZa.Document");
                }
            }

            #endregion
        }

        private void HandleDropTargetText(string text)
        {
        }

        #region EventHandlerExecuters
        protected void On_downloadWebDocument_Started(EventArgs e)
        {
            // Copied to a local so that an unsubscribe on another thread between the null check
            // and the call cannot cause a NullReferenceException.
            EventHandler handler = downloadWebDocument_Started_PE;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected void On_downloadWebDocument_Finished(EventArgs e)
        {
            // Same local copy before the null check as in the started raiser.
            EventHandler handler = downloadWebDocument_Finished_PE;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion
    }
}
