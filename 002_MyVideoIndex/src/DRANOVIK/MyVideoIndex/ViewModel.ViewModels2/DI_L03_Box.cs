using System;
using System.Windows.Controls;
using MyVideoIndex.UtilityLibrary.Base;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DI_L03_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        CaldaZa.DocumentImage_L03 _documentImage_L03 = null;
        DP_L03_Box _owner = null;

        public DI_L03_Box(LMatrixEntities context, DP_L03_Box owner, DocumentImage_L03 documentImage_L03)
        {

        }

        #region Properties

        public IDP_Lnn_Box Owner
        {
            get
            {
                return default(IDP_Lnn_Box);
            }

            set
            {
            }
        }

        public DocumentImage_L03 DocumentImage
        {
            get
            {
                return default(DocumentImage_L03);
            }

            set
            {
            }
        }

        public Guid DocumentImage_Lnn_ID
        {
            get
            {
                return default(Guid);
            }

            set
            {
            }
        }

        public int ParagraphFID
        {
            get
            {
                return default(int);
            }

            set
            {
            }
        }

        public Guid DocumentFID
        {
            get
            {
                return default(Guid);
            }

            set
            {
            }
        }

        public short ImageID
        {
            get
            {
                return default(short);
            }

            set
            {
            }
        }

        public short OrderNumber
        {
            get
            {
                return default(short);
            }

            set
            {
            }
        }

        public string ImageDescription
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string ImageFullPathAndName
        {
            get
            {
                return default(string);
            }

        }

        public string ThumbImageFullPathAndName
        {
            get
            {
                return default(string);
            }

        }

        public string ImagePath
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string ImageFileName
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string ImageTitle
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public decimal? VideoPosition
        {
            get
            {
                return default(decimal?);
            }

            set
            {
            }
        }

        public bool? PrintedOnDocumentYN
        {
            get
            {
                return default(bool?);
            }

            set
            {
            }
        }

        public string ContentTypeIorA
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string OriginalAttachmentPath
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string OriginalAttachmentFileName
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public Byte? AttachmentTypeID
        {
            get
            {
                return default(Byte?);
            }

            set
            {
            }
        }

        public string AttachmentPath
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string AttachmentFileName
        {
            get
            {
                return default(string);
            }

            set
            {
            }
        }

        public string AttachmentTypeImage
        {
            get
            {
                return default(string);
            }

        }

        public DateTime? CreationDateTime
        {
            get
            {
                return default(DateTime?);
            }

            set
            {
            }
        }

        public string CreationDateTimeFormatted
        {
            get
            {
                return default(string);
            }

        }
        #endregion
    }
}
