/*
 * Registers a second attached string property, also named "BoundDocument", for a RichTextBox, with
 * "" as default. Each change parses the text into a FlowDocument and assigns it to the box. If no
 * binding is present yet, it then binds the property to a "Document" path through
 * FlowDocumentConverter. Nothing here listens to TextChanged, so edits made in the box are not
 * written back by this class. Any exception raised in the callback is discarded, and the box keeps
 * whatever document it had.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Markup;
using MyVideoIndex.UtilityLibrary;

namespace RichDocumentBinding
{
    class RichDocumentHost : DependencyObject
    {
        /// <summary>
        /// Created in the static constructor; no member shown reads it.
        /// </summary>
        static HashSet<Thread> updatingThreads;
        /// <summary>
        /// Typed as object, so every use casts it back to DependencyProperty.
        /// </summary>
        internal static readonly object DocumentProperty;

        static RichDocumentHost()
        {
            updatingThreads = new HashSet<Thread>();

            DocumentProperty = DependencyProperty.RegisterAttached(
                "BoundDocument",
                typeof(string),
                typeof(RichDocumentHost),
                new FrameworkPropertyMetadata(""
                , FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault
                , (sender, e) =>
                {
                    var richTextBox = (RichTextBox)sender;

                    try
                    {
                        // A null value becomes an empty FlowDocument; any other text must parse to
                        // a FlowDocument root.
                        var document = ParseDocument((string)e.NewValue);
                        richTextBox.Document = document;

                        if (richTextBox.GetBindingExpression((DependencyProperty)DocumentProperty) == null)
                        {
                            var binding = new Binding("Document")
                            {
                                Mode = BindingMode.TwoWay,
                                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                Converter = new FlowDocumentConverter()
                            };
                            richTextBox.SetBinding((DependencyProperty)DocumentProperty, binding);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }));
        }

        public RichDocumentHost()
        {
        }

        internal static string GetDocumentText(DependencyObject obj)
        {
            return (string)obj.GetValue((DependencyProperty)DocumentProperty);
        }

        internal static void SetDocumentText(DependencyObject obj, string value)
        {
            obj.SetValue((DependencyProperty)DocumentProperty, value);
        }

        private static FlowDocument ParseDocument(string xaml)
        {
            return xaml == null
              ? new FlowDocument()
              : (FlowDocument)XamlReader.Parse(xaml);
        }
    }
}
