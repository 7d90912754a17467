namespace Bralerio.Shared
{
	/// <summary>
	/// The list a combo box is bound to, with the members it shows and returns.
	/// </summary>
	public class ListSource
	{
		/// <summary>
		/// Gets or sets the list, such as a DataTable or DataView.
		/// </summary>
		public object DataSource { get; set; }

		/// <summary>
		/// Gets or sets the column whose text is shown.
		/// </summary>
		public string DisplayMember { get; set; }

		/// <summary>
		/// Gets or sets the column whose value is selected.
		/// </summary>
		public string ValueMember { get; set; }
	}
}
