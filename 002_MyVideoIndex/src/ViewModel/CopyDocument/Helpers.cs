/*
 * Helpers for the document-copy views. A repository loads users, groups them into units by their
 * unit key and searches those units with a predicate wrapper. A config object looks up the current
 * user's unit number. The set ends with message constants and a logging shortcut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.Helpers
{
    /// <summary>
    /// A group unit: the users (and their documents) that belong together (SolsaToUser.GUnitFID, Document.GUnitID).
    /// </summary>
    public class GUnit
    {
        public short GUnitID { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new unit never holds null names.
        /// </summary>
        public List<string> UserNames { get; set; } = new List<string>();
    }

    public class FilterBuilder<T>
    {
        /// <summary>
        /// Private, so instances are made only through Create.
        /// </summary>
        private FilterBuilder(Expression<Func<T, bool>> predicate)
        {
            Predicate = predicate;
        }

        public Expression<Func<T, bool>> Predicate { get; private set; }

        public static FilterBuilder<T> Create(Expression<Func<T, bool>> predicate)
        {
            return new FilterBuilder<T>(predicate);
        }
    }

    public class GUnitRepository
    {
        public GUnit Find(FilterBuilder<GUnit> filter)
        {
            // Each call opens and disposes its own context. The results are materialized inside
            // the using block, so nothing reads from the database after disposal.
            using (LMatrixEntities context = new LMatrixEntities())
            {
                List<SolsaToUser> users = context.LMatrixUsers.Where(u => u.GUnitFID != null).ToList();
                // AsQueryable lets the expression predicate run against the in-memory units. The
                // result is null when no unit matches.
                return Units(users).AsQueryable().FirstOrDefault(filter.Predicate);
            }
        }

        public static IEnumerable<GUnit> Units(IEnumerable<SolsaToUser> users)
        {
            // Users without a unit key are skipped, and the rest are grouped by that key with
            // their login names kept in input order. Example: users a(3), b(null) and c(3) give a
            // single unit 3 with the names a and c.
            return users.Where(u => u.GUnitFID.HasValue)
                        .GroupBy(u => u.GUnitFID.Value)
                        .Select(g => new GUnit { GUnitID = g.Key, UserNames = g.Select(u => u.LoginName).ToList() });
        }
    }

    public class GlobalConfig
    {
        /// <summary>
        /// One stateless repository is shared; every Find opens a fresh context.
        /// </summary>
        private static readonly GUnitRepository _GUnitRepo = new GUnitRepository();

        public static GUnitRepository GUnitRepo
        {
            get { return _GUnitRepo; }
        }

        public static GlobalConfig getglobalconfig()
        {
            return new GlobalConfig();
        }

        public short CurrentUserGUnitID
        {
            get
            {
                UserEnvironmentSingleton environment = UserEnvironmentSingleton.Instance;
                // Without a user environment the unit number is 0.
                if (environment == null)
                    return 0;

                short userID = environment.UserID;
                using (LMatrixEntities context = new LMatrixEntities())
                {
                    // A missing user row and a user whose unit key is null both yield 0.
                    return context.LMatrixUsers.Where(u => u.UserID == userID).Select(u => u.GUnitFID).FirstOrDefault() ?? 0;
                }
            }
        }
    }

    public static class Constants
    {
        public const string docinexist = "The document is not in the list of documents.";
        public const string dataincorruption = "The document differs from its stored copy in name, text and thumbnail.";
        public const string datarecovered = "recovered data";
        public const string sureoverwrite = "Are you sure?";
        public const string maximizetoseemoreoptions = "Maximize to see more options";
    }

    public static class Log
    {
        /// <summary>
        /// Exception.ToString includes the type, the message, the stack trace and any inner
        /// exceptions, and the whole text is logged at error level.
        /// </summary>
        public static void ReportException(Exception exception)
        {
            BusinessLib.Logging.Logger.Instance.Error(exception.ToString());
        }
    }
}
