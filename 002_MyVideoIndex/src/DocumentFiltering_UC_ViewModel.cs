using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.UtilityLibrary.WPF;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel;
using System.Windows.Controls;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Policy;
using System.Windows;
using NLog;
using MyVideoIndex.Model2;
using Commands;

namespace MyVideoIndex.ViewModel
{
    public partial class DocumentFiltering_UC_ViewModel : ObservableObject_Base
    {

        #region Fields
        /// <summary>
        /// A backing field for the value of the "DocumentFilter" property.
        /// </summary>
        private CaldaZa.DocumentFilter _DocumentFilter;



        public event EventHandler<StatusBarTextEventArgs> ChangStatusBarText_EVENT;

        /// <summary>
        /// The list of document types.
        /// </summary>
        private List<CaldaZa.tlkp_DocumentType> _DocumentType;

        /// <summary>
        /// The list of payment options.
        /// </summary>
        private List<CaldaZa.tlkp_PaymentOption> _PaymentOption;

        /// <summary>
        /// The list of publishing statuses.
        /// </summary>
        private List<CaldaZa.tlkp_PublishStatus> _PublishStatus;

        private RelayCommand _ClearPaymentOptionFilterCommand;
        private RelayCommand _ClearPublishStatusFilterCommand;
        private RelayCommand _ClearCreationDateTimeFilterCommand;
        private RelayCommand _ClearLastModificationDateTimeCommand;
        private RelayCommand _ClearOriginalPublishingDateTimeCommand;
        private RelayCommand _ClearLastPublishingDateTimeCommand;
        private RelayCommand _ClearLastWithdrawalDateTimeCommand;
        private RelayCommand _ClearAllFiltersCommand;

        private DocumentFilter_Repository _document_repository;
        /// <summary>
        /// The filter state lives in the DocumentFilter object, not in this view model. Every DF_
        /// property reads and writes through it, so DocumentFilter must be non-null before any
        /// binding reads a DF_ property or a brush.
        /// </summary>
        public DocumentFiltering_UC_ViewModel(List_Documents_ViewModel list_Documents_ViewModel, CaldaZa.LMatrixEntities context)
        {
            // Owner is assigned before Initialize runs, so it is already available to anything
            // Initialize does with this instance.
            this.Owner = list_Documents_ViewModel;
            Initialize(context);
        }

        #endregion



        /// <summary>
        /// Gets or sets the DocumentList_UC_ViewModel owner of this instance.
        /// </summary>
        public List_Documents_ViewModel Owner
        {
            get;
            set;
        }


        /// <summary>
        /// Gets the DocumentFilter model holding the user filtering input.
        /// </summary>
        public CaldaZa.DocumentFilter DocumentFilter
        {
            // The DF_ properties and brushes wrap this object. Replacing it raises a change notice
            // for "DocumentFilter" only, not for any DF_ property that now reads different values.
            get { return this._DocumentFilter; }
            set
            {
                // The new object is taken as given, with no null check. A null here makes every
                // later DF_ getter throw.
                this._DocumentFilter = value;
                RaisePropertyChanged();
            }
        }


        #region Background brushes for user input controls

        /// <summary>
        /// Gets the brush for the BackgroundBrush of the Content control present in all filter's combo box controls.
        /// </summary>
        public SolidColorBrush FilterContent_BackgroundBrush
        {
            get
            {
                // Only the document name decides this brush; the other filter values play no part.
                // A blank or whitespace-only name gets the normal brush. Any visible text gets
                // Input_EmptyBackgrounBrush, which marks the input as in use.
                if (String.IsNullOrWhiteSpace(this.DF_DocName))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }


        /// <summary>
        /// Gets the brush for the BorderBrush of the Content control present in all filter's combo box controls.
        /// </summary>
        public SolidColorBrush FilterContent_BorderBrush
        {
            get
            {
                // Same rule as FilterContent_BackgroundBrush: whitespace-only counts as blank, and
                // only the document name is looked at.
                if (String.IsNullOrWhiteSpace(this.DF_DocName))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }


        public List<CaldaZa.tlkp_DocumentType> DocumentType
        {
            // Read-only and never re-announced. Whatever list the backing field holds is what the
            // bindings see, and assigning a new list there raises no change notice.
            get { return this._DocumentType; }
        }



        public List<CaldaZa.tlkp_PaymentOption> PaymentOption
        {
            // Read-only and never re-announced, like DocumentType.
            get { return this._PaymentOption; }
        }


        /// <summary>
        /// Gets the brush for the background of the control that displays a document's category.
        /// </summary>
        public SolidColorBrush DocCategoryFID_BackgroundBrush
        {
            get
            {
                // The nullable value goes through Convert.ToInt32(object), which turns null into
                // 0. So both "no category" and a category id of 0 give the normal brush. Any other
                // id gives the in-use brush.
                if (Convert.ToInt32(this.DF_DocCategoryFID) == 0)
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that displays a document's category.
        /// </summary>
        public SolidColorBrush DocCategoryFID_BorderBrush
        {
            get
            {
                // Null and 0 are treated alike here, as in the background brush.
                if (Convert.ToInt32(this.DF_DocCategoryFID) == 0)
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control for the document name.
        /// </summary>
        public SolidColorBrush DocName_BackgroundBrush
        {
            get
            {
                // Whitespace-only text counts as blank, so "   " keeps the normal brush.
                if (String.IsNullOrWhiteSpace(this.DF_DocName))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control for the document name.
        /// </summary>
        public SolidColorBrush DocName_BorderBrush
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.DF_DocName))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }


        /// <summary>
        /// Gets the brush for the background of the control that displays the payment option of a document.
        /// </summary>
        public SolidColorBrush PaymentOption_BackgroundBrush
        {
            get
            {
                // The byte? is boxed and converted, so null becomes 0. An unset option and an
                // option id of 0 both show the normal brush.
                if (Convert.ToInt32(this.DF_PaymentOptionFID) == 0)
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that displays the payment option of a document.
        /// </summary>
        public SolidColorBrush PaymentOption_BorderBrush
        {
            get
            {
                // Null and 0 both give the normal border, as in the background brush.
                if (Convert.ToInt32(this.DF_PaymentOptionFID) == 0)
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that contains the creation DateTime.
        /// </summary>
        public SolidColorBrush CreationDateTime_BackgroundBrush
        {
            get
            {
                // The range counts as in use as soon as either bound is set. A lower bound alone,
                // or an upper bound alone, is enough to switch the brush.
                if ((this.DF_CreationDateTime_LowerDate == null) &&
                    (this.DF_CreationDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that contains the creation DateTime.
        /// </summary>
        public SolidColorBrush CreationDateTime_BorderBrush
        {
            get
            {
                // Either bound being set switches the border, matching the background rule.
                if ((this.DF_CreationDateTime_LowerDate == null) &&
                    (this.DF_CreationDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control for the document creator text.
        /// </summary>
        public SolidColorBrush DocCreatorText_BackgroundBrush
        {
            get
            {
                // Whitespace-only creator text counts as blank.
                if (String.IsNullOrWhiteSpace(this.DF_DocCreatorText))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control for the document creator text.
        /// </summary>
        public SolidColorBrush DocCreatorText_BorderBrush
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.DF_DocCreatorText))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that contains the last publishing DateTime.
        /// </summary>
        public SolidColorBrush LastPublishingDateTime_BackgroundBrush
        {
            get
            {
                // Either bound being set marks the range as in use.
                if ((this.DF_LastPublishingDateTime_LowerDate == null) &&
                    (this.DF_LastPublishingDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that contains the last publishing DateTime.
        /// </summary>
        public SolidColorBrush LastPublishingDateTime_BorderBrush
        {
            get
            {
                if ((this.DF_LastPublishingDateTime_LowerDate == null) &&
                    (this.DF_LastPublishingDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control for the document code text.
        /// </summary>
        public SolidColorBrush DocCodeID_BackgroundBrush
        {
            get
            {
                // Whitespace-only code text counts as blank.
                if (String.IsNullOrWhiteSpace(this.DF_DocCodeID))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control for the document code text.
        /// </summary>
        public SolidColorBrush DocCodeID_BorderBrush
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.DF_DocCodeID))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that displays a document's publishing status.
        /// </summary>
        public SolidColorBrush PublishStatusFID_BackgroundBrush
        {
            get
            {
                // A null status and a status id of 0 both give the normal brush, because
                // Convert.ToInt32 maps a boxed null to 0.
                if (Convert.ToInt32(this.DF_PublishStatusFID) == 0)
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that displays a document's publishing status.
        /// </summary>
        public SolidColorBrush PublishStatusFID_BorderBrush
        {
            get
            {
                if (Convert.ToInt32(this.DF_PublishStatusFID) == 0)
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that contains the last modification DateTime.
        /// </summary>
        public SolidColorBrush LastModificationDate_BackgroundBrush
        {
            get
            {
                // Either bound being set marks the range as in use. The getters read the
                // DF_LastModificationDate_* properties, whose names end in "Date", not "DateTime".
                if ((this.DF_LastModificationDate_LowerDate == null) &&
                    (this.DF_LastModificationDate_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that contains the last modification DateTime.
        /// </summary>
        public SolidColorBrush LastModificationDate_BorderBrush
        {
            get
            {
                if ((this.DF_LastModificationDate_LowerDate == null) &&
                    (this.DF_LastModificationDate_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that contains the original publishing DateTime.
        /// </summary>
        public SolidColorBrush OriginalPublishingDateTime_BackgroundBrush
        {
            get
            {
                // Either bound being set marks the range as in use.
                if ((this.DF_OriginalPublishingDateTime_LowerDate == null) &&
                    (this.DF_OriginalPublishingDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that contains the original publishing DateTime.
        /// </summary>
        public SolidColorBrush OriginalPublishingDateTime_BorderBrush
        {
            get
            {
                if ((this.DF_OriginalPublishingDateTime_LowerDate == null) &&
                    (this.DF_OriginalPublishingDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the background of the control that contains the last withdrawal DateTime.
        /// </summary>
        public SolidColorBrush LastWithdrawalDateTime_BackgroundBrush
        {
            get
            {
                // Either bound being set marks the range as in use.
                if ((this.DF_LastWithdrawalDateTime_LowerDate == null) &&
                    (this.DF_LastWithdrawalDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BackgroundBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBackgrounBrush;
                }
            }
        }

        /// <summary>
        /// Gets the brush for the border of the control that contains the last withdrawal DateTime.
        /// </summary>
        public SolidColorBrush LastWithdrawalDateTime_BorderBrush
        {
            get
            {
                if ((this.DF_LastWithdrawalDateTime_LowerDate == null) &&
                    (this.DF_LastWithdrawalDateTime_UpperDate == null))
                {
                    return Shared_MVVM_Stuff.BorderBrush;
                }
                else
                {
                    return Shared_MVVM_Stuff.Input_EmptyBorderBrush;
                }
            }
        }

        #endregion



        public List<CaldaZa.tlkp_PublishStatus> PublishStatus
        {
            get { return this._PublishStatus; }
        }

        /// <summary>
        /// Saves the current state of the filter.
        /// </summary>
        public void SaveDocumentFilter()
        {
            // The object persisted is the same one the DF_ setters write into, so every edit made
            // through them is included. _document_repository must be assigned before this is
            // called, or the call throws.
            this._document_repository.PersistFilter(this._DocumentFilter);
        }

        #region Fields filled by the user with the filtering criteria
        public string DF_DocName
        {
            // The getter dereferences DocumentFilter with no null check. Each setter raises a
            // change notice for its own name only; the matching brush properties get no notice
            // from it.
            get { return this.DocumentFilter.DF_DocName; }
            set
            {
                this.DocumentFilter.DF_DocName = value;
                RaisePropertyChanged();
            }
        }


        public int? DF_DocCategoryFID
        {
            get { return this.DocumentFilter.DF_DocCategoryFID; }
            set
            {
                this.DocumentFilter.DF_DocCategoryFID = value;
                RaisePropertyChanged();
            }
        }


        /// <summary>
        /// This flag has no brush. CanClearFilters ignores it and ClearAllFilters leaves it as it
        /// is.
        /// </summary>
        public bool? DF_DocContentToo
        {
            get { return this.DocumentFilter.DF_DocContentToo; }
            set
            {
                this.DocumentFilter.DF_DocContentToo = value;
                RaisePropertyChanged();
            }
        }


        public byte? DF_PaymentOptionFID
        {
            get { return this.DocumentFilter.DF_PaymentOptionFID; }
            set
            {
                this.DocumentFilter.DF_PaymentOptionFID = value;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_CreationDateTime_LowerDate
        {
            get { return this.DocumentFilter.DF_CreationDateTime_LowerDate; }
            set
            {
                // The time of day is dropped on the way in. For example, a picked value of 14:35
                // is stored as 00:00 of the same day, so the filter only ever holds whole days.
                // Null stays null. The getter returns the stored, truncated value, not what was
                // assigned.
                this.DocumentFilter.DF_CreationDateTime_LowerDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_CreationDateTime_UpperDate
        {
            get { return this.DocumentFilter.DF_CreationDateTime_UpperDate; }
            set
            {
                // Truncated to midnight like the lower bound, so a range from one day to the same
                // day holds two equal values.
                this.DocumentFilter.DF_CreationDateTime_UpperDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public string DF_DocCreatorText
        {
            get { return this.DocumentFilter.DF_DocCreatorText; }
            set
            {
                this.DocumentFilter.DF_DocCreatorText = value;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastPublishingDateTime_LowerDate
        {
            get { return this.DocumentFilter.DF_LastPublishingDateTime_LowerDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_LastPublishingDateTime_LowerDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastPublishingDateTime_UpperDate
        {
            get { return this.DocumentFilter.DF_LastPublishingDateTime_UpperDate; }
            set
            {
                // The time of day is dropped. An upper bound of 23:59 becomes 00:00 of that same
                // day.
                this.DocumentFilter.DF_LastPublishingDateTime_UpperDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public string DF_DocCodeID
        {
            get { return this.DocumentFilter.DF_DocCodeID; }
            set
            {
                this.DocumentFilter.DF_DocCodeID = value;
                RaisePropertyChanged();
            }
        }


        public byte? DF_PublishStatusFID
        {
            get { return this.DocumentFilter.DF_PublishStatusFID; }
            set
            {
                this.DocumentFilter.DF_PublishStatusFID = value;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastModificationDate_LowerDate
        {
            get { return this.DocumentFilter.DF_LastModificationDate_LowerDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_LastModificationDate_LowerDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastModificationDate_UpperDate
        {
            get { return this.DocumentFilter.DF_LastModificationDate_UpperDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_LastModificationDate_UpperDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_OriginalPublishingDateTime_LowerDate
        {
            get { return this.DocumentFilter.DF_OriginalPublishingDateTime_LowerDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_OriginalPublishingDateTime_LowerDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_OriginalPublishingDateTime_UpperDate
        {
            get { return this.DocumentFilter.DF_OriginalPublishingDateTime_UpperDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_OriginalPublishingDateTime_UpperDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastWithdrawalDateTime_LowerDate
        {
            get { return this.DocumentFilter.DF_LastWithdrawalDateTime_LowerDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_LastWithdrawalDateTime_LowerDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }


        public DateTime? DF_LastWithdrawalDateTime_UpperDate
        {
            get { return this.DocumentFilter.DF_LastWithdrawalDateTime_UpperDate; }
            set
            {
                // The time of day is dropped, as in the creation-date setters.
                this.DocumentFilter.DF_LastWithdrawalDateTime_UpperDate = value == null ? (DateTime?)null : value.Value.Date;
                RaisePropertyChanged();
            }
        }
        #endregion


        #region Clear filtering inputs commands

        /// <summary>
        /// Gets the command to clear the filter attribute PaymentOptionFID used to filter documents based on their payment option.
        /// </summary>
        public ICommand ClearPaymentOptionFilterCommand
        {
            get
            {
                // The command is built on first read and then reused, so every binding that reads
                // this property gets the same instance.
                if (this._ClearPaymentOptionFilterCommand == null)
                {
                    this._ClearPaymentOptionFilterCommand = new RelayCommand(param => ClearPaymentOptionFilter(), param => CanClearPaymentOptionFilter());
                }

                return this._ClearPaymentOptionFilterCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute PaymentOptionFID can be executed. The option must not be null to make the command executable.
        /// </summary>
        /// <returns>False if the PaymentOptionFID is null, true otherwise.</returns>
        private bool CanClearPaymentOptionFilter()
        {
            // Only null disables clearing. An option id of 0 still counts as set here, although
            // the brushes treat 0 as unset.
            if (this.DF_PaymentOptionFID == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute PaymentOptionFID used to filter documents based on their payment option.
        /// </summary>
        private void ClearPaymentOptionFilter()
        {
            // The value goes through the property setter, not the model, so the change notice for
            // DF_PaymentOptionFID is raised.
            this.DF_PaymentOptionFID = null;
        }


        /// <summary>
        /// Gets the command to clear the filter attribute PublishStatusFID used to filter documents based on their publishing status.
        /// </summary>
        public ICommand ClearPublishStatusFilterCommand
        {
            get
            {
                if (this._ClearPublishStatusFilterCommand == null)
                {
                    this._ClearPublishStatusFilterCommand = new RelayCommand(param => ClearPublishStatusFilter(), param => CanClearPublishStatusFilter());
                }

                return this._ClearPublishStatusFilterCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute PublishStatusFID can be executed. The status must not be null to make the command executable.
        /// </summary>
        /// <returns>False if the PublishStatusFID is null, true otherwise.</returns>
        private bool CanClearPublishStatusFilter()
        {
            // Only null disables clearing. A status id of 0 still counts as set here, although the
            // brushes treat 0 as unset.
            if (this.DF_PublishStatusFID == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute PublishStatusFID used to filter documents based on their publishing status.
        /// </summary>
        private void ClearPublishStatusFilter()
        {
            this.DF_PublishStatusFID = null;
        }


        /// <summary>
        /// Gets the command to clear the filter attribute CreationDateTime used to filter documents based on their creation date.
        /// </summary>
        public ICommand ClearCreationDateTimeFilterCommand
        {
            get
            {
                if (this._ClearCreationDateTimeFilterCommand == null)
                {
                    this._ClearCreationDateTimeFilterCommand = new RelayCommand(param => ClearCreationDateTimeFilter(), param => CanClearCreationDateTimeFilter());
                }

                return this._ClearCreationDateTimeFilterCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute CreationDateTime can be executed.
        /// The option must not be null for the lower and upper date to make the command executable.
        /// </summary>
        /// <returns>True if the CreationDateTime is not null for either value (lower or upper), false otherwise.</returns>
        private bool CanClearCreationDateTimeFilter()
        {
            // Clearing is allowed while either bound is set, the same test the creation-date
            // brushes use.
            if ((this.DF_CreationDateTime_LowerDate == null) &&
                (this.DF_CreationDateTime_UpperDate == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute CreationDateTime used to filter documents based on their creation date.
        /// </summary>
        private void ClearCreationDateTimeFilter()
        {
            // Both bounds go through the property setters, so each raises its own change notice.
            // Setting null skips the date truncation.
            this.DF_CreationDateTime_LowerDate = null;
            this.DF_CreationDateTime_UpperDate = null;
        }


        /// <summary>
        /// Gets the command to clear the filter attribute LastModificationDateTime used to filter documents based on their last modification date.
        /// </summary>
        public ICommand ClearLastModificationDateTimeCommand
        {
            get
            {
                if (this._ClearLastModificationDateTimeCommand == null)
                {
                    this._ClearLastModificationDateTimeCommand = new RelayCommand(param => ClearLastModificationDateTimeFilter(), param => CanClearLastModificationDateTimeFilter());
                }

                return this._ClearLastModificationDateTimeCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute LastModificationDateTime can be executed.
        /// The option must not be null for the lower and upper date to make the command executable.
        /// </summary>
        /// <returns>True if the LastModificationDateTime is not null for either value (lower or upper), false otherwise.</returns>
        private bool CanClearLastModificationDateTimeFilter()
        {
            // Clearing is allowed while either bound is set.
            if ((this.DF_LastModificationDate_LowerDate == null) &&
                (this.DF_LastModificationDate_UpperDate == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute LastModificationDateTime used to filter documents based on their last modification date.
        /// </summary>
        private void ClearLastModificationDateTimeFilter()
        {
            // Both bounds are cleared together, each through its setter so each raises its own
            // change notice.
            this.DF_LastModificationDate_LowerDate = null;
            this.DF_LastModificationDate_UpperDate = null;
        }




        /// <summary>
        /// Gets the command to clear the filter attribute OriginalPublishingDateTime used to filter documents based on their original publishing date.
        /// </summary>
        public ICommand ClearOriginalPublishingDateTimeCommand
        {
            get
            {
                if (this._ClearOriginalPublishingDateTimeCommand == null)
                {
                    this._ClearOriginalPublishingDateTimeCommand = new RelayCommand(param => ClearOriginalPublishingDateTimeFilter(), param => CanClearOriginalPublishingDateTimeFilter());
                }

                return this._ClearOriginalPublishingDateTimeCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute OriginalPublishingDateTime can be executed.
        /// The option must not be null for the lower and upper date to make the command executable.
        /// </summary>
        /// <returns>True if the OriginalPublishingDateTime is not null for either value (lower or upper), false otherwise.</returns>
        private bool CanClearOriginalPublishingDateTimeFilter()
        {
            // Clearing is allowed while either bound is set.
            if ((this.DF_OriginalPublishingDateTime_LowerDate == null) &&
                (this.DF_OriginalPublishingDateTime_UpperDate == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute OriginalPublishingDateTime used to filter documents based on their original publishing date.
        /// </summary>
        private void ClearOriginalPublishingDateTimeFilter()
        {
            // Both bounds are cleared together, each through its setter.
            this.DF_OriginalPublishingDateTime_LowerDate = null;
            this.DF_OriginalPublishingDateTime_UpperDate = null;
        }


        /// <summary>
        /// Gets the command to clear the filter attribute LastPublishingDateTime used to filter documents based on their last publishing date.
        /// </summary>
        public ICommand ClearLastPublishingDateTimeCommand
        {
            get
            {
                if (this._ClearLastPublishingDateTimeCommand == null)
                {
                    this._ClearLastPublishingDateTimeCommand = new RelayCommand(param => ClearLastPublishingDateTimeFilter(), param => CanClearLastPublishingDateTimeFilter());
                }

                return this._ClearLastPublishingDateTimeCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute LastPublishingDateTime can be executed.
        /// The option must not be null for the lower and upper date to make the command executable.
        /// </summary>
        /// <returns>True if the LastPublishingDateTime is not null for either value (lower or upper), false otherwise.</returns>
        private bool CanClearLastPublishingDateTimeFilter()
        {
            // Clearing is allowed while either bound is set.
            if ((this.DF_LastPublishingDateTime_LowerDate == null) &&
                (this.DF_LastPublishingDateTime_UpperDate == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute LastPublishingDateTime used to filter documents based on their last publishing date.
        /// </summary>
        private void ClearLastPublishingDateTimeFilter()
        {
            // Both bounds are cleared together, each through its setter.
            this.DF_LastPublishingDateTime_LowerDate = null;
            this.DF_LastPublishingDateTime_UpperDate = null;
        }


        /// <summary>
        /// Gets the command to clear the filter attribute LastWithdrawalDateTime used to filter documents based on their last withdrawal date.
        /// </summary>
        public ICommand ClearLastWithdrawalDateTimeCommand
        {
            get
            {
                if (this._ClearLastWithdrawalDateTimeCommand == null)
                {
                    this._ClearLastWithdrawalDateTimeCommand = new RelayCommand(param => ClearLastWithdrawalDateTimeFilter(), param => CanClearLastWithdrawalDateTimeFilter());
                }

                return this._ClearLastWithdrawalDateTimeCommand;
            }
        }

        /// <summary>
        /// Determines whether the command to clear the filter attribute LastWithdrawalDateTime can be executed.
        /// The option must not be null for the lower and upper date to make the command executable.
        /// </summary>
        /// <returns>True if the LastWithdrawalDateTime is not null for either value (lower or upper), false otherwise.</returns>
        private bool CanClearLastWithdrawalDateTimeFilter()
        {
            // Clearing is allowed while either bound is set.
            if ((this.DF_LastWithdrawalDateTime_LowerDate == null) &&
                (this.DF_LastWithdrawalDateTime_UpperDate == null))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter attribute LastWithdrawalDateTime used to filter documents based on their last withdrawal date.
        /// </summary>
        private void ClearLastWithdrawalDateTimeFilter()
        {
            // Both bounds are cleared together, each through its setter.
            this.DF_LastWithdrawalDateTime_LowerDate = null;
            this.DF_LastWithdrawalDateTime_UpperDate = null;
        }


        /// <summary>
        /// Gets the command to clear the all the filter attributes used to filter documents.
        /// </summary>
        public ICommand ClearAllFiltersCommand
        {
            get
            {
                if (this._ClearAllFiltersCommand == null)
                {
                    this._ClearAllFiltersCommand = new RelayCommand(param => ClearAllFilters(), param => CanClearFilters());
                }

                return this._ClearAllFiltersCommand;
            }
        }


        /// <summary>
        /// Determines whether the command to clear all the filter attributes can be executed. At least one option must not be null to make the command executable.
        /// </summary>
        /// <returns>True if at least one option is not null , false otherwise.</returns>
        private bool CanClearFilters()
        {
            // All sixteen values must be unset for this to return false. Text counts as unset when
            // it is null, empty or whitespace. The two ids and the category count as unset only
            // when null, so a value of 0 keeps the command enabled. DF_DocContentToo is not part
            // of the test. A new filter value has to be added both here and in ClearAllFilters, or
            // the command's state will not match what it clears.
            if ((this.DF_PaymentOptionFID == null) &&
                (this.DF_PublishStatusFID == null) &&
                (this.DF_CreationDateTime_LowerDate == null) &&
                (this.DF_CreationDateTime_UpperDate == null) &&
                (this.DF_LastModificationDate_LowerDate == null) &&
                (this.DF_LastModificationDate_UpperDate == null) &&
                (this.DF_OriginalPublishingDateTime_LowerDate == null) &&
                (this.DF_OriginalPublishingDateTime_UpperDate == null) &&
                (this.DF_LastPublishingDateTime_LowerDate == null) &&
                (this.DF_LastPublishingDateTime_UpperDate == null) &&
                (this.DF_LastWithdrawalDateTime_LowerDate == null) &&
                (this.DF_LastWithdrawalDateTime_UpperDate == null) &&
                (String.IsNullOrWhiteSpace(this.DF_DocCreatorText)) &&
                (String.IsNullOrWhiteSpace(this.DF_DocName)) &&
                (this.DF_DocCategoryFID == null) &&
                (String.IsNullOrWhiteSpace(this.DF_DocCodeID)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears all the filters.
        /// </summary>
        private void ClearAllFilters()
        {
            // Each value is reset through its property setter, so every one raises its own change
            // notice. The order carries no meaning, because no setter reads another value.
            // DF_DocContentToo is left untouched.
            this.DF_PaymentOptionFID = null;
            this.DF_PublishStatusFID = null;
            this.DF_CreationDateTime_LowerDate = null;
            this.DF_CreationDateTime_UpperDate = null;
            this.DF_LastModificationDate_LowerDate = null;
            this.DF_LastModificationDate_UpperDate = null;
            this.DF_OriginalPublishingDateTime_LowerDate = null;
            this.DF_OriginalPublishingDateTime_UpperDate = null;
            this.DF_LastPublishingDateTime_LowerDate = null;
            this.DF_LastPublishingDateTime_UpperDate = null;
            this.DF_LastWithdrawalDateTime_LowerDate = null;
            this.DF_LastWithdrawalDateTime_UpperDate = null;
            // The text filters are set to null, not to an empty string. After this,
            // CanClearFilters returns false, because IsNullOrWhiteSpace is true for null.
            this.DF_DocCreatorText = null;
            this.DF_DocName = null;
            this.DF_DocCategoryFID = null;
            this.DF_DocCodeID = null;
        }
        #endregion
    }
}
