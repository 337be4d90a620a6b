/*
 * Defines six routed WPF commands that views can bind to: add the selection at the current level
 * or at a sub level, and toggle copy, move, header copy and content copy. The static constructor
 * builds every command once, before the first property read. Each read-only property returns that
 * same shared instance, so bindings in different places share one object. Each command gives a
 * single Alt-plus-letter key combination as its default gesture.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class CopyMoveToggleCommandClass
    {
        /// <summary>
        /// The static constructor sets these backing fields, and nothing reassigns them, so each
        /// property returns the same object on every read.
        /// </summary>
        private static RoutedUICommand _myAddSelectedToCurrentLevelCommand;
        private static RoutedUICommand _myAddSelectedToSubLevelCommand;
        private static RoutedUICommand _myCopyToggleCommand;
        private static RoutedUICommand _myMoveToggleCommand;
        private static RoutedUICommand _myToggleCopyHeaderCommand;
        private static RoutedUICommand _myToggleCopyRichContentCommand;

        public static RoutedUICommand AddToCurrentLevelCommand
        {
            get { return _myAddSelectedToCurrentLevelCommand; }
        }

        public static RoutedUICommand AddToSubLevelCommand
        {
            get { return _myAddSelectedToSubLevelCommand; }
        }

        public static RoutedUICommand CopyToggleCommand
        {
            get { return _myCopyToggleCommand; }
        }

        public static RoutedUICommand MoveToggleCommand
        {
            get { return _myMoveToggleCommand; }
        }

        public static RoutedUICommand CopyHeaderToggleCommand
        {
            get { return _myToggleCopyHeaderCommand; }
        }

        public static RoutedUICommand CopyContentToggleCommand
        {
            get { return _myToggleCopyRichContentCommand; }
        }

        /// <summary>
        /// Each block passes a Name, a display Text, the owner type and a one-gesture collection to
        /// the RoutedUICommand constructor, and the command keeps those gestures as its
        /// InputGestures. The Text strings are stored as written; nothing here looks them up as
        /// resource keys. If any of these calls throws, the type fails to initialize, and every
        /// later property read throws TypeInitializationException.
        /// </summary>
        static CopyMoveToggleCommandClass()
        {
            string name = "AddToCurrentLevelCommand";
            string text = "AddToCurrentLevelCommand_Text";
            var ownerType = typeof(CopyMoveToggleCommandClass);
            var gestures = new InputGestureCollection();
            // The Alt modifier is required because KeyGesture rejects a plain letter key with no
            // modifier. Dropping ModifierKeys.Alt here or in the blocks below would make the
            // constructor throw.
            gestures.Add(new KeyGesture(Key.L, ModifierKeys.Alt));
            _myAddSelectedToCurrentLevelCommand = new RoutedUICommand (name, text, ownerType, gestures);

            string name2 = "AddToSubLevelCommand";
            string text2 = "AddToSubLevelCommand_Text";
            var ownerType2 = typeof(CopyMoveToggleCommandClass);
            var gestures2 = new InputGestureCollection();
            gestures2.Add(new KeyGesture(Key.S, ModifierKeys.Alt));
            _myAddSelectedToSubLevelCommand = new RoutedUICommand(name2, text2, ownerType2, gestures2);

            string name3 = "CopyToggleCommand";
            string text3 = "CopyToggleCommand_TootTip";
            var ownerType3 = typeof(CopyMoveToggleCommandClass);
            var gestures3 = new InputGestureCollection();
            gestures3.Add(new KeyGesture(Key.C, ModifierKeys.Alt));
            _myCopyToggleCommand = new RoutedUICommand(name3, text3, ownerType3, gestures3);

            string name4 = "MoveToggleCommand";
            string text4 = "MoveToggleCommand_ToolTip";
            var ownerType4 = typeof(CopyMoveToggleCommandClass);
            var gestures4 = new InputGestureCollection();
            gestures4.Add(new KeyGesture(Key.M, ModifierKeys.Alt));
            _myMoveToggleCommand = new RoutedUICommand(name4, text4, ownerType4, gestures4);

            // This Name differs from the property name CopyHeaderToggleCommand, so code that
            // matches on Command.Name must use this string.
            string name5 = "ToggleSyncCopyHeader";
            string text5 = "ToggleSyncCopyHeader_ToolTip";
            var ownerType5 = typeof(CopyMoveToggleCommandClass);
            var gestures5 = new InputGestureCollection();
            // ShowHideHeaderItemsClass.ShowHeaderItemsWithoutData also uses Alt+H as its gesture.
            gestures5.Add(new KeyGesture(Key.H, ModifierKeys.Alt));
            _myToggleCopyHeaderCommand = new RoutedUICommand(name5, text5, ownerType5, gestures5);

            string name6 = "ToggleSyncCopyContent";
            string text6 = "ToggleSyncCopyContent_ToolTip";
            var ownerType6 = typeof(CopyMoveToggleCommandClass);
            var gestures6 = new InputGestureCollection();
            gestures6.Add(new KeyGesture(Key.T, ModifierKeys.Alt));
            _myToggleCopyRichContentCommand = new RoutedUICommand(name6, text6, ownerType6, gestures6);
        }
    }

}
