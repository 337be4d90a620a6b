/*
 * A text box subclass that adds two string dependency properties, RegEx and DataType, and hooks
 * lost-focus, paste, key-down and drag-and-drop events in its constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
	public class MaskTextBox2 : System.Windows.Controls.TextBox
	{
		public static DependencyProperty DataTypeProperty;

		public static DependencyProperty RegExProperty;

		public string DataType
		{
			get { return (string)GetValue(DataTypeProperty); }
			set { SetValue(DataTypeProperty, value); }
		}

		public string RegEx
		{
			get { return (string)GetValue(RegExProperty); }
			set { SetValue(RegExProperty, value); }
		}

		public MaskTextBox2()
		{
			// Handlers are attached per instance here. AllowDrop must be true for the drag-over
			// and drop overrides below to be raised at all.
			this.LostFocus += LostFocusEventHandler;
			DataObject.AddPastingHandler(this, this.OnPasting);
			this.PreviewKeyDown += PreviewKeyDownEventHandler;
			AllowDrop = true;

		}


		public void LostFocusEventHandler(object sender, RoutedEventArgs e)
		{
		}

		public void PreviewKeyDownEventHandler(object sender, RoutedEventArgs e)
		{
		}


		protected override void OnDrop(DragEventArgs e)
		{
			// When IsDataAllowed reports false, the drop stops here with no effect and the event
			// is marked handled.
			bool isRejected = !IsDataAllowed(e.Data);
			if (isRejected)
			{
				e.Effects = DragDropEffects.None;
				e.Handled = true;
				return;
			}
			
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			// Setting Effects to None while dragging over shows the no-drop cursor for data that
			// IsDataAllowed refuses.
			bool isRejected = !IsDataAllowed(e.Data);
			if (isRejected)
			{
				e.Effects = DragDropEffects.None;
				e.Handled = true;
				return;
				
			}
			
		}

		private bool IsDataAllowed(IDataObject data)
		{
			return true;
		}

		protected override void OnPreviewTextInput(TextCompositionEventArgs e)
		{
		}

		static MaskTextBox2()
		{
			// Both properties are registered once per type in the static constructor. A new box
			// reads "A-Za-z" from RegEx and "AlphaNumeric" from DataType until other values are
			// set.
			RegExProperty = DependencyProperty.Register("RegEx", typeof(string), typeof(MaskTextBox2), 
							new PropertyMetadata("A-Za-z"));

			DataTypeProperty = DependencyProperty.Register("DataType", typeof(string), typeof(MaskTextBox2), 
							new PropertyMetadata("AlphaNumeric"));
		}

		private void OnPasting(object sender, DataObjectPastingEventArgs e)
		{
		}
	}
}
