namespace MyVideoIndex.WPF_UserControlView.SearchFunctionality
{
    /// <summary>
    /// The tree a text search control searches; the control that finds text in a page has none.
    /// </summary>
    public class Tree_ViewModel
    {
    }
}
