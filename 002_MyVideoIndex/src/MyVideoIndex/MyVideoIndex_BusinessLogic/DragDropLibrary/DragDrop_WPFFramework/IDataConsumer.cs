using System.Windows;

namespace MyVideoIndex.UtilityLibrary.DragDrop_WPFFramework
{
	/// <summary>
	/// Drop TargetConsumers are the classes that consume and process the information provided by a 
	/// drag-and-drop operation provider(IDataProviderClient).
	/// </summary>
	public interface IDataConsumer
	{
		void DropTarget_DragEnter(object sender, DragEventArgs e);
		void DropTarget_DragOver(object sender, DragEventArgs e);
		void DropTarget_Drop(object sender, DragEventArgs e);
		void DropTarget_DragLeave(object sender, DragEventArgs e);

		/// <summary>
		/// Reports which of the four drop events above have run, as a combination of
		/// DataConsumerActions flags.
		/// </summary>
		DataConsumerActions DataConsumerActions { get; }
	}
}
