using System;
using System.Windows;

namespace MyVideoIndex.UtilityLibrary.DragDrop_WPFFramework
{
	/// <summary>
	/// The DataConsumerClient actions are flags that provide the DataProvider with an indication of which
	/// actions were taken.  This enables the DataProvider to support features that can only be implemented
	/// once a DataConsumerClient action has been taken.  For example, the Initiator element supports clean-up
	/// of the drag adorners which can only be targeted as a result of a DataConsumerClient action.
	/// </summary>
	[Flags]
	public enum DataConsumerActions
	{
		/// <summary>
		/// None is 0, so HasFlag(None) is true for every value; compare with None to test for no
		/// actions.
		/// </summary>
		None = 0,
		DragEnter = 1,
		DragOver = 2,
		Drop = 4,
		DragLeave = 8,
		/// <summary>
		/// AllowDropMask is 1|2|4|8 = 15, all four consumer events; a flag added above 8 falls
		/// outside it unless the mask is raised.
		/// </summary>
		AllowDropMask = 15,
	}

	/// <summary>
	/// The DataProviderClient actions are flags that provide the DataConsumerClient with an indication of which
	/// actions were taken.  This enables the DataConsumerClient to support features that can only be implemented
	/// once a DataProviderClient action has been taken.  For example, the TargetConsumer element supports clean-up
	/// of the drag adorners which can only be targeted as a result of a DataProviderClient action.
	/// </summary>
	[Flags]
	public enum DataProviderActions
	{
		None = 0,
		QueryContinueDrag = 1,
		GiveFeedback = 2,
		DoDragDrop_Done = 4,
	}
}
