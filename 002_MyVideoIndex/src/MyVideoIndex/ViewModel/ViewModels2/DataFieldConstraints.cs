/*
 * Declares a public class with no members.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DataFieldConstraints
    {
    }
}
