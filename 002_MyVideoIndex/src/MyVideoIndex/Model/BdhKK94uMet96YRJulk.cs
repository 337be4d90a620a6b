/*
 * Reads one SystemLicense record from the Lxocs set of a context that the caller passes in.
 */
using CaldaZa;
using System.Linq;

namespace Services
{
    internal class RecordDialog
    {
        private CaldaZa.LMatrixEntities entities;

        internal RecordDialog(LMatrixEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal SystemLicense GetRecord()
        {
            SystemLicense nowPlaying = default(SystemLicense);
            // No orderby is applied, so the database picks which row comes first; an empty set
            // yields default.
            nowPlaying = entities.Lxocs.FirstOrDefault();
            return nowPlaying;
        }
    }
}
