/*
 * Builds a demonstration window with an AddressBox, a PhoneBox, a Bralerio DateTimePicker and a
 * DateRange. It binds their lists to small in-memory tables and, on each Show click, writes every
 * value they hold to the console.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Bralerio.Shared;
using Bralerio.Windows.Forms;

namespace Bralerio.Example
{
	/// <summary>
	/// A Form that hosts the four Bralerio controls and prints what they hold.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Reads idsAndNames as ID and name pairs, so an even count is expected. For example (1,
		/// "India", 2, "France") gives two rows, and the ID column takes idType, so the bound value
		/// has that type.
		/// </summary>
		private static ListSource Source(Type idType, params object[] idsAndNames)
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID", idType);
			table.Columns.Add("Name", typeof(string));
			for (int i = 0; i < idsAndNames.Length; i += 2)
			{
				table.Rows.Add(idsAndNames[i], idsAndNames[i + 1]);
			}
			return new ListSource { DataSource = table, DisplayMember = "Name", ValueMember = "ID" };
		}

		[STAThread]
		public static void Main()
		{
			Form form = new Form();
			form.Text = "Bralerio controls";
			form.Size = new System.Drawing.Size(700, 420);

			AddressBox address = new AddressBox();
			PhoneBox phone = new PhoneBox();
			phone.Left = 320;
			// Fully qualified because the imported System.Windows.Forms also has a DateTimePicker.
			Bralerio.Windows.Forms.DateTimePicker date = new Bralerio.Windows.Forms.DateTimePicker();
			date.SetBounds(330, 200, 150, 20);
			DateRange range = new DateRange();
			range.SetBounds(330, 240, 340, 21);
			Button show = new Button();
			show.Text = "Show";
			show.SetBounds(330, 290, 80, 25);
			form.Controls.AddRange(new Control[] { address, phone, date, range, show });

			address.DefaultCountryID = 1;
			address.CountrySource = Source(typeof(int), 1, "India", 2, "France");
			address.StateSource = Source(typeof(int), 1, "Kerala", 2, "Goa");
			address.LocationSource = Source(typeof(int), 1, "North", 2, "South");
			// Country codes are strings here, unlike the int IDs of the address lists, and they
			// are printed after a plus sign.
			phone.CountrySource = Source(typeof(string), "91", "India", "33", "France");

			show.Click += delegate
			{
				Address a = address.GetAddress();
				Console.WriteLine("Address: {0}, {1}, {2}, {3}, {4}, {5}, PIN {6}, country {7}, state {8}, location {9}", a.Line1, a.Line2, a.Line3, a.Line4, a.City, a.StateOther, a.PIN, a.CountryID, a.StateID, a.LocationID);
				Phone p = phone.GetPhoneNumber();
				Console.WriteLine("Phone: +{0} {1} {2} ext {3}, {4}, default {5}", p.CountryCode, p.AreaCode, p.Number, p.Extension, p.Type, p.IsDefault);
				Console.WriteLine("Date: {0:dd MMM yyyy}, empty {1}", date.Value, date.IsEmpty);
				// Arguments are evaluated left to right, so the two dates are read before
				// ValidateDateRange runs and may differ from what it leaves behind.
				Console.WriteLine("Range: {0:dd MMM yyyy} to {1:dd MMM yyyy}, valid {2}", range.StartDateValue, range.EndDateValue, range.ValidateDateRange());
			};
			Application.Run(form);
		}
	}
}
