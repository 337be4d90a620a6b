using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using MyVideoIndex.ViewModel.Utilities;
using MyVideoIndex.UtilityLibrary.UserMessages2;
using MyVideoIndex.UtilityLibrary.Extensions;
using MyVideoIndex.UtilityLibrary.DatabaseExceptions;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.UtilityLibrary.HttpConnector;
using MyVideoIndex.UtilityLibrary.Messages2;
using MyVideoIndex.UtilityLibrary.HtmlProcessing;
using MyVideoIndex.UtilityLibrary.DataAccess;
using MyVideoIndex.UtilityLibrary.Utilities;
using MyVideoIndex.UtilityLibrary.Download;
using MyVideoIndex.UtilityLibrary.DatabaseUpdate;
using MyVideoIndex.UtilityLibrary.DatabaseIntegrityCheck;
using MyVideoIndex.UtilityLibrary.Converters;
using MyVideoIndex.UtilityLibrary.InfrastructureStructures;
using MyVideoIndex.UtilityLibrary.InfrastructureManagers;
using MyVideoIndex.ViewModel.UserControlWindows2;
using MyVideoIndex.ViewModel.Windows2;
using MyVideoIndex.Model;
using MyVideoIndex.Model.Model;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.ViewModel.ViewModels2.MainMenu2;
using System.ServiceModel;
using MyVideoIndex.ViewModel.Utilities.Behaviours;
using System.Windows.Shell;

using Google.Apis.Services;
using Google.Apis.Util.Store;
using Microsoft.Win32;
using System.Runtime.Remoting;
using NLog;
using Ionic.Zip;
using BusinessLib;
using Google;
using MyVideoIndex.UtilityLibrary._UserMessagesUsage;
using System.Resources;
using MyVideoIndex.UtilityLibrary.DatabaseUpdate2;
using MyVideoIndex.GenericReports_FromLocalFile;
using MyVideoIndex.Addenda;
using CaldaZa;
using LMatrix_Utilities;
using LMatrix_Utilities.Utilities;
using LMatrix_Utilities._Start;
using LMatrix_Utilities._Start._UserMessagesUsage;
using LMatrix_Addenda;
using System.Web;


namespace CodeListModels
{
    class NumericCodeListModel: ObservableObject_Base
    {
        //CodeListGeneric related stuff
        private ObservableCollection<CodeListNumeric> myCL01PlaybackSpeed;

        internal NumericCodeListModel(LMatrixEntities context)
        {
            Context = context;
        }

        internal ObservableCollection<CodeListNumeric> CL01PlaybackSpeed
        {
            get { return this.myCL01PlaybackSpeed; }
            set
            {
                if (value != this.myCL01PlaybackSpeed)
                {
                    this.myCL01PlaybackSpeed = value;
                    this.RaisePropertyChanged("CL01PlaybackSpeed");
                }
            }
        }

    }
}
