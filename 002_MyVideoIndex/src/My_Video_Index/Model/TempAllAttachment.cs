using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MyVideoIndex.UtilityLibrary.Base;

// Ignore compiler warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 1591

namespace MyVideoIndex.Model
    {
    /// <summary>
    /// Plain holder with get/set method pairs instead of properties. It has no base class, unlike
    /// TempWebHistory, so its setters raise no change notification and nothing bound to it
    /// refreshes by itself.
    /// </summary>
    public class TempAllAttachment
        {

        #region Constructor / Destructor

        /// <summary>
        /// Leaves every field at its default. Guids are empty, the int and short slots are 0, and
        /// strings, Rating and UploadDateTime are null.
        /// </summary>
        public TempAllAttachment()
            {
            }

        internal TempAllAttachment CreateAttachment(Guid attachmentId, Guid documentFid, int slotOne, int slotTwo, int slotThree, int slotFour, int slotFive, int slotSix, int slotSeven, int slotEight, int slotNine, int slotTen, int slotEleven, short slotTwelve)
            {
            return null;
            }

        #endregion Constructor / Destructor
        #region AttachmentId

        /// <summary>
        /// Every accessor in this class is internal, so only code in the same assembly can read or
        /// write these values.
        /// </summary>
        internal Guid AttachmentId() { return _attachmentId; }
        internal void SetAttachmentId(Guid value) { _attachmentId = value; }

        // Define the backing field for this property.
        private Guid _attachmentId;

        #endregion AttachmentId
        #region DocumentFid

        internal Guid DocumentFid() { return _documentFid; }
        internal void SetDocumentFid(Guid value) { _documentFid = value; }

        // Define the backing field for this property.
        private Guid _documentFid;

        #endregion DocumentFid
        #region AttachmentSlotOne

        /// <summary>
        /// Slots one to eleven hold an int. Slot twelve holds a short, so a value outside
        /// -32768..32767 has to be narrowed before it can go to SetAttachmentSlotTwelve.
        /// </summary>
        internal int AttachmentSlotOne() { return _attachmentSlotOne; }
        internal void SetAttachmentSlotOne(int value) { _attachmentSlotOne = value; }

        // Define the backing field for this property.
        private int _attachmentSlotOne;

        #endregion AttachmentSlotOne
        #region AttachmentSlotTwo

        internal int AttachmentSlotTwo() { return _attachmentSlotTwo; }
        internal void SetAttachmentSlotTwo(int value) { _attachmentSlotTwo = value; }

        // Define the backing field for this property.
        private int _attachmentSlotTwo;

        #endregion AttachmentSlotTwo
        #region AttachmentSlotThree

        internal int AttachmentSlotThree() { return _attachmentSlotThree; }
        internal void SetAttachmentSlotThree(int value) { _attachmentSlotThree = value; }

        // Define the backing field for this property.
        private int _attachmentSlotThree;

        #endregion AttachmentSlotThree
        #region AttachmentSlotFour

        internal int AttachmentSlotFour() { return _attachmentSlotFour; }
        internal void SetAttachmentSlotFour(int value) { _attachmentSlotFour = value; }

        // Define the backing field for this property.
        private int _attachmentSlotFour;

        #endregion AttachmentSlotFour
        #region AttachmentSlotFive

        internal int AttachmentSlotFive() { return _attachmentSlotFive; }
        internal void SetAttachmentSlotFive(int value) { _attachmentSlotFive = value; }

        // Define the backing field for this property.
        private int _attachmentSlotFive;

        #endregion AttachmentSlotFive
        #region AttachmentSlotSix

        internal int AttachmentSlotSix() { return _attachmentSlotSix; }
        internal void SetAttachmentSlotSix(int value) { _attachmentSlotSix = value; }

        // Define the backing field for this property.
        private int _attachmentSlotSix;

        #endregion AttachmentSlotSix
        #region AttachmentSlotSeven

        internal int AttachmentSlotSeven() { return _attachmentSlotSeven; }
        internal void SetAttachmentSlotSeven(int value) { _attachmentSlotSeven = value; }

        // Define the backing field for this property.
        private int _attachmentSlotSeven;

        #endregion AttachmentSlotSeven
        #region AttachmentSlotEight

        internal int AttachmentSlotEight() { return _attachmentSlotEight; }
        internal void SetAttachmentSlotEight(int value) { _attachmentSlotEight = value; }

        // Define the backing field for this property.
        private int _attachmentSlotEight;

        #endregion AttachmentSlotEight
        #region AttachmentSlotNine

        internal int AttachmentSlotNine() { return _attachmentSlotNine; }
        internal void SetAttachmentSlotNine(int value) { _attachmentSlotNine = value; }

        // Define the backing field for this property.
        private int _attachmentSlotNine;

        #endregion AttachmentSlotNine
        #region AttachmentSlotTen

        internal int AttachmentSlotTen() { return _attachmentSlotTen; }
        internal void SetAttachmentSlotTen(int value) { _attachmentSlotTen = value; }

        // Define the backing field for this property.
        private int _attachmentSlotTen;

        #endregion AttachmentSlotTen
        #region AttachmentSlotEleven

        internal int AttachmentSlotEleven() { return _attachmentSlotEleven; }
        internal void SetAttachmentSlotEleven(int value) { _attachmentSlotEleven = value; }

        // Define the backing field for this property.
        private int _attachmentSlotEleven;

        #endregion AttachmentSlotEleven
        #region AttachmentSlotTwelve

        internal short AttachmentSlotTwelve() { return _attachmentSlotTwelve; }
        internal void SetAttachmentSlotTwelve(short value) { _attachmentSlotTwelve = value; }

        // Define the backing field for this property.
        private short _attachmentSlotTwelve;

        #endregion AttachmentSlotTwelve
        #region FileName

        /// <summary>
        /// The setters store whatever they are given, including null or empty strings. Nothing is
        /// trimmed or checked.
        /// </summary>
        internal string FileName() { return _fileName; }
        internal void SetFileName(string value) { _fileName = value; }

        // Define the backing field for this property.
        private string _fileName;

        #endregion FileName
        #region FilePath

        internal string FilePath() { return _filePath; }
        internal void SetFilePath(string value) { _filePath = value; }

        // Define the backing field for this property.
        private string _filePath;

        #endregion FilePath
        #region Rating

        /// <summary>
        /// Null here is distinct from 0. Any non-null value lies in the byte range 0 to 255.
        /// </summary>
        internal byte? Rating() { return _rating; }
        internal void SetRating(byte? value) { _rating = value; }

        // Define the backing field for this property.
        private byte? _rating;

        #endregion Rating
        #region MimeType

        internal string MimeType() { return _mimeType; }

        // Define the backing field for this property.
        private string _mimeType;

        #endregion MimeType
        #region DisplayName

        internal string DisplayName() { return _displayName; }
        internal void SetDisplayName(string value) { _displayName = value; }

        // Define the backing field for this property.
        private string _displayName;

        #endregion DisplayName
        #region Caption

        internal string Caption() { return null; }
        internal void SetCaption(string value) { }

        #endregion Caption
        #region UploadDateTime

        /// <summary>
        /// Stored exactly as passed. No Kind conversion happens, so local and UTC values are kept
        /// as they arrive.
        /// </summary>
        internal DateTime? UploadDateTime() { return _uploadDateTime; }
        internal void SetUploadDateTime(DateTime? value) { _uploadDateTime = value; }

        // Define the backing field for this property.
        private DateTime? _uploadDateTime;

        #endregion UploadDateTime
        #region Summary

        internal string Summary() { return null; }

        #endregion Summary
        }
    }
