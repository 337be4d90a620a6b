/*
 * View-model state for a browser user control: a page address and a visibility. Each setter raises
 * a change notice under its own property name only when the new value differs, so repeated sets
 * don't refresh the bindings.
 */
using System.Windows;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class WpfAwesBrowser_UC_ViewModel : ObservableObject_Base
    {
        private string _WebPageUrl;
        public string WebPageUrl
        {
            get { return _WebPageUrl; }
            set
            {
                if (_WebPageUrl != value)
                {
                    _WebPageUrl = value;
                    RaisePropertyChanged("WebPageUrl");
                }
            }
        }

        /// <summary>
        /// Starts visible until a binding sets it otherwise.
        /// </summary>
        private Visibility _Visibility = Visibility.Visible;
        public Visibility Visibility
        {
            get { return _Visibility; }
            set
            {
                if (_Visibility != value)
                {
                    _Visibility = value;
                    RaisePropertyChanged("Visibility");
                }
            }
        }
    }
}
