/*
 * Keeps one shared user environment object, created lazily, together with the numeric id of the
 * current user.
 */
namespace MyVideoIndex.UtilityLibrary
{
    public partial class UserEnvironmentSingleton
    {
        private static UserEnvironmentSingleton _Instance;

        private UserEnvironmentSingleton()
        {
        }

        /// <summary>
        /// Returns null until CreateNewOrPullFromSingleton has been read at least once.
        /// </summary>
        public static UserEnvironmentSingleton Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// LoadCatalog sets this from the database row of the signed-in user.
        /// </summary>
        public short UserID { get; set; }

        public static UserEnvironmentSingleton CreateNewOrPullFromSingleton
        {
            get
            {
                if (_Instance == null)
                    _Instance = new UserEnvironmentSingleton();

                return _Instance;
            }
        }
    }
}
