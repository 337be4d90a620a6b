/*
 * Holds the playback-speed code list as a bindable collection, backed by the context passed in.
 * The collection starts null until assigned.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel.ViewModels2;
using System.ServiceModel;
using System.Windows.Shell;

using Google.Apis.Services;
using Google.Apis.Util.Store;
using Microsoft.Win32;
using System.Runtime.Remoting;
using NLog;
using Ionic.Zip;
using BusinessLib;
using Google;
using System.Resources;
using CaldaZa;
using System.Web;


namespace CodeListModels
{
    partial class NumericCodeListModel: ObservableObject_Base
    {
        //CodeListGeneric related stuff
        private ObservableCollection<CodeListNumeric> myCL01PlaybackSpeed;

        internal NumericCodeListModel(LMatrixEntities context)
        {
            Context = context;
        }

        public ObservableCollection<CodeListNumeric> CL01PlaybackSpeed
        {
            get { return this.myCL01PlaybackSpeed; }
            set
            {
                // Notifies only when a different instance is assigned. Changes inside the
                // collection rely on ObservableCollection's own events.
                if (value != this.myCL01PlaybackSpeed)
                {
                    this.myCL01PlaybackSpeed = value;
                    this.RaisePropertyChanged("CL01PlaybackSpeed");
                }
            }
        }

    }
}
