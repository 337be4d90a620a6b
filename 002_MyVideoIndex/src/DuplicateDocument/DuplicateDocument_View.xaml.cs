/*
 * Window that builds a DuplicateDocument_ViewModel from the context and both documents, and
 * attaches itself through ViewModel_Base.SetView. The Duplicate button passes the four checkbox
 * states to DuplicateContent, then closes.
 */
using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class DuplicateDocument_View : Window
    {
        private readonly DuplicateDocument_ViewModel _ViewModel;

        public DuplicateDocument_View(LMatrixEntities context, Document sourceDocument, Document destinationDocument)
        {
            InitializeComponent();
            _ViewModel = new DuplicateDocument_ViewModel(context, sourceDocument, destinationDocument);
            ViewModel_Base.SetView(_ViewModel, this, true);
        }

        private void DuplicateButton_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is bool?, so an indeterminate checkbox passes null to DuplicateContent.
            _ViewModel.DuplicateContent(CopyColoredTextCheckBox.IsChecked, CopyMapCheckBox.IsChecked, CopyPicturesCheckBox.IsChecked, CopyAudioVideoCheckBox.IsChecked);
            _ViewModel.Close();
        }
    }
}
