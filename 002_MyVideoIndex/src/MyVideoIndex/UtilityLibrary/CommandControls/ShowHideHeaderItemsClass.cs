/*
 * Creates three shared routed commands: show all header items, show only those without data, and
 * show only those with data. The static constructor builds each one once with an Alt-plus-letter
 * gesture: J, H and D in that order.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class ShowHideHeaderItemsClass
    {
        /// <summary>
        /// The field names do not match the properties they back. This field backs
        /// ShowAllHeaderItems, _myClientSelectCommand backs ShowHeaderItemsWithoutData, and
        /// _myAddSelectedCommand backs ShowHeaderItemsWithData.
        /// </summary>
        private static RoutedUICommand _myServerSelectCommand;
        private static RoutedUICommand _myClientSelectCommand;
        private static RoutedUICommand _myAddSelectedCommand;

        public static RoutedUICommand ShowAllHeaderItems
        {
            get { return _myServerSelectCommand; }
        }

        public static RoutedUICommand ShowHeaderItemsWithoutData
        {
            get { return _myClientSelectCommand; }
        }

        public static RoutedUICommand ShowHeaderItemsWithData
        {
            get { return _myAddSelectedCommand; }
        }

        static ShowHideHeaderItemsClass()
        {
            // Initialize the command.
            string name = "ShowAllHeaderItems";
            string text = "ShowAllHeaderItems_Text";
            var ownerType = typeof(ShowHideHeaderItemsClass);
            var gestures = new InputGestureCollection();
            gestures.Add(new KeyGesture(Key.J, ModifierKeys.Alt));
            _myServerSelectCommand = new RoutedUICommand(name, text, ownerType, gestures);

            // The locals are numbered 1, 3, 2 in source order, so only the assignment target links
            // each block to its property.
            string name3 = "ShowHeaderItemsWithoutData";
            string text3 = "ShowHeaderItemsWithoutData_Text";
            var ownerType3 = typeof(ShowHideHeaderItemsClass);
            var gestures3 = new InputGestureCollection();
            // CopyMoveToggleCommandClass.CopyHeaderToggleCommand also uses Alt+H as its gesture.
            gestures3.Add(new KeyGesture(Key.H, ModifierKeys.Alt));
            _myClientSelectCommand = new RoutedUICommand(name3, text3, ownerType3, gestures3);

            string name2 = "ShowHeaderItemsWithData";
            string text2 = "ShowHeaderItemsWithData_Text";
            var ownerType2 = typeof(ShowHideHeaderItemsClass);
            var gestures2 = new InputGestureCollection();
            gestures2.Add(new KeyGesture(Key.D, ModifierKeys.Alt));
            _myAddSelectedCommand = new RoutedUICommand(name2, text2, ownerType2, gestures2);
        }
    }
}
