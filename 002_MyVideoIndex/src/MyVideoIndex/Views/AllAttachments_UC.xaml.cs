/*
 * Shows every attachment from AttachmentService together with a row of filter toggle buttons. The
 * constructor loads the navigation list, binds the combined list as DataContext, and adds a
 * preselected "Images" button followed by one button per distinct attachment type. Each button's
 * click runs B_Click, which runs commands so one selection replaces another. Two routed-command
 * handlers enable a cancel command and remove an element's first command binding.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.Model;
using MyVideoIndex.PersistenceModel;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.UtilityLibrary.Helper;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for AllAttachments_UC.xaml
    /// </summary>
    public partial class AllAttachments_UC : UserControl
    {
        bool isLoaded;

        public AllAttachments_UC()
        {
            InitializeComponent();

            AttachmentService.LoadNavigationList();

            this.DataContext = AttachmentService.AttachmentCombinedLists;

            HoverToggleButton b = new HoverToggleButton();

            b.Content = "Images";
            b.Command = FilterCommand(b);
            b.isSelected = true;

            b.Click += B_Click;

            AttachmentDock.Children.Add(b);

            // Distinct collapses repeated types, so attachments of types A, B, A yield two extra
            // buttons after "Images".
            var types = AttachmentService.AttachmentCombinedLists.Select(y => y.AttachmentType).Distinct().ToList();

            foreach (var type in types)
            {
                var temp = new HoverToggleButton();

                temp.Content = type.ToString();
                temp.Command = FilterCommand(temp);

                temp.Click += B_Click;

                AttachmentDock.Children.Add(temp);
            }
        }

        private void B_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as HoverToggleButton;

            // Clicking the already-selected button does nothing.
            if (button.isSelected)
            {
                return;
            }

            // Runs the command of each currently selected button before the clicked one's command,
            // so those commands execute in that order.
            foreach (var element in AttachmentDock.Children)
            {
                var temp = element as HoverToggleButton;

                if (temp.isSelected)
                {
                    temp.Command.Execute(null);
                }
            }

            button.Command.Execute(null);

        }

        private void CancelCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is enabled only when its original source is a FrameworkElement. Marking
            // the event handled stops the query from routing further up.
            var a = e.OriginalSource as FrameworkElement;

            if (a == null)
                e.CanExecute = false;
            else
            {
                e.CanExecute = true;
                e.Handled = true;
            }
        }

        private void CancelCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var a = e.OriginalSource as FrameworkElement;

            if (a != null)
            {
                // Removes whichever binding sits at index 0 of the source element, whatever
                // command it belongs to.
                a.CommandBindings.RemoveAt(0);
            }
            e.Handled = true;
        }
    }
}
