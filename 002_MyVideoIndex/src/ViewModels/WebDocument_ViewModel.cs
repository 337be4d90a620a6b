/*
 * Declares an observable view model with a private _Url field and an empty constructor, with no
 * properties of its own.
 */
using BusinessLib;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;
using MyVideoIndex;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class WebDocument_ViewModel : ObservableObject_Base
    {
        string _Url;

        public WebDocument_ViewModel()
        {

        }
    }
}
