namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// A document the documents list keeps track of (List_Documents_ViewModel.DocumentItems); nothing fills the list yet.
    /// </summary>
    public class TrackedDocument
    {
    }
}
