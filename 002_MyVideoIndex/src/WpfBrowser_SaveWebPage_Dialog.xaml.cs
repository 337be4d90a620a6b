/*
 * Modal dialog that lets the user choose between saving a web page complete or as text only, with
 * every button handling mouse clicks and touch the same way. The constructor wires the handlers
 * and pre-checks the toggle for the passed value: OpenButton stands for the complete page and
 * CancelButton for text only. Each option handler checks its own toggle and unchecks the other.
 * DownButton copies the checked choice into SaveWebPageAs and sets DialogResult true, while
 * SaveButton just closes and leaves the passed value in place.
 */
using MyVideoIndex.ViewModel.ViewModels2;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for WpfBrowser_SaveWebPage_Dialog.xaml
    /// </summary>
    public partial class WpfBrowser_SaveWebPage_Dialog : Window
    {
        public WpfBrowser_SaveWebPage_Dialog(SaveWebPageAsEnum saveWebPageAsEnum)
        {
            InitializeComponent();


            SaveButton.Click += new RoutedEventHandler(DialogButtonAccpet_Click);
            SaveButton.TouchDown += new EventHandler<TouchEventArgs>(DialogButtonAccpet_TouchDown);



            DownButton.Click += new RoutedEventHandler(DialogButtonClose_Click);
            DownButton.TouchDown += new EventHandler<TouchEventArgs>(DialogButtonClose_TouchDown);

            OpenButton.Click += new RoutedEventHandler(optionCompleteWebPage_Click);
            OpenButton.TouchDown += new EventHandler<TouchEventArgs>(optionCompleteWebPage_TouchDown);


            CancelButton.Click += new RoutedEventHandler(optionTextOnly_Click);
            CancelButton.TouchDown += new EventHandler<TouchEventArgs>(optionTextOnly_TouchDown);



            SaveWebPageAs = saveWebPageAsEnum;

            // PDFFile, MHTMLFile and any other value leave both toggles unchecked, so DownButton
            // returns without a result until the user picks an option.
            switch (SaveWebPageAs)
            {
                case SaveWebPageAsEnum.CompleteWebPage:
                    OpenButton.IsChecked = true;
                    break;
                case SaveWebPageAsEnum.TextOnly:
                    CancelButton.IsChecked = true;
                    break;
                case SaveWebPageAsEnum.PDFFile:
                    break;
                case SaveWebPageAsEnum.MHTMLFile:
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Closes without setting DialogResult, so ShowDialog returns false and SaveWebPageAs keeps
        /// the value given to the constructor.
        /// </summary>
        void DialogButtonAccpet_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        void DialogButtonAccpet_TouchDown(object sender, TouchEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Holds the starting choice and, after confirmation, the user's pick; the confirm handlers
        /// only ever write CompleteWebPage or TextOnly.
        /// </summary>
        public SaveWebPageAsEnum SaveWebPageAs { get; set; }

        void DialogButtonClose_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool read with .Value, so both toggles must hold true or
            // false when this runs.
            if (OpenButton.IsChecked.Value)
                this.SaveWebPageAs = SaveWebPageAsEnum.CompleteWebPage;
            else if (CancelButton.IsChecked.Value)
                this.SaveWebPageAs = SaveWebPageAsEnum.TextOnly;
            else
                return;

            // Reached only when an option is checked; for a window shown with ShowDialog this
            // closes it and makes ShowDialog return true, after which the caller reads
            // SaveWebPageAs.
            this.DialogResult = true;
        }
        void DialogButtonClose_TouchDown(object sender, TouchEventArgs e)
        {
            if (OpenButton.IsChecked.Value)
                this.SaveWebPageAs = SaveWebPageAsEnum.CompleteWebPage;
            else if (CancelButton.IsChecked.Value)
                this.SaveWebPageAs = SaveWebPageAsEnum.TextOnly;
            else
                return;

            this.DialogResult = true;
        }

        /// <summary>
        /// The click and touch variants do the same thing, so the two toggles act like a pair of
        /// radio buttons.
        /// </summary>
        void optionCompleteWebPage_Click(object sender, RoutedEventArgs e)
        {
            OpenButton.IsChecked = true;
            CancelButton.IsChecked = false;
        }
        void optionCompleteWebPage_TouchDown(object sender, TouchEventArgs e)
        {
            OpenButton.IsChecked = true;
            CancelButton.IsChecked = false;
        }
        void optionTextOnly_Click(object sender, RoutedEventArgs e)
        {
            OpenButton.IsChecked = false;
            CancelButton.IsChecked = true;
        }

        void optionTextOnly_TouchDown(object sender, TouchEventArgs e)
        {
            OpenButton.IsChecked = false;
            CancelButton.IsChecked = true;
        }
    }
}
