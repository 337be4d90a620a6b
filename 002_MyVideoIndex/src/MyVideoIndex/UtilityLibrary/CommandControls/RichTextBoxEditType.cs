/*
 * Provides one shared routed command, exposed as ColorEdit_NormalEditToggle, whose only default
 * gesture is the Escape key with no modifier.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class RichTextBoxEditType
    {
        private static RoutedUICommand _myRichTextBoxEditTypeCommand;

        public static RoutedUICommand ColorEdit_NormalEditToggle
        {
            get { return _myRichTextBoxEditTypeCommand; }
        }

        static RichTextBoxEditType()
        {
            // Initialize the command.
            string name = "ColorEditOn_NormalEdit";
            string text = "ColorEditOn_NormalEdit_Text";
            var ownerType = typeof(RichTextBoxEditType);
            var gestures = new InputGestureCollection();
            // KeyGesture accepts Escape without a modifier, although it rejects letter keys that
            // have none.
            gestures.Add(new KeyGesture(Key.Escape));
            _myRichTextBoxEditTypeCommand = new RoutedUICommand(name, text, ownerType, gestures);
        }
    }
}
