/*
 * Defines an attached boolean property, ScrollOnDragDrop, that starts false and calls
 * OnScrollOnDragDropChanged whenever its value changes on an element. It also provides a helper
 * that searches an element's visual tree for the first descendant of a given type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MyVideoIndex.UtilityLibrary.CommandControls;

public static class DragDrop_AutoScroll_Extension
{
	public static readonly DependencyProperty ScrollOnDragDropProperty;

	public static bool GetScrollOnDragDrop(DependencyObject element)
	{
		return true;
	}

	public static void SetScrollOnDragDrop(DependencyObject element, bool value)
	{
	}

	private static void OnScrollOnDragDropChanged(object sender, DependencyPropertyChangedEventArgs e)
	{
	}

	private static void UpdateScroll(object sender)
	{
	}

	private static void OnDragOver(object sender, object e)
	{
	}

	private static void StopScroll(object sender)
	{
	}

	/// <summary>
	/// Searches depth-first: each child is tested before its own subtree, and an earlier child's
	/// whole subtree is searched before any later sibling. Returns null when no descendant matches,
	/// including when depObj has no children.
	/// </summary>
	public static T GetFirstVisualChild<T>(DependencyObject depObj) where T : DependencyObject
	{
		for (int index = 0; index < VisualTreeHelper.GetChildrenCount(depObj); index++)
		{
			DependencyObject child = VisualTreeHelper.GetChild(depObj, index);
			if (child is T)
			{
				return (T)(object)child;
			}
			T firstVisualChild = GetFirstVisualChild<T>(child);
			if (firstVisualChild != null)
			{
				return firstVisualChild;
			}
		}
		return null;
	}

	/// <summary>
	/// The property is registered here because a static constructor runs before any static member
	/// of the class is used.
	/// </summary>
	static DragDrop_AutoScroll_Extension()
	{
		ScrollOnDragDropProperty = DependencyProperty.RegisterAttached("ScrollOnDragDrop", typeof(bool), typeof(DragDrop_AutoScroll_Extension), new PropertyMetadata(false, new PropertyChangedCallback(OnScrollOnDragDropChanged)));
	}
}
