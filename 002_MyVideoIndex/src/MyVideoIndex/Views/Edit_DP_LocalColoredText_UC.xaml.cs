/*
 * Code-behind for a WPF user control built around a RichTextBox named ParagraphEditor, which
 * routed commands and handlers edit in place. Color commands recolor the current selection, and
 * font-size and line-break commands act on the whole document, partly through ColoredTextEdits.
 * Selection helpers step a TextPointer away from a caret or mouse position and return signed
 * offsets, which are then applied relative to that same starting pointer. One routine cleans
 * pasted text by sending the document's content through the clipboard before joining its
 * paragraphs.
 */
using System;
using System.Data.Entity;
using System.Linq;
using BusinessLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.Windows.Input;
using System.Windows.Media;

using NLog;
using System.Runtime.CompilerServices;
namespace MyVideoIndex.Views
{
    using System;
    using System.ComponentModel;

    using BusinessLib;

    using MyVideoIndex.UtilityLibrary.WPF_Utilities;
    
    using NLog;
    
    

    /// <summary>
    /// Interaction logic for Edit_DP_LocalColoredText_UC.xaml
    /// </summary>
    public partial class Edit_DP_LocalColoredText_UC : UserControl
    {

        private int searchStartOffset;
        private int searchLength;

        private FlowDocumentNavigation.FlowDocumentNavigator documentNavigator;
        private FlowDocumentSearch.SearchOptions searchOptions;

        public bool MatchCase
        {
            get;
            set;
        }

        public bool MatchWholeWord
        {
            get;
            set;
        }



        public Edit_DP_LocalColoredText_UC()
        {
            this.InitializeComponent();

        }


        /// <summary>
        /// Every CanExecute handler in this control sets CanExecute to true, so none of its
        /// commands is ever shown as disabled.
        /// </summary>
        private void CanSetRedColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CanSetBlackColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanSetGreenColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanSetPurpleColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanSetOrangeColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanSetBlueColorExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanRemoveNewLinesExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanAddDoubleNewLinesAfterDotExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Each color handler passes a shared brush from Brushes to SetRichTextBoxFontColor, so it
        /// recolors only the current selection.
        /// </summary>
        void OnSetBlackColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Black);
        }

        void OnSetRedColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Red);
        }


        void OnSetGreenColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Green);
        }

        void OnSetPurpleColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Purple);
        }

        void OnSetOrangeColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Orange);
        }

        void OnSetBlueColorExecute(object sender, ExecutedRoutedEventArgs e)
        {
            SetRichTextBoxFontColor(ParagraphEditor, Brushes.Blue);
        }


        void OnRemoveNewLinesExecute(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveRichTextBoxNewLines(ParagraphEditor);
        }




        void OnAddDoubleNewLinesAfterDotExecute(object sender, ExecutedRoutedEventArgs e)
        {
            AddDoubleNewLinesAfterDot(ParagraphEditor);
        }


        /// <summary>
        /// Applies the foreground to the selected range only; text outside the selection keeps its
        /// color.
        /// </summary>
        public void SetRichTextBoxFontColor(RichTextBox richTextBox, Brush brush)
        {
            richTextBox.Selection.ApplyPropertyValue(TextElement.ForegroundProperty, brush);
        }

        /// <summary>
        /// Both offsets are measured from the caret: start is zero or negative and end is zero or
        /// positive. Example: in "hello world again" with the caret after "wo", the backward search
        /// stops two steps back and the forward search stops three steps on, so "world" is
        /// selected.
        /// </summary>
        public void SelectWord(RichTextBox richTextBox)
        {
            var point = richTextBox.CaretPosition;
            var start = GetPositionBeforeThisVerify(richTextBox, point, "word");
            var end = GetPositionPastThisVerify(point, "word");
            richTextBox.Selection.Select(point.GetPositionAtOffset(start), point.GetPositionAtOffset(end));
        }



        public void SelectWhiteSpaces(RichTextBox richTextBox)
        {
            var point = richTextBox.CaretPosition;
            var start = GetPositionBeforeThisVerify(richTextBox, point, " ");
            var end = GetPositionPastThisVerify(point, " ");
            richTextBox.Selection.Select(point.GetPositionAtOffset(start), point.GetPositionAtOffset(end));
        }

        /// <summary>
        /// Returns a non-positive count of one-symbol backward steps, capped at -20. It stops when
        /// the preceding symbol matches the target or when the pointer becomes null. In "all" mode
        /// it stops only at a preceding space or dot.
        /// </summary>
        private int GetPositionBeforeThisVerify(RichTextBox richTextBox, TextPointer position, string verify = "word")
        {

            var backtrack = 0;
            while ((position != null) && (backtrack != -20))
            {
                var vt = position.GetPointerContext(LogicalDirection.Backward);

                //  i didn't use switch to be more accurate with the verify strings

                //  compact if with string comparison dosn't work either so i stayed with the if statement

                bool verifyP;
                if (verify == "all")
                {
                    verifyP = ((vt == TextPointerContext.Text) &&
                        ((position.GetTextInDirection(LogicalDirection.Backward).Last() == ' ') ||
                        (position.GetTextInDirection(LogicalDirection.Backward).Last() == '.')));
                }
                else
                {
                    // Because && binds tighter than ||, a None context (document start) stops the
                    // walk on its own; otherwise the preceding character must be a space for
                    // "word", or the first character of verify.
                    verifyP = ((vt == TextPointerContext.None) ||
                    (vt == TextPointerContext.Text) &&
                    (position.GetTextInDirection(LogicalDirection.Backward).Last() == (verify == "word" ? ' ' : verify[0])));
                }


                if (verifyP)
                {
                    break;
                }
                else
                {
                    // GetPositionAtOffset counts symbols, not characters, so crossing an element
                    // boundary also uses up one of the 20 steps.
                    position = position.GetPositionAtOffset(-1);
                    backtrack--;
                }
            }

            return backtrack;

        }

        /// <summary>
        /// Mirror of the backward search: counts forward steps, capped at 20, until the next
        /// character equals the target. It returns 0 when the position already sits just before
        /// one. Unlike the backward search, it has no "all" mode and does not stop at a None
        /// context.
        /// </summary>
        private int GetPositionPastThisVerify(TextPointer position, string verify = "word")
        {

            var forwardMove = 0;

            while ((position != null) && (forwardMove != 20))
            {
                var vt = position.GetPointerContext(LogicalDirection.Forward);
                if ((vt == TextPointerContext.Text) &&
                    (position.GetTextInDirection(LogicalDirection.Forward)[0] == (verify == "word" ? ' ' : verify[0])))
                {
                    break;
                }
                else
                {
                    position = position.GetPositionAtOffset(1);
                    forwardMove++;
                }

            }

            return forwardMove;

        }


        /// <summary>
        /// The size is applied to the selection in WPF device-independent units.
        /// </summary>
        public static void SetRichTextBoxFontSize(RichTextBox target, double value)
        {
            target.Selection.ApplyPropertyValue(TextElement.FontSizeProperty, value);
        }

        /// <summary>
        /// Works on the whole document, whatever the selection.
        /// </summary>
        public static void RemoveRichTextBoxNewLines(RichTextBox target)
        {
            ColoredTextEdits.JoinParagraphs(target.Document);
        }

        public static void AddDoubleNewLinesAfterDot(RichTextBox target)
        {
            ColoredTextEdits.BreakAfterSentences(target.Document);
        }


        /// <summary>
        /// Marks Enter as handled so the key press goes no further; any other key passes through
        /// untouched.
        /// </summary>
        void rtxtDParagraph01_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Enter)
            {
                e.Handled = true;
                return;
            }
        }



        private void OnIncreaseFontSizeBy3NotchesExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Acts only when nothing is selected, and then hands a range spanning the entire
            // document to Apply with 1; with a selection present nothing happens.
            if (ParagraphEditor.Selection.IsEmpty)
            {
                TextPointer tpFrom = ParagraphEditor.Document.ContentStart;
                TextPointer tpTo = ParagraphEditor.Document.ContentEnd;
                string currentText = new TextRange(tpFrom, tpTo).Text;

                // The nested Min reduces to min(length, 100): 250 characters give 100, and 40 give
                // 40.
                int currentSelectionLength = Math.Min(
                    Math.Min(currentText.Length, 100),
                    currentText.Length);

                TextRange textRange = new TextRange(
                    ParagraphEditor.Document.ContentStart,
                    ParagraphEditor.Document.ContentEnd);
                this.Apply(textRange, 1);
            }




        }

        void CanDecreaseFontSizeBy3NotchesExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanIncreaseFontSizeBy3NotchesExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanColorEdit_NormalEditToggleExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;

        }

        void OnColorEdit_NormalEditToggleExecute(object sender, ExecutedRoutedEventArgs e)
        {




        }


        /// <summary>
        /// Cuts everything to the clipboard, trims CR and LF from both ends, turns each remaining
        /// CR into a space (LF stays), pastes the result back and joins paragraphs. Example:
        /// "\r\nabc\r\ndef\r\n" becomes "abc \ndef". The clipboard keeps the cleaned text
        /// afterwards.
        /// </summary>
        void CleanParagraphText_Click(object sender, RoutedEventArgs e)
        {
            ParagraphEditor.SelectAll();
            ParagraphEditor.Cut();
            Clipboard.SetText(Clipboard.GetText().Trim(Environment.NewLine.ToCharArray()));
            Clipboard.SetText(Clipboard.GetText().Replace("\r", " "));


            // The paste has to come before the join, so that the join works on the cleaned
            // content.
            ParagraphEditor.Paste();

            RemoveRichTextBoxNewLines(ParagraphEditor);

         

        }




        void Edit_DP_LocalColoredText_UC_Loaded(object sender, RoutedEventArgs e)
        {
    

        }

        private void SetColorEdit_NormalEditToggle()
        {
          

            // ActualWidth is 0 until layout has run, and ContentGrid needs at least two column
            // definitions or the index throws.
            DebugTrace.DebugPrintRow("Cstart",
            ContentGrid.ColumnDefinitions[1].ActualWidth +
            ContentGrid.ColumnDefinitions[0].ActualWidth);
        }


        #region set folder

    



        void SetIsColorEditingOn()
        {
        
        }

        void SetIsColorEditingOff()
        {
           
        }


     
        #endregion




        #region interface implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name; with no subscribers it does nothing.
        /// </summary>
        void NotifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion


        /// <summary>
        /// Copies before clearing the selection text; done the other way round, the clipboard would
        /// receive nothing.
        /// </summary>
        void Cut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ParagraphEditor.Copy();
            ParagraphEditor.Selection.Text = "";
        }

        void Cut_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }












        #region debug test of cursor



        #region highlight previous word using mouse over


        /// <summary>
        /// Builds a KeyDown event for the key from the primary keyboard's active source, with
        /// timestamp 0, and pushes it through InputManager so it is routed like real typing.
        /// Nothing is sent when there is no keyboard device or no active source.
        /// </summary>
        public static void Send(Key key)
        {

            {
                if (Keyboard.PrimaryDevice != null)
                {
                    if (Keyboard.PrimaryDevice.ActiveSource != null)
                    {
                        var e = new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, key)
                        {
                            RoutedEvent = Keyboard.KeyDownEvent
                        };
                        InputManager.Current.ProcessInput(e);
                    }
                }
            }
        }



        void ExecuteSetSelectedWordOnMouseOverModeExecute(object sender, ExecutedRoutedEventArgs e)
        {
        }



        public void selectWordOnMouseOver(RichTextBox richTextBox)
        {

            // Passing true for snapToText asks for the nearest text position to the mouse, not
            // just an exact hit.
            var point = richTextBox.GetPositionFromPoint(
                Mouse.GetPosition(richTextBox), true);

            if (point == null)
            {
                return;
            }

            // The start comes from GetPositionBeforeThis, which skips back only over spaces
            // directly before the pointer. The end is found by searching forward for the next
            // space.
            var start = GetPositionBeforeThis(richTextBox, point);
            var end = GetPositionPastThisVerify(point, " ");
            richTextBox.Selection.Select(point.GetPositionAtOffset(start), point.GetPositionAtOffset(end));
        }







        /// <summary>
        /// Steps backward while the preceding character is a space, with no step limit, stopping
        /// when the context is no longer text. Example: a pointer just after "ab" followed by two
        /// spaces steps twice, backtrack reaches -3, and -2 is returned; with no space before the
        /// pointer it returns 0.
        /// </summary>
        int GetPositionBeforeThis(RichTextBox richTextBox, TextPointer position)
        {

            var vt = position.GetPointerContext(LogicalDirection.Backward);

            var backtrack = -1;
            while (
                    (vt == TextPointerContext.Text)
                    &&
                    (position.GetTextInDirection(LogicalDirection.Backward).Last() == ' ')
                   )
            {

                {
                    position = position.GetPositionAtOffset(-1);
                    backtrack--;
                    vt = position.GetPointerContext(LogicalDirection.Backward);
                }



            }

            return backtrack + 1;

        }


        #endregion





        #endregion

    }

}
