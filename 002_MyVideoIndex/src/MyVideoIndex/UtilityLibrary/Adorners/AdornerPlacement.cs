namespace MyVideoIndex.UtilityLibrary.Adorners
{
	/// <summary>
	/// Specifies the different ways an Adorner can be placed on an AdornedElement.
	/// </summary>
	public enum AdornerPlacement
	{
		/// <summary>
		/// The Adorner entirely overlays the AdornedElement.
		/// </summary>
		Inside,
		/// <summary>
		/// The Adorner entirely surround the AdornedElement.
		/// </summary>
		Outside,
	}
}
