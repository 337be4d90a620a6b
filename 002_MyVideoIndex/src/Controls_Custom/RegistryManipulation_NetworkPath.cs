namespace XMLExportImport
{
    public static partial class RegistryManipulation
    {
        /// <summary>
        /// Tells whether the path is a network (UNC) path, one that begins with two backward slashes.
        /// </summary>
        private static bool ContainsNetworkPath(string path)
        {
            return path != null && path.StartsWith(@"\\");
        }
    }
}
