namespace CaldaZa.Constants
{
    /// <summary>
    /// Names of the database and of its tables as the event log records them.
    /// </summary>
    public static class Strings
    {
        public const string Database = "LMatrix";

        /// <summary>
        /// Table names are the entity names, not pluralized.
        /// </summary>
        public const string DocumentVideo_L05 = "DocumentVideo_L05";
    }
}
