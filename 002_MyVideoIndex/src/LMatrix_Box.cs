using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using Google.Apis.Util.Store;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel.ViewModels2;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
	public static class OnlineVideoDownloadWorker
    {
	}
}
