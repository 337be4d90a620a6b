using System.Windows;
using MyVideoIndex.UtilityLibrary.PropertyGrid.Attributes;
using HtmlAgilityPack;
using System.Windows.Controls;
using MyVideoIndex.UtilityLibrary.Core.Input;

namespace MyVideoIndex.UtilityLibrary.Primitives
{
    /// <summary>
    ///     Specifies the current state of the mouse wheel.
    /// </summary>
    public enum MouseWheelActiveTrigger
    {
        /// <summary>
        ///     The mouse wheel is only active whena  control has the focus..
        /// </summary>
        Focused,
        /// <summary>
        ///     The mouse wheel is active when a control is focused AND the mouse is over it.
        /// </summary>
        FocusedMouseOver,
        /// <summary>
        ///     The mouse wheel is active when the mouse is over the control.
        /// </summary>
        MouseOver,
        /// <summary>
        ///     The mouse wheel is not active on any situation.
        /// </summary>
        Disabled
    }
}
