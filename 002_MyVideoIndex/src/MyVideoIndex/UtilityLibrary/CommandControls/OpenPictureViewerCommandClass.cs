/*
 * Creates one shared RoutedUICommand when the class is first used and exposes it through a
 * read-only property.
 */
using System;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls;

public static class OpenPictureViewerCommandClass
{
	private static RoutedUICommand _openPictureViewerCommand;

	public static RoutedUICommand OpenPictureViewerCommand => _openPictureViewerCommand;

	static OpenPictureViewerCommandClass()
	{
		string text = "=5lDQBOB";
		string name = "f}npf}npf}n-^owssp`we";
		Type ownerType = typeof(OpenPictureViewerCommandClass);
		InputGestureCollection gestures = new InputGestureCollection();
		// Ctrl+P is the command's only key gesture, so that key combination can invoke it.
		gestures.Add(new KeyGesture(Key.P, ModifierKeys.Control));
		// The arguments are, in order, the display text, the command name, the owner type and the
		// gestures.
		_openPictureViewerCommand = new RoutedUICommand(text, name, ownerType, gestures);
	}
}
