/*
 * Supplies one shared routed command for tree numbering. The static constructor builds it once
 * with Ctrl+N as its default gesture, and a read-only property hands it out.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class TreeNumberingToggleCommandClass
    {
        private static RoutedUICommand _myTreeNumberingToggleCommand;

        public static RoutedUICommand TreeNumberingToggleCommand
        {
            get { return _myTreeNumberingToggleCommand; }
        }

        static TreeNumberingToggleCommandClass()
        {
            // Initialize the command.
            string name = "TreeNumberingToggleCommand";
            string text = "TreeNumberingToggleCommand_Text";
            var ownerType = typeof(TreeNumberingToggleCommandClass);
            var gestures = new InputGestureCollection();
            gestures.Add(new KeyGesture(Key.N, ModifierKeys.Control));
            // The literal Text string becomes the command's display text; this code does not
            // resolve it as a resource key.
            _myTreeNumberingToggleCommand = new RoutedUICommand(name, text, ownerType, gestures);
        }
    }
}
