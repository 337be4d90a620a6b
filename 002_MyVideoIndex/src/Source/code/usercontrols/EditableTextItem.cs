using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for EditableTextItem.xaml
    /// </summary>
    public partial class EditableTextItem : UserControl
    {
        /// <summary>
        /// Snapshot of Text taken when editing starts. Enter and focus loss compare the text box
        /// against it, and Text is only written back when they differ. It stays null until the
        /// first edit.
        /// </summary>
        string OriginalText;

        /// <summary>
        /// Gets or sets the Text property.  This dependency property 
        /// indicates the text to display.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(EditableTextItem), new PropertyMetadata(""));


        /// <summary>
        /// Gets or sets the IsEditable property.  This dependency property 
        /// indicates if the text can be edited
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsEditable.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(EditableTextItem), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets the IsInEditMode property.  This dependency property 
        /// indicates whether the text is edited and allows us to determine which child control is visible at a given point in time.
        /// </summary>
        public bool IsInEditMode
        {
            get { return (bool)GetValue(IsInEditModeProperty); }
            set { SetValue(IsInEditModeProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IsInEditMode.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsInEditModeProperty =
            DependencyProperty.Register("IsInEditMode", typeof(bool), typeof(EditableTextItem), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets the TextFormat property.  This dependency property 
        /// indicates the format of the text to be displayed in the read-only/display string case.
        /// </summary>
        public string TextFormat
        {
            get { return (string)GetValue(TextFormatProperty); }
            set { SetValue(TextFormatProperty, value); }
        }

        // Using a DependencyProperty as the backing store for TextFormat.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TextFormatProperty =
            DependencyProperty.Register("TextFormat", typeof(string), typeof(EditableTextItem), new PropertyMetadata("{0}"));



        /// <summary>
        /// Computed on each read by applying TextFormat to Text. With the default "{0}" it equals
        /// Text; with "Title: {0}" and Text "Alien" it gives "Title: Alien".
        /// </summary>
        public string FormattedText
        {
            get
            {
                try
                {
                    // A format that refers to an index other than {0} throws, and so does a null
                    // TextFormat. The catch below falls back to the raw Text.
                    return string.Format(this.TextFormat, this.Text);
                }
                catch
                {
                    // if an exception occurs, show the Text property unformatted
                    return this.Text;
                }
            }
        }

        public EditableTextItem()
        {
            InitializeComponent();
        }

        private void whenMouseEntersTextBox(object sender, RoutedEventArgs e)
        {
        }

        private void whenMouseLeavesTextBox(object sender, RoutedEventArgs e)
        {
        }

        private void OnEditButtonClicked(object sender, RoutedEventArgs e)
        {
            // The snapshot must be taken before edit mode starts, so a later commit compares
            // against the value the user began with.
            OriginalText = Text;
            IsInEditMode = true;
            // Marks the click handled so it stops bubbling to parent elements.
            e.Handled = true;
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits. Other keys, including Escape, leave the control in edit mode.
            if (e.Key == Key.Enter)
            {
                // Unchanged text only leaves edit mode, so Text is not reassigned and bound
                // sources see no update.
                if (((TextBox)sender).Text != OriginalText)
                {
                    Text = ((TextBox)sender).Text;
                    this.CompleteEdit(sender, e);
                }
                else
                {
                    this.IsInEditMode = false;
                }
            }
        }

        private void CompleteEdit(object sender, RoutedEventArgs e)
        {
            this.IsInEditMode = false;
            e.Handled = true;
        }

        /// <summary>
        /// Losing keyboard focus commits exactly as Enter does, so clicking away keeps the edited
        /// text.
        /// </summary>
        private void whenLostKeyBoardFocus(object sender, RoutedEventArgs e)
        {
            if (((TextBox)sender).Text != OriginalText)
            {
                Text = ((TextBox)sender).Text;
                this.CompleteEdit(sender, e);
            }
            else
            {
                this.IsInEditMode = false;
            }
        }
    }
}
