/*
 * Displays the view-history list and seven filter toggle buttons declared in XAML. The constructor
 * fills a View_HistoryPoints, binds its ViewHistorySource as DataContext, and gives each toggle a
 * label and a command built from that same history object. Only "Web Docs" starts selected.
 * B_Click switches the filter by running the commands of the selected buttons and then the clicked
 * one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.Model;
using MyVideoIndex.PersistenceModel;
using MyVideoIndex.UtilityLibrary.CommandControls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for WebHistory_UC.xaml
    /// </summary>
    public partial class WebHistory_UC : UserControl
    {
        bool isLoaded;
        bool isUpdating;

        public WebHistory_UC()
        {
            InitializeComponent();
            View_HistoryPoints viewHistory = new View_HistoryPoints();

            // Called before ViewHistorySource is read, so the bound source comes from this update.
            viewHistory.UpdatePointsSource();

            this.DataContext = viewHistory.ViewHistorySource;

            // The XAML field names do not match the button labels or order. For example,
            // SixthFilterToggle is "Months" and FirstFilterToggle is "Web Docs".
            HoverToggleButton b = SixthFilterToggle;

            b.Content = "Months";
            b.Command = FilterCommand(viewHistory, b);
            b.isSelected = false;

            b.Click += B_Click;



            HoverToggleButton c = SecondFilterToggle;

            c.Content = "Years";
            c.Command = FilterCommand(viewHistory, c);
            c.isSelected = false;

            c.Click += B_Click;


            HoverToggleButton d = ThirdFilterToggle;

            d.Content = "Videos";
            d.Command = FilterCommand(viewHistory, d);
            d.isSelected = false;

            d.Click += B_Click;


            HoverToggleButton e = FourthFilterToggle;

            e.Content = "Images";
            e.Command = FilterCommand(viewHistory, e);
            e.isSelected = false;

            e.Click += B_Click;


            HoverToggleButton f = FifthFilterToggle;

            f.Content = "Docs";
            f.Command = FilterCommand(viewHistory, f);
            f.isSelected = false;

            f.Click += B_Click;


            HoverToggleButton g = FirstFilterToggle;

            g.Content = "Web Docs";
            g.Command = FilterCommand(viewHistory, g);
            // This is the only toggle set selected at start, so "Web Docs" is the initial filter.
            g.isSelected = true;

            g.Click += B_Click;


            HoverToggleButton h = SeventhFilterToggle;

            h.Content = "Web Videos";
            h.Command = FilterCommand(viewHistory, h);
            h.isSelected = false;

            h.Click += B_Click;
        }

        private void B_Click(object sender, EventArgs e)
        {
            var button = sender as HoverToggleButton;

            // A click on the selected toggle is ignored; otherwise every selected child of
            // HistoryDock runs its command first, then the clicked toggle runs its command.
            if (button.isSelected)
            {
                return;
            }

            foreach (var element in this.HistoryDock.Children)
            {
                var temp = element as HoverToggleButton;

                if (temp.isSelected)
                {
                    temp.Command.Execute(null);
                }
            }

            button.Command.Execute(null);

        }
    }
}
