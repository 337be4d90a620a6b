/*
 * Carries a password string as the payload of an event.
 */
using System;

namespace MyVideoIndex.ViewModel
{
	public class PasswordHarvesterEventArgs : EventArgs
	{
		public string Password;
	}
}
