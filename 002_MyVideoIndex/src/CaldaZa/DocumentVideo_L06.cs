/*
 * Holds one video row linked to a document, heading levels and a paragraph, with playback state,
 * online identifiers and view counters, and saves itself through an entity context. The public
 * DataIoMethod opens a new LMatrixEntities context and passes it to the internal overload. That
 * overload looks the row up by DocumentVideo_L06_ID and switches on a method-name constant: save
 * inserts or updates, and delete either flags the row or removes it. Changes are committed only
 * when saveChangesYN is true.
 */
using System;


namespace CaldaZa
{
    public class DocumentVideo_L06
    {        
        public Guid DocumentVideo_L06_ID { get; set; }

        public Guid DocumentFID { get; set; }

        public int DHL_01_FID { get; set; }

        public int DHL_02_FID { get; set; }

        public int DHL_03_FID { get; set; }

        public int DHL_04_FID { get; set; }

        public int DHL_05_FID { get; set; }

        public int DHL_06_FID { get; set; }

        public int ParagraphFID { get; set; }

        public string OriginalVideoPath { get; set; }

        public string OriginalVideoFileName { get; set; }

        public bool? ShowOriginalVideoFilePathYN { get; set; }

        public string VideoPath { get; set; }

        public string VideoFileName { get; set; }

        public bool? ShowVideoFilePathYN { get; set; }

        public string VideoTitle { get; set; }

        public string VideoDescription { get; set; }

        public decimal? LastViewedPosition { get; set; }

        public byte? LastVoiceValue { get; set; }

        public decimal? LastPlaySpeedValue { get; set; }

        public string OnlineVideoID { get; set; }

        public string OnlineVideoSearchExpression { get; set; }

        public string OnlineVideoPlaylistID { get; set; }

        public DateTime? CreationDateTime { get; set; }

        public bool? DuplicateInCatalogYN { get; set; }

        public bool? DuplicateInDBYN { get; set; }

        public int? CountNofOnlineVideoViews { get; set; }

        public int? CountNofOfflineVideoViews { get; set; }

        public long? CountOnlineVideoViewTimeInSeconds { get; set; }

        public long? CountOfflineVideoViewTimeInSeconds { get; set; }

        public byte? MutedYN { get; set; }

        public bool IsDeletedYN { get; set; }

        public short OrderID { get; set; }

        public Guid ObjectGuid { get; set; }
        public Guid? DocumentParagraphID_Ref { get; set; }
        public virtual DocumentParagraph_L06 DocumentParagraph { get; set; }

        public const string METHOD_NAME_SAVE_DOCUMENTVIDEO_THRU_CONTEXT = "SaveDocumentVideoThruContext";

        public const string METHOD_NAME_DELETE_ALL_THRU_DOCUMENT_VIDEO_PARAGRAPH_TABLE_USING_DBCONTEXT = "DeleteAllThruDocumentVideoParagraphTableUsingDbContext";

        public const string PARAMETER_DELETE_SOFT22_USING_VIDEO_PARAGRAPH_TABLE = "DeleteSoftUsingVideoParagraphTable";

        public void DataIoMethod(string methodName, object parameter, bool saveChangesYN)
        {
            // The context is disposed when this block ends, so the work is persisted only if
            // saveChangesYN is true.
            using (var context = new LMatrixEntities())
            {
                DataIoMethod(context, methodName, parameter, saveChangesYN);
            }
        }

        internal void DataIoMethod(LMatrixEntities context, string methodName, object parameter, bool saveChangesYN)
        {
            // Find returns the instance the context already tracks under this key, loading it from
            // the database if needed, or null when no such row exists.
            DocumentVideo_L06 row = context.DocumentVideo_L06s.Find(DocumentVideo_L06_ID);

            switch (methodName)
            {
                case METHOD_NAME_SAVE_DOCUMENTVIDEO_THRU_CONTEXT:
                    // With no stored row this object is inserted; if this object is itself the
                    // tracked row, its changes are already tracked and nothing is copied.
                    if (row == null)
                        context.DocumentVideo_L06s.Add(this);
                    else if (!ReferenceEquals(row, this))
                        context.Entry(row).CurrentValues.SetValues(this);
                    break;

                case METHOD_NAME_DELETE_ALL_THRU_DOCUMENT_VIDEO_PARAGRAPH_TABLE_USING_DBCONTEXT:
                    // Only an exact match with the soft-delete constant flags the row; null or any
                    // other parameter removes it.
                    if (PARAMETER_DELETE_SOFT22_USING_VIDEO_PARAGRAPH_TABLE.Equals(parameter))
                    {
                        IsDeletedYN = true;
                        // The flag is set on this object as well as on the tracked row, so the
                        // caller's instance matches; with no stored row only the in-memory object
                        // changes.
                        if (row != null) row.IsDeletedYN = true;
                    }
                    else if (row != null)
                    {
                        context.DocumentVideo_L06s.Remove(row);
                    }
                    break;

                default:
                    // An unknown name throws before SaveChanges is reached.
                    throw new ArgumentException("No such data operation on DocumentVideo_L06: " + methodName, nameof(methodName));
            }

            if (saveChangesYN) context.SaveChanges();
        }
    }
}
