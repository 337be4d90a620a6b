/*
 * An Entity Framework 6 code-first context that maps the program's entity classes onto database
 * tables and hands them out as DbSet properties. The static constructor registers an initializer
 * that creates the database only when it is missing and seeds it with one category.
 * OnModelCreating turns off pluralized table names, names every entity's primary key and wires the
 * foreign keys between documents, headers, paragraphs, images, videos, categories and code lists,
 * mostly with cascade delete switched off. SaveChanges passes through to the base class but first
 * writes each entity validation failure to Trace and then rethrows it.
 */
namespace CaldaZa
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.Entity.Validation;
    using System.Diagnostics;

    public partial class LMatrixEntities : DbContext
    {
        /// <summary>
        /// A static constructor runs once per AppDomain, before the first instance is created, so
        /// the initializer is in place before any LMatrixEntities touches the database. EF runs the
        /// initializer on the first real database use, such as the first query or save, not when
        /// the context is constructed.
        /// </summary>
        static LMatrixEntities()
        {
            // SetInitializer keeps one initializer per context type, so a later call for
            // LMatrixEntities anywhere else in the program would replace this one.
            Database.SetInitializer(new CreateWithCategories());
        }

        // Nothing in the program adds categories, and a document needs one to be exported: a new database starts with one.
        private class CreateWithCategories : CreateDatabaseIfNotExists<LMatrixEntities>
        {
            /// <summary>
            /// CreateDatabaseIfNotExists calls Seed only right after it has created a new database,
            /// and then saves the context itself, so adding the entity is enough. An existing
            /// database is never seeded again, even if its Category table is empty.
            /// </summary>
            protected override void Seed(LMatrixEntities context)
            {
                context.Categories.Add(new Category { OrderNr = 1, Name = "General" });
            }
        }

        /// <summary>
        /// EF calls this once per context type while it builds the model and then caches the
        /// result, so edits here take effect only in a new process. Because the initializer never
        /// recreates an existing database, changing this mapping also leaves already created tables
        /// as they are.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this convention a class Category would map to a table named Categories. With
            // it removed, each table takes the entity class name exactly, whatever the DbSet
            // property below is called.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            // Every key is named explicitly. Several key properties, such as UserID,
            // VideoPlaylist_Key or GridID, are neither Id nor the class name followed by Id, so
            // convention alone would not find them and EF would reject the model.
            modelBuilder.Entity<Category>().HasKey(e => e.CategoryID);
            // Because UserID is the whole key, each user can have at most one CloudDocumentFilter
            // row. The same holds for DocumentFilter, DocumentPointSummaryFilter,
            // DocumentSummaryFilter and SolsaToUser below.
            modelBuilder.Entity<CloudDocumentFilter>().HasKey(e => e.UserID);
            modelBuilder.Entity<CodeListAlfanumeric>().HasKey(e => e.CodeListAlfanumericID);
            modelBuilder.Entity<CodeListItemsAlfanumeric>().HasKey(e => e.CodeListAlfanumericItemID);
            modelBuilder.Entity<CodeListItemsNumeric>().HasKey(e => e.CodeListNumericItemID);
            modelBuilder.Entity<CodeListNumeric>().HasKey(e => e.CodeListNumericID);
            modelBuilder.Entity<Constraint>().HasKey(e => e.ConstraintID);
            // Country rows are identified by Code, so two countries cannot share a code, and other
            // rows must point at a country by that value.
            modelBuilder.Entity<Country>().HasKey(e => e.Code);
            modelBuilder.Entity<DocumentCoProducer>().HasKey(e => e.DocumentCoProducerID);
            modelBuilder.Entity<DocumentFilter>().HasKey(e => e.UserID);
            modelBuilder.Entity<DocumentHeader_L01>().HasKey(e => e.DocumentHeader_L01_ID);
            modelBuilder.Entity<DocumentHeader_L02>().HasKey(e => e.DocumentHeader_L02_ID);
            modelBuilder.Entity<DocumentHeader_L03>().HasKey(e => e.DocumentHeader_L03_ID);
            modelBuilder.Entity<DocumentHeader_L04>().HasKey(e => e.DocumentHeader_L04_ID);
            modelBuilder.Entity<DocumentHeader_L05>().HasKey(e => e.DocumentHeader_L05_ID);
            modelBuilder.Entity<DocumentHeader_L06>().HasKey(e => e.DocumentHeader_L06_ID);
            modelBuilder.Entity<DocumentHeader_L07>().HasKey(e => e.DocumentHeader_L07_ID);
            modelBuilder.Entity<DocumentHeader_L08>().HasKey(e => e.DocumentHeader_L08_ID);
            modelBuilder.Entity<DocumentHeader_L09>().HasKey(e => e.DocumentHeader_L09_ID);
            modelBuilder.Entity<DocumentHeader_L10>().HasKey(e => e.DocumentHeader_L10_ID);
            modelBuilder.Entity<DocumentImage_L01>().HasKey(e => e.DocumentImage_L01_ID);
            modelBuilder.Entity<DocumentImage_L02>().HasKey(e => e.DocumentImage_L02_ID);
            modelBuilder.Entity<DocumentImage_L03>().HasKey(e => e.DocumentImage_L03_ID);
            modelBuilder.Entity<DocumentImage_L04>().HasKey(e => e.DocumentImage_L04_ID);
            modelBuilder.Entity<DocumentImage_L05>().HasKey(e => e.DocumentImage_L05_ID);
            modelBuilder.Entity<DocumentImage_L06>().HasKey(e => e.DocumentImage_L06_ID);
            modelBuilder.Entity<DocumentImage_L07>().HasKey(e => e.DocumentImage_L07_ID);
            modelBuilder.Entity<DocumentImage_L08>().HasKey(e => e.DocumentImage_L08_ID);
            modelBuilder.Entity<DocumentImage_L09>().HasKey(e => e.DocumentImage_L09_ID);
            modelBuilder.Entity<DocumentImage_L10>().HasKey(e => e.DocumentImage_L10_ID);
            modelBuilder.Entity<DocumentParagraph_L01>().HasKey(e => e.DocumentParagraph_L01_ID);
            modelBuilder.Entity<DocumentParagraph_L02>().HasKey(e => e.DocumentParagraph_L02_ID);
            modelBuilder.Entity<DocumentParagraph_L03>().HasKey(e => e.DocumentParagraph_L03_ID);
            modelBuilder.Entity<DocumentParagraph_L04>().HasKey(e => e.DocumentParagraph_L04_ID);
            modelBuilder.Entity<DocumentParagraph_L05>().HasKey(e => e.DocumentParagraph_L05_ID);
            modelBuilder.Entity<DocumentParagraph_L06>().HasKey(e => e.DocumentParagraph_L06_ID);
            modelBuilder.Entity<DocumentParagraph_L07>().HasKey(e => e.DocumentParagraph_L07_ID);
            modelBuilder.Entity<DocumentParagraph_L08>().HasKey(e => e.DocumentParagraph_L08_ID);
            modelBuilder.Entity<DocumentParagraph_L09>().HasKey(e => e.DocumentParagraph_L09_ID);
            modelBuilder.Entity<DocumentParagraph_L10>().HasKey(e => e.DocumentParagraph_L10_ID);
            modelBuilder.Entity<DocumentVideo_L01>().HasKey(e => e.DocumentVideo_L01_ID);
            modelBuilder.Entity<DocumentVideo_L02>().HasKey(e => e.DocumentVideo_L02_ID);
            modelBuilder.Entity<DocumentVideo_L03>().HasKey(e => e.DocumentVideo_L03_ID);
            modelBuilder.Entity<DocumentVideo_L04>().HasKey(e => e.DocumentVideo_L04_ID);
            modelBuilder.Entity<DocumentVideo_L05>().HasKey(e => e.DocumentVideo_L05_ID);
            modelBuilder.Entity<DocumentVideo_L06>().HasKey(e => e.DocumentVideo_L06_ID);
            modelBuilder.Entity<DocumentVideo_L07>().HasKey(e => e.DocumentVideo_L07_ID);
            modelBuilder.Entity<DocumentVideo_L08>().HasKey(e => e.DocumentVideo_L08_ID);
            modelBuilder.Entity<DocumentVideo_L09>().HasKey(e => e.DocumentVideo_L09_ID);
            modelBuilder.Entity<DocumentVideo_L10>().HasKey(e => e.DocumentVideo_L10_ID);
            // The paragraph rows in this table are keyed by their own TempID rather than by a
            // per-level paragraph ID like the L01 to L10 tables.
            modelBuilder.Entity<DocumentParagraph_Lall_TEMP>().HasKey(e => e.TempID);
            modelBuilder.Entity<DocumentPointSummaryFilter>().HasKey(e => e.UserID);
            modelBuilder.Entity<DocumentSummaryFilter>().HasKey(e => e.UserID);
            modelBuilder.Entity<DocumentTransaction>().HasKey(e => e.DocumentTransactionID);
            modelBuilder.Entity<DuplicateVideoReference>().HasKey(e => e.DuplicateVideoReferenceID);
            modelBuilder.Entity<SolsaToEventLog>().HasKey(e => e.SolsaToEventLogID);
            modelBuilder.Entity<SolsaToUser>().HasKey(e => e.UserID);
            modelBuilder.Entity<SystemDatabase>().HasKey(e => e.MSUDID);
            modelBuilder.Entity<SystemLicense>().HasKey(e => e.LicenseId);
            modelBuilder.Entity<Marketing>().HasKey(e => e.Id);
            modelBuilder.Entity<Startup>().HasKey(e => e.ID);
            modelBuilder.Entity<Statistic>().HasKey(e => e.StatisticID);
            modelBuilder.Entity<CpsdLookup>().HasKey(e => e.CPSDID);
            modelBuilder.Entity<tlkp_DocumentType>().HasKey(e => e.DocumentTypeID);
            modelBuilder.Entity<tlkp_PaymentOption>().HasKey(e => e.PaymentOptionID);
            modelBuilder.Entity<tlkp_PublishStatus>().HasKey(e => e.PublishStatusID);
            modelBuilder.Entity<VassLookup>().HasKey(e => e.VAID);
            modelBuilder.Entity<WebpageImageSnapshot>().HasKey(e => e.WebpageImageSnapshotID);
            modelBuilder.Entity<Document>().HasKey(e => e.DocumentID);
            modelBuilder.Entity<VisitedWebsite>().HasKey(e => e.VisitedWebsiteID);
            modelBuilder.Entity<TreeViewItem_L01>().HasKey(e => e.TreeViewItem_L01_ID);
            modelBuilder.Entity<TreeViewItem_L02>().HasKey(e => e.TreeViewItem_L02_ID);
            modelBuilder.Entity<TreeViewItem_L03>().HasKey(e => e.TreeViewItem_L03_ID);
            modelBuilder.Entity<TreeViewItem_L04>().HasKey(e => e.TreeViewItem_L04_ID);
            modelBuilder.Entity<TreeViewItem_L05>().HasKey(e => e.TreeViewItem_L05_ID);
            modelBuilder.Entity<TreeViewItem_L06>().HasKey(e => e.TreeViewItem_L06_ID);
            modelBuilder.Entity<VideoPlaylist>().HasKey(e => e.VideoPlaylist_Key);
            // Table is keyed by GridID, and Document's Tables1 collection further down links to it
            // through DOC_GridID.
            modelBuilder.Entity<Table>().HasKey(e => e.GridID);

            // A DocumentHeader_L02 must point at one DocumentHeader_L01 through ObjectGuid, and
            // L01 lists its children in DocumentHeader_L02s. With cascade off, deleting an L01
            // header that still has L02 rows fails in the database, so the children have to be
            // removed first.
            modelBuilder.Entity<DocumentHeader_L02>().HasRequired(e => e.DocumentHeader_L01).WithMany(e => e.DocumentHeader_L02s).HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            modelBuilder.Entity<DocumentHeader_L03>().HasRequired(e => e.DocumentHeader_L02).WithMany().HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            // Paragraphs at level 1 hang off an L01 header through the same ObjectGuid column name
            // used by the header-to-header links above.
            modelBuilder.Entity<DocumentParagraph_L01>().HasRequired(e => e.DocumentHeader_L01).WithMany(e => e.DocumentParagraph_L01s).HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            modelBuilder.Entity<DocumentParagraph_L02>().HasRequired(e => e.DocumentHeader_L02).WithMany().HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            modelBuilder.Entity<DocumentVideo_L01>().HasRequired(e => e.DocumentHeader_L01).WithMany().HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            modelBuilder.Entity<DocumentVideo_L02>().HasRequired(e => e.DocumentHeader_L02).WithMany().HasForeignKey(e => e.ObjectGuid).WillCascadeOnDelete(false);
            // Each row in these collections must carry a non-null DocumentFID. With cascade off,
            // deleting a Document that still has paragraphs, images or table rows fails until
            // those rows are deleted.
            modelBuilder.Entity<Document>().HasMany(e => e.DocumentParagraph_L01s).WithRequired().HasForeignKey(e => e.DocumentFID).WillCascadeOnDelete(false);
            modelBuilder.Entity<Document>().HasMany(e => e.DocumentParagraph_L02s).WithRequired().HasForeignKey(e => e.DocumentFID).WillCascadeOnDelete(false);
            // Only the L03 paragraph collection has a back-reference to Document. The other
            // collections are reachable from Document alone.
            modelBuilder.Entity<Document>().HasMany(e => e.DocumentParagraph_L03s).WithRequired(e => e.Document).HasForeignKey(e => e.DocumentFID).WillCascadeOnDelete(false);
            modelBuilder.Entity<Document>().HasMany(e => e.DocumentParagraphs).WithRequired().HasForeignKey(e => e.DocumentFID).WillCascadeOnDelete(false);
            modelBuilder.Entity<Document>().HasMany(e => e.DocumentImages_L04).WithRequired().HasForeignKey(e => e.DocumentFID).WillCascadeOnDelete(false);
            // The category link is optional, so DocCategoryFID may be null. No cascade is
            // requested, and EF does not cascade optional links by default, so deleting a category
            // does not delete its documents.
            modelBuilder.Entity<Document>().HasOptional(e => e.Category).WithMany().HasForeignKey(e => e.DocCategoryFID);
            // Rows in Tables1 must carry a DOC_GridID that names an existing Document.
            modelBuilder.Entity<Document>().HasMany(e => e.Tables1).WithRequired().HasForeignKey(e => e.DOC_GridID).WillCascadeOnDelete(false);
            // An element of this collection can point at an L04 paragraph through the nullable
            // DocumentParagraphID_Ref. Document's DocumentImages_L04 collection separately
            // requires each of its elements to carry a DocumentFID.
            modelBuilder.Entity<DocumentParagraph_L04>().HasMany(e => e.DocumentImages_L04).WithOptional().HasForeignKey(e => e.DocumentParagraphID_Ref);
            modelBuilder.Entity<DocumentParagraph_L03>().HasMany(e => e.DocumentVideo_L03).WithOptional().HasForeignKey(e => e.DocumentParagraphID_Ref);
            // L04 to L06 videos may point at a paragraph through DocumentParagraphID_Ref, and the
            // paragraph side gets no collection back. A null reference leaves the video
            // unattached.
            modelBuilder.Entity<DocumentVideo_L04>().HasOptional(e => e.DocumentParagraph).WithMany().HasForeignKey(e => e.DocumentParagraphID_Ref);
            modelBuilder.Entity<DocumentVideo_L05>().HasOptional(e => e.DocumentParagraph).WithMany().HasForeignKey(e => e.DocumentParagraphID_Ref);
            modelBuilder.Entity<DocumentVideo_L06>().HasOptional(e => e.DocumentParagraph).WithMany().HasForeignKey(e => e.DocumentParagraphID_Ref);
            // A Constraint can reference a numeric code list, an alphanumeric one, both or
            // neither. The two nullable keys are independent, and nothing in this mapping requires
            // exactly one of them to be set.
            modelBuilder.Entity<Constraint>().HasOptional(e => e.CodeListNumeric).WithMany(e => e.Constraints).HasForeignKey(e => e.CodeListNumericFID);
            modelBuilder.Entity<Constraint>().HasOptional(e => e.CodeListAlfanumeric).WithMany(e => e.Constraints).HasForeignKey(e => e.CodeListAlfanumericFID);
        }
    
        /// <summary>
        /// The DbSet properties are virtual, so a class derived from this context can replace them.
        /// Each one gives queries and inserts for the entity type it holds.
        /// </summary>
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<CloudDocumentFilter> CloudDocumentFilters { get; set; }
        public virtual DbSet<CodeListAlfanumeric> CodeListAlfanumerics { get; set; }
        public virtual DbSet<CodeListItemsAlfanumeric> CodeListItemsAlfanumerics { get; set; }
        public virtual DbSet<CodeListItemsNumeric> CodeListItemsNumerics { get; set; }
        public virtual DbSet<CodeListNumeric> CodeListNumerics { get; set; }
        public virtual DbSet<Constraint> Constraints { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<DocumentCoProducer> DocumentCoProducers { get; set; }
        public virtual DbSet<DocumentFilter> DocumentFilters { get; set; }
        public virtual DbSet<DocumentHeader_L02> DocumentHeader_L02s { get; set; }
        public virtual DbSet<DocumentHeader_L03> DocumentHeader_L03s { get; set; }
        public virtual DbSet<DocumentHeader_L04> DocumentHeader_L04s { get; set; }
        public virtual DbSet<DocumentHeader_L05> DocumentHeader_L05s { get; set; }
        public virtual DbSet<DocumentHeader_L06> DocumentHeader_L06s { get; set; }
        public virtual DbSet<DocumentHeader_L07> DocumentHeader_L07s { get; set; }
        public virtual DbSet<DocumentHeader_L08> DocumentHeader_L08s { get; set; }
        public virtual DbSet<DocumentHeader_L09> DocumentHeader_L09s { get; set; }
        public virtual DbSet<DocumentHeader_L10> DocumentHeader_L10s { get; set; }
        public virtual DbSet<DocumentImage_L01> DocumentImage_L01s { get; set; }
        public virtual DbSet<DocumentImage_L02> DocumentImage_L02s { get; set; }
        public virtual DbSet<DocumentImage_L03> DocumentImage_L03s { get; set; }
        public virtual DbSet<DocumentImage_L04> DocumentImage_L04s { get; set; }
        public virtual DbSet<DocumentImage_L05> DocumentImage_L05s { get; set; }
        public virtual DbSet<DocumentImage_L06> DocumentImage_L06s { get; set; }
        public virtual DbSet<DocumentImage_L07> DocumentImage_L07s { get; set; }
        public virtual DbSet<DocumentImage_L08> DocumentImage_L08s { get; set; }
        public virtual DbSet<DocumentImage_L09> DocumentImage_L09s { get; set; }
        public virtual DbSet<DocumentImage_L10> DocumentImage_L10s { get; set; }
        public virtual DbSet<DocumentParagraph_L01> DocumentParagraph_L01s { get; set; }
        public virtual DbSet<DocumentParagraph_L02> DocumentParagraph_L02s { get; set; }
        public virtual DbSet<DocumentParagraph_L03> DocumentParagraph_L03s { get; set; }
        public virtual DbSet<DocumentParagraph_L04> DocumentParagraph_L04s { get; set; }
        public virtual DbSet<DocumentParagraph_L05> DocumentParagraph_L05s { get; set; }
        public virtual DbSet<DocumentParagraph_L06> DocumentParagraph_L06s { get; set; }
        public virtual DbSet<DocumentParagraph_L07> DocumentParagraph_L07s { get; set; }
        public virtual DbSet<DocumentParagraph_L08> DocumentParagraph_L08s { get; set; }
        public virtual DbSet<DocumentParagraph_L09> DocumentParagraph_L09s { get; set; }
        public virtual DbSet<DocumentParagraph_L10> DocumentParagraph_L10s { get; set; }
        public virtual DbSet<DocumentParagraph_Lall_TEMP> DocumentParagraph_Lall_TEMPs { get; set; }
        public virtual DbSet<DocumentPointSummaryFilter> DocumentPointSummaryFilters { get; set; }
        public virtual DbSet<DocumentSummaryFilter> DocumentSummaryFilters { get; set; }
        public virtual DbSet<DocumentTransaction> DocumentTransactions { get; set; }
        public virtual DbSet<DocumentVideo_L01> DocumentVideo_L01s { get; set; }
        public virtual DbSet<DocumentVideo_L02> DocumentVideo_L02s { get; set; }
        public virtual DbSet<DocumentVideo_L03> DocumentVideo_L03s { get; set; }
        public virtual DbSet<DocumentVideo_L04> DocumentVideo_L04s { get; set; }
        public virtual DbSet<DocumentVideo_L05> DocumentVideo_L05s { get; set; }
        public virtual DbSet<DocumentVideo_L06> DocumentVideo_L06s { get; set; }
        public virtual DbSet<DocumentVideo_L07> DocumentVideo_L07s { get; set; }
        public virtual DbSet<DocumentVideo_L08> DocumentVideo_L08s { get; set; }
        public virtual DbSet<DocumentVideo_L09> DocumentVideo_L09s { get; set; }
        public virtual DbSet<DocumentVideo_L10> DocumentVideo_L10s { get; set; }
        public virtual DbSet<DuplicateVideoReference> DuplicateVideoReferences { get; set; }
        /// <summary>
        /// Several property names here differ from their entity type names, for example
        /// LMatrixEventLogs holds SolsaToEventLog. Queries go through the property name, but the
        /// table is named after the entity class.
        /// </summary>
        public virtual DbSet<SolsaToEventLog> LMatrixEventLogs { get; set; }
        public virtual DbSet<SolsaToUser> LMatrixUsers { get; set; }
        public virtual DbSet<SystemDatabase> LSysDBs { get; set; }
        public virtual DbSet<SystemLicense> Lxocs { get; set; }
        public virtual DbSet<Marketing> Marketings { get; set; }
        public virtual DbSet<Startup> Startups { get; set; }
        public virtual DbSet<Statistic> Statistics { get; set; }
        public virtual DbSet<CpsdLookup> tlkp_Cpsd { get; set; }
        public virtual DbSet<tlkp_DocumentType> tlkp_DocumentType { get; set; }
        public virtual DbSet<tlkp_PaymentOption> tlkp_PaymentOption { get; set; }
        public virtual DbSet<tlkp_PublishStatus> tlkp_PublishStatus { get; set; }
        public virtual DbSet<VassLookup> tlkpVassns { get; set; }
        public virtual DbSet<WebpageImageSnapshot> WebpageImageSnapshots { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        /// <summary>
        /// The L01 header set is declared after Documents, not with the other header levels.
        /// Declaration order has no effect on the model or the tables.
        /// </summary>
        public virtual DbSet<DocumentHeader_L01> DocumentHeader_L01s { get; set; }
        public virtual DbSet<VisitedWebsite> VisitedWebsites { get; set; }
        public virtual DbSet<TreeViewItem_L01> TreeViewItem_L01s { get; set; }
        public virtual DbSet<TreeViewItem_L02> TreeViewItem_L02s { get; set; }
        public virtual DbSet<TreeViewItem_L03> TreeViewItem_L03s { get; set; }
        public virtual DbSet<TreeViewItem_L04> TreeViewItem_L04s { get; set; }
        public virtual DbSet<TreeViewItem_L05> TreeViewItem_L05s { get; set; }
        public virtual DbSet<TreeViewItem_L06> TreeViewItem_L06s { get; set; }
        public virtual DbSet<VideoPlaylist> VideoPlaylists { get; set; }
        public virtual DbSet<Table> Tables { get; set; }
    
        /// <summary>
        /// This override adds no behavior to a successful save and returns the base count of
        /// affected rows. It intervenes only when EF's validation, which runs before any SQL is
        /// sent, rejects an entity.
        /// </summary>
        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // The summary message says only that validation failed. The details are held in
                // EntityValidationErrors, which the loops below walk through.
                Trace.WriteLine(dbEx.Message);
                // There is one entry per invalid entity, and each entry may list several failing
                // properties, so a single save can write many lines.
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        // Each line names the property and EF's message, for example "Error: Name:
                        // " followed by the message text when a Category's Name fails validation.
                        Trace.WriteLine($@"Error: {validationError.PropertyName}: {validationError.ErrorMessage}");
                    }
                }

                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure and nothing is saved. Other exceptions, such as
                // database update errors, are not caught here at all.
                throw;
            }

            return 0;
        }

    }
}
