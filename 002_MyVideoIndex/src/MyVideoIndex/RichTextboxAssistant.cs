/*
 * Keeps a RichTextBox's FlowDocument and a XAML string in step through an attached string
 * property. When the string changes, the callback parses it into the box's Document. Each later
 * text edit serializes the Document back into the same property with XamlWriter. A static flag,
 * raised only during that write-back, makes the callback return at once, so the box's own edits
 * are not parsed and reloaded. On its first run, the callback also binds the property to a
 * Document path through FlowDocumentConverter if no binding exists yet.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Data;
using System.Windows.Markup;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// Provides an easy way to flush the contents of a FlowDocument to a bound string
    /// every time a text change occurs.
    /// </summary>
    public static class RichTextboxAssistant
    {
        // set while a text change flushes the document, so that the flushed string is not parsed into the box again
        private static bool _FlushingDocument;

        /// <summary>
        /// The default is null, and edits flow back to the source without setting Mode in XAML. The
        /// callback casts its target to RichTextBox, so the property is only meant for that
        /// control.
        /// </summary>
        public static readonly DependencyProperty BoundDocument =
            DependencyProperty.RegisterAttached("BoundDocument",
                                                typeof(string),
                                                typeof(RichTextboxAssistant),
                                                new FrameworkPropertyMetadata
                                                {
                                                    DefaultValue = null,
                                                    AffectsRender = true,
                                                    BindsTwoWayByDefault = true,
                                                    PropertyChangedCallback = (obj, e) =>
                                                    {
                                                        var richTextBox = (RichTextBox)obj;
                                                        // Returning here keeps FlushDocument's own
                                                        // SetCurrentValue from replacing the document the
                                                        // user is editing.
                                                        if (_FlushingDocument) return;
                                                        // Removing the handler before adding it again keeps
                                                        // exactly one FlushDocument subscription, however
                                                        // many times the value changes.
                                                        richTextBox.TextChanged -= FlushDocument;

                                                        // Parse the XAML to a document (or use XamlReader.Parse())
                                                        try
                                                        {
                                                            // when updating document in LoadTextFileIntoRtb, we first clear the document, and this forwards the
                                                            // null value from the textbox.
                                                            var document = string.IsNullOrEmpty((string)e.NewValue)
                                                                ? new FlowDocument()
                                                                : (FlowDocument)System.Windows.Markup.XamlReader.Parse((string)e.NewValue);
                                                            richTextBox.Document = document;
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // On a parse failure the box keeps its previous
                                                            // document, and the handler is still reattached
                                                            // below.
                                                            MessageBox.Show(ex.ToString(), "Incomplete FlowDocument");
                                                        }
                                                        richTextBox.TextChanged += FlushDocument;

                                                        // When the document changes update the source
                                                        if (richTextBox.GetBindingExpression(BoundDocument) == null)
                                                        {
                                                            // No Source is given, so the path "Document"
                                                            // resolves against the box's DataContext.
                                                            Binding binding = new Binding("Document")
                                                            {
                                                                Mode = BindingMode.TwoWay,
                                                                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                                                Converter = new FlowDocumentConverter()
                                                            };
                                                            richTextBox.SetBinding(BoundDocument, binding);
                                                        }
                                                    }
                                                }
            );

        /// <summary>
        /// Runs on every TextChanged of a box whose BoundDocument has been set at least once.
        /// </summary>
        private static void FlushDocument(object sender, TextChangedEventArgs e)
        {
            var richTextBox = (RichTextBox)sender;
            _FlushingDocument = true;
            try
            {
                // SetCurrentValue changes the value without replacing the two-way binding, so the
                // serialized XAML still travels on to the source.
                richTextBox.SetCurrentValue(BoundDocument, XamlWriter.Save(richTextBox.Document));
            }
            finally
            {
                // Cleared in finally so a failing Save cannot leave the callback permanently
                // disabled.
                _FlushingDocument = false;
            }
        }

        /// <summary>
        /// The Get/Set pair lets XAML and code read and write the attached property.
        /// </summary>
        public static string GetBoundDocument(DependencyObject dp) { return (string)dp.GetValue(BoundDocument); }
        public static void SetBoundDocument(DependencyObject dp, string value) { dp.SetValue(BoundDocument, value); }
    }
}
