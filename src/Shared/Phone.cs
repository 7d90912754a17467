namespace Bralerio.Shared
{
	/// <summary>
	/// A phone number as PhoneBox sets and reads it.
	/// </summary>
	public class Phone
	{
		/// <summary>Country code.</summary>
		public string CountryCode { get; set; }

		/// <summary>Area or STD code.</summary>
		public string AreaCode { get; set; }

		/// <summary>Phone number.</summary>
		public string Number { get; set; }

		/// <summary>Extension.</summary>
		public string Extension { get; set; }

		/// <summary>Kind of phone.</summary>
		public PhoneType Type { get; set; }

		/// <summary>Whether this is the default number.</summary>
		public bool IsDefault { get; set; }
	}
}
