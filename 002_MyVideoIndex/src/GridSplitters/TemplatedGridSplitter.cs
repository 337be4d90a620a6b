/*
 * Declares a GridSplitter subclass whose control template is expected to supply a horizontal and a
 * vertical ToggleButton handle and a horizontal and a vertical template element. The string
 * constants name these parts. Instance fields hold the handles, the template container, the drag
 * phase and keyboard resize limits. Every getter answers with a fixed value: the direction is the
 * default, both styles are null, the shows-handle and dragging flags are true, and the primary and
 * secondary values are 0. The setters and handlers keep no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace GridSplitters
{
    /// <summary>
    /// TemplatePart attributes tell styling tools which named parts a template for this control
    /// should contain. Taking the names from the constants keeps them identical to the fields
    /// below.
    /// </summary>
    [TemplatePart(Name = HorizontalGridSplitterHandleName, Type = typeof(ToggleButton))]
    [TemplatePart(Name = VerticalGridSplitterHandleName, Type = typeof(ToggleButton))]
    [TemplatePart(Name = HorizontalTemplateName, Type = typeof(FrameworkElement))]
    [TemplatePart(Name = VerticalTemplateName, Type = typeof(FrameworkElement))]
    class TemplatedGridSplitter : GridSplitter
    {
        // Fields
        private const string HorizontalGridSplitterHandleName = "HorizontalGridSplitterHandle";
        private const string VerticalGridSplitterHandleName = "VerticalGridSplitterHandle";
        private const string HorizontalTemplateName = "HorizontalTemplate";
        private const string VerticalTemplateName = "VerticalTemplate";
        /// <summary>
        /// Unlike the four names above, this name is not declared as a template part.
        /// </summary>
        private const string GridSplitterBackground = "GridSplitterBackground";
        /// <summary>
        /// The handle and container fields are typed as object, so using one as a ToggleButton or
        /// FrameworkElement takes a cast.
        /// </summary>
        private object _horizontalDragHandle;
        private object _verticalDragHandle;
        private object _templateContainer;
        internal static readonly object ResizeDirectionProperty;
        internal static readonly object PreviewProperty;
        /// <summary>
        /// The new modifier hides the inherited Control.TemplateProperty and
        /// Thumb.IsDraggingProperty. A reference through TemplatedGridSplitter therefore reaches
        /// these fields, not the framework's dependency properties.
        /// </summary>
        internal static new readonly object TemplateProperty;
        internal static new readonly object IsDraggingProperty;
        internal static readonly object ShowsHandleProperty;
        /// <summary>
        /// Starts as Idle, because an enum field begins at zero and Idle is 0.
        /// </summary>
        private SplitterPhase _currentPhase;
        private GridLength _initialRowHeight;
        private double _keyboardMaxHeightDelta;
        private double _keyboardMaxWidthDelta;
        private EventHandler<EventArgs> _mouseCaptureEventHandler;
        private EventHandler<EventArgs> _mouseLeaveEventHandler;
        private object _oldTemplateContainer;
        private static readonly object _defaultStyle;
        private object _templateContainerPreviousSize;
        private static readonly object _boxedDefaultMinimumColumnWidth;

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal GridResizeDirection GetResizeDirection() { return default(GridResizeDirection); }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetResizeDirection(GridResizeDirection value) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal Style GetHandleStyle() { return null; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetHandleStyle(Style value) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal Style GetPreviewStyle() { return null; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetPreviewStyle(Style value) { }

        /// <summary>
        /// Answers true whatever was last passed to SetShowsHandle, since that setter stores
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal bool GetShowsHandle() { return true; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetShowsHandle(bool value) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal bool GetIsDragging() { return true; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void SetIsDragging(bool value) { }

        /// <summary>
        /// The static (object, DependencyPropertyChangedEventArgs) shape matches
        /// PropertyChangedCallback, so these can go into property metadata. Being static, they
        /// reach the splitter only by casting sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnShowsHandleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnResizeDirectionChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal TemplatedGridSplitter()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnApplyTemplate()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnIsDraggingChanged(bool value) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnResizeDirectionSet(GridResizeDirection direction) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateTemplate()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateHandleBindings()
        {
        }

        /// <summary>
        /// Returns default(SplitterPhase), which is Idle (0), without reading _currentPhase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SplitterPhase GetCurrentPhase()
        {
            return default(SplitterPhase);
        }

        /// <summary>
        /// These add/remove pairs accept handlers for preview start and end without keeping them,
        /// so OnPreviewStarted and OnPreviewEnded have no stored handler to call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void AddPreviewStarted(EventHandler<EventArgs> handler) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void RemovePreviewStarted(EventHandler<EventArgs> handler) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void AddPreviewEnded(EventHandler<EventArgs> handler) { }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        internal void RemovePreviewEnded(EventHandler<EventArgs> handler) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPreviewStarted(EventArgs e) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPreviewEnded(EventArgs e) { }

        /// <summary>
        /// The (object, RoutedEventArgs) signature matches RoutedEventHandler, which attaching to
        /// ToggleButton.Click requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHorizontalHandleClick(object sender, RoutedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnVerticalHandleClick(object sender, RoutedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        private double GetPrimaryValue() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        private void SetPrimaryValue(double value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnPrimaryValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        private double GetSecondaryValue() { return 0; }

        [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
        private void SetSecondaryValue(double value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnSecondaryValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConnectHandle(object handle)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisconnectHandle(object handle)
        {
        }

        /// <summary>
        /// The (object, EventArgs) signature fits an EventHandler such as DispatcherTimer.Tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDispatcherTick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Three phases numbered 0 to 2. Idle is 0, so default(SplitterPhase) is Idle.
        /// </summary>
        internal enum SplitterPhase
        {
            Idle = 0,
            Resizing = 1,
            Committed = 2
        }
    }
}
