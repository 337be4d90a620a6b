/*
 * Wraps one DocumentVideo_L01 entity for the view. Nearly every property reads and writes the
 * wrapped entity directly, and the two visibility properties come from the owning DP_L01_Box.
 * SaveOne only attaches the entity to the context and marks it Modified; writing to the database
 * is left to a later SaveChanges on that context. None of the pass-through setters raise
 * PropertyChanged, so a view only sees their changes when it reads again.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Model;
using CaldaZa;
using HtmlAgilityPack;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DV_L01_Box : ObservableObject_Base, IDV_Lnn_Box
    {
        //Fields
        private DP_L01_Box myOwner;
        /// <summary>
        /// Backing entity for almost all properties; the constructor doesn't check for null, so a
        /// null here makes every pass-through property throw.
        /// </summary>
        private CaldaZa.DocumentVideo_L01 myDVL01;
        private GridLength myShowOriginalVideoFilePathRowHeight;
        private GridLength myShowLocalVideoFilePathRowHeight;
        private readonly ICommand showOriginalVideoFilePathCommand;
        private byte? myLastVoiceValue;
        private bool myMutedYN;
        /// <summary>
        /// Used only by SaveOne to attach the wrapped entity.
        /// </summary>
        private LMatrixEntities Context;


         //Constructor(s)
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Policy", "CA2214: DoNotCallOverridableMethodsInConstructors")]
        public DV_L01_Box(LMatrixEntities context, DP_L01_Box owner, DocumentVideo_L01 documentVideo_L01)
        {
            // Only the three fields are set. The Owner and DocumentVideo auto-properties are
            // separate and stay null unless assigned.
            this.Context = context;
            this.myOwner = owner;
            this.myDVL01 = documentVideo_L01;
        }


        //Properties - get surrogates
        public DocumentVideo_L01 DocumentVideo { get; set; }


        //Properties - get only
        public Guid DocumentVideo_Lnn_ID { get { return this.myDVL01.DocumentVideo_L01_ID; } set{} }
        /// <summary>
        /// Empty setters drop any assigned value, so two-way bindings don't fail but can't change
        /// the keys.
        /// </summary>
        public Guid DocumentFID { get { return this.myDVL01.DocumentFID; } set { } }
        public int ParagraphFID { get { return this.myDVL01.ParagraphFID; } set { } }
        public string OriginalVideoPath { get { return this.myDVL01.OriginalVideoPath; } set { this.myDVL01.OriginalVideoPath = value; } }
        public string OriginalVideoFileName { get { return this.myDVL01.OriginalVideoFileName; } set { this.myDVL01.OriginalVideoFileName = value; } }
        /// <summary>
        /// Read-only because the value comes from the entity, not from a field here.
        /// </summary>
        public string OriginalVideoFilePathAndName { get { return this.myDVL01.OriginalVideoFilePathAndName;} }
        public string VideoPath { get { return this.myDVL01.VideoPath; } set { this.myDVL01.VideoPath = value; } }
        public string VideoFileName { get { return this.myDVL01.VideoFileName; } set { this.myDVL01.VideoFileName = value; } }
        public bool LocalVideoFileExistsYN { get { return this.myDVL01.LocalVideoFileExistsYN; } }
        public string VideoFullPathAndName { get { return this.myDVL01.VideoFullPathAndName; } }
        public string VideoTitle { get { return this.myDVL01.VideoTitle; } set { this.myDVL01.VideoTitle = value; } }
        public string VideoDescription { get { return this.myDVL01.VideoDescription; } set { this.myDVL01.VideoDescription = value; } }
        /// <summary>
        /// These setters write through to the entity without notifying, so a bound control that
        /// changes one isn't told of changes made elsewhere.
        /// </summary>
        public decimal? LastViewedPosition { get { return this.myDVL01.LastViewedPosition; } set { this.myDVL01.LastViewedPosition = value; } }
        public byte? LastVoiceValue { get { return this.myDVL01.LastVoiceValue; } set { this.myDVL01.LastVoiceValue = value; } }
        public bool MutedYN { get { return this.myDVL01.MutedYN; } set { this.myDVL01.MutedYN = value; } }
        public decimal? LastPlaySpeedValue { get { return this.myDVL01.LastPlaySpeedValue; } set { this.myDVL01.LastPlaySpeedValue = value; } }
        public bool? ShowOriginalVideoFilePathYN { get { return this.myDVL01.ShowOriginalVideoFilePathYN; } set { this.myDVL01.ShowOriginalVideoFilePathYN = value; } }
        public GridLength ShowOriginalVideoFilePathRowHeight { get { return this.myShowOriginalVideoFilePathRowHeight; } }
        public bool? ShowVideoFilePathYN { get { return this.myDVL01.ShowVideoFilePathYN; } set { this.myDVL01.ShowVideoFilePathYN = value; } }
        public GridLength ShowLocalVideoFilePathRowHeight { get { return this.myShowLocalVideoFilePathRowHeight; } }


        //Properties - get and set
        public DateTime? CreationDateTime { get { return this.myDVL01.CreationDateTime; } set { this.myDVL01.CreationDateTime = value; } }
        public bool? DuplicateInCatalogYN { get { return this.myDVL01.DuplicateInCatalogYN; } set { this.myDVL01.DuplicateInCatalogYN = value; } }
        public bool? DuplicateInDBYN { get { return this.myDVL01.DuplicateInDBYN; } set { this.myDVL01.DuplicateInDBYN = value; } }
        public int? CountNofOnlineVideoViews { get { return this.myDVL01.CountNofOnlineVideoViews; } set { this.myDVL01.CountNofOnlineVideoViews = value; } }
        public int? CountNofOfflineVideoViews { get { return this.myDVL01.CountNofOfflineVideoViews; } set { this.myDVL01.CountNofOfflineVideoViews = value; } }
        public long? CountOnlineVideoViewTimeInSeconds { get { return this.myDVL01.CountOnlineVideoViewTimeInSeconds; } set { this.myDVL01.CountOnlineVideoViewTimeInSeconds = value; } }
        public long? CountOfflineVideoViewTimeInSeconds { get { return this.myDVL01.CountOfflineVideoViewTimeInSeconds; } set { this.myDVL01.CountOfflineVideoViewTimeInSeconds = value; } }
        public string OnlineVideoID { get { return this.myDVL01.OnlineVideoID; } set { this.myDVL01.OnlineVideoID = value; } }
        /// <summary>
        /// Read through myOwner from the constructor, not through the Owner property.
        /// </summary>
        public Visibility OnlineVideoValidDependentVisibility { get { return this.myOwner.OnlineVideoValidDependentVisibility; } }
        public Visibility OnlineVideoValidDependentReverseVisibility { get { return this.myOwner.OnlineVideoValidDependentReverseVisibility; } }
        public string OnlineVideoSearchExpression { get { return this.myDVL01.OnlineVideoSearchExpression; } set { this.myDVL01.OnlineVideoSearchExpression = value; } }
        public string OnlineVideoPlaylistID { get { return this.myDVL01.OnlineVideoPlaylistID; } set { this.myDVL01.OnlineVideoPlaylistID = value; } }


        //Properties - get only if referencing a surrogate, otherwise get and set
        public IDP_Lnn_Box Owner { get; set; }


        //Methods
        public void DeleteOne()
        {
        }  //Implementation OK 

        /// <summary>
        /// Only an entity with a non-empty ID is attached. One with Guid.Empty is left untracked,
        /// so SaveChanges writes nothing for it. Attach throws InvalidOperationException when the
        /// context already tracks another instance with the same key.
        /// </summary>
        public void SaveOne()
        {
            DocumentVideo_L01 documentVideo_L01 = this.myDVL01;

            if (this.DocumentVideo_Lnn_ID != Guid.Empty)
            {
                this.Context.DocumentVideo_L01s.Attach(documentVideo_L01);
                // Modified marks every property as changed, so the next SaveChanges updates all
                // columns of the row, not only the edited ones.
                this.Context.Entry(documentVideo_L01).State = System.Data.Entity.EntityState.Modified;
            }
        } //Implementation OK 

        //Commands
        public ICommand ShowOriginalVideoFilePathCommand { get { return this.showOriginalVideoFilePathCommand; } }  //Implementation OK 
    }
}
