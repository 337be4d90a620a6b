namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System;
    using System.Windows;
    using System.Linq;
    using System.Media;
    using System.Windows.Input;
    using System.Windows.Media.Effects;
    using System.Windows.Controls;
    using System.Collections.Generic;



    using MyVideoIndex.ViewModel;

    /// <summary>
    /// Interaction logic for HierarchicalIndexItem.xaml
    /// </summary>
    public partial class HierarchicalIndexItem : UserControl
    {
        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalIndexItem" /> class.
        /// </summary>
        public HierarchicalIndexItem()
        {
            this.InitializeComponent();
            // Handled on actionButton rather than on the whole item, so double clicks elsewhere in
            // the item never reach this handler.
            this.actionButton.MouseDoubleClick += EditableTextItem_MouseDoubleClick; // Mouse Double Click of Play button while in Edit Mode
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Handles the MouseDoubleClick event of the EditableTextItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void EditableTextItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Gets the view_ reference to_ view model.
        /// </summary>
        /// <value>
        /// The view_ reference to_ view model.
        /// </value>
        public Edit_DocumentPoints_ViewModel View_RefTo_ViewModel
        {
            // A new locator is built on every read; whether repeated reads share one view model
            // depends on the locator's property.
            get { return new ViewModelLocator().Edit_DocumentPoints_ViewModel_Instance; }
        }


        /// <summary>
        /// itemupdate command
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The event args.
        /// </param>
        private void ItemUpdate_Command(object sender, MouseButtonEventArgs e)
        {
           
        }

        #endregion

        /// <summary>
        /// Re-raises the received args with their existing RoutedEvent, now from this control as
        /// the source.
        /// </summary>
        private void ItemUpdate_Event(object sender, ExecutedRoutedEventArgs e)
        {
            // Raise the Event Up the Stack from Here
            RaiseEvent(e);
        }
    }
}
