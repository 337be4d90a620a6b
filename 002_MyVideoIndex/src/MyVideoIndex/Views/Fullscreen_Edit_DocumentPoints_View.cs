using System.Windows;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The points editor on the whole screen, for the document point it was opened with.
    /// </summary>
    public class Fullscreen_Edit_DocumentPoints_View : Window
    {
        public Fullscreen_Edit_DocumentPoints_View()
        {
            WindowStyle = WindowStyle.None;
            WindowState = WindowState.Maximized;
            Content = new Edit_DocumentPoints_View();
        }

        public IDP_Lnn_Box TagAsDocumentPoint
        {
            get { return ((Edit_DocumentPoints_View)Content).TagAsDocumentPoint; }
            set { ((Edit_DocumentPoints_View)Content).TagAsDocumentPoint = value; }
        }
    }
}
