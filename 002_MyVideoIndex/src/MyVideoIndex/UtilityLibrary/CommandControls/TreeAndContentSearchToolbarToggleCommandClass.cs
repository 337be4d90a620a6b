/*
 * Holds a single routed command for the tree and content search toolbar toggle. The static
 * constructor creates it once, and its read-only property returns it unchanged.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class TreeAndContentSearchToolbarToggleCommandClass
    {
        private static RoutedUICommand _myTreeAndContentSearchToolbarToggleCommand;

        public static RoutedUICommand TreeAndContentSearchToolbarToggleCommand
        {
            get { return _myTreeAndContentSearchToolbarToggleCommand; }
        }

        static TreeAndContentSearchToolbarToggleCommandClass()
        {
            // Initialize the command.
            string name = "TreeAndContentSearchToolbarToggleCommand";
            string text = "TreeAndContentSearchToolbarToggleCommand_Text";
            var ownerType = typeof(TreeAndContentSearchToolbarToggleCommandClass);
            var gestures = new InputGestureCollection();
            // DocumentSearchSelector.ToggleSearchSelector also uses Ctrl+F as its default gesture,
            // so both commands list the same key combination.
            gestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            _myTreeAndContentSearchToolbarToggleCommand = new RoutedUICommand(name, text, ownerType, gestures);
        }
    }
}
