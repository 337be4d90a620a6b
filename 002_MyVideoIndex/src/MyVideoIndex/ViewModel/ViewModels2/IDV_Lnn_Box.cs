/*
 * Declares the contract for one video record box: its IDs, original and current file locations,
 * title and description, last playback position, voice and speed, duplicate flags, view counts and
 * times, and online video, playlist and search references. Owner links back to the IDP_Lnn_Box
 * holding it, SaveOne and DeleteOne act on this one record, and RaisePropertyChangedEvent raises
 * notifications by name.
 */
using System;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public interface IDV_Lnn_Box
    {
        Guid DocumentVideo_Lnn_ID { get; set; }
        Guid DocumentFID { get; set; }
        Int32 ParagraphFID { get; set; }

        String OriginalVideoPath { get; set; }
        String OriginalVideoFileName { get; set; }
        Boolean? ShowOriginalVideoFilePathYN { get; set; }
        /// <summary>
        /// A get-only WPF GridLength next to the nullable show flag, so the implementer derives the
        /// row height rather than storing it.
        /// </summary>
        System.Windows.GridLength ShowOriginalVideoFilePathRowHeight { get; }

        String VideoPath { get; set; }
        String VideoFileName { get; set; }
        
        /// <summary>
        /// Both are read-only here, so implementers derive them instead of letting callers set
        /// them.
        /// </summary>
        Boolean LocalVideoFileExistsYN { get; }
        String VideoFullPathAndName { get; }

        Boolean? ShowVideoFilePathYN { get; set; }
        

        String VideoTitle { get; set; }
        String VideoDescription { get; set; }
        Decimal? LastViewedPosition { get; set; }
        Byte? LastVoiceValue { get; set; }
        Decimal? LastPlaySpeedValue { get; set; }
        DateTime? CreationDateTime { get; set; }

        Boolean? DuplicateInCatalogYN { get; set; }
        Boolean? DuplicateInDBYN { get; set; }

        Int32? CountNofOnlineVideoViews { get; set; }
        Int32? CountNofOfflineVideoViews { get; set; }
        long? CountOnlineVideoViewTimeInSeconds { get; set; }
        long? CountOfflineVideoViewTimeInSeconds { get; set; }

        String OnlineVideoID { get; set; }

        /// <summary>
        /// A pair of get-only Visibility values named as opposites of each other.
        /// </summary>
        System.Windows.Visibility OnlineVideoValidDependentVisibility { get; }
        System.Windows.Visibility OnlineVideoValidDependentReverseVisibility { get; }


        String OnlineVideoPlaylistID { get; set; }
        String OnlineVideoSearchExpression { get; set; }

        Boolean MutedYN { get; }



        IDP_Lnn_Box Owner { get; set; }

        void DeleteOne();
        void SaveOne();

        System.Windows.Input.ICommand ShowOriginalVideoFilePathCommand { get; }

        void RaisePropertyChangedEvent(String propertyName);

    }
}
