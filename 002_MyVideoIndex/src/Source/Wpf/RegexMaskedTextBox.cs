/*
 * Keeps a TextBox's content in the shape of a MaskedTextProvider mask. Setting Mask builds a new
 * provider and shows its display string. Typed and pasted characters go through the provider's
 * InsertAt, while Backspace and Delete overwrite one position in Text with the prompt character.
 * After each of these edits the caret is moved, through the dispatcher, to the nearest editable
 * position. Drag and drop accept only text formats, and losing focus pushes Text to its binding
 * source.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace WPFCommandControlsLibrary
{
    public class RegexMaskedTextBox : TextBox
    {
        /// <summary>
        /// Setting Mask to a non-null value replaces the provider and resets Text to the new mask's
        /// display string.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(String), typeof(RegexMaskedTextBox), new UIPropertyMetadata(null, new PropertyChangedCallback(OnMaskChanged)));

        public static DependencyProperty DataTypeProperty = DependencyProperty.Register("DataType", typeof(String), typeof(RegexMaskedTextBox), new PropertyMetadata("Raw"));
        public static DependencyProperty RegExProperty = DependencyProperty.Register("RegEx", typeof(String), typeof(RegexMaskedTextBox), new PropertyMetadata("Data"));

        /// <summary>
        /// Registers the coercion of the Text property.
        /// </summary>
        static RegexMaskedTextBox()
        {
            // ForceText returns its value as given, so this coercion leaves every Text value
            // unchanged.
            FrameworkPropertyMetadata metadata = new FrameworkPropertyMetadata();
            metadata.CoerceValueCallback = new CoerceValueCallback(ForceText);
            TextProperty.OverrideMetadata(typeof(RegexMaskedTextBox), metadata);
        }

        /// <summary>
        /// Created only in OnMaskChanged; the editing handlers read it through MaskProvider and
        /// rely on the constructor having set Mask.
        /// </summary>
        private MaskedTextProvider _maskProvider;

        public MaskedTextProvider MaskProvider
        {
            get { return _maskProvider; }
        }

        public String Mask
        {
            get { return (String)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public String DataType
        {
            get { return (String)GetValue(DataTypeProperty); }
            set { SetValue(DataTypeProperty, value); }
        }

        public String RegEx
        {
            get { return (String)GetValue(RegExProperty); }
            set { SetValue(RegExProperty, value); }
        }

        /// <summary>
        /// Callback for MaskProperty changed
        /// </summary>
        private static void OnMaskChanged(Object sender, DependencyPropertyChangedEventArgs args)
        {
            // A null mask is ignored, so the previous provider and text stay in place.
            if (args.NewValue == null)
                return;

            RegexMaskedTextBox box = (RegexMaskedTextBox)sender;
            box._maskProvider = new MaskedTextProvider((String)args.NewValue);
            box.Text = box._maskProvider.ToDisplayString();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RegexMaskedTextBox()
            : base()
        {
            // Setting dummy mask and char.
            // So that masked provider is set.
            Mask = "A";

            // Remove default space which is used for dummy.
            Text = String.Empty;

            // Set default mask.
            this.Mask = "?";

            // Regsiter for source update event
            base.AddHandler(TextBox.LostFocusEvent, new RoutedEventHandler(LostFocusEventHandler));

            // Resgiter for PreviewKeyDown event.
            base.AddHandler(TextBox.PreviewKeyDownEvent, new RoutedEventHandler(PreviewKeyDownEventHandler), true);

            // Every paste is sent to OnClipboardPaste, which also cancels the default paste
            // command.
            DataObject.AddPastingHandler(this, OnClipboardPaste);
        }

        /// <summary>
        /// Source update
        /// </summary>
        public void LostFocusEventHandler(Object sender, RoutedEventArgs e)
        {
            // With no binding on Text there is nothing to update.
            BindingExpression expression = BindingOperations.GetBindingExpression(this, TextBox.TextProperty);
            if (expression != null)
                expression.UpdateSource();
        }

        /// <summary>
        /// For BackSpace and Delete keys.
        /// </summary>
        public void PreviewKeyDownEventHandler(Object sender, RoutedEventArgs e)
        {
            KeyEventArgs keyArgs = (KeyEventArgs)e;

            // OnPreviewKeyDown already marks Back and Delete as handled, and class handlers run
            // before instance handlers, so this handler is reached only because the constructor
            // registered it with handledEventsToo set to true.
            if (keyArgs.Key == Key.Back || keyArgs.Key == Key.Delete)
            {
                int caretIndex = base.CaretIndex;
                String text = base.Text;

                // Remove character by character.
                StringBuilder builder = new StringBuilder(text);

                // With the caret at 3, Backspace writes the prompt character at index 2 and moves
                // the caret to 2; Delete at caret 3 overwrites index 3 and leaves the caret there.
                if (keyArgs.Key == Key.Back && caretIndex > 0)
                {
                    builder[caretIndex - 1] = MaskProvider.PromptChar;
                    caretIndex--;
                }
                else if (keyArgs.Key == Key.Delete && caretIndex < builder.Length)
                    builder[caretIndex] = MaskProvider.PromptChar;

                if (caretIndex < 0)
                    caretIndex = 0;

                base.Text = builder.ToString();
                SetCaretIndex(MaskProvider, caretIndex);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Masked textbox should support for drag/drop operation.
        /// We need to explicity set the allowable drag/drop type.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            // A drop whose source is not a TextBox is neither refused nor passed to base.OnDrop.
            TextBox source = e.Source as TextBox;

            if (source != null)
                if (CanDrag(e.Data) == false)
                    e.Effects = DragDropEffects.None;
                else
                    base.OnDrop(e);
        }

        /// <summary>
        /// TextBox is supported by default for Text and UnicodeText.
        /// TextBox handles only Text format. Masked textbox should
        /// support for drag/drop operation.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            // base.OnDragOver is not called; the effects are cleared only when the data carries
            // neither UnicodeText nor Text.
            bool format = CanDrag(e.Data);

            if (format == false)
                e.Effects = DragDropEffects.None;
        }

        /// <summary>
        /// Drag/Drop support for masked textbox.
        /// </summary>
        private Boolean CanDrag(IDataObject obj)
        {
            Boolean format = obj.GetDataPresent(DataFormats.UnicodeText) || obj.GetDataPresent(DataFormats.Text);

            return format;
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            MaskedTextProvider maskProvider = MaskProvider;
            int caretIndex = CaretIndex;

            // Each character is inserted at the current CaretIndex; if InsertAt rejects it at that
            // position, Text is left as it was.
            for (int index = 0; index < e.Text.Length; index++)
            {
                String text = base.Text;
                String character = e.Text[index].ToString();
                caretIndex = CaretIndex;

                if (maskProvider.InsertAt(character, caretIndex))
                {
                    base.Text = maskProvider.ToString();
                    SetCaretIndex(maskProvider, caretIndex);
                }
            }

            // Marking the input handled keeps TextBox from inserting the raw characters itself, so
            // only text the provider accepts appears.
            e.Handled = true;
        }

        /// <summary>
        /// Coerce callback for the Text property.
        /// </summary>
        private static Object ForceText(DependencyObject sender, Object value)
        {
            return value;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // This runs before instance handlers. Insert and Space are also marked handled, so the
            // base TextBox never handles those keys.
            switch (e.Key)
            {
                case Key.Back:
                case Key.Delete:
                    {
                        e.Handled = true;
                        break;
                    }
                case Key.Insert:
                case Key.Space:
                    {
                        e.Handled = true;
                        break;
                    }
            }
        }

        private void SetCaretIndex(MaskedTextProvider maskProvider, Int32 caratIndex)
        {
            // Queued on the dispatcher, so the caret moves only after the current input handling
            // and the Text change have finished.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                Int32 newPosition = MoveCaretForwardIfEditable(maskProvider, caratIndex);
                CaretIndex = newPosition;
            }));
        }

        private Int32 MoveCaretForwardIfEditable(MaskedTextProvider maskProvider, Int32 position)
        {
            // Searches forward for an editable position; with mask "00-00", position 2 (the '-')
            // gives 3. At position 5, the end, the forward search fails, the backward search from
            // 4 finds 4, and the caret goes to 5. If the mask has no editable position at all, the
            // caret goes to the mask length.
            Int32 newPosition = maskProvider.FindEditPositionFrom(position, true);

            if (newPosition != -1)
                position = newPosition;
            else
            {
                newPosition = maskProvider.FindEditPositionFrom(position - 1, false);

                if (newPosition != -1)
                    position = newPosition + 1;
                else
                    position = maskProvider.Length;
            }

            return position;
        }

        private void OnClipboardPaste(object sender, DataObjectPastingEventArgs e)
        {
            if (e.SourceDataObject != null && e.SourceDataObject.GetDataPresent(DataFormats.UnicodeText, true))
            {
                // If no character is accepted this stays 0, and the caret then goes to the first
                // editable position.
                int caratIndex = 0;
                String text = (String)e.SourceDataObject.GetData(DataFormats.UnicodeText);

                // Only positions whose mask character is '0' are filled, in order, from the pasted
                // text. With mask "00-00" and "1234", the characters are tried at positions 0, 1,
                // 3 and 4, and the literal '-' is skipped. A rejected character is not consumed
                // and is retried at the next '0' position.
                for (int indx = 0, found = 0; indx < base.Text.Length; indx++)
                {
                    if (MaskProvider.Mask[indx] != '0' || found >= text.Length)
                        continue;

                    String data = text[found].ToString();

                    if (MaskProvider.InsertAt(data, indx))
                    {
                        caratIndex = indx;
                        found++;
                    }
                }

                base.Text = MaskProvider.ToString();
                SetCaretIndex(MaskProvider, caratIndex);
            }

            // The default paste is always cancelled, even when no Unicode text is present, so only
            // the loop above changes Text on paste.
            e.CancelCommand();
        }
    }
}
