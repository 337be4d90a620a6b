/*
 * Colors text in a WPF RichTextBox with a given brush through the static ApplyBrushToRichText,
 * which needs no control instance; the UserControl itself only loads its component content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using RoutedEventMessages;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public partial class ColorPickerUIControl : UserControl
    {
        public ColorPickerUIControl()
        {
            InitializeComponent();
        }

        private void lstColorPicker_NewColor(object sender, RoutedEventArgs e)
        {
        }

        private void lstColorPicker_NewColorCustom(object sender, StringRoutedEventArgs e)
        {
        }

        private void lstColorPicker_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// With no selection, the caret's enclosing text element becomes the target; if the caret's
        /// parent is not a TextElement, the method returns without changing anything.
        /// </summary>
        public static void ApplyBrushToRichText(RichTextBox richTextBox, Brush brush)
        {
            TextSelection selection = richTextBox.Selection;
            if (selection.IsEmpty)
            {
                TextPointer textPointer = richTextBox.CaretPosition;
                TextElement textElement = textPointer.Parent as TextElement;
                if (textElement != null)
                {
                    TextRange textRange = new TextRange(textElement.ContentStart, textElement.ContentEnd);
                    string textString = textRange.Text;
                    // An empty element gets one space so the later selection spans a character,
                    // e.g. text "" becomes " " and the brush lands on that space.
                    if (textString.Length == 0)
                    {
                        textString = textString.PadRight(1);
                    }
                    textRange.Text = textString;

                    // Replacing the selection here lets the shared block below color the whole
                    // element the same way as a selection made by the user.
                    selection.Select(textElement.ContentStart.GetInsertionPosition(LogicalDirection.Forward), textElement.ContentEnd.GetInsertionPosition(LogicalDirection.Forward));
                }
                else
                {
                    return;
                }
            }
            {
                TextRange textRange = new TextRange(selection.Start, selection.End);
                try
                {
                    // Any exception from applying the brush is caught and ignored, so the method
                    // returns to its caller either way.
                    textRange.ApplyPropertyValue(TextElement.ForegroundProperty, brush);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
