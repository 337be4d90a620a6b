/*
 * Writes a licence's GUID into each user row that has none, through one LMatrixEntities context
 * and a single SaveChanges.
 */
using System;
using System.Linq;
using CaldaZa;

namespace BusinessLib.BusinessLogic
{
    public sealed class Lxoc
    {
        private static readonly Lxoc _Instance = new Lxoc();

        private Lxoc()
        {
        }

        public static Lxoc Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Answers null when done, else what went wrong.
        /// </summary>
        public string LXocLGuidReplication(SystemLicense lxoc)
        {
            Guid lguid;
            // A null licence, or an LGuid that does not parse as a GUID, returns before any
            // database work.
            if (lxoc == null || !Guid.TryParse(lxoc.LGuid, out lguid))
                return "The licence has no GUID to replicate.";

            try
            {
                using (var context = new LMatrixEntities())
                {
                    // Rows that already hold a GUUserID keep it; only null ones are filled.
                    foreach (SolsaToUser user in context.LMatrixUsers.Where(u => u.GUUserID == null))
                    {
                        user.GUUserID = lguid;
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return null;
        }
    }
}
