/*
 * Exposes one shared routed UI command, created once in the static constructor with an Alt+A key
 * gesture, which controls reach through the static AddNewPoint property.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class DocumentPointsNavigator
    {
        private static RoutedUICommand _addNewPoint;

        public static RoutedUICommand AddNewPoint {get { return _addNewPoint; }
        }

        static DocumentPointsNavigator()
        {
            string name = "AddNewPoint";
            string ownerType = "DocumentPointsNavigator";
            System.Type type = typeof (DocumentPointsNavigator);
            InputGestureCollection inputGestures = new InputGestureCollection();
            inputGestures.Add(new KeyGesture(Key.A, ModifierKeys.Alt));
            // A RoutedUICommand only routes; pressing Alt+A does nothing until an element on the
            // route handles the command with a command binding.
            _addNewPoint = new RoutedUICommand(name, ownerType, type, inputGestures);
        }
    }
}
