using CaldaZa;
using System.Linq;

namespace Services
{
    internal class RecordDialog
    {
        private CaldaZa.SolsaToEntities entities;

        internal RecordDialog(SolsaToEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal SystemLicense GetRecord()
        {
            SystemLicense nowPlaying = default(SystemLicense);
            nowPlaying = entities.Lxoc.FirstOrDefault();
            return nowPlaying;
        }
    }
}
