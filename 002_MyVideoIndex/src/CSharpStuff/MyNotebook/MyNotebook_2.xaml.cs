/*
 * Routed event arguments that take a string message, used by the color picker's custom new-color
 * handler delegate.
 */
using System.Windows;
using MyVideoIndex.UtilityLibrary.CommandControls;

namespace RoutedEventMessages {
	internal class StringRoutedEventArgs : RoutedEventArgs
	{
		object _message;
		internal StringRoutedEventArgs(string message)
		{

		}

		internal string Message
		{
			get { return null; }
		}
	}
}
