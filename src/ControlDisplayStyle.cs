namespace Bralerio.Windows.Forms
{
	/// <summary>
	/// How a control lays out its fields.
	/// </summary>
	public enum ControlDisplayStyle
	{
		/// <summary>Fields side by side.</summary>
		Horizontal,
		/// <summary>Fields one below the other.</summary>
		Vertical
	}
}
