using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using Google.Apis.Util.Store;
using MyVideoIndex.ViewModel.Utilities;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.UtilityLibrary.NLog;
using MyVideoIndex.UtilityLibrary.DataAccess;
using MyVideoIndex.UtilityLibrary.UserMessages2;
using MyVideoIndex.UtilityLibrary.DatabaseExceptions;
using MyVideoIndex.UtilityLibrary.OnlineVideoStore;
using MyVideoIndex.UtilityLibrary.DatabaseUpdate;
using MyVideoIndex.Model;
using MyVideoIndex.Model.Model;
using MyVideoIndex.Declarations.Queries;
using MyVideoIndex.ViewModel.UserControlWindows2;
using MyVideoIndex.ViewModel.Windows2;
using MyVideoIndex.ViewModel.ViewModels2;
using CaldaZa;
using LMatrix_Utilities;
using MyVideoIndex.UtilityLibrary._UserMessagesUsage;

namespace MyVideoIndex.ViewModel.ViewModels2
{
	public static class OnlineVideoDownloadWorker
    {
	}
}
