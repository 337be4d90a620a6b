/*
 * Reads countries through a context that the caller supplies: all of them sorted by Name for
 * binding, or the Code for one exact name.
 */
using CaldaZa;
using System.Linq;
using System.Collections.ObjectModel;

namespace CountryData
{
    internal class CountryRepository
    {
        private CaldaZa.LMatrixEntities entities;

        internal CountryRepository(LMatrixEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal ObservableCollection<Country> GetCountries()
        {
            return new ObservableCollection<Country>(from i in entities.Countries orderby i.Name
                                                     select i);
        }

        internal string FindCountryCode(string name)
        {
            System.Linq.IQueryable<string> countryCode = default(System.Linq.IQueryable<string>);
            // Returns null when no country has that name; otherwise the matching query runs a
            // second time.
            if (entities.Countries.Where(c => c.Name == name).Count() == 0)
            {
                return default(string);
            }

            countryCode = entities.Countries.Where(c => c.Name == name).Select(c => c.Code);
            // If names are duplicated, the Code of whichever match comes first is returned.
            return countryCode.First();
        }
    }
}
