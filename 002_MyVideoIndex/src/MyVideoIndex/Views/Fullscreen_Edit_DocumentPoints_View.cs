/*
 * Hosts a fresh points editor view in a borderless, maximised modal window that Escape closes.
 */
using System.Windows;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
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
            // Passes through to the hosted editor view.
            get { return ((Edit_DocumentPoints_View)Content).TagAsDocumentPoint; }
            set { ((Edit_DocumentPoints_View)Content).TagAsDocumentPoint = value; }
        }

        /// <summary>
        /// While the window is open the editor works on this window's points view and its player.
        /// </summary>
        public void ShowFor(Edit_DocumentPoints_ViewModel viewModel)
        {
            // The main window becomes the owner only when it is a different window that is already
            // loaded, since WPF refuses an owner that has not been shown.
            if (Application.Current != null && Application.Current.MainWindow != this && Application.Current.MainWindow.IsLoaded)
                Owner = Application.Current.MainWindow;
            KeyDown += (sender, e) =>
            {
                if (e.Key == System.Windows.Input.Key.Escape) Close();
            };

            ViewModel_Base.SetView(viewModel, Content, false);
            ShowDialog();
            // ShowDialog blocks until the window closes, so the view model works on the hosted
            // view for exactly that time and is then pointed at this window.
            ViewModel_Base.SetView(viewModel, this, false);
        }
    }
}
