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

        internal string FindCountryName(string name)
        {
            System.Linq.IQueryable<string> countryName = default(System.Linq.IQueryable<string>);
            if (entities.Countries.Where(c => c.Name == name).Count() == 0)
            {
                return default(string);
            }

            countryName = entities.Countries.Where(c => c.Name == name).Select(c => c.Code);
            return countryName.First();
        }
    }
}
