using System.Windows.Controls;
using System.Windows;
using MyVideoIndex.UtilityLibrary.DragDrop_WPFFramework;

namespace MyVideoIndex.UtilityLibrary.DragDropFrameworkData2
{
	/// <summary>
	/// Represents possible modification on the ListView (types of the editor's capabilities.
	/// Combination of the following options is possible.
	/// </summary>
    public enum DataGrid_DataConsumerComposite
    {
		/// <summary>
		/// The position of the data item in the ListView has changed. The new position has to be calculated.
		/// </summary>
		UpdateListViewPosition				= 1,

        /// <summary>
        /// The data has been droped and the consumer item will be filled with data (Edit_ViewModel).
        /// </summary>
        AddDroppedDataItemToEmpyLocation	= 2,

        /// <summary>
		/// The data item has been removed from the ListView.
		/// </summary>
        Delete_DataItem						= 4
    }
}
