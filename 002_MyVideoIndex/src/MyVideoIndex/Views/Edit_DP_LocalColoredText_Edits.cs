/*
 * Edits the coloured-text editor's FlowDocument in place. It can join all paragraphs into one run
 * of text, put an empty line after each sentence, and step a range's font size up or down. A small
 * helper writes labelled values to the debug output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace MyVideoIndex.UtilityLibrary.WPF_Utilities
{
    public static class ColoredTextEdits
    {
        /// <summary>
        /// Font size change per step in Apply: two steps add 6, and minus one step takes away 3.
        /// </summary>
        public const double FontSizeStep = 3;

        /// <summary>
        /// Merges every paragraph into the first one and turns its line breaks into spaces. Blocks
        /// that are not paragraphs stay where they are, and a document without paragraphs is left
        /// unchanged.
        /// </summary>
        public static void JoinParagraphs(FlowDocument document)
        {
            List<Paragraph> paragraphs = document.Blocks.OfType<Paragraph>().ToList();
            if (paragraphs.Count == 0)
                return;

            Paragraph first = paragraphs[0];
            foreach (Paragraph paragraph in paragraphs.Skip(1))
            {
                // A space separates old and new text only when both sides have content, so empty
                // paragraphs add no stray spaces.
                if (first.Inlines.Count > 0 && paragraph.Inlines.Count > 0)
                    first.Inlines.Add(new Run(" "));

                // An inline belongs to one collection at a time, so it is removed before it is
                // added. The list copy lets the source collection change during the loop.
                foreach (Inline inline in paragraph.Inlines.ToList())
                {
                    paragraph.Inlines.Remove(inline);
                    first.Inlines.Add(inline);
                }
                document.Blocks.Remove(paragraph);
            }

            // Each break directly in the paragraph first gets a space before it and is then
            // removed, so "a", break, "b" reads "a b".
            foreach (LineBreak lineBreak in first.Inlines.OfType<LineBreak>().ToList())
                first.Inlines.InsertBefore(lineBreak, new Run(" "));
            foreach (LineBreak lineBreak in first.Inlines.OfType<LineBreak>().ToList())
                first.Inlines.Remove(lineBreak);
        }

        /// <summary>
        /// Replaces the space after each period with two line breaks, so "One. Two" becomes "One.",
        /// an empty line, then "Two". Only a period and a space inside the same text run are found.
        /// </summary>
        public static void BreakAfterSentences(FlowDocument document)
        {
            List<TextPointer> positions = new List<TextPointer>();
            TextPointer navigator = document.ContentStart;
            while (navigator != null && navigator.CompareTo(document.ContentEnd) < 0)
            {
                if (navigator.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
                {
                    string text = navigator.GetTextInRun(LogicalDirection.Forward);
                    // The loop stops one short of the end so that text[i + 1] stays in range; an
                    // empty run is skipped.
                    for (int i = 0; i < text.Length - 1; i++)
                    {
                        // A match records the point between the period and the space, offset i + 1
                        // from the run's start.
                        if (text[i] == '.' && text[i + 1] == ' ')
                            positions.Add(navigator.GetPositionAtOffset(i + 1));
                    }
                }
                navigator = navigator.GetNextContextPosition(LogicalDirection.Forward);
            }

            // Edits go from the last position to the first, so each change lies after every
            // position still to be handled.
            for (int i = positions.Count - 1; i >= 0; i--)
            {
                TextPointer position = positions[i];
                // The space is removed first. InsertLineBreak returns the point after the break it
                // made, so chaining the call adds a second break.
                new TextRange(position, position.GetPositionAtOffset(1)).Text = string.Empty;
                position.InsertLineBreak().InsertLineBreak();
            }
        }

        public static string GetTextInDirection(this TextPointer position, LogicalDirection direction)
        {
            return position.GetTextInRun(direction);
        }

        /// <summary>
        /// Grows or shrinks the range's font by steps times FontSizeStep, never below 1.
        /// </summary>
        public static void Apply(this Control editor, TextRange range, int steps)
        {
            object current = range.GetPropertyValue(TextElement.FontSizeProperty);
            // A range of mixed sizes gives a value that is not a double, so the editor's own size
            // becomes the base.
            double size = current is double ? (double)current : editor.FontSize;
            // With a base of 12 and steps of -5 the sum is -3, which is raised to 1.
            range.ApplyPropertyValue(TextElement.FontSizeProperty, Math.Max(1, size + FontSizeStep * steps));
        }
    }

    public static class DebugTrace
    {
        /// <summary>
        /// Debug.WriteLine is compiled only into debug builds.
        /// </summary>
        public static void DebugPrintRow(string label, double value)
        {
            Debug.WriteLine(label + ": " + value);
        }
    }
}

namespace FlowDocumentNavigation
{
    /// <summary>
    /// The place a search in a coloured text has reached (the editor keeps one; its search is not wired).
    /// </summary>
    public class FlowDocumentNavigator
    {
    }
}

namespace FlowDocumentSearch
{
    /// <summary>
    /// The options of a search in a coloured text (the editor keeps them in MatchCase and MatchWholeWord).
    /// </summary>
    public class SearchOptions
    {
    }
}
