/*
 * A process-wide singleton that builds, on first read, a list of countries from the regions of the
 * .NET specific cultures, keyed by three-letter ISO region code and sorted by English name.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace BusinessLib.BusinessLogic
{
    public sealed class Country
    {
        private static readonly Country _Instance = new Country();

        private ObservableCollection<CaldaZa.Country> _CountryList;

        private Country()
        {
        }

        public static Country Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// Code is the three-letter ISO code the registration posts.
        /// </summary>
        public ObservableCollection<CaldaZa.Country> CountryList
        {
            get
            {
                // Built once and cached; later reads return the same collection, with any changes
                // callers made to it.
                if (_CountryList == null)
                {
                    // Several cultures share a region, so grouping by code keeps one entry each:
                    // en-US and es-US both give USA, and the first region's English name is used.
                    _CountryList = new ObservableCollection<CaldaZa.Country>(
                        CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                            .Select(culture => RegionOf(culture))
                            .Where(region => region != null)
                            .GroupBy(region => region.ThreeLetterISORegionName)
                            .Select(regions => new CaldaZa.Country { Code = regions.Key, Name = regions.First().EnglishName })
                            .OrderBy(country => country.Name));
                }

                return _CountryList;
            }
        }

        private static RegionInfo RegionOf(CultureInfo culture)
        {
            try
            {
                return new RegionInfo(culture.Name);
            }
            catch (System.ArgumentException)
            {
                // A culture whose name forms no RegionInfo is dropped instead of failing the whole
                // list.
                return null;
            }
        }
    }
}
