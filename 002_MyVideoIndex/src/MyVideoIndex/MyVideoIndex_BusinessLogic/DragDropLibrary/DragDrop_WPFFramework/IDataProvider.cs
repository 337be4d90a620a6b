using System;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.DragDrop_WPFFramework
{
	/// <summary>
	/// Drag SourceProviders are the classes that provide information for a drag-and-drop operation.
	/// </summary>
	public interface IDataProvider
	{
	    /// <summary>
        /// Initializes the Source provider
        /// </summary>
        void Init();

        /// <summary>
        /// Flag that indicates whether or not to show the drag adorners for this
        /// drag-and-drop operation.
        /// </summary>
        bool ShowAdornerYN { get; }

		/// <summary>
		/// Flag that indicates whether or not this SourceProvider will manage its own mouse capture.
		/// A value of false(default) indicates that the SourceProvider will manage its own mouse capture
		/// and the Initiator will not attempt to manage the mouse capture.
		/// </summary>
		bool NeedsToCaptureMouseYN { get; }

		/// <summary>
		/// Final drag-and-drop effects that are permitted in this drag-and-drop operation.
		/// </summary>
		DragDropEffects AllowedEffects { get; }

		/// <summary>
		/// Flags that mark a drag-and-drop state, for example and this is most 
		/// important flag, it indicates to the timer that the Drag State Machine needs and has to be generated,
		/// see ActivateDragStateTimer() method.
		/// </summary>
		DataProviderActions DataProviderActions { get; }

		/// <summary>
		/// Is called from WPFFramework_DragDropController.cs - DoDragDrop() method
		/// Checks if the value is dragged and droped correctly. Removes the dragged value from the source rainbow
		/// and displays in the target rainbow. 
		/// Checks if the values are dropped to correct Consumer DroTargets.
		/// </summary>
		/// <param name="providerContainer">source rainbow</param>
		/// <param name="draggedObject">dragged object within the source rainbow</param>
		bool Check_DragContainerAndDraggedObjectMatchingWith_DataConsumerType(object providerContainer, object draggedObject);

		/// <summary>
		/// Called from the - ProceedWithDrag() method, which gets called by the ActivateDragStateTimer(), 
		/// 'which holds Drag State Machine' it gets called by the Tick Event.
		/// Checks if the object was dragged and dropped within one Container (source rainbow)
		/// and not to the target rainbow. If this is true then the FrameworkElement container containing
		/// the selected values is returned as an argument back.
		/// </summary>
		void Set_DragContainer_And_DraggedObject(object providerContainer, object draggedObject, object draggedOriginalSourceObject);

		/// <summary>
		/// Mouse Positions 
		/// - StartPointWithinDraggedFramedObject is a start location where the mouse cursor was located 
		///     at the very beginning.
		/// - MousePosition_WithinDraggedFramedObject is a mouse postition WITHIN the framed object 
		///     (or say bounding box of the object).
		/// - MainWindowMousePosition is a real mouse position of the mouse cursor on the 
		///     target main window (screen).
		/// </summary>
		Point StartPointWithinDraggedFramedObject { get; set; }

		/// <summary>
		/// Object container (FrameworkElement source) where the draggedObject is 
		/// draged from and which has been dragged and droped on another location.
		/// </summary>
		object ProviderContainer { get; set; }

		/// <summary>
		/// Array of the draged objects. It is a selected object(s).
		/// </summary>
		object DraggedFrameObject { get; set; }

		/// <summary>
		/// Parent object (container object) of the draged object
		/// </summary>
		object DraggedSourceObjectsParent { get; set; }

		/// <summary>
		/// Origianl sender object, the sender object which started the dragging event.
		/// </summary>
		object DraggedOriginalSourceObject { get; set; }

		/// <summary>
		/// Is called by the ProceedWithDrag() method. DoDragDrop
		/// is built in Method in WPF Framework. You can input reference type and reference 
		/// 'with some type of extension'
		/// Custom types cant be transffered to another type of class, Item.FileSystemInfo is
		/// a part of the WPF framework so it is visible in the last class (last as a Consumer element).
		/// The error "Value is not of System.String" or similar is thrown, maybe string 'mesage' has to be
		/// added. It works all the time for reference types but one or more of reference types can cause
		/// problem as well. Reference object type 'mesage' is not a part of the WPF framework.
		/// </summary>
		void Set_DoDragDrop_Data(ref DataObject data);

		/// <summary>
		/// QueryContinueDrag, GiveFeedback, DoDragDrop_Done are inherited methods
		/// from the abstract class DataProvider.cs. 
		/// When the button is, button was initially pressed these methods are called.
		/// Once the button is realeased from the Up State i.e DoDragDrop_Done method gets called.
		/// QueryContinueDrag and GiveFeedback methods get called over and over again when the
		/// button is in the Down State, the state is changed i.e. to the Up State and then 
		/// they stop.
		/// GiveFeedback is here to come up with the drag data feedback from the consumer element
		/// it gets this data from the WPF Framework, or from the 'WPF DragDrop' class.
		/// </summary>
		void DragSource_QueryContinueDrag(object sender, QueryContinueDragEventArgs e);
		/// <summary>
		/// DragDrop.DoDragDrop blocks until the drop ends, and WPF raises GiveFeedback on the
		/// source again and again during that call, after each DragEnter or DragOver result from
		/// the target. e.Effects holds the effect the target reported. Setting e.UseDefaultCursors
		/// to false and e.Handled to true lets a custom cursor replace the system drag cursor;
		/// leaving both unchanged keeps the system cursors. The handler runs on every mouse move,
		/// so work done here adds directly to drag latency.
		/// </summary>
		void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e);

		/// <summary>
		/// This method is triggered once the dragged and dropped
		/// handling inside the framework has ended. It puts a 'CleanUp()'
		/// method into action (use it for the 'cleaning up').
		/// </summary>
		void DoDragDrop_Done(DragDropEffects resultEffects);
	
        /// <summary>
        /// Takes no arguments, so whatever it acts on has to be reachable through this provider's
        /// own state, such as ProviderContainer or DraggedSourceObjectsParent set earlier in the
        /// drag.
        /// </summary>
        void Unparent();
    }
}
