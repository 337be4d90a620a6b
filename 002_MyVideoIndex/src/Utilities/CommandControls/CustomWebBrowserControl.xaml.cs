/*
 * A WPF user control that stores an HtmlText string as a dependency property and has private
 * helpers that strip markup tags with a regular expression and decode HTML character entities.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Web;
using System.ComponentModel.Design.Serialization;
using System.Text.RegularExpressions;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for CustomWebBrowserControl.xaml
    /// </summary>
    public partial class CustomWebBrowserControl : UserControl
    {
        /// <summary>
        /// Matches a '&lt;', then any run of characters other than '&gt;', then '&gt;', so
        /// "&lt;b&gt;Hi&lt;/b&gt;" yields two matches, while a lone "&lt;b" with no closing '&gt;'
        /// is left unmatched.
        /// </summary>
        private Regex tagsRegex = new Regex("<[^>]*>");
        #region HtmlText Dependency Property

        /// <summary>
        /// HtmlText Dependency Property
        /// </summary>
        private static readonly DependencyProperty HtmlTextProperty =
            DependencyProperty.Register("HtmlText", typeof(string), typeof(CustomWebBrowserControl));
        private bool _trackHistory;

        /// <summary>
        /// Gets or sets the HtmlText property.  
        /// </summary>
        public string HtmlText
        {
            get { return (string)GetValue(HtmlTextProperty); }
            set { SetValue(HtmlTextProperty, value); }
        }

        #endregion
        public CustomWebBrowserControl()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }


        private void webBrowser1_DocumentCompleted(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void initializeBrowser()
        {
        }

        private void display(string value)
        {
        }

        private string removeTags(string value)
        {
            // Each match is replaced by nothing, giving "Hi" for "<b>Hi</b>"; a null value makes
            // Regex.Replace throw ArgumentNullException.
            return (tagsRegex.Replace(value, ""));
        }



        private string convertSpecialCharacters(string value)
        {
            // Turns entities such as "&amp;" into "&" and "&lt;" into "<"; if this ran before
            // removeTags, a decoded "&lt;b&gt;" would become a real tag and be stripped.
            string toReturn = HttpUtility.HtmlDecode(value);

            return toReturn;
        }

        private static string getFrameDocument(object d)
        {
            return null;
        }
    }
}
