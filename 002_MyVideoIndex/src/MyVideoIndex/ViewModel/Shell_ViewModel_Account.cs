using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// The main window's account state: the signed-in account's status and whether its points are merged with its
    /// remote database.
    /// </summary>
    public partial class Shell_ViewModel
    {
        /// <summary>
        /// Status of the account signed in (from its login or its e-mail verification).
        /// </summary>
        public static AccountStatus CurrentAccountStatus { get; set; }

        /// <summary>
        /// True when the local database's points are to be merged with the account's remote database.
        /// </summary>
        public static bool mergeLocalDBWithRemoteDB_YN { get; set; }

        /// <summary>
        /// Decides, after a login, whether the local points are merged with the remote database: only for a paid-up
        /// account that has a remote database.
        /// </summary>
        public static void MergeLocalAndRemotePoints(bool accountPaidUpYN)
        {
            mergeLocalDBWithRemoteDB_YN = accountPaidUpYN && !string.IsNullOrEmpty(SingletonDB.RemoteConnectionString);
        }
    }
}
