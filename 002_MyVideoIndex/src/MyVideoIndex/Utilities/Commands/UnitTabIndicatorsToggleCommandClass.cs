/*
 * Creates two WPF routed UI commands once, in the static constructor, and hands out the same
 * instances through read-only static properties, so bindings and code each refer to one object per
 * command. Only the first command gets an input gesture (Ctrl+I), so the second can be raised only
 * through a command source or from code.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class UnitTabIndicatorsToggleCommandClass
    {
        private static readonly RoutedUICommand UnitTabIndicatorsToggleCommandCommanObjekt;
        private static readonly RoutedUICommand AddDataUnitAutomaticallyToggleCommandCommanObjekt;

        static UnitTabIndicatorsToggleCommandClass()
        {
            const string TabHeaderCommandClassName = "TabHeaderIndicatorsHideNewWindowOpenCommandAndKeyboardShortcut";
            const string TabHeaderCommandText = "Hide the new window command button, the select project folder button and the new window marker";

            var inputGestures = new InputGestureCollection();
            inputGestures.Add(new KeyGesture(Key.I, ModifierKeys.Control));

            UnitTabIndicatorsToggleCommandCommanObjekt = new RoutedUICommand(TabHeaderCommandClassName, TabHeaderCommandText,
                typeof(UnitTabIndicatorsToggleCommandClass), inputGestures);
            AddDataUnitAutomaticallyToggleCommandCommanObjekt = new RoutedUICommand("AddDataUnitAutomaticallyCommandAndKeyboardShortcut",
                "Show or hide the add data unit automatically command button", typeof(UnitTabIndicatorsToggleCommandClass));
        }

        public static RoutedUICommand UnitTabIndicatorsToggleCommand
        {
            get { return UnitTabIndicatorsToggleCommandCommanObjekt; }
        }

        public static RoutedUICommand AddDataUnitAutomaticallyToggleCommand
        {
            get { return AddDataUnitAutomaticallyToggleCommandCommanObjekt; }
        }
    }
}
