namespace CaldaZa
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Diagnostics;

    public class LMatrixEntities : DbContext
    {
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {}
    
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
        public virtual DbSet<LMatrixEventLog> LMatrixEventLogs { get; set; }
        public virtual DbSet<LMatrixUser> LMatrixUsers { get; set; }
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
        public virtual DbSet<DocumentHeader_L01> DocumentHeader_L01s { get; set; }
        public virtual DbSet<VisitedWebsite> VisitedWebsites { get; set; }
    
        public override int SaveChanges()
        {
            try
            {
                return base.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                Trace.WriteLine(dbEx.Message);
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        Trace.WriteLine($@"Error: {validationError.PropertyName}: {validationError.ErrorMessage}");
                    }
                }
            }

            return 0;
        }

    }
}
