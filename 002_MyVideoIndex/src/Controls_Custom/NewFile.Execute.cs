using System.ComponentModel;

namespace XMLExportImport
{
    // Joins the web document import (NewFile.cs) to its start (WebDocumentImport.cs). Both files wait on the
    // GarteLix client (GalreRen.GarteLixService.GarteLixServiceClient) that the import talks to.
    public partial class ImportDocument_LongRunningProcess
    {
        static partial void CreateProcess(BackgroundWorker worker, System.Guid currentGUUserID, ref ImportDocument_LongRunningProcess process)
        {
            process = new ImportDocument_LongRunningProcess(null, worker, currentGUUserID);
        }

        partial void RunExecute(DoWorkEventArgs doWorkerEventArgs)
        {
            Execute(doWorkerEventArgs);
        }
    }

    public static class GarteLixServiceClientExtensions
    {
        /// <summary>
        /// The root of the GarteLix shared storage (KEEPIT_Storage_FileShare_Root) this machine's registry holds.
        /// </summary>
        public static string GetRegistryStoredRootPath(this GalreRen.GarteLixService.GarteLixServiceClient client)
        {
            return RegistryManipulation.GetRegistryStoredGarteLixKEEPITStoragePath();
        }
    }
}
