/*
 * Defines a drop-down button subclass that declares an action-button template part. Its static
 * constructor makes WPF look up a default style keyed on SplitButton rather than on the base type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MyVideoIndex.UtilityLibrary
{
	[TemplatePart(Name = "PART_ActionButton", Type = typeof(Button))]
	public class SplitButton : Xceed.Wpf.Toolkit.DropDownButton
	{
		private const string PartActionButton = "PART_ActionButton";
		
		static SplitButton()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButton), new FrameworkPropertyMetadata(typeof(SplitButton)));
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
		}
	}
}
