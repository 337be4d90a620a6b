/*
 * Reads the first row of the LSysDBs set through a context that the caller supplies, yielding
 * default when there is none; no ordering is applied.
 */
using CaldaZa;
using System.Linq;

namespace Services
{
    internal class SystemDbStore
    {
        private CaldaZa.LMatrixEntities entities;

        internal SystemDbStore(LMatrixEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal SystemDatabase GetSystemDb()
        {
            SystemDatabase vmSetting = default(SystemDatabase);
            return vmSetting = entities.LSysDBs.FirstOrDefault();
        }
    }
}
