namespace MyVideoIndex
{
    /// <summary>
    /// The application (its start is App.xaml): the short code of the website whose documents it keeps.
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// The website the documents list adds documents for and keeps its catalogue folder under (AppData\MVI).
        /// </summary>
        public static string WebsiteShortCode
        {
            get { return "MVI"; }
        }
    }
}
