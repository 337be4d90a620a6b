/*
 * Enumerates the canvas choices for a content spinner: a custom option alongside two named shapes.
 */
namespace TabbedWPFBrowser
{
    public enum ContentSpinnerCanvas
    {
        Custom,

        Rectangles,

        Doughnut
    }

}
