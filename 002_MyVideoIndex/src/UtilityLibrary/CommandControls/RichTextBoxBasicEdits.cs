/*
 * Exposes one shared routed command, CutText, created in the static constructor with Ctrl+X as its
 * input gesture.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class RichTextBoxBasicEdit
    {
        private static RoutedUICommand _ctrlXCutTextUiCommand;

        static RichTextBoxBasicEdit()
        {
            var name = "CutText";
            var ownerType = typeof(RichTextBoxBasicEdit);
            var inputGestureCollection = new InputGestureCollection();

            inputGestureCollection
                .Add(new KeyGesture(Key.X, ModifierKeys.Control));

            // The first argument is the display text and the second the command name; both are
            // CutText.
            _ctrlXCutTextUiCommand
                = new RoutedUICommand(name, "CutText", ownerType, inputGestureCollection);
        }

        public static RoutedUICommand CutText => _ctrlXCutTextUiCommand;
    }
}
