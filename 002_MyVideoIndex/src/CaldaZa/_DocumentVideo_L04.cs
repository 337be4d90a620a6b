/*
 * Holds one video record as settable properties with no logic of its own: links to a document and
 * paragraph, original and current file locations, title and description, saved playback state,
 * online identifiers, duplicate flags, view counters and an order value. Every member is an
 * auto-property, so callers read and write values directly, and nothing here checks or derives
 * them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace CaldaZa
{
public class DocumentVideo_L04
{
    // Properties

    public System.Guid DocumentVideo_L04_ID { get; set; }
    public System.Guid DocumentFID { get; set; }
    public int Reserved01Fid { get; set; }
    public int Reserved02Fid { get; set; }
    public int Reserved03Fid { get; set; }
    public int Reserved04Fid { get; set; }
    public int ParagraphFID { get; set; }
    public System.String OriginalVideoPath { get; set; }
    public System.String OriginalVideoFileName { get; set; }
    /// <summary>
    /// Nullable flags like this one have three states: true, false, or null when never set.
    /// </summary>
    public Nullable<bool> ShowOriginalVideoFilePathYN { get; set; }
    public System.String VideoPath { get; set; }
    public System.String VideoFileName { get; set; }
    public Nullable<bool> ShowVideoFilePathYN { get; set; }
    public System.String VideoTitle { get; set; }
    public System.String VideoDescription { get; set; }
    public Nullable<decimal> LastViewedPosition { get; set; }
    public Nullable<byte> LastVoiceValue { get; set; }
    public Nullable<decimal> LastPlaySpeedValue { get; set; }
    public System.String OnlineVideoID { get; set; }
    public System.String OnlineVideoSearchExpression { get; set; }
    public System.String OnlineVideoPlaylistID { get; set; }
    public Nullable<System.DateTime> CreationDateTime { get; set; }
    public Nullable<bool> DuplicateInCatalogYN { get; set; }
    public Nullable<bool> DuplicateInDBYN { get; set; }
    public Nullable<int> CountNofOnlineVideoViews { get; set; }
    public Nullable<int> CountNofOfflineVideoViews { get; set; }
    /// <summary>
    /// Held as long, so totals past int's maximum of 2,147,483,647 still fit.
    /// </summary>
    public Nullable<long> CountOnlineVideoViewTimeInSeconds { get; set; }
    public Nullable<long> CountOfflineVideoViewTimeInSeconds { get; set; }
    public Nullable<bool> MutedYN { get; set; }
    /// <summary>
    /// Unlike most flags here, this one is not nullable, so a new instance starts as false.
    /// </summary>
    public bool IsDeletedYN { get; set; }
    public short OrderID { get; set; }
    public Guid ObjectGuid { get; set; }
    public Guid? DocumentParagraphID_Ref { get; set; }
    /// <summary>
    /// Declared virtual so a derived type can override it; nothing in this class keeps it in step
    /// with DocumentParagraphID_Ref above.
    /// </summary>
    public virtual DocumentParagraph_L04 DocumentParagraph { get; set; }
}
}
