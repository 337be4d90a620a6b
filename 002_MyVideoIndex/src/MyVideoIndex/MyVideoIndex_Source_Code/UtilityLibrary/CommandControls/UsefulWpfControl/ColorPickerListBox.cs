/*
 * A ListBox subclass that registers two bubbling routed events, ColorPicked and ColorPreview, in
 * its static constructor, so both exist before any instance is made. Each has its own handler
 * type: ColorPicked uses the standard RoutedEventHandler, and ColorPreview uses the nested
 * ColorPreviewEventHandler. The separate CLR events NewColor and NewColorCustom carry plain and
 * string-message arguments.
 */
using System.Windows;
using System.Windows.Controls;
using RoutedEventMessages;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public class ColorPickerListBox : ListBox
    {
        internal delegate void ColorPreviewEventHandler(object sender, RoutedEventArgs e);
        /// <summary>
        /// Handlers of this delegate receive StringRoutedEventArgs from the RoutedEventMessages
        /// namespace.
        /// </summary>
        internal delegate void NewColorCustomEventHandler(object sender, StringRoutedEventArgs e);

        internal event RoutedEventHandler NewColor;
        internal event NewColorCustomEventHandler NewColorCustom;

        #region Fields

        readonly static internal RoutedEvent ColorPickedEvent;
        readonly static internal RoutedEvent ColorPreviewEvent;

        #endregion

        #region Constructor

        static ColorPickerListBox()
        {
            // Bubble routing sends a raised event from the list box up through its ancestors, so
            // any container can handle it.
            ColorPickedEvent = EventManager.RegisterRoutedEvent("ColorPicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ColorPickerListBox));
            // Registering with ColorPreviewEventHandler means handlers attached for this event
            // must match that delegate's signature.
            ColorPreviewEvent = EventManager.RegisterRoutedEvent("ColorPreview", RoutingStrategy.Bubble, typeof(ColorPreviewEventHandler), typeof(ColorPickerListBox));
        }

        public ColorPickerListBox() { }
        #endregion

        #region Event handlers
        internal void AddColorPickedHandler(RoutedEventHandler handler) { }
        internal void RemoveColorPickedHandler(RoutedEventHandler handler) { }
        private void LoadColors() { }
        internal void AddColorPreviewHandler(ColorPreviewEventHandler handler){}
        internal void RemoveColorPreviewHandler(ColorPreviewEventHandler handler) { }
        private void UnloadColors() { }
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {

        }

        #endregion
        #region Storage

        string[] _colors;
        #endregion
    }
}
