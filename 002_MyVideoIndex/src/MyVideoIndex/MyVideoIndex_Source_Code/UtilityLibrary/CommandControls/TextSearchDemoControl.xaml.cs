using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.WPF_UserControlView.SearchFunctionality;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
	/// <summary>
	/// Interaction logic for TextSearchDemoControl.xaml
	/// </summary>
	public partial class TextSearchDemoControl : UserControl
	{
		private readonly Tree_ViewModel _treeViewModel;

		public TextSearchDemoControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Enter in the box behaves the same as clicking the search button.
		/// </summary>
		private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter) FindText();
		}

		private void SearchButton_Click(object sender, RoutedEventArgs e)
		{
			FindText();
		}

		/// <summary>
		/// Asks the view the control stands in (the tabbed browser) to find the text in its page.
		/// </summary>
		private void FindText()
		{
			// Empty text is never sent. CanExecute is asked first, so nothing runs when no element
			// on the route handles Find.
			if (!string.IsNullOrEmpty(searchTextBox.Text) && ApplicationCommands.Find.CanExecute(searchTextBox.Text, this))
				ApplicationCommands.Find.Execute(searchTextBox.Text, this);
		}
	}
}
