/*
 * Code-behind for a user control with handlers for two button clicks and a mouse press on a status
 * label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls;

public partial class TestUserControl : UserControl
{
    public TestUserControl()
    {
        // This call builds the markup content, so it must come before any named element is used.
        InitializeComponent();
    }

    private void OnFirstButtonClick(object sender, RoutedEventArgs e)
    {
    }

    private void OnSecondButtonClick(object sender, RoutedEventArgs e)
    {
    }

    private void OnStatusLabelMouseDown(object sender, MouseButtonEventArgs e)
    {
    }
}
