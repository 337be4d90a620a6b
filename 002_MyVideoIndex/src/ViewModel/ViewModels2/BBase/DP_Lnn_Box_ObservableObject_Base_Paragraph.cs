/*
 * Core of a paragraph box. The box holds an untyped paragraph entity and exposes its columns as
 * typed properties. Every column property reads and writes the entity property of the same name
 * through the EntityFrameworkStuff helpers, and every write raises a change notification.
 * init_DP_Lnn_Box must run before any field is used, because it sets the entity, the data context,
 * the editor link and empty image and attachment lists. Deleting an image marks it deleted, saves,
 * and only then removes the box from both lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using CaldaZa;
using DocumentEditor;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.UtilityLibrary.Base
{
    public abstract partial class DP_Lnn_Box_ObservableObject_Base
    {
        #region Paragraph

        /// <summary>
        /// The DocumentParagraph_Lnn entity of the box's level: the data fields below read and write it by name.
        /// </summary>
        public object Paragraph { get; protected set; }

        /// <summary>
        /// The code-list commands and SaveOne both depend on this context being set.
        /// </summary>
        public LMatrixEntities LMatrixContext { get; protected set; }

        protected void init_DP_Lnn_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, object paragraph)
        {
            _Edit_DocumentPoints_ViewModel = edit_DocumentPoints_ViewModel;
            LMatrixContext = context;
            Paragraph = paragraph;
            // The user environment comes from the singleton's current instance and is not passed
            // in.
            UserEnvironment = UtilityLibrary.UserEnvironmentSingleton.Instance;

            // Both lists are replaced by new empty ones, so calling this again discards any image
            // and attachment boxes already loaded.
            DI_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>();
            DA_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>();
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name. For example, DateStart reads the
        /// entity's DateStart, so the property names here must match the entity's column names
        /// exactly.
        /// </summary>
        protected T ParagraphValue<T>([CallerMemberName] string propertyName = null)
        {
            return EntityFrameworkStuff.GetPropertyValue<T>(Paragraph, propertyName);
        }

        protected void SetParagraphValue(object value, [CallerMemberName] string propertyName = null)
        {
            // The entity is written first and then notified under the same name. The value is not
            // compared, so every set raises a notification.
            EntityFrameworkStuff.SetPropertyValue(Paragraph, propertyName, value);
            RaisePropertyChangedEvent(propertyName);
        }

        public Guid DocumentFID { get { return ParagraphValue<Guid>(); } set { SetParagraphValue(value); } }

        public int ParagraphID { get { return ParagraphValue<int>(); } set { SetParagraphValue(value); } }

        /// <summary>
        /// Read-only alias that goes through ParagraphID, so it reads the entity's ParagraphID
        /// column, not a ParagraphFID column.
        /// </summary>
        public int ParagraphFID { get { return ParagraphID; } }

        public virtual void SaveOne()
        {
            // SaveChanges writes every pending change in the shared context, not just this box's
            // changes. Without a context the call does nothing.
            if (LMatrixContext != null)
                LMatrixContext.SaveChanges();
        }

        private bool _AreWeExpanded;
        /// <summary>
        /// Held in the view model rather than in the entity. Unlike the data fields, it notifies
        /// only when the value actually changes.
        /// </summary>
        public bool AreWeExpanded
        {
            get { return _AreWeExpanded; }
            set
            {
                if (_AreWeExpanded != value)
                {
                    _AreWeExpanded = value;
                    RaisePropertyChangedEvent("AreWeExpanded");
                }
            }
        }

        protected void DeleteDocumentImage_Core(IDI_Lnn_Box dI_Lnn_Box)
        {
            // A null box is ignored.
            if (dI_Lnn_Box == null) return;

            // The image entity is soft-deleted by setting its IsDeletedYN flag by name. The flag
            // is saved before the box leaves the lists.
            EntityFrameworkStuff.SetPropertyValue(ImageEntity(dI_Lnn_Box), "IsDeletedYN", true);
            SaveOne();

            // The box is removed from both lists because it may sit in either one; Remove on a
            // list that lacks it just returns false.
            DI_Lnn_Items.Remove(dI_Lnn_Box);
            DA_Lnn_Items.Remove(dI_Lnn_Box);
        }

        #endregion Paragraph

        #region Data fields

        /// <summary>
        /// Every data field follows one pattern: the getter reads the entity column of the same
        /// name as the stated type, and the setter writes that column and notifies.
        /// </summary>
        public String RDParagraph01 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String DParagraph01 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }

        /// <summary>
        /// Each of the three numbered active columns has a name, a label, an order number, left and
        /// top location values and a constraint key.
        /// </summary>
        public String ActiveColumnName1 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String ActiveColumnName2 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String ActiveColumnName3 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String ActiveColumnLabel1 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String ActiveColumnLabel2 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String ActiveColumnLabel3 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public byte? AC1OrderNumber { get { return ParagraphValue<byte?>(); } set { SetParagraphValue(value); } }
        public byte? AC2OrderNumber { get { return ParagraphValue<byte?>(); } set { SetParagraphValue(value); } }
        public byte? AC3OrderNumber { get { return ParagraphValue<byte?>(); } set { SetParagraphValue(value); } }
        public decimal? AC1DRLocationFromLeft { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? AC1DRLocationFromTop { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? AC2DRLocationFromLeft { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? AC2DRLocationFromTop { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? AC3DRLocationFromLeft { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? AC3DRLocationFromTop { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public int? AC1ConstraintFID { get { return ParagraphValue<int?>(); } set { SetParagraphValue(value); } }
        public int? AC2ConstraintFID { get { return ParagraphValue<int?>(); } set { SetParagraphValue(value); } }
        public int? AC3ConstraintFID { get { return ParagraphValue<int?>(); } set { SetParagraphValue(value); } }

        /// <summary>
        /// General-purpose slots by type: text, dates and times, small integers, decimals, money
        /// amounts and booleans. Time values are held as DateTime? as well.
        /// </summary>
        public String WebsiteURL { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar1_20 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar2_20 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar1_100 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar2_100 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar1_255 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public String NVarchar2_255 { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }
        public DateTime? DateStart { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public DateTime? DateEnd { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public DateTime? DateStartFrom { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public DateTime? TimeStart { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public DateTime? TimeStartFrom { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public DateTime? TimeEnd { get { return ParagraphValue<DateTime?>(); } set { SetParagraphValue(value); } }
        public short? Smallint1 { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public short? Smallint2 { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public short? SmallintFrom { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public short? Smallint3 { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public decimal? Decimal1 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? Decimal2 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? DecimalFrom { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? Decimal3 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? Money1 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? Money2 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? MoneyFrom { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public decimal? Money3 { get { return ParagraphValue<decimal?>(); } set { SetParagraphValue(value); } }
        public bool? Bit1YN { get { return ParagraphValue<bool?>(); } set { SetParagraphValue(value); } }
        public bool? Bit2YN { get { return ParagraphValue<bool?>(); } set { SetParagraphValue(value); } }
        public bool? Bit3YN { get { return ParagraphValue<bool?>(); } set { SetParagraphValue(value); } }
        /// <summary>
        /// The code-list IDs choose which list the dialogs open. The item keys receive the user's
        /// pick, numeric as int? and alphanumeric as string.
        /// </summary>
        public short? CodeListNumericFID { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public short? CodeListAlfanumericFID { get { return ParagraphValue<short?>(); } set { SetParagraphValue(value); } }
        public int? CodeListNumericItemFID { get { return ParagraphValue<int?>(); } set { SetParagraphValue(value); } }
        public String CodeListAlfanumericItemFID { get { return ParagraphValue<String>(); } set { SetParagraphValue(value); } }

        #endregion Data fields
    }
}
