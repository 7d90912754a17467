namespace Bralerio.Shared
{
	/// <summary>
	/// Kinds of phone; PhoneBox stores them as bytes.
	/// </summary>
	public enum PhoneType : byte
	{
		/// <summary>Office phone, with area code and extension.</summary>
		Office,
		/// <summary>Residential phone.</summary>
		Residential,
		/// <summary>Mobile phone.</summary>
		Mobile
	}
}
