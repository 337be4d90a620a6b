/*
 * Holds a transaction as plain properties with no logic: a Guid identifier, a DocumentID Guid, a
 * short Type code and a decimal Amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;


namespace CaldaZa
{
    public class DocumentTransaction
    {
        public Guid DocumentTransactionID { get; set; }
        public Guid DocumentID { get; set; }

        public short Type { get; set; }

        public decimal Amount { get; set; }
    }
}
