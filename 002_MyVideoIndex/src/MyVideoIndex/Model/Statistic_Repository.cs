/*
 * Reads the first row of the Statistics set through a context that the caller supplies, or default
 * when the set is empty.
 */
using CaldaZa;
using System.Linq;

namespace MyVideoIndex.Model
{
    public class Statistic_Repository
    {
        private CaldaZa.LMatrixEntities entities;

        internal Statistic_Repository(LMatrixEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal Statistic GetStatistic()
        {
            return entities.Statistics.FirstOrDefault();
        }
    }
}
