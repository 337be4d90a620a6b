/*
 * WPF binding converter between a FlowDocument and its XAML text: Convert writes the document with
 * XamlWriter, and ConvertBack parses the text with XamlReader.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Markup;

namespace MyVideoIndex.UtilityLibrary
{
    public class FlowDocumentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FlowDocument document = value as FlowDocument;
            // Any value that isn't a FlowDocument converts to null.
            return document == null ? null : XamlWriter.Save(document);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string xaml = value as string;
            // A null or empty string gives a new empty document; any other text must parse to a
            // FlowDocument root, or the cast throws.
            return string.IsNullOrEmpty(xaml) ? new FlowDocument() : (FlowDocument)XamlReader.Parse(xaml);
        }
    }
}
