using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.UsefulMethodsGeneral;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Models;
using MyVideoIndex.WPF_UserControlView.MainPlayer;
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

		private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void SearchButton_Click(object sender, RoutedEventArgs e)
		{
		}
	}
}
