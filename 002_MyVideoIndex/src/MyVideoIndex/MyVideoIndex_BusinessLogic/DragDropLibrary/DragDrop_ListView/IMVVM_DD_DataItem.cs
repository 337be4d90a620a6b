using System.Windows.Controls;
using System.Windows;
using MyVideoIndex.UtilityLibrary.DragDropFrameworkData2;

namespace MyVideoIndex.UtilityLibrary.DragDropFramework_ListView_Data
{
	/// <summary>
    /// Represents possible modification on the ListView (types of the editor's capabilities.
    /// Combination of the following options is possible.
    /// </summary>
    public enum DataItem_Modification_Type
    {
        /// <summary>
        /// Values come from DataGrid_DataConsumerComposite, so a cast between the two enums keeps
        /// its meaning; changing either enum changes both.
        /// </summary>
        UpdateListViewPosition              = DataGrid_DataConsumerComposite.UpdateListViewPosition, //1,
        AddDroppedDataItemToEmpyLocation    = DataGrid_DataConsumerComposite.AddDroppedDataItemToEmpyLocation, //2
        Delete_DataItem                     = DataGrid_DataConsumerComposite.Delete_DataItem // 4
    }
}
