/*
 * Declares a contract returning an ItemCollection, and three usage-context options.
 */
namespace MyVideoIndex.UtilityLibrary.PropertyGrid.Attributes
{
    public interface IItemsSource
    {
        ItemCollection GetValues();
    }

    public enum UsageContextEnum
    {
        Alphabetical,
        Categorized,
        Both
    }
}
