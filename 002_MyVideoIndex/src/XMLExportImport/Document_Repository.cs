using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;
using CaldaZa;

namespace XMLExportImport
{
    public class Document_Repository
    {
        CaldaZa.LMatrixEntities objContext;
        private ObservableCollection<Document> list;
        private Document document;
        private short? CurrentUsersGUnitID;  // : nastaveno jen v konstruktoru, použito jen v enum pro identifikaci relevantních typů (not yet validated) dokumentů

        public Document_Repository(LMatrixEntities context)
        {
            this.objContext = context;
        }

        internal Document FindById(Guid id)
        {
            return this.objContext.Documents.Find(id);
        }

        public Document_Repository(LMatrixEntities context, short? _currentUsersID, short? currentUsersGUnitID)
        {
            this.objContext = context;
            this.CurrentUsersGUnitID = currentUsersGUnitID;
            // pro identifikaci value set enum typů pro neschválené dokumenty
        }

        public Document_Repository(LMatrixEntities context, Guid documentID)
        {
            this.objContext = context;
            
            // NOLOCK reads uncommitted rows. First throws InvalidOperationException when no row
            // has this ID.
            this.document = this.objContext.Documents.SqlQuery("SELECT * FROM [Document] WITH (NOLOCK) WHERE DocumentID = @p0", documentID).First<Document>();
        }

        /// <summary>
        /// Find returns the entity this context tracks, loading it when needed. SetValues then
        /// copies the given document's scalar values onto it, so a detached copy can be saved. If
        /// no row has that ID, Find gives null and Entry throws.
        /// </summary>
        public void SaveOne(Document document)
        {
            if (this.objContext != null)
            {
                this.objContext.Entry(this.objContext.Documents.Find(document.DocumentID)).CurrentValues.SetValues(document);
            }

            this.objContext.SaveChanges();
        }

        public void SaveOpenedDocument()
        {
            if (this.objContext != null)
            {
                this.objContext.Entry(this.objContext.Documents.Find(this.document.DocumentID)).CurrentValues.SetValues(this.document);
            }

            this.objContext.SaveChanges();
        }

        /// <summary>
        /// Remove needs an entity tracked by this context; a detached copy makes EF throw.
        /// </summary>
        public void DeleteOne(Document document)
        {
            this.objContext.Documents.Remove(document);
            this.objContext.SaveChanges();
        }

        public ObservableCollection<Document> SelectAllDocuments(short? currentUsersGUnitID)
        {
            /*
             * Tady dostávám OOS, protože jsem udělal query s JOINem z jedné tabulky na druhou, ne z tabulky na view. 
             * Asi by se to dalo vyřešit tak, že příslušná tabulka by se nastavila jako ReadOnly, ale to sem nechci. Bylo 
             * by jednodušší nevytvářet vazby na entity, zpracovávat query v "raw" a previst na XML, ale bohužel někdo před 
             * lety vymyslel, že import a export se budou provăšt nad entitami, tak tomu zdá se zůstanu věrný.
            */
            const string view = null;
            var types = DA.DocumentAccessCenter_DocumentType.TypesAvailableInCentralOrReceptionOfGUnit(this.CurrentUsersGUnitID ?? 0);

            // AsEnumerable loads every Document with its Category, then filters and sorts in
            // memory, so ToFlags never has to translate to SQL. With view null, only documents
            // whose rView is null pass.
            var raw = from d in objContext.Documents.Include("Category").AsEnumerable()
                      where (d.rView == view
                            || (string.IsNullOrEmpty(view) && d.rView == null)
                            || (view == "Z1"
                               && ((types & DocumentTypes.not_yet_validated) == d.PublishStatusFID.ToFlags()
                                  || (types & DocumentTypes.sent) == d.PublishStatusFID.ToFlags())
                               )
                            )
                      orderby d.DocName ascending
                      select d;

            // Each call builds a new collection; collections returned earlier stay as they were.
            list = new ObservableCollection<Document>();

            foreach (Document documentItem in raw)
            {
                objContext.Entry(documentItem).Reference(d => d.Category).Load(); // zajistí naplnění reference na gContact, kterou SQL query jinak nenačetla                     
                list.Add(documentItem);
            }

            return list;
        }

        public ObservableCollection<Document> SelectAllDocumentsExceptSpecifiedOne(short? currentUsersGUnitID, Document sourceDocument)
        {
            const string view = null;
            var types = DA.DocumentAccessCenter_DocumentType.TypesAvailableInCentralOrReceptionOfGUnit(this.CurrentUsersGUnitID ?? 0);

            var raw = from d in objContext.Documents.Include("Category").AsEnumerable()
                      where (d.rView == view
                            || (string.IsNullOrEmpty(view) && d.rView == null)
                            || (view == "Z1"
                               && ((types & DocumentTypes.not_yet_validated) == d.PublishStatusFID.ToFlags()
                                  || (types & DocumentTypes.sent) == d.PublishStatusFID.ToFlags())
                               )
                            )
                      orderby d.DocName ascending
                         select d;

            list = new ObservableCollection<Document>();

            foreach (Document documentItem in raw)
            {
                // The check compares DocumentID, so another instance of the source document is
                // excluded as well.
                if (documentItem.DocumentID != sourceDocument.DocumentID)  // fix bugu u nonstop providne, kde zdroj=cíl - dalo se tím obejít - taky se muze list nastavit jako Read Only
                {
                    objContext.Entry(documentItem).Reference(d => d.Category).Load(); // zajistí naplnění reference na gContact, která jinak se SQL query přímo nenačetla 
                    list.Add(documentItem);
                }
            }

            return list;
        }

        /// <summary>
        /// This is null unless the constructor taking a documentID was used.
        /// </summary>
        public Document GetDocument()
        {
            return document;
        }

        private bool ContainsAttachment()
        {
            return true;
        }
    }
}
