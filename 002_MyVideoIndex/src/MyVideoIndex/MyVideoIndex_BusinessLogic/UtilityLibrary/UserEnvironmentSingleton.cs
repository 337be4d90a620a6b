namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The environment of the user signed in to this program, created once and shared by every screen.
    /// </summary>
    public partial class UserEnvironmentSingleton
    {
        private static UserEnvironmentSingleton _Instance;

        private UserEnvironmentSingleton()
        {
        }

        public static UserEnvironmentSingleton Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// ID of the signed-in user.
        /// </summary>
        public short UserID { get; set; }

        /// <summary>
        /// The shared environment; it is created on first use.
        /// </summary>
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
