/*
 * Holder for search arguments whose constructor stores the target value array in TargetValue.
 */
namespace MyVideoIndex.Model
{
    public class SearchParameters
    {
        public SearchParameters(SearchApplication searchApplication, int index, string[] targetValue, string sourceValue, string selectedValue, bool isSelected)
        {
            TargetValue = targetValue;
        }

        public string[] TargetValue { get; set; }
    }
}
