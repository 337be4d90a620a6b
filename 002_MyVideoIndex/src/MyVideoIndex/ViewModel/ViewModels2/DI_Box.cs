/*
 * Wraps one DocumentImage_L05 entity together with the DP_L05_Box that owns it, so the entity's
 * columns can be read and written through the IDI_Lnn_Box contract. The constructor sets both
 * references. Nearly every property after that forwards its get and set straight to the wrapped
 * entity, so the box keeps no copy of the column values. All forwarding goes through
 * DocumentImage, so replacing that property retargets every column property at once.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    using System;
    using System.Runtime.CompilerServices;

    using MyVideoIndex.UtilityLibrary.Base;
    using CaldaZa;


    /// <summary>
    /// The owner link is exposed through the interface type IDP_Lnn_Box but stored as the concrete
    /// DP_L05_Box, and the entity is stored as DocumentImage_L05, pinning the generic Lnn contract
    /// to L05 types.
    /// </summary>
    public class DI_L05_Box
        : ObservableObject_Base
            , IDI_Lnn_Box
    {

        #region => L00-Objects
        //
        // L00-Variables

        DP_L05_Box _Owner;

        #endregion L00-Objects



        #region => L05-Objects
        //
        // L05-Variables

        DocumentImage_L05 _DI_Lnn;

        #endregion L05-Objects


        #region Constructor(s)

        /// <summary>
        /// Neither owner nor documentImage_L05 is checked for null; a null image makes every
        /// forwarding property below throw NullReferenceException on first access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // => Tracing -------------------
        public DI_L05_Box(
            LMatrixEntities context, 
            DP_L05_Box owner, 
            DocumentImage_L05 documentImage_L05)
        {
            _Owner = owner;
            _DI_Lnn = documentImage_L05;
        }

        #endregion Constructor(s)


        #region => L00-Properties
        //
        // L00-Properties 

        public IDP_Lnn_Box Owner
        {
            // NoInlining stops the JIT from inlining the accessor, so it stays a separate stack
            // frame that tracing can see.
            [MethodImpl(MethodImplOptions.NoInlining)] // => Tracing -------------------
                get => _Owner;

            // The cast means only a DP_L05_Box or null can be assigned; any other IDP_Lnn_Box
            // implementation throws InvalidCastException here.
            [MethodImpl(MethodImplOptions.NoInlining)] // => Tracing -------------------
                set => _Owner = (DP_L05_Box)value;
        }

        #endregion L00-Properties


        #region => L05-Properties
        //
        // L05-Properties 

        public DocumentImage_L05 DocumentImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)] // => Tracing -------------------
                get => _DI_Lnn;

            // After a different entity is assigned, all column properties below read and write
            // that entity; the previous entity keeps whatever values were already set on it.
            [MethodImpl(MethodImplOptions.NoInlining)] // => Tracing -------------------
                set => _DI_Lnn = value;
        }
        /// <summary>
        /// The interface-level name maps to the entity's DocumentImage_L05_ID, so code holding only
        /// an IDI_Lnn_Box can read or change that value without knowing the level; setting it
        /// changes the entity in place.
        /// </summary>
        public Guid DocumentImage_Lnn_ID { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.DocumentImage_L05_ID; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.DocumentImage_L05_ID = value; }
        public int ParagraphFID { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ParagraphFID; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ParagraphFID = value; }
        public Guid DocumentFID { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.DocumentFID; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.DocumentFID = value; }
        public Int16 ImageID { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImageID; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ImageID = value; }
        public Int16 OrderNumber { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.OrderNumber; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.OrderNumber = value; }
        public String ImageDescription { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImageDescription; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ImageDescription = value; }
        /// <summary>
        /// This is read-only, like ThumbImageFullPathAndName, AttachmentTypeImage and
        /// CreationDateTimeFormatted: the box offers no setter, so these values can change only
        /// through the entity itself.
        /// </summary>
        public String ImageFullPathAndName { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImageFullPathAndName; }
        public String ThumbImageFullPathAndName { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ThumbImageFullPathAndName; }
        public String ImagePath { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImagePath; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ImagePath = value; }
        public String ImageFileName { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImageFileName; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ImageFileName = value; }
        public String ImageTitle { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ImageTitle; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ImageTitle = value; }
        /// <summary>
        /// Nullable columns pass null through unchanged in both directions; nothing here
        /// substitutes a default value.
        /// </summary>
        public Decimal? VideoPosition { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.VideoPosition; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.VideoPosition = value; }
        public Boolean? PrintedOnDocumentYN { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.PrintedOnDocumentYN; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.PrintedOnDocumentYN = value; }
        public String ContentTypeIorA { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.ContentTypeIorA; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.ContentTypeIorA = value; }
        public String OriginalAttachmentPath { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.OriginalAttachmentPath; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.OriginalAttachmentPath = value; }
        public String OriginalAttachmentFileName { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.OriginalAttachmentFileName; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.OriginalAttachmentFileName = value; }
        public Byte? AttachmentTypeID { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.AttachmentTypeID; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.AttachmentTypeID = value; }
        public String AttachmentPath { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.AttachmentPath; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.AttachmentPath = value; }
        public String AttachmentFileName { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.AttachmentFileName; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.AttachmentFileName = value; }
        public String AttachmentTypeImage { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.AttachmentTypeImage; }
        /// <summary>
        /// Setters write directly into the entity, and this class raises no property-changed
        /// notification of its own for any of these columns.
        /// </summary>
        public DateTime? CreationDateTime { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.CreationDateTime; [MethodImpl(MethodImplOptions.NoInlining)] set => this.DocumentImage.CreationDateTime = value; }
        public String CreationDateTimeFormatted { [MethodImpl(MethodImplOptions.NoInlining)]get => this.DocumentImage.CreationDateTimeFormatted; }

        #endregion L05-Properties
    }
}
