/*
 * Window listing the documents a source document can be copied into. It attaches the given view
 * model through SetView and keeps at most one copy window open at a time.
 */
using System.Windows;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class List_DocumentsForCopy_View : Window
    {
        private CopyDocument_View _CopyDocument_View;
        private readonly List_DocumentsForCopy_ViewModel _ViewModel;

        public List_DocumentsForCopy_View(List_DocumentsForCopy_ViewModel viewModel)
        {
            InitializeComponent();
            _ViewModel = viewModel;
            ViewModel_Base.SetView(viewModel, this, true);
        }

        public CopyDocument_View _copyDocument_view
        {
            get
            {
                // The copy window is created on first access, owned by this window and seeded with
                // the source document. The Closed handler clears the field, so the next access
                // builds a fresh window instead of returning a closed one.
                if (_CopyDocument_View == null)
                {
                    _CopyDocument_View = new CopyDocument_View();
                    _CopyDocument_View.Owner = this;
                    _CopyDocument_View._viewModel.SourceDocument = _ViewModel.SourceDocument;
                    _CopyDocument_View.Closed += (sender, e) => _CopyDocument_View = null;
                }
                return _CopyDocument_View;
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing goes through the view model rather than the window.
            _ViewModel.Close();
        }
    }
}
