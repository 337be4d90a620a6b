namespace MyVideoIndex.Model
{
    /// <summary>
    /// Parameters of a search: the application searched and the values searched for.
    /// </summary>
    public class SearchParameters
    {
        public SearchParameters(SearchApplication searchApplication, int index, string[] targetValue, string sourceValue, string selectedValue, bool isSelected)
        {
            TargetValue = targetValue;
        }

        public string[] TargetValue { get; set; }
    }
}
