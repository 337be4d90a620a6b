/*
 * Adds filter state, lookup lists and change handling to DocumentFiltering_UC_ViewModel.
 * Initialize loads the user's filter and the three lookup lists sorted by name, sets the date
 * flags from stored dates, and wires the handlers. Any DF_ property change re-raises all brush
 * properties, may switch a date flag on, and fires SearchCriteriasChanged, which runs
 * ApplyToOwner: it clears the bounds of a date filter that is off and tells the owner to
 * re-filter. Initialize must run before these handlers can fire.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using CaldaZa;
using MyVideoIndex.Model2;
using MyVideoIndex.Parameters;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.GalleryFilterings;

namespace MyVideoIndex.ViewModel
{
    public partial class DocumentFiltering_UC_ViewModel
    {
        /// <summary>
        /// Names of every highlight brush property; each DF_ change re-raises all of them so bound
        /// inputs recolour.
        /// </summary>
        private static readonly string[] BrushProperties =
        {
            "FilterContent_BackgroundBrush", "FilterContent_BorderBrush", "DocCategoryFID_BackgroundBrush", "DocCategoryFID_BorderBrush",
            "DocName_BackgroundBrush", "DocName_BorderBrush", "PaymentOption_BackgroundBrush", "PaymentOption_BorderBrush",
            "CreationDateTime_BackgroundBrush", "CreationDateTime_BorderBrush", "DocCreatorText_BackgroundBrush", "DocCreatorText_BorderBrush",
            "LastPublishingDateTime_BackgroundBrush", "LastPublishingDateTime_BorderBrush", "DocCodeID_BackgroundBrush", "DocCodeID_BorderBrush",
            "PublishStatusFID_BackgroundBrush", "PublishStatusFID_BorderBrush", "LastModificationDate_BackgroundBrush", "LastModificationDate_BorderBrush",
            "OriginalPublishingDateTime_BackgroundBrush", "OriginalPublishingDateTime_BorderBrush", "LastWithdrawalDateTime_BackgroundBrush", "LastWithdrawalDateTime_BorderBrush"
        };

        private readonly DateTimeCreatedInfo _DateTimeCreatedInfo = new DateTimeCreatedInfo();
        private readonly DateTimeModifiedInfo _DateTimeModifiedInfo = new DateTimeModifiedInfo();
        private readonly SearchDocumentFilter_Parameters _SearchDocumentFilter_Parameters = new SearchDocumentFilter_Parameters();
        /// <summary>
        /// Starts false, so the filter block stays collapsed until SetFilterEnabled(true).
        /// </summary>
        private bool _FilterEnabledYN;

        public DateTimeCreatedInfo DateTimeCreatedInfo
        {
            get { return _DateTimeCreatedInfo; }
        }

        public DateTimeModifiedInfo DateTimeModifiedInfo
        {
            get { return _DateTimeModifiedInfo; }
        }

        public SearchDocumentFilter_Parameters SearchDocumentFilter_Parameters
        {
            get { return _SearchDocumentFilter_Parameters; }
        }

        public ObservableCollection<Category> Categories
        {
            get { return UserEnvironmentSingleton.CreateNewOrPullFromSingleton.Categories; }
        }

        public bool FilterEnabledYN
        {
            get { return _FilterEnabledYN; }
        }

        public Visibility FilterBlock_Visibility
        {
            get { return _FilterEnabledYN ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// Raises both names, since FilterBlock_Visibility derives from the same field.
        /// </summary>
        public void SetFilterEnabled(bool filterEnabledYN)
        {
            _FilterEnabledYN = filterEnabledYN;
            RaisePropertyChanged("FilterEnabledYN");
            RaisePropertyChanged("FilterBlock_Visibility");
        }

        /// <summary>
        /// Handlers are attached last, after the flags are taken from dates already stored; a
        /// stored lower creation date alone turns the creation filter on.
        /// </summary>
        private void Initialize(LMatrixEntities context)
        {
            _document_repository = new DocumentFilter_Repository(context);
            _DocumentFilter = _document_repository.GetFilter(UserEnvironmentSingleton.CreateNewOrPullFromSingleton.UserID);
            // Each lookup list is read once here and sorted by name; later database changes are
            // not picked up.
            _DocumentType = context.tlkp_DocumentType.OrderBy(t => t.DocumentTypeName).ToList();
            _PaymentOption = context.tlkp_PaymentOption.OrderBy(p => p.PaymentOptionName).ToList();
            _PublishStatus = context.tlkp_PublishStatus.OrderBy(p => p.PublishStatusName).ToList();

            _DateTimeCreatedInfo.HasCreatedDateTimeFilter = DF_CreationDateTime_LowerDate != null || DF_CreationDateTime_UpperDate != null;
            _DateTimeModifiedInfo.HasModifiedDateTimeFilter = DF_LastModificationDate_LowerDate != null || DF_LastModificationDate_UpperDate != null;

            _SearchDocumentFilter_Parameters.SearchCriteriasChanged += (sender, e) => ApplyToOwner();
            // Listens to its own PropertyChanged; the brush names it raises do not start with DF_,
            // so they return at once and form no loop.
            PropertyChanged += OnFilterPropertyChanged;
        }

        private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null name, meaning all properties changed, is ignored, as is any name not starting
            // with DF_.
            if (e.PropertyName == null || !e.PropertyName.StartsWith("DF_"))
                return;

            foreach (string brush in BrushProperties)
                RaisePropertyChanged(brush);

            // Setting a bound switches the flag on, but nothing here switches it off; clearing the
            // upper date while a lower date is set keeps it on.
            if (e.PropertyName.StartsWith("DF_CreationDateTime") && (DF_CreationDateTime_LowerDate != null || DF_CreationDateTime_UpperDate != null))
                _DateTimeCreatedInfo.HasCreatedDateTimeFilter = true;
            if (e.PropertyName.StartsWith("DF_LastModificationDate") && (DF_LastModificationDate_LowerDate != null || DF_LastModificationDate_UpperDate != null))
                _DateTimeModifiedInfo.HasModifiedDateTimeFilter = true;

            // Fires synchronously, so ApplyToOwner runs within this property change.
            _SearchDocumentFilter_Parameters.Call_OnSearchCriteriasChanged();
        }

        private void ApplyToOwner()
        {
            // A date filter that is off has its bounds cleared; each raised name re-enters
            // OnFilterPropertyChanged and runs ApplyToOwner again, now with the bounds null, so
            // the owner is asked to re-filter more than once.
            if (!_DateTimeCreatedInfo.HasCreatedDateTimeFilter && (DF_CreationDateTime_LowerDate != null || DF_CreationDateTime_UpperDate != null))
            {
                DocumentFilter.DF_CreationDateTime_LowerDate = null;
                DocumentFilter.DF_CreationDateTime_UpperDate = null;
                RaisePropertyChanged("DF_CreationDateTime_LowerDate");
                RaisePropertyChanged("DF_CreationDateTime_UpperDate");
            }
            if (!_DateTimeModifiedInfo.HasModifiedDateTimeFilter && (DF_LastModificationDate_LowerDate != null || DF_LastModificationDate_UpperDate != null))
            {
                DocumentFilter.DF_LastModificationDate_LowerDate = null;
                DocumentFilter.DF_LastModificationDate_UpperDate = null;
                RaisePropertyChanged("DF_LastModificationDate_LowerDate");
                RaisePropertyChanged("DF_LastModificationDate_UpperDate");
            }

            // Without an owner the clearing above still happens, but nothing is re-filtered.
            if (Owner == null)
                return;

            // Name mode only when DF_DocName holds non-whitespace text; "  " gives None.
            DocumentFilter.FilterMode = string.IsNullOrWhiteSpace(DF_DocName) ? Enums.FilterMode.None : Enums.FilterMode.Name;
            Owner.ApplyFilterChanges();
        }
    }
}
