/*
 * Code-behind for a user control whose constructor builds its content from the markup.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls;

public partial class RoundCoreneredImage2 : UserControl
{
	public RoundCoreneredImage2()
	{
		// InitializeComponent must run before any element defined in the markup is used.
		InitializeComponent();
	}

	private void HandlePictureMouse(object sender, MouseEventArgs e)
	{
	}

	private void ForwardPictureMouse(object sender, MouseEventArgs e)
	{
	}

	private void OnPictureChanged(object sender, EventArgs e)
	{
	}
}
