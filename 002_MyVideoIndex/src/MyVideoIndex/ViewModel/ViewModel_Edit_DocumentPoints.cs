/*
 * Declares an empty view model for the document points edit view; its only link to that view is
 * the generic argument of ViewModel_Base.
 */
using BusinessLib;
using BusinessLib.BusinessLayer;
using BusinessLib.EntityClasses;
using BusinessLib.Models.CustomTasks;
using MyVideoIndex.Handlers;
using MyVideoIndex.Models;
using MyVideoIndex.Models.CustomTasks;
using MyVideoIndex.ViewModel.ViewModels2;
using System.Windows;
using System.Windows.Threading;
using MyVideoIndex.Models.Interfaces;
using MyVideoIndex.Models.PageParts;
using System.Data.Entity;
using BusinessLib.EntityClasses.NonMapped;
using BusinessLib.ExtensionMethods;
using MyVideoIndex.Models.Models;
using MyVideoIndex.Views;
using System.Windows.Controls;
using MyVideoIndex.Handlers.Messages;
using System.Web.UI.WebControls;
using MyVideoIndex.Helpers;
using MyVideoIndex.ExtensionMethods;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// The class declares no fields, properties or methods, so any behaviour it has comes from
    /// ViewModel_Base, and new behaviour for this view needs new members here.
    /// </summary>
    public class Edit_DocumentPoints_ViewModel : ViewModel_Base<Edit_DocumentPoints_View>
    {
    }
}
