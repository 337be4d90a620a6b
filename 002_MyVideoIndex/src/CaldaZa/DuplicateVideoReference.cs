/*
 * Pairs two Guid values, a source and a duplicate reference, that are typed like
 * DocumentVideo_L10_ID, plus a string holding the shared online video identifier and its own Guid
 * key. Setters assign only on inequality and do no validation, so empty Guids, equal source and
 * target, or a null string are all stored as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class DuplicateVideoReference
    {
        private System.Guid duplicateVideoReferenceID;

        /// <summary>
        /// Ordinal, case-sensitive string comparison decides whether a new value is written.
        /// </summary>
        private string duplicateOnlineVideoID;

        /// <summary>
        /// Nothing stops both Guids from being equal, and each stays Guid.Empty until assigned.
        /// </summary>
        private System.Guid sourceDocumentVideoLnnID;
        private System.Guid duplRefDocumentVideoLnnID;

        public System.Guid DuplicateVideoReferenceID
        {
            get
            {
                return this.duplicateVideoReferenceID;
            }
            set
            {
                if ((this.duplicateVideoReferenceID != value))
                {
                    this.duplicateVideoReferenceID = value;
                }
            }
        }

        public string DuplicateOnlineVideoID
        {
            get
            {
                return this.duplicateOnlineVideoID;
            }
            set
            {
                if ((this.duplicateOnlineVideoID != value))
                {
                    this.duplicateOnlineVideoID = value;
                }
            }
        }

        public System.Guid Source_DocumentVideo_Lnn_ID
        {
            get
            {
                return this.sourceDocumentVideoLnnID;
            }
            set
            {
                if ((this.sourceDocumentVideoLnnID != value))
                {
                    this.sourceDocumentVideoLnnID = value;
                }
            }
        }

        public System.Guid DuplRef_DocumentVideo_Lnn_ID
        {
            get
            {
                return this.duplRefDocumentVideoLnnID;
            }
            set
            {
                if ((this.duplRefDocumentVideoLnnID != value))
                {
                    this.duplRefDocumentVideoLnnID = value;
                }
            }
        }
    }
}
