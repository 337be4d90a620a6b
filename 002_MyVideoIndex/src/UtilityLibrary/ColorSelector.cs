/*
 * Defines seven routed UI commands, six for text color choices and one for opening a color picker.
 * Each is built once in the static constructor and handed out through a read-only static property.
 * The runtime runs the static constructor before the first property read, so every property
 * returns an already built command. Each command carries a single Alt-key gesture, so a window
 * that binds the command receives the keyboard shortcut as well as menu or button invocations.
 */
using System;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public static class ColorSelector
    {

        /// <summary>
        /// Backing fields for the commands; they are assigned only in the static constructor and
        /// never changed afterwards.
        /// </summary>
        private static RoutedUICommand _redColor;

        private static RoutedUICommand _greenColor;

        private static RoutedUICommand _purpleColor;

        private static RoutedUICommand _orangeColor;

        private static RoutedUICommand _blueColor;

        private static RoutedUICommand _prepareColorPicker;

        private static RoutedUICommand _blackColor;

        /// <summary>
        /// Returns the same instance on every read, so command bindings and command sources that
        /// reference this property all match one another.
        /// </summary>
        public static RoutedUICommand SetBlackColor
        {
            get 
            {
                return ColorSelector._blackColor;
            }
        }

        public static RoutedUICommand SetRedColor
        {
            get 
            {
                return ColorSelector._redColor;
            }
        }

        public static RoutedUICommand SetGreenColor
        {
            get 
            {
                return ColorSelector._greenColor;
            }
        }

        public static RoutedUICommand SetPurpleColor
        {
            get 
            {
                return ColorSelector._purpleColor;
            }
        }

        public static RoutedUICommand SetOrangeColor
        {
            get 
            {
                return ColorSelector._orangeColor;
            }
        }

        public static RoutedUICommand SetBlueColor
        {
            get 
            {
                return ColorSelector._blueColor;
            }
        }

        /// <summary>
        /// Unlike the color commands, this one's text and name describe the picker itself rather
        /// than a color.
        /// </summary>
        public static RoutedUICommand PrepareColorPicker
        {
            get 
            {
                return ColorSelector._prepareColorPicker;
            }
        }

        /// <summary>
        /// Each block follows the same order: text, name, owner type, then a gesture collection.
        /// These are passed to the RoutedUICommand constructor, which takes display text first and
        /// name second, so for example Text is "BlackColor" and Name is "Black".
        /// </summary>
        static ColorSelector()
        {
            string uiName = "BlackColor";
            string uiStringKey = "Black";
            Type ownerType = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection = new InputGestureCollection();
            // Black is bound to Alt+D; Alt+B belongs to the blue command below, and two commands
            // with the same gesture in one scope would compete for it.
            inputGestureCollection.Add(new KeyGesture(Key.D, ModifierKeys.Alt));
            ColorSelector._blackColor = new RoutedUICommand(uiName, uiStringKey, ownerType, inputGestureCollection);

            string uiName2 = "RedColor";
            string uiStringKey2 = "Red";
            Type ownerType2 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection2 = new InputGestureCollection();
            inputGestureCollection2.Add(new KeyGesture(Key.R, ModifierKeys.Alt));
            ColorSelector._redColor = new RoutedUICommand(uiName2, uiStringKey2, ownerType2, inputGestureCollection2);

            string uiName3 = "GreenColor";
            string uiStringKey3 = "Green";
            Type ownerType3 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection3 = new InputGestureCollection();
            inputGestureCollection3.Add(new KeyGesture(Key.G, ModifierKeys.Alt));
            ColorSelector._greenColor = new RoutedUICommand(uiName3, uiStringKey3, ownerType3, inputGestureCollection3);

            string uiName4 = "PurpleColor";
            string uiStringKey4 = "Purple";
            Type ownerType4 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection4 = new InputGestureCollection();
            inputGestureCollection4.Add(new KeyGesture(Key.P, ModifierKeys.Alt));
            ColorSelector._purpleColor = new RoutedUICommand(uiName4, uiStringKey4, ownerType4, inputGestureCollection4);

            string uiName5 = "OrangeColor";
            string uiStringKey5 = "Orange";
            Type ownerType5 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection5 = new InputGestureCollection();
            inputGestureCollection5.Add(new KeyGesture(Key.O, ModifierKeys.Alt));
            ColorSelector._orangeColor = new RoutedUICommand(uiName5, uiStringKey5, ownerType5, inputGestureCollection5);

            string uiName6 = "BlueColor";
            string uiStringKey6 = "Blue";
            Type ownerType6 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection6 = new InputGestureCollection();
            inputGestureCollection6.Add(new KeyGesture(Key.B, ModifierKeys.Alt));
            ColorSelector._blueColor = new RoutedUICommand(uiName6, uiStringKey6, ownerType6, inputGestureCollection6);

            string uiName7 = "PrepareColorPicker";
            string uiStringKey7 = "Color Picker";
            // The owner type recorded for all seven commands is ColorSelector, which WPF uses
            // together with the name to identify the command.
            Type ownerType7 = typeof(ColorSelector);
            InputGestureCollection inputGestureCollection7 = new InputGestureCollection();
            inputGestureCollection7.Add(new KeyGesture(Key.C, ModifierKeys.Alt));
            ColorSelector._prepareColorPicker = new RoutedUICommand(uiName7, uiStringKey7, ownerType7, inputGestureCollection7);
        }
    }
}
