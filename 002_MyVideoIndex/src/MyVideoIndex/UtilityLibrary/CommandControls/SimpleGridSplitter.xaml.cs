/*
 * Acts as a splitter inside a WPF Grid, where arrow keys resize the row or column that holds it.
 * Key presses that reach the control itself go to AdjustCellSize for Up and Down, or to
 * AdjustCellWidth for Left and Right. Each method moves a pixel size by KeyboardIncrement and
 * re-weights the other star-sized cells. The mouse handlers only take and release capture on
 * SizingGrid, with IsDown tracking the left button. Setting ResizeDirection to Auto lets
 * AutoResize choose Rows or Columns from the alignment.
 */
using System;
using System.Linq;

namespace MyVideoIndex.UtilityLibrary.CommandControls {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Interaction logic for SimpleGridSplitter.xaml
	/// </summary>
	public partial class SimpleGridSplitter : UserControl {
		/// <summary>
		/// Size of one arrow-key step in device-independent pixels, used as the default for
		/// KeyboardIncrement.
		/// </summary>
		private const double DefaultKeyboardIncrement = 1.0;

		private Point downPosition;
		/// <summary>
		/// Set from the left-button press until its release, and while it is set OnMouseLeave keeps
		/// the mouse capture.
		/// </summary>
		private bool IsDown;

		public static readonly DependencyProperty ResizeBehaviorProperty =
			 DependencyProperty.Register("ResizeBehavior"
				 , typeof(GridResizeBehavior)
				 , typeof(SimpleGridSplitter)
				 , new PropertyMetadata(GridResizeBehavior.BasedOnAlignment)
				 );

		/// <summary>
		/// Defaults to Auto, but the change callback runs only when the value actually changes, so
		/// the default alone never triggers AutoResize.
		/// </summary>
		public static readonly DependencyProperty ResizeDirectionProperty =
			 DependencyProperty.Register("ResizeDirection"
				 , typeof(GridResizeDirection)
				 , typeof(SimpleGridSplitter)
				 , new PropertyMetadata(GridResizeDirection.Auto, ResizeDirectionPropertyChanged)
				 );

		public static readonly DependencyProperty KeyboardIncrementProperty =
			 DependencyProperty.Register("KeyboardIncrement"
				 , typeof(double)
				 , typeof(SimpleGridSplitter)
				 , new FrameworkPropertyMetadata(DefaultKeyboardIncrement));

		public SimpleGridSplitter()
		{
			InitializeComponent();
		}

        public GridResizeBehavior ResizeBehavior
        {
            get { return (GridResizeBehavior)GetValue(ResizeBehaviorProperty); }
            set { SetValue(ResizeBehaviorProperty, value); }
        }

        public GridResizeDirection ResizeDirection
        {
            get { return (GridResizeDirection)GetValue(ResizeDirectionProperty); }
            set { SetValue(ResizeDirectionProperty, value); }
        }

        private static void ResizeDirectionPropertyChanged(
			 DependencyObject d
			 , DependencyPropertyChangedEventArgs e
			 )
		{
			((SimpleGridSplitter)d).OnResizeDirectionChanged(
				 (GridResizeDirection)e.OldValue
				 , (GridResizeDirection)e.NewValue);
		}

		/// <summary>
		/// AutoResize writes Rows or Columns back into ResizeDirection, which re-enters this method
		/// with a value other than Auto, so the cycle ends after one step.
		/// </summary>
		protected virtual void OnResizeDirectionChanged(
			  GridResizeDirection oldResizeDirection
			  , GridResizeDirection newResizeDirection
			  )
		{
			if (newResizeDirection == GridResizeDirection.Auto)
			{
				AutoResize();
			}
		}

		public double KeyboardIncrement
		{
			get { return (double)GetValue(KeyboardIncrementProperty); }
			set { SetValue(KeyboardIncrementProperty, value); }
		}

		private GridResizeDirection ActualResizeDirection()
		{
			return ResizeDirection;
		}

		private GridResizeBehavior ActualResizeBehavior()
		{
			return ResizeBehavior;
		}

		/// <summary>
		/// Left or Right horizontal alignment gives Columns, and Center or Stretch gives Rows
		/// whatever the vertical alignment is. Any behavior other than BasedOnAlignment returns
		/// early and leaves the direction at Auto.
		/// </summary>
		private void AutoResize()
		{
			if (ActualResizeBehavior() != GridResizeBehavior.BasedOnAlignment)
			{
				return;
			}

			switch (HorizontalAlignment)
			{
				case System.Windows.HorizontalAlignment.Left:
				case System.Windows.HorizontalAlignment.Right:
					ResizeDirection = GridResizeDirection.Columns;
					break;
				case System.Windows.HorizontalAlignment.Center:
				case System.Windows.HorizontalAlignment.Stretch:
					switch (VerticalAlignment)
					{
						case System.Windows.VerticalAlignment.Top:
						case System.Windows.VerticalAlignment.Center:
						case System.Windows.VerticalAlignment.Stretch:
						case System.Windows.VerticalAlignment.Bottom:
							ResizeDirection = GridResizeDirection.Rows;
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Holds capture on SizingGrid while the direction is Columns and drops it otherwise,
		/// whether or not IsDown is set.
		/// </summary>
		private void OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (ActualResizeDirection() == GridResizeDirection.Columns)
			{
				SizingGrid.CaptureMouse();
			}
			else
			{
				SizingGrid.ReleaseMouseCapture();
			}
		}

		private void OnMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			IsDown = true;
			downPosition = e.GetPosition(SizingGrid);

			SizingGrid.CaptureMouse();
		}

		private void OnMouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (!IsDown)
				SizingGrid.ReleaseMouseCapture();
		}

		private void OnMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			IsDown = false;
			SizingGrid.ReleaseMouseCapture();
		}

		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.OriginalSource != this)
				return; // reject key presses that bubbled up from any child

			// Without a Grid parent there are no definitions to change, so the key is ignored.
			Grid grid = GetParentGrid();
			if (grid == null)
				return;

			switch (e.Key)
			{
				case Key.Up:
					// adjust row heights
					AdjustCellSize(grid, -KeyboardIncrement);
					break;

				case Key.Down:
					// adjust row heights
					AdjustCellSize(grid, +KeyboardIncrement);
					break;

				case Key.Left:
					// adjust column widths
					AdjustCellWidth(grid, -KeyboardIncrement);
					break;

				case Key.Right:
					// adjust column widths
					AdjustCellWidth(grid, +KeyboardIncrement);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Needs a RowDefinition at the splitter's Grid.Row. The new pixel height must stay above
		/// zero and within MaxHeight, or nothing changes. Example: with Height 100 px, ActualHeight
		/// 100 and amount +1, the row becomes 101 px and total is 101. A star row now 200 px tall
		/// becomes about 1.98 star (200/101). Every star row shares that divisor, so their
		/// proportions to each other are kept.
		/// </summary>
		private void AdjustCellSize(Grid grid, double amount)
		{
			int index = Grid.GetRow(this);
			var defn = grid.RowDefinitions[index];

			// try to set pixel height first
			double height = defn.Height.Value + amount;
			if (height > 0 && height <= defn.MaxHeight)
			{
				double total = defn.ActualHeight + amount;
				defn.Height = new GridLength(height, GridUnitType.Pixel);
				int i = 0;
				while (i < grid.RowDefinitions.Count)
				{
					if (i != index)
					{
						defn = grid.RowDefinitions[i];
						if (defn.Height.IsStar)
						{
							defn.Height = new GridLength(defn.ActualHeight / total, GridUnitType.Star);
						}
					}
					++i;
				}
			}
		}

		/// <summary>
		/// Mirrors AdjustCellSize for the splitter's Grid.Column, with the same above-zero and
		/// MaxWidth limits. Example: a 50 px column pressed Left with the default increment goes to
		/// 49 px, and each other star column is set to its ActualWidth divided by the old
		/// ActualWidth minus one.
		/// </summary>
		private void AdjustCellWidth(Grid grid, double amount)
		{
			int index = Grid.GetColumn(this);
			var defn = grid.ColumnDefinitions[index];

			// try to set pixel width first
			double width = defn.Width.Value + amount;
			if (width > 0 && width <= defn.MaxWidth)
			{
				double total = defn.ActualWidth + amount;
				defn.Width = new GridLength(width, GridUnitType.Pixel);
				int i = 0;
				while (i < grid.ColumnDefinitions.Count)
				{
					if (i != index)
					{
						defn = grid.ColumnDefinitions[i];
						if (defn.Width.IsStar)
						{
							defn.Width = new GridLength(defn.ActualWidth / total, GridUnitType.Star);
						}
					}
					++i;
				}
			}
		}

		private Grid GetParentGrid()
		{
			// Null when there is no parent or the parent is not a Grid, which OnKeyDown treats as
			// nothing to resize.
			return Parent as Grid;
		}
	}

}
