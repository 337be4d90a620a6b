/*
 * Declares the drag-and-drop handler contract: a read-only drag source mode plus handlers for the
 * tunneling preview and bubbling drag enter and leave events.
 */
using System.Data.Entity;
using System.Runtime.CompilerServices;
using System.Windows;

namespace DragDropHandling
{
    internal interface IDragDropHandler
    {
        ModeType DragSource { get; }
        void OnDragEnter(object sender, DragEventArgs e);
        void OnPreviewDragEnter(object sender, DragEventArgs e);
        void OnDragLeave(object sender, DragEventArgs e);
        void OnPreviewDragLeave(object sender, DragEventArgs e);
    }
}
