using CaldaZa;
using System.Linq;

namespace Services
{
    internal class SystemDbStore
    {
        private CaldaZa.SolsaToEntities entities;

        internal SystemDbStore(SolsaToEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal SystemDatabase GetSystemDb()
        {
            SystemDatabase vmSetting = default(SystemDatabase);
            return vmSetting = entities.LSysDB.FirstOrDefault();
        }
    }
}
