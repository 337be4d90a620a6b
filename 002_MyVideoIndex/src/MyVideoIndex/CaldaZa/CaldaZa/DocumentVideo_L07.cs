namespace CaldaZa
{
	using System;
	
	
	public class DocumentVideo_L07
	{
		
		private System.Guid documentVideoId;
		
		private System.Guid documentId;
		
		private int dhl01Id;
		
		private int dhl02Id;
		
		private int dhl03Id;
		
		private int dhl04Id;
		
		private int dhl05Id;
		
		private int dhl06Id;
		
		private int dhl07Id;
		
		private int paragraphId;
		
		private string originalVideoPath;
		
		private string originalVideoFileName;
		
		private System.Nullable<bool> showOriginalVideoFilePathYN;
		
		private string videoPath;
		
		private string videoFileName;
		
		private System.Nullable<bool> showVideoFilePathYN;
		
		private string videoTitle;
		
		private string videoDescription;
		
		private System.Nullable<decimal> lastViewedPosition;
		
		private System.Nullable<byte> lastVoiceValue;
		
		private System.Nullable<decimal> lastPlaySpeedValue;
		
		private string onlineVideoId;
		
		private string onlineVideoSearchExpression;
		
		private string onlineVideoPlaylistId;
		
		private System.Nullable<System.DateTime> creationDateTime;
		
		private System.Nullable<bool> duplicateInCatalogYN;
		
		private System.Nullable<bool> duplicateInDBYN;
		
		private System.Nullable<int> countNofOnlineVideoViews;
		
		private System.Nullable<int> countNofOfflineVideoViews;
		
		private System.Nullable<long> countOnlineVideoViewTimeInSeconds;
		
		private System.Nullable<long> countOfflineVideoViewTimeInSeconds;
		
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
				return SharedGuidStore.fieldimpl9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return SharedGuidStore.fieldimpl9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return 0;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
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
				return null;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}
}
