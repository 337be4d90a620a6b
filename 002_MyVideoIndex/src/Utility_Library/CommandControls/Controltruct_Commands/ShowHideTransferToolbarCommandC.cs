/*
 * Holds one shared routed UI command for showing or hiding the transfer toolbar, created once in
 * the static constructor with Ctrl+T as its default gesture; a CommandBinding elsewhere must
 * supply what it does.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
	public static class ShowHideTransferToolbarCommandClass
	{
		private static RoutedUICommand showHideTransferToolbarCommand;

		public static RoutedUICommand ShowHideTransferToolbarCommand
		{
			get
			{
				return showHideTransferToolbarCommand;
			}
		}

		static ShowHideTransferToolbarCommandClass()
		{
			InputGestureCollection gestures = new InputGestureCollection();
			gestures.Add(new KeyGesture(Key.T, ModifierKeys.Control));
			showHideTransferToolbarCommand = new RoutedUICommand("Show Hide Transfer Toolbar", "ShowHideTransferToolbarCommand", typeof(ShowHideTransferToolbarCommandClass), gestures);
		}
	}
}
