/*
 * Shows the editor's web history, filtered by one of a row of toggle buttons. FilterCommand stores
 * the history view and builds each toggle's command. The class-wide Loaded handler then reloads
 * the history, binds its source and re-runs the command of the selected toggle, so a reloaded
 * control keeps its filter.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using MyVideoIndex.PersistenceModel;
using MyVideoIndex.UtilityLibrary.CommandControls;

namespace MyVideoIndex.Views
{
    public partial class WebHistory_UC
    {
        private View_HistoryPoints _ViewHistory;

        /// <summary>
        /// Registered once for the class, so every instance runs ShowEditorsHistory on each Loaded.
        /// </summary>
        static WebHistory_UC()
        {
            EventManager.RegisterClassHandler(typeof(WebHistory_UC), LoadedEvent, new RoutedEventHandler((sender, e) => ((WebHistory_UC)sender).ShowEditorsHistory()));
        }

        private void ShowEditorsHistory()
        {
            // Nothing is shown until FilterCommand has stored a history view.
            if (_ViewHistory == null) return;

            _ViewHistory.UpdatePointsSource();
            DataContext = _ViewHistory.ViewHistorySource;
            ApplySelectedFilter();
        }

        private ICommand FilterCommand(View_HistoryPoints viewHistory, HoverToggleButton toggle)
        {
            _ViewHistory = viewHistory;
            return new Commands.RelayCommand(param =>
            {
                // Both flags are set on every toggle, leaving only the pressed one selected and
                // checked.
                foreach (HoverToggleButton other in HistoryDock.Children.OfType<HoverToggleButton>())
                {
                    other.isSelected = other == toggle;
                    other.IsChecked = other == toggle;
                }
                // Content that is not a string passes null.
                viewHistory.ShowOnly(toggle.Content as string);
            });
        }

        private void ApplySelectedFilter()
        {
            HoverToggleButton selected = HistoryDock.Children.OfType<HoverToggleButton>().FirstOrDefault(t => t.isSelected);
            if (selected != null && selected.Command != null) selected.Command.Execute(null);
        }
    }
}
