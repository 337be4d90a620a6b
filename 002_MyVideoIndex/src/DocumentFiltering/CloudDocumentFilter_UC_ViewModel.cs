/*
 * Backs a cloud-document filter panel for a document list. The user's stored filter row supplies
 * the initial search text; editing the text, or a creation date while the date range is on, fires
 * SearchCriteriasChanged, and ApplyToOwner rebuilds DocumentFilter and has the owner apply it.
 * Only the search text is written back to the database, and only when it differs from the stored
 * one.
 */
using System;
using System.Linq;
using CaldaZa;
using MyVideoIndex.AppRoot;
using MyVideoIndex.Parameters;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel
{
    public class CloudDocumentFilter_UC_ViewModel : ObservableObject_Base
    {
        private readonly LMatrixEntities _Context;
        private readonly CloudDocumentFilter _CloudDocumentFilter;
        /// <summary>
        /// Holds the current criteria; the property setters below write through to it, and its
        /// event drives ApplyToOwner.
        /// </summary>
        private readonly SearchFilterCloudDocument_Parameters _SearchFilterCloudDocument_Parameters = new SearchFilterCloudDocument_Parameters();

        public CloudDocumentFilter_UC_ViewModel(List_Documents_ViewModel owner, LMatrixEntities context)
        {
            Owner = owner;
            _Context = context;

            short userID = UserEnvironmentSingleton.CreateNewOrPullFromSingleton.UserID;
            // Loads this user's stored row, or a new unsaved one that ApplyToOwner adds on its
            // first save.
            _CloudDocumentFilter = context.CloudDocumentFilters.FirstOrDefault(f => f.UserID == userID) ?? new CloudDocumentFilter { UserID = userID };
            _SearchFilterCloudDocument_Parameters.SearchPath = _CloudDocumentFilter.DF_DocName;
            // The first filter ignores dates, as the date range starts off.
            DocumentFilter = DocumentBusiness.CloudFilter(SearchPath, false, null, null);
            // Every criteria change rebuilds the filter and calls the owner synchronously, inside
            // the setter that caused it.
            _SearchFilterCloudDocument_Parameters.SearchCriteriasChanged += (sender, e) => ApplyToOwner();
        }

        public List_Documents_ViewModel Owner { get; private set; }

        public DocumentFilter DocumentFilter { get; private set; }

        public SearchFilterCloudDocument_Parameters SearchFilterCloudDocument_Parameters
        {
            get { return _SearchFilterCloudDocument_Parameters; }
        }

        public string SearchPath
        {
            get { return _SearchFilterCloudDocument_Parameters.SearchPath; }
            set
            {
                _SearchFilterCloudDocument_Parameters.SearchPath = value;
                RaisePropertyChanged("SearchPath");
                // Each text change applies at once; typing three letters rebuilds and applies the
                // filter three times and may save three times.
                _SearchFilterCloudDocument_Parameters.Call_OnSearchCriteriasChanged();
            }
        }

        public bool HasCreatedDateRange
        {
            get { return _SearchFilterCloudDocument_Parameters.HasCreatedDateRange; }
            set
            {
                // Switching the range raises no criteria change, so the list updates only at the
                // next date or text edit.
                _SearchFilterCloudDocument_Parameters.HasCreatedDateRange = value;
                RaisePropertyChanged("HasCreatedDateRange");
            }
        }

        public DateTime? CreatedFrom
        {
            get { return _SearchFilterCloudDocument_Parameters.CreatedFrom; }
            set
            {
                // Only the date part is stored; 14:30 on any day becomes midnight of that day.
                _SearchFilterCloudDocument_Parameters.CreatedFrom = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged("CreatedFrom");
                // Date edits re-filter only while the range is on; otherwise they are kept for
                // when it is switched on.
                if (HasCreatedDateRange)
                    _SearchFilterCloudDocument_Parameters.Call_OnSearchCriteriasChanged();
            }
        }

        public DateTime? CreatedTo
        {
            get { return _SearchFilterCloudDocument_Parameters.CreatedTo; }
            set
            {
                // Same date truncation and re-filter rule as CreatedFrom.
                _SearchFilterCloudDocument_Parameters.CreatedTo = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged("CreatedTo");
                if (HasCreatedDateRange)
                    _SearchFilterCloudDocument_Parameters.Call_OnSearchCriteriasChanged();
            }
        }

        private void ApplyToOwner()
        {
            string text = _SearchFilterCloudDocument_Parameters.SearchPath;
            // The range flag and both dates are passed as they are, whatever the flag's value.
            DocumentFilter = DocumentBusiness.CloudFilter(text, _SearchFilterCloudDocument_Parameters.HasCreatedDateRange, _SearchFilterCloudDocument_Parameters.CreatedFrom, _SearchFilterCloudDocument_Parameters.CreatedTo);
            Owner.ApplyFilterChanges();

            // Saves only on a text change, so date edits never reach the database.
            if (_CloudDocumentFilter.DF_DocName != text)
            {
                _CloudDocumentFilter.DF_DocName = text;
                // Find uses UserID as the key; a row not yet stored is added once, SaveChanges
                // inserts it, and later saves update the tracked row.
                if (_Context.CloudDocumentFilters.Find(_CloudDocumentFilter.UserID) == null)
                    _Context.CloudDocumentFilters.Add(_CloudDocumentFilter);
                _Context.SaveChanges();
            }
        }
    }
}
