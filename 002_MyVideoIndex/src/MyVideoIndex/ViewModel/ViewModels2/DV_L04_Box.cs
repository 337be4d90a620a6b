/*
 * Wraps one DocumentVideo_L04 entity in a bindable WPF view model, so each video entry in an
 * owning DP_L04_Box can be shown, edited and saved through an Entity Framework context. Nearly
 * every property reads from and writes to the wrapped entity held in DV_Lnn. Reads fall back to a
 * default when there is no entity. Writes skip when the value is unchanged, otherwise store the
 * value on the entity and raise change notification for the binding. Computed properties turn
 * entity fields into a file path, a file-exists flag, WPF row heights or visibilities. The class
 * also removes or saves the entity through the shared context, and exposes a command that opens
 * Explorer on the original video file.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    #region Using Directives

    using HtmlAgilityPack;
    using CaldaZa;
    using MyVideoIndex.UtilityLibrary.Base;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Web;
    using System.Windows;
    using System.Windows.Input;

    #endregion


    [DebuggerDisplay("DV_Lnn = {DV_Lnn}, Contents = {this.VideoTitle?.Length == 0 ? this.DocumentFID.ToString() : this.VideoTitle}")]
    public partial class DV_L04_Box : ObservableObject_Base,
           IDV_Lnn_Box
    {

        #region 01. FactoryVmOwner & Basic DatabaseLambdas

        #region - (void) Ctor & Fly --------------------------------------------

        /// <summary>
        /// Passes all three arguments to Subclass_Fields_Init before Subclass_PropertyValues_Init
        /// runs. Keep this order, so that any property work done in the second step already has the
        /// context, owner and entity that the first step receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DV_L04_Box(LMatrixEntities context, DP_L04_Box owner, DocumentVideo_L04 documentVideo_L04)
        {
            // Marks the calling thread as single-threaded apartment before any initialization
            // happens.
            System.Threading.Thread.CurrentThread.SetApartmentState(
                                               System.Threading.ApartmentState.STA);

            Subclass_Fields_Init(context, owner, documentVideo_L04);

            Subclass_PropertyValues_Init();

        }


        #endregion


        #region Validations

        #endregion ' Validations


        #region Properties & Fields - Non-Model

        /// <summary>
        /// Backing store for Owner. It is typed as the concrete DP_L04_Box, while the Owner
        /// property exposes it through the IDP_Lnn_Box interface.
        /// </summary>
        private DP_L04_Box ownerVmValue;

        private GridLength showLocalVideoFilePathRowHeightValue;

        private GridLength showOriginalVideoFilePathRowHeightValue;

        private byte? lastVoiceValueValue;

        private bool mutedYNValue;

        #endregion


        #region Properties Model

        private DocumentVideo_L04 documentVideo_L04_Value;


        /// <summary>
        /// The wrapped entity. Every model-backed property below reads its value through this one,
        /// so replacing it switches the whole view model to another record.
        /// </summary>
        public DocumentVideo_L04 DV_Lnn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.documentVideo_L04_Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Lets the base class decide whether the old and new entity count as equal; a true
                // result skips the assignment and the notification.
                // MethodInfo.GetCurrentMethod().Name yields the accessor name "set_DV_Lnn", not
                // the bare property name.
                if (OnPropertySetter_DV_Property_Lnn_Box_Is_Equal(documentVideo_L04_Value, value, MethodInfo.GetCurrentMethod().Name))
                    return;

                documentVideo_L04_Value = value;

                // Only "DV_Lnn" is announced here. The properties that are derived from the entity
                // do not get their own notification from this setter.
                OnPropertyChanged("DV_Lnn");
            }
        }


        public Guid DocumentVideo_Lnn_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // With no entity the key reads as Guid.Empty. The model-backed getters below
                // follow the same pattern, each with a type-appropriate default.
                return this.DV_Lnn?.DocumentVideo_L04_ID ?? Guid.Empty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.DocumentVideo_L04_ID ?? Guid.Empty) == value)
                    return;

                // The null-conditional only guards the comparison above. The assignment needs a
                // non-null DV_Lnn, so every setter of this kind requires an entity to be attached
                // first.
                this.DV_Lnn.DocumentVideo_L04_ID = value;

                OnPropertyChanged();
            }
        }


        public Guid DocumentFID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.DocumentFID ?? Guid.Empty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.DocumentFID ?? Guid.Empty) == value)
                    return;

                this.DV_Lnn.DocumentFID = value;

                OnPropertyChanged();
            }
        }



        public int ParagraphFID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.ParagraphFID ?? 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.ParagraphFID ?? 0) == value)
                    return;

                this.DV_Lnn.ParagraphFID = value;

                OnPropertyChanged();
            }
        }


        public string OriginalVideoPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Null text and a missing entity both read as "", so bindings never receive null
                // from this property.
                return this.DV_Lnn?.OriginalVideoPath ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Because null reads as "", assigning "" over a stored null is treated as no
                // change and leaves the entity's null in place.
                if ((this.DV_Lnn?.OriginalVideoPath ?? "") == value)
                    return;

                this.DV_Lnn.OriginalVideoPath = value;

                OnPropertyChanged();
            }
        }
        public string OriginalVideoFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.OriginalVideoFileName ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.OriginalVideoFileName ?? "") == value)
                    return;

                this.DV_Lnn.OriginalVideoFileName = value;

                OnPropertyChanged();
            }
        }

        public string OriginalVideoFilePathAndName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Joins folder and name. For example, "D:\Src" and "clip.mp4" give
                // "D:\Src\clip.mp4". If the name is empty the result is just the folder, and if
                // both are empty the result is "".
                return System.IO.Path.Combine(this.OriginalVideoPath, this.OriginalVideoFileName);
            }
        }


        public string VideoPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.VideoPath ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.VideoPath ?? "") == value)
                    return;

                this.DV_Lnn.VideoPath = value;

                OnPropertyChanged();
            }
        }
        public string VideoFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.VideoFileName ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.VideoFileName ?? "") == value)
                    return;

                this.DV_Lnn.VideoFileName = value;

                OnPropertyChanged();
            }
        }

        public bool LocalVideoFileExistsYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Queries the file system on every read, so the value reflects the disk at the
                // moment the binding asks. An empty combined path makes File.Exists return false.
                return File.Exists(Path.Combine(this.VideoPath,
                                                this.VideoFileName));
            }
        }


        public string VideoFullPathAndName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return System.IO.Path.Combine(this.VideoPath, this.VideoFileName);
            }
        }


        public bool? ShowVideoFilePathYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.ShowVideoFilePathYN ?? null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The comparison uses lifted bool? equality, so null, false and true are three
                // distinct states and changing from null to false still stores and notifies.
                if ((this.DV_Lnn?.ShowVideoFilePathYN ?? null) == value)
                    return;

                this.DV_Lnn.ShowVideoFilePathYN = value;

                OnPropertyChanged();

                // The row height is computed from this flag, so its binding is told to re-read it
                // whenever the flag changes.
                OnPropertyChanged(nameof(this.ShowLocalVideoFilePathRowHeight));
            }
        }

        public GridLength ShowLocalVideoFilePathRowHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                GridLength rowGridLength;

                // Only an explicit true shows the row; false, null and a missing entity all
                // collapse it.
                if (this.DV_Lnn?.ShowVideoFilePathYN == true)
                {
                    // Auto lets the row size to its content.
                    rowGridLength = new GridLength(20, GridUnitType.Auto);
                }
                else
                {
                    // A zero pixel height hides the row while keeping it in the grid.
                    rowGridLength = new GridLength(0);
                }

                return rowGridLength;
            }
        }

        public string VideoTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.VideoTitle ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.VideoTitle ?? "") == value)
                    return;

                this.DV_Lnn.VideoTitle = value;

                OnPropertyChanged();
            }
        }
        public string VideoDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.VideoDescription ?? "";
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.VideoDescription ?? "") == value)
                    return;

                this.DV_Lnn.VideoDescription = value;

                OnPropertyChanged();
            }
        }


        public decimal? LastViewedPosition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A missing entity or a stored null both read as 0, so the getter never returns
                // null even though the type is nullable.
                return this.DV_Lnn?.LastViewedPosition ?? 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.LastViewedPosition ?? 0) == value)
                    return;

                this.DV_Lnn.LastViewedPosition = value;

                OnPropertyChanged();
            }
        }

        public byte? LastVoiceValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.LastVoiceValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A stored null is compared as 0 here, while the getter passes the null through
                // unchanged.
                if ((this.DV_Lnn?.LastVoiceValue ?? (byte)0) == value)
                    return;

                this.DV_Lnn.LastVoiceValue = value;

                OnPropertyChanged();
            }
        }

        public bool MutedYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Collapses the stored nullable flag to a plain bool, where only true counts as
                // muted.
                return this.DV_Lnn?.MutedYN == true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // object.Equals boxes the nullable; a null stored value boxes to null, so it never
                // equals the non-null bool being assigned, and that write goes through.
                if (object.Equals(this.DV_Lnn?.MutedYN, value))
                    return;

                this.DV_Lnn.MutedYN = value;

                OnPropertyChanged();
            }
        }

        public decimal? LastPlaySpeedValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.LastPlaySpeedValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.LastPlaySpeedValue, value))
                    return;

                this.DV_Lnn.LastPlaySpeedValue = value;

                OnPropertyChanged();
            }
        }


        public bool? ShowOriginalVideoFilePathYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reports null or a missing entity as false, so this getter never returns null
                // despite the bool? type.
                return this.DV_Lnn?.ShowOriginalVideoFilePathYN ?? false;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The stored value is compared after the false fallback. Assigning null when the
                // stored value is null therefore compares false with null, which is unequal, so
                // the null is written again and a notification is raised.
                if ((this.DV_Lnn?.ShowOriginalVideoFilePathYN ?? false) == value)
                    return;

                this.DV_Lnn.ShowOriginalVideoFilePathYN = value;

                OnPropertyChanged();

                // Keeps the dependent row height in step with the flag, the same way as the local
                // path row.
                OnPropertyChanged(nameof(this.ShowOriginalVideoFilePathRowHeight));
            }
        }

        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                GridLength rowGridLength;

                // Same rule as the local path row: only an explicit true gives an Auto row, and
                // every other case gives height 0.
                if (this.DV_Lnn?.ShowOriginalVideoFilePathYN == true)
                {
                    rowGridLength = new GridLength(20, GridUnitType.Auto);
                }
                else
                {
                    rowGridLength = new GridLength(0);
                }

                return rowGridLength;
            }
        }

        // Sql DateTime.MinValue = '1753-01-01'
        public DateTime? CreationDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.CreationDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // object.Equals on boxed nullable DateTimes treats two nulls as equal and
                // otherwise compares the values, so only a real change is stored.
                if (object.Equals(this.DV_Lnn?.CreationDateTime, value))
                    return;

                this.DV_Lnn.CreationDateTime = value;

                OnPropertyChanged();
            }
        }


        public bool? DuplicateInCatalogYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.DuplicateInCatalogYN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Calls Nullable<bool>.Equals on the lifted result. A null on both sides counts as
                // equal, so repeated null writes are skipped.
                if ((this.DV_Lnn?.DuplicateInCatalogYN).Equals(value))
                    return;

                this.DV_Lnn.DuplicateInCatalogYN = value;

                OnPropertyChanged();
            }
        }

        public bool? DuplicateInDBYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.DuplicateInDBYN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if ((this.DV_Lnn?.DuplicateInDBYN).Equals(value))
                    return;

                this.DV_Lnn.DuplicateInDBYN = value;

                OnPropertyChanged();
            }
        }



        public int? CountNofOnlineVideoViews
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.CountNofOnlineVideoViews;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The four view counters below share this check: boxed nulls are equal, and any
                // other pair is compared by value before the entity is touched.
                if (object.Equals(this.DV_Lnn?.CountNofOnlineVideoViews, value) == true)
                    return;

                this.DV_Lnn.CountNofOnlineVideoViews = value;

                OnPropertyChanged();
            }
        }

        public int? CountNofOfflineVideoViews
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.CountNofOfflineVideoViews;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.CountNofOfflineVideoViews, value) == true)
                    return;

                this.DV_Lnn.CountNofOfflineVideoViews = value;

                OnPropertyChanged();
            }
        }


        public long? CountOnlineVideoViewTimeInSeconds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.CountOnlineVideoViewTimeInSeconds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.CountOnlineVideoViewTimeInSeconds, value) == true)
                    return;

                this.DV_Lnn.CountOnlineVideoViewTimeInSeconds = value;

                OnPropertyChanged();
            }
        }

        public long? CountOfflineVideoViewTimeInSeconds
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.DV_Lnn?.CountOfflineVideoViewTimeInSeconds;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.CountOfflineVideoViewTimeInSeconds, value) == true)
                    return;

                this.DV_Lnn.CountOfflineVideoViewTimeInSeconds = value;

                OnPropertyChanged();
            }
        }




        public string OnlineVideoID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Unlike the string properties above, this getter passes null through rather than
                // replacing it with "".
                return this.DV_Lnn?.OnlineVideoID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.OnlineVideoID, value))
                    return;

                this.DV_Lnn.OnlineVideoID = value;

                OnPropertyChanged();
            }
        }

        public Visibility OnlineVideoValidDependentVisibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Visible only when the entity has a non-empty online ID. A null entity, a null ID
                // and "" all collapse the element.
                return string.IsNullOrEmpty(this.DV_Lnn?.OnlineVideoID) == false ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility OnlineVideoValidDependentReverseVisibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The exact inverse of the property above, so exactly one of the two bound
                // elements is visible for any ID value.
                return string.IsNullOrEmpty(this.DV_Lnn?.OnlineVideoID) == false ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public string OnlineVideoSearchExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns null both when there is no entity and when the expression itself is
                // null.
                return this.DV_Lnn?.OnlineVideoSearchExpression;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.OnlineVideoSearchExpression, value))
                    return;

                this.DV_Lnn.OnlineVideoSearchExpression = value;

                OnPropertyChanged();
            }
        }

        public string OnlineVideoPlaylistID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Like OnlineVideoID, null is passed through unchanged rather than replaced with
                // "".
                return this.DV_Lnn?.OnlineVideoPlaylistID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (object.Equals(this.DV_Lnn?.OnlineVideoPlaylistID, value))
                    return;

                this.DV_Lnn.OnlineVideoPlaylistID = value;

                OnPropertyChanged();
            }
        }


        #endregion


        #region v09. Owner

        public IDP_Lnn_Box Owner
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns the stored owner, which is null until one is assigned.
                return this.ownerVmValue ?? null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Compares references through the interface, so assigning the same owner instance
                // again does nothing.
                if (value == this.Owner)
                    return;

                // The cast means only DP_L04_Box owners are accepted; any other IDP_Lnn_Box
                // implementation makes this line throw InvalidCastException.
                this.ownerVmValue = (DP_L04_Box)value;

                OnPropertyChanged();
            }
        }

        #endregion



        #region Properties & Fields - InDirect Referenced

        #endregion


        #endregion


        #region 02. Event

        #region Delete
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteOne()
        {
            // Removing the entity from the DbSet only marks it for deletion in the context. The
            // database row goes away only when SaveChanges runs, for example through SaveOne.
            context.DocumentVideo_L04s.Remove(this.DV_Lnn);
        }
        #endregion


        #region Save
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveOne()
        {
            // SaveChanges writes every pending change tracked by the shared context, including
            // edits and removals made through other objects that use it, not just this entry.
            context.SaveChanges();
        }
        #endregion


        #region Create property for a command that can be bound to a Button's Click event.


        /// <summary>
        /// Each instance gets its own command object from the initializer. The lambdas take no
        /// state from the instance and instead cast their parameter, so the binding must pass this
        /// DV_L04_Box as the CommandParameter, or the cast fails.
        /// </summary>
        public ICommand ShowOriginalVideoFilePathCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        } = new DelegateCommand(
                x =>
                {
                    // The "/select," argument makes Explorer open the containing folder with the
                    // file highlighted. The path is quoted so that spaces in it stay one argument.
                    System.Diagnostics.Process.Start("explorer.exe",
                                                     "/select,\"" +
                                                     ((DV_L04_Box)x).OriginalVideoFilePathAndName + "\"");
                },
                x =>
                {
                    // The command is enabled only while the original file exists on disk. The
                    // check repeats each time the command's availability is evaluated.
                    return File.Exists(((DV_L04_Box)x).OriginalVideoFilePathAndName);
                });

        #endregion


        #endregion
    }
}
