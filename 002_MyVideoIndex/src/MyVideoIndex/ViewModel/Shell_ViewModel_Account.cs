using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel
{
    public partial class Shell_ViewModel
    {
        public static AccountStatus CurrentAccountStatus { get; set; }

        public static bool mergeLocalDBWithRemoteDB_YN { get; set; }

        /// <summary>
        /// Only decides, after a login, whether the local points are to be merged with the remote database.
        /// </summary>
        public static void MergeLocalAndRemotePoints(bool accountPaidUpYN)
        {
            mergeLocalDBWithRemoteDB_YN = accountPaidUpYN && !string.IsNullOrEmpty(SingletonDB.RemoteConnectionString);
        }
    }
}
