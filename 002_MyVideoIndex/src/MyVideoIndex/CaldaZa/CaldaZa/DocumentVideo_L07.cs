namespace CaldaZa
{
	using System;
	
	
	/// <summary>
	/// Holds one row's values for a video tied to a document. No setter validates, trims or
	/// converts, so a get always returns exactly what was last set, and callers must handle nulls
	/// and defaults themselves.
	/// </summary>
	public class DocumentVideo_L07
	{
		
		/// <summary>
		/// documentVideoId is the field DocumentVideo_L07_ID reads and writes, whatever its summary
		/// says. It is separate from documentId, which only DocumentFID touches, so setting one
		/// Guid never changes the other.
		/// </summary>
		private System.Guid documentVideoId;
		
		/// <summary>
		/// Guid fields start as Guid.Empty, and nothing here rejects Guid.Empty on set. An id that
		/// was never assigned cannot be told apart from one set to Guid.Empty.
		/// </summary>
		private System.Guid documentId;
		
		/// <summary>
		/// dhl01Id through dhl07Id and paragraphId are plain int, not nullable, so an unset value
		/// reads as 0, never null. Negative values are accepted as given.
		/// </summary>
		private int dhl01Id;
		
		private int dhl02Id;
		
		private int dhl03Id;
		
		private int dhl04Id;
		
		private int dhl05Id;
		
		private int dhl06Id;
		
		private int dhl07Id;
		
		private int paragraphId;
		
		/// <summary>
		/// String fields stay null until assigned. Paths and file names are stored as given, with
		/// no check that they exist or form a valid path.
		/// </summary>
		private string originalVideoPath;
		
		private string originalVideoFileName;
		
		/// <summary>
		/// A Nullable&lt;bool&gt; has three states: null, false and true. A test like
		/// "ShowOriginalVideoFilePathYN == true" treats null the same as false. Reading .Value
		/// while it is null throws InvalidOperationException, and GetValueOrDefault() returns
		/// false.
		/// </summary>
		private System.Nullable<bool> showOriginalVideoFilePathYN;
		
		private string videoPath;
		
		private string videoFileName;
		
		private System.Nullable<bool> showVideoFilePathYN;
		
		private string videoTitle;
		
		private string videoDescription;
		
		private System.Nullable<decimal> lastViewedPosition;
		
		/// <summary>
		/// A byte holds only 0 to 255. An unchecked cast such as (byte)300 stores 44, while a
		/// checked cast throws OverflowException.
		/// </summary>
		private System.Nullable<byte> lastVoiceValue;
		
		private System.Nullable<decimal> lastPlaySpeedValue;
		
		private string onlineVideoId;
		
		private string onlineVideoSearchExpression;
		
		private string onlineVideoPlaylistId;
		
		/// <summary>
		/// The setter keeps the DateTime exactly as given, including its Kind. Nothing here
		/// converts between local and universal time.
		/// </summary>
		private System.Nullable<System.DateTime> creationDateTime;
		
		/// <summary>
		/// Both duplicate flags share the three-state rule above, so null here means not set, not
		/// "no duplicate".
		/// </summary>
		private System.Nullable<bool> duplicateInCatalogYN;
		
		private System.Nullable<bool> duplicateInDBYN;
		
		/// <summary>
		/// Lifted arithmetic on int? yields null when either side is null. CountNofOnlineVideoViews
		/// + 1 on an unset counter stays null, so start from GetValueOrDefault() to count from 0.
		/// At 2147483647, adding 1 wraps to -2147483648 unless the code runs checked.
		/// </summary>
		private System.Nullable<int> countNofOnlineVideoViews;
		
		private System.Nullable<int> countNofOfflineVideoViews;
		
		/// <summary>
		/// The view-time totals are long, so they top out at 9223372036854775807 seconds. As with
		/// the view counts, adding seconds to a null total leaves it null.
		/// </summary>
		private System.Nullable<long> countOnlineVideoViewTimeInSeconds;
		
		private System.Nullable<long> countOfflineVideoViewTimeInSeconds;
		
		/// <summary>
		/// NoInlining keeps the JIT from inlining this constructor and every accessor below. Each
		/// get and set therefore stays a real call with its own stack frame. Removing the attribute
		/// changes only that, not the values stored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DocumentVideo_L07()
		{
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'Document_ID'.
		/// </summary>
		/// <value>This type is 'uniqueidentifier'.</value>
		public System.Guid DocumentVideo_L07_ID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// This returns documentVideoId, the same field the setter below writes.
				return this.documentVideoId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Any Guid is stored here, including Guid.Empty.
				this.documentVideoId = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DocumentID'.
		/// </summary>
		/// <value>This type is 'uniqueidentifier'.</value>
		public System.Guid DocumentFID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.documentId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.documentId = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_01_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_01_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl01Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl01Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_02_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_02_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl02Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl02Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_03_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_03_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl03Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl03Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_04_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_04_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl04Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl04Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_05_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_05_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl05Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl05Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_06_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_06_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl06Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl06Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'DHL_07_ID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int DHL_07_FID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.dhl07Id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.dhl07Id = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'Document'.'ParagraphID'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public int ParagraphFID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.paragraphId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.paragraphId = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'OriginalVideoPath'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string OriginalVideoPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.originalVideoPath;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.originalVideoPath = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'OriginalVideoFileName'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string OriginalVideoFileName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.originalVideoFileName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.originalVideoFileName = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'ShowOriginalVideoFilePathYN'.
		/// </summary>
		/// <value>This type is 'bit'.</value>
		public System.Nullable<bool> ShowOriginalVideoFilePathYN
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.showOriginalVideoFilePathYN;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.showOriginalVideoFilePathYN = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'VideoPath'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string VideoPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.videoPath;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.videoPath = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'VideoFileName'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string VideoFileName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.videoFileName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.videoFileName = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'ShowVideoFilePathYN'.
		/// </summary>
		/// <value>This type is 'bit'.</value>
		public System.Nullable<bool> ShowVideoFilePathYN
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.showVideoFilePathYN;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.showVideoFilePathYN = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'VideoTitle'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string VideoTitle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.videoTitle;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.videoTitle = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'VideoDescription'.
		/// </summary>
		/// <value>This type is 'text'.</value>
		public string VideoDescription
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.videoDescription;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.videoDescription = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'LastViewedPosition'.
		/// </summary>
		/// <value>This type is 'decimal'.</value>
		public System.Nullable<decimal> LastViewedPosition
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.lastViewedPosition;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The decimal is stored as given, with no rounding or range check, and may be
				// null.
				this.lastViewedPosition = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'LastVoiceValue'.
		/// </summary>
		/// <value>This type is 'tinyint'.</value>
		public System.Nullable<byte> LastVoiceValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.lastVoiceValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Any byte value from 0 to 255, or null, is stored unchanged.
				this.lastVoiceValue = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'LastPlaySpeedValue'.
		/// </summary>
		/// <value>This type is 'decimal'.</value>
		public System.Nullable<decimal> LastPlaySpeedValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.lastPlaySpeedValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.lastPlaySpeedValue = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'OnlineVideoID'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string OnlineVideoID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.onlineVideoId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.onlineVideoId = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'OnlineVideoSearchExpression'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string OnlineVideoSearchExpression
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.onlineVideoSearchExpression;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.onlineVideoSearchExpression = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'OnlineVideoPlaylistID'.
		/// </summary>
		/// <value>This type is 'nvarchar'.</value>
		public string OnlineVideoPlaylistID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.onlineVideoPlaylistId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.onlineVideoPlaylistId = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'CreationDateTime'.
		/// </summary>
		/// <value>This type is 'datetime'.</value>
		public System.Nullable<System.DateTime> CreationDateTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.creationDateTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.creationDateTime = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'DuplicateInCatalogYN'.
		/// </summary>
		/// <value>This type is 'bit'.</value>
		public System.Nullable<bool> DuplicateInCatalogYN
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.duplicateInCatalogYN;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.duplicateInCatalogYN = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'DuplicateInDBYN'.
		/// </summary>
		/// <value>This type is 'bit'.</value>
		public System.Nullable<bool> DuplicateInDBYN
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.duplicateInDBYN;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.duplicateInDBYN = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'CountNofOnlineVideoViews'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public System.Nullable<int> CountNofOnlineVideoViews
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.countNofOnlineVideoViews;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Negative counts are accepted here just like positive ones.
				this.countNofOnlineVideoViews = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'CountNofOfflineVideoViews'.
		/// </summary>
		/// <value>This type is 'int'.</value>
		public System.Nullable<int> CountNofOfflineVideoViews
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.countNofOfflineVideoViews;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.countNofOfflineVideoViews = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'CountOnlineVideoViewTimeInSeconds'.
		/// </summary>
		/// <value>This type is 'bigint'.</value>
		public System.Nullable<long> CountOnlineVideoViewTimeInSeconds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.countOnlineVideoViewTimeInSeconds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Negative totals are accepted here unchanged.
				this.countOnlineVideoViewTimeInSeconds = value;
			}
		}
		
		/// <summary>
		/// Represents the entity field 'VideoInfo'.'CountOfflineVideoViewTimeInSeconds'.
		/// </summary>
		/// <value>This type is 'bigint'.</value>
		public System.Nullable<long> CountOfflineVideoViewTimeInSeconds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.countOfflineVideoViewTimeInSeconds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.countOfflineVideoViewTimeInSeconds = value;
			}
		}
	}
}
