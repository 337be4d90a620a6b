/*
 * Exposes the RichTextBox document through a dependency property so a FlowDocument can be set by
 * binding. The Document property here only reads and writes that property value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace WPFCommandControlsLibrary
{
    public class BindableRichTextBox : RichTextBox
    {
        public static readonly DependencyProperty DocumentProperty = DependencyProperty.RegisterAttached("Document", typeof(FlowDocument), typeof(BindableRichTextBox),
            new FrameworkPropertyMetadata(null, OnDocumentChanged));

        /// <summary>
        /// Because this hides RichTextBox.Document, code holding the control as a RichTextBox
        /// reaches the base member, not this value.
        /// </summary>
        public new FlowDocument Document
        {
            get { return (FlowDocument)GetValue(DocumentProperty); }
            set { SetValue(DocumentProperty, value); }
        }

        public static void OnDocumentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
        }
    }
}
