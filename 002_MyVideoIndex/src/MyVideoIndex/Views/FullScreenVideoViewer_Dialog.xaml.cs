using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MyVideoIndex.Views
{
    public partial class FullScreenVideoViewer_Dialog : Window
    {
        public FullScreenVideoViewer_Dialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The points editor's view that opened the viewer; its position slider and data context are the viewer's parent's.
        /// </summary>
        public Edit_DocumentPoints_View ParentWindow { get; set; }
    }

    /// <summary>
    /// A position slider that says when its thumb is being dragged, so that the player does not move it meanwhile.
    /// </summary>
    public class PositionSlider : Slider
    {
        public PositionSlider()
        {
            // Thumb drag events bubble up from the slider's template thumb, so handlers added on
            // the slider see every drag without reaching into the template.
            AddHandler(Thumb.DragStartedEvent, new DragStartedEventHandler((sender, e) => IsDragging = true));
            AddHandler(Thumb.DragCompletedEvent, new DragCompletedEventHandler((sender, e) => IsDragging = false));
        }

        /// <summary>
        /// True from drag start until drag completion.
        /// </summary>
        public bool IsDragging { get; private set; }
    }
}
