namespace Bralerio.Shared
{
	/// <summary>
	/// An address as AddressBox sets and reads it.
	/// </summary>
	public class Address
	{
		/// <summary>First address line.</summary>
		public string Line1 { get; set; }

		/// <summary>Second address line.</summary>
		public string Line2 { get; set; }

		/// <summary>Third address line.</summary>
		public string Line3 { get; set; }

		/// <summary>Fourth address line.</summary>
		public string Line4 { get; set; }

		/// <summary>City.</summary>
		public string City { get; set; }

		/// <summary>State given as text when the country has no State list.</summary>
		public string StateOther { get; set; }

		/// <summary>PIN (postal) code.</summary>
		public string PIN { get; set; }

		/// <summary>Country ID, 0 when none is selected.</summary>
		public int CountryID { get; set; }

		/// <summary>State ID, 0 when none is selected.</summary>
		public int StateID { get; set; }

		/// <summary>Location ID, 0 when none is selected.</summary>
		public int LocationID { get; set; }
	}
}
