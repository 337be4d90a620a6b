/*
 * Code-behind for the documents list, forwarding button, key and double-click events to the
 * List_Documents_ViewModel found in DataContext. It follows DataContext changes so that only the
 * current view model's status-bar event is handled. Each message is shown through the dispatcher
 * and cleared by a timer after the requested time. The move buttons shift the selected document
 * one place within SortedDocuments.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class List_Documents_View : UserControl
    {
        /// <summary>
        /// One-shot timer: its Tick stops it and blanks the status text, so each timed message is
        /// cleared once.
        /// </summary>
        private readonly DispatcherTimer _StatusBarTimer = new DispatcherTimer();
        private List_Documents_ViewModel _SubscribedViewModel;

        public List_Documents_View()
        {
            InitializeComponent();
            _StatusBarTimer.Tick += (sender, e) => { _StatusBarTimer.Stop(); StatusBarTextBlock.Text = string.Empty; };
            DataContextChanged += List_Documents_View_DataContextChanged;
        }

        private List_Documents_ViewModel ViewModel
        {
            get { return DataContext as List_Documents_ViewModel; }
        }

        private void List_Documents_View_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unsubscribes from the previous view model before subscribing to the new one.
            // Otherwise a replaced view model would still write to this status bar and keep this
            // view referenced through its event.
            if (_SubscribedViewModel != null)
                _SubscribedViewModel.ChangeStatusBarText_EVENT -= ViewModel_ChangeStatusBarText;

            _SubscribedViewModel = ViewModel;
            if (_SubscribedViewModel != null)
                _SubscribedViewModel.ChangeStatusBarText_EVENT += ViewModel_ChangeStatusBarText;
        }

        private void ViewModel_ChangeStatusBarText(object sender, StatusBarTextEventArgs e)
        {
            // BeginInvoke queues the update on this view's dispatcher, so the event may be raised
            // from any thread. Stopping the timer first cancels an earlier message's countdown. A
            // length of zero or less leaves the text up until the next message.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                StatusBarTextBlock.Text = e.NewStatusBarText;
                StatusBarTextBlock.Foreground = e.Forground;
                StatusBarTextBlock.FontWeight = e.FontWeight;
                _StatusBarTimer.Stop();
                if (e.ShowLengthInMilliseconds > 0)
                {
                    _StatusBarTimer.Interval = TimeSpan.FromMilliseconds(e.ShowLengthInMilliseconds);
                    _StatusBarTimer.Start();
                }
            }));
        }

        private void DocNameFilterTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (ViewModel != null && ViewModel.DF_DocName_EnterKeyCommand.CanExecute(e))
                ViewModel.DF_DocName_EnterKeyCommand.Execute(e);
        }

        private void FilterBlockToggleButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null)
                return;

            if (ViewModel.Filter_Documents_VM.FilterEnabledYN)
                ViewModel.HideFilterBlock();
            else
                ViewModel.ShowFilterBlock();
        }

        private void ClearFilterButton_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel != null)
                ViewModel.ResetFilterState();
        }

        private void DocumentsListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ViewModel != null && ViewModel.SelectedDocument != null && ViewModel.OpenDocumentPointsCommand.CanExecute(null))
                ViewModel.OpenDocumentPointsCommand.Execute(null);
        }

        private void MoveUpButton_Click(object sender, RoutedEventArgs e)
        {
            MoveSelected(-1);
        }

        private void MoveDownButton_Click(object sender, RoutedEventArgs e)
        {
            MoveSelected(1);
        }

        private void MoveSelected(int step)
        {
            if (ViewModel == null || ViewModel.SelectedDocument == null)
                return;

            // Example: with 5 documents and the selection at index 4, moving down gives newIndex
            // 5, which is out of range, so nothing moves. A selection missing from SortedDocuments
            // (index -1) also stops here.
            int oldIndex = ViewModel.SortedDocuments.IndexOf(ViewModel.SelectedDocument);
            int newIndex = oldIndex + step;
            if (oldIndex < 0 || newIndex < 0 || newIndex >= ViewModel.SortedDocuments.Count)
                return;

            ViewModel.MoveDocumentToIndex(ViewModel.SelectedDocument, oldIndex, newIndex);
            DocumentsListBox.ScrollIntoView(ViewModel.SelectedDocument);
        }
    }
}
