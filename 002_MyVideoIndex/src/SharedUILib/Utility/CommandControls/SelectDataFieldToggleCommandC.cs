/*
 * Defines three shared routed UI commands that select data field one, two or three. By default
 * each is bound to Alt plus the matching top-row digit key. The commands carry no handling of
 * their own, so a window or control needs a CommandBinding for each one to act when its gesture or
 * a bound element fires it.
 */
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
	public static class SelectDataFieldToggleCommandClass
	{
		private static RoutedUICommand selectDataFieldOneCommand;

		private static RoutedUICommand selectDataFieldTwoCommand;

		private static RoutedUICommand selectDataFieldThreeCommand;

		public static RoutedUICommand SelectDataFieldOneCommand
		{
			get
			{
				return selectDataFieldOneCommand;
			}
		}

		public static RoutedUICommand SelectDataFieldTwoCommand
		{
			get
			{
				return selectDataFieldTwoCommand;
			}
		}

		public static RoutedUICommand SelectDataFieldThreeCommand
		{
			get
			{
				return selectDataFieldThreeCommand;
			}
		}

		/// <summary>
		/// The static constructor runs before any getter is first read, so the three properties are
		/// already filled by then. Each command gets its display text, a name, this class as its
		/// owner and its single key gesture; Key.D1 to Key.D3 are the main-row digits, not the
		/// number pad.
		/// </summary>
		static SelectDataFieldToggleCommandClass()
		{
			InputGestureCollection fieldOneGestures = new InputGestureCollection();
			fieldOneGestures.Add(new KeyGesture(Key.D1, ModifierKeys.Alt));
			selectDataFieldOneCommand = new RoutedUICommand("Select Data Field One", "SelectDataFieldOneCommand", typeof(SelectDataFieldToggleCommandClass), fieldOneGestures);

			InputGestureCollection fieldTwoGestures = new InputGestureCollection();
			fieldTwoGestures.Add(new KeyGesture(Key.D2, ModifierKeys.Alt));
			selectDataFieldTwoCommand = new RoutedUICommand("Select Data Field Two", "SelectDataFieldTwoCommand", typeof(SelectDataFieldToggleCommandClass), fieldTwoGestures);

			InputGestureCollection fieldThreeGestures = new InputGestureCollection();
			fieldThreeGestures.Add(new KeyGesture(Key.D3, ModifierKeys.Alt));
			selectDataFieldThreeCommand = new RoutedUICommand("Select Data Field Three", "SelectDataFieldThreeCommand", typeof(SelectDataFieldToggleCommandClass), fieldThreeGestures);
		}
	}
}
