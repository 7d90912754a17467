namespace Bralerio.Shared
{
	/// <summary>
	/// The keys a Bralerio TextBox lets in.
	/// </summary>
	public enum TextBoxInputType
	{
		/// <summary>Any key.</summary>
		Alphanumeric,
		/// <summary>Digits and control keys only.</summary>
		Numeric
	}
}
