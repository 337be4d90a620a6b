namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Constraints of the data field a paragraph box has selected.
    /// </summary>
    public class DataFieldConstraints
    {
    }
}
