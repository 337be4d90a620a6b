/*
 * Exposes one shared routed command for the tree and content search selector. The static
 * constructor creates it once with Ctrl+F as its default gesture, and
 * TreeAndContentSearchToolbarToggleCommandClass gives its own command the same Ctrl+F combination.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class DocumentSearchSelector
    {
        private static RoutedUICommand _myDocumentSearchSelectorToggleCommand;

        public static RoutedUICommand ToggleSearchSelector
        {
            get { return _myDocumentSearchSelectorToggleCommand; }
        }

        static DocumentSearchSelector()
        {
            // Initialize the command.
            string name = "ToggleTreeAndContentSearchSelector";
            string text = "ToggleTreeAndContentSearchSelectorCommand_Text";
            var ownerType = typeof(DocumentSearchSelector);
            var gestures = new InputGestureCollection();
            gestures.Add(new KeyGesture(Key.F, ModifierKeys.Control));
            _myDocumentSearchSelectorToggleCommand = new RoutedUICommand(name, text, ownerType, gestures);
        }
    }
}
