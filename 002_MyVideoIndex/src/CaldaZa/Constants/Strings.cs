namespace CaldaZa.Constants
{
    /// <summary>
    /// Names of the database and of its tables as the event log records them.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The database LMatrixEntities works on (App.config: Initial Catalog=LMatrix).
        /// </summary>
        public const string Database = "LMatrix";

        /// <summary>
        /// The table of the level-5 document videos (table names are the entity names, not pluralized).
        /// </summary>
        public const string DocumentVideo_L05 = "DocumentVideo_L05";
    }
}
