using CaldaZa;

namespace MyVideoIndex.Model
{
    public class Statistic_Repository
    {
        internal Statistic_Repository(SolsaToEntities dataAccess)
        {
        }

        internal Statistic GetStatistic()
        {
            return default(Statistic);
        }
    }
}
