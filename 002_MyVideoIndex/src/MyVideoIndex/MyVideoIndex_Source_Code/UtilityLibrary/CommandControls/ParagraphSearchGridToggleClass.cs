/*
 * Exposes one shared routed UI command for toggling the paragraph search grid. The static
 * constructor creates it once, before first use, with an Alt+F key gesture, and
 * ParagraphSearchGridToggleCommand hands out that same instance.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class ParagraphSearchGridToggleClass
    {
        private static RoutedUICommand _paragraphSearchGridToggleCommand;

        public static RoutedUICommand ParagraphSearchGridToggleCommand
        {
            get { return _paragraphSearchGridToggleCommand; }
        }
        static ParagraphSearchGridToggleClass()
        {
            string name = "ParagraphSearchGridToggleCommand";
            string ownerType = "ParagraphSearchGridToggleClass";
            System.Type type = typeof(ParagraphSearchGridToggleClass);
            InputGestureCollection inputGestures = new InputGestureCollection();
            // Alt+F raises the command from any focused element whose input bindings include this
            // gesture's command.
            inputGestures.Add(new KeyGesture(Key.F, ModifierKeys.Alt));
            _paragraphSearchGridToggleCommand = new RoutedUICommand(name, ownerType, type, inputGestures);
        }
    }
}
