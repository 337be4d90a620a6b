using System;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls

    {
    /// <summary>
    /// Represents a set of commands that can be attached to GUI elements.  Can't be instantiated.
    /// Lets us load these commands in XAML with an appropriate context.
    /// </summary>
    public static class OpenAttachmentViewerCommandClass
        {

        /// <summary>
        /// Launches an attachment viewer.  Behavior depends on the type of attachment.
        /// </summary>
        private static RoutedUICommand _OpenAttachmentViewerCommand;
        /// <summary>
        /// This routed UI command lets us bind control events to our method ... previews will open for audio and video files in our VIMS.
        /// Other files will roll up in the UI via zip files or link URLS with associated messages.
        /// </summary>
        public static RoutedUICommand OpenAttachmentViewerCommand
            {
            get { return _OpenAttachmentViewerCommand; }
            }
        /// <summary>
        /// Runs before the first read of OpenAttachmentViewerCommand, so the getter never returns
        /// null.
        /// </summary>
        static OpenAttachmentViewerCommandClass()
            {

            // Declares the routed command
            string name = "OpenAttachmentViewerCommand";
            // This becomes the command's display text, which a menu item bound to the command can
            // show.
            string text = "Expands zip files, opens document attachment viewer, or launches HTTP link in browser.  Then we can run PowerPoints and Captivate slides, too";
            Type type = typeof(OpenAttachmentViewerCommandClass);
            InputGestureCollection keys = new InputGestureCollection();
            // Ctrl+A only triggers the command where a CommandBinding for it exists on the focused
            // element's route.
            keys.Add(new KeyGesture(Key.A, ModifierKeys.Control));

            _OpenAttachmentViewerCommand = new RoutedUICommand(name, text, type, keys);


            }
        }
    }
