/*
 * Exercises AddressBox on a shown form: a SetAddress and GetAddress round trip, how unmatched IDs
 * read back, which state field the chosen country enables, both layouts, the MaxLength properties
 * and the keys its boxes accept. TextBox here resolves to the Bralerio TextBox from the enclosing
 * namespace, ahead of the System.Windows.Forms import.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Bralerio.Shared;
using Xunit;

namespace Bralerio.Windows.Forms.Tests
{
	public class AddressBoxTests
	{
		/// <summary>
		/// IDs follow position from 1, so Source("Kerala", "Goa") maps Kerala to 1 and Goa to 2.
		/// </summary>
		private static ListSource Source(params string[] names)
		{
			DataTable table = new DataTable();
			table.Columns.Add("ID", typeof(int));
			table.Columns.Add("Name", typeof(string));
			for (int i = 0; i < names.Length; i++)
			{
				table.Rows.Add(i + 1, names[i]);
			}
			ListSource source = new ListSource();
			source.DataSource = table;
			source.DisplayMember = "Name";
			source.ValueMember = "ID";
			return source;
		}

		/// <summary>
		/// DefaultCountryID is set before the form is shown and the lists are bound after, making
		/// India, ID 1, the default country.
		/// </summary>
		private static AddressBox Bound()
		{
			AddressBox box = new AddressBox();
			box.DefaultCountryID = 1;
			Host.Show(box);
			box.CountrySource = Source("India", "France");
			box.StateSource = Source("Kerala", "Goa");
			box.LocationSource = Source("North", "South");
			return box;
		}

		[Fact]
		public void SetAddressThenGetAddressGivesEveryField()
		{
			AddressBox box = Bound();
			Address given = new Address { Line1 = "1 Main Rd", Line2 = "Block B", Line3 = "Floor 2", Line4 = "Near Park", City = "Kochi", StateOther = "Other", PIN = "682001", CountryID = 1, StateID = 2, LocationID = 2 };

			box.SetAddress(given);
			Address read = box.GetAddress();

			// GetAddress is expected to build a new Address rather than hand back the one given.
			Assert.NotSame(given, read);
			Assert.Equal(new object[] { "1 Main Rd", "Block B", "Floor 2", "Near Park", "Kochi", "Other", "682001", 1, 2, 2 },
				new object[] { read.Line1, read.Line2, read.Line3, read.Line4, read.City, read.StateOther, read.PIN, read.CountryID, read.StateID, read.LocationID });
			box.FindForm().Close();
		}

		[Fact]
		public void ComboBoxWithNoSelectionReadsAsZero()
		{
			AddressBox box = Bound();

			// France, ID 2, exists, but StateID and LocationID 9 match no row in two-row lists, so
			// both are expected back as 0.
			box.SetAddress(new Address { CountryID = 2, StateID = 9, LocationID = 9 });
			Address read = box.GetAddress();

			Assert.Equal(new[] { 2, 0, 0 }, new[] { read.CountryID, read.StateID, read.LocationID });
			box.FindForm().Close();
		}

		[Fact]
		public void DefaultCountryEnablesStateListAndOtherCountryTheStateOthersBox()
		{
			AddressBox box = Bound();
			ComboBox country = Host.Find<ComboBox>(box, "cboCountry");
			ComboBox state = Host.Find<ComboBox>(box, "cboState");
			// Find casts to the Bralerio TextBox, so the named child must be of that type.
			TextBox stateOthers = Host.Find<TextBox>(box, "txtState");

			// Index 1 is France, not the default country, so the State list is expected off and
			// the free-text state box on; index 0 reverses both.
			country.SelectedIndex = 1;
			Assert.Equal(new[] { false, true }, new[] { state.Enabled, stateOthers.Enabled });

			country.SelectedIndex = 0;
			Assert.Equal(new[] { true, false }, new[] { state.Enabled, stateOthers.Enabled });

			box.CountrySource = null;
			country.SelectedIndex = 1;
			Assert.Equal(new[] { false, true }, new[] { state.Enabled, stateOthers.Enabled });
			box.FindForm().Close();
		}

		[Fact]
		public void DisplayStyleMovesCountryToLocationIntoSecondColumn()
		{
			AddressBox box = new AddressBox();
			Host.Show(box);

			box.DisplayStyle = ControlDisplayStyle.Horizontal;
			// Horizontal puts Country through Location in a second column from x 292, while the
			// address lines stay at x 84.
			Assert.Equal(new Size(585, 165), box.Size);
			Assert.Equal(new Point(292, 18), Host.Find<Label>(box, "lblCountry").Location);
			Assert.Equal(new Point(364, 118), Host.Find<ComboBox>(box, "cboLocation").Location);
			Assert.Equal(new Point(84, 18), Host.Find<TextBox>(box, "txtAddress1").Location);

			box.DisplayStyle = ControlDisplayStyle.Vertical;
			// Vertical stacks everything in one column, so the country combo moves to x 84 below
			// the address fields.
			Assert.Equal(new Size(305, 293), box.Size);
			Assert.Equal(new Point(84, 143), Host.Find<ComboBox>(box, "cboCountry").Location);
			box.FindForm().Close();
		}

		[Fact]
		public void MaxLengthsIgnoreNegativeValues()
		{
			AddressBox box = new AddressBox();
			box.MaxLengthAddressLine = 40;
			box.MaxLengthCity = 30;
			box.MaxLengthStateOthers = 20;
			box.MaxLengthPIN = 8;

			box.MaxLengthAddressLine = -1;
			box.MaxLengthCity = -1;
			box.MaxLengthStateOthers = -1;
			box.MaxLengthPIN = -1;

			// Each -1 is expected to leave the earlier value, and the fourth address line box
			// follows MaxLengthAddressLine.
			Assert.Equal(new short[] { 40, 40, 30, 20, 8 }, new short[] { box.MaxLengthAddressLine, (short)Host.Find<TextBox>(box, "txtAddress4").MaxLength, box.MaxLengthCity, box.MaxLengthStateOthers, box.MaxLengthPIN });
		}

		[Fact]
		public void NumericInputTypeRefusesLetters()
		{
			AddressBox box = new AddressBox();
			Host.Show(box);
			TextBox pin = Host.Find<TextBox>(box, "txtPinCode");
			TextBox city = Host.Find<TextBox>(box, "txtCity");

			// Sent as key messages, so the PIN box drops the a and b: 68a20b01 becomes 682001.
			Host.Type(pin, "68a20b01");
			Host.Type(city, "Kochi 2");
			// Numeric is expected to reach the city box, which then refuses the x.
			box.InputTypeAddress = TextBoxInputType.Numeric;
			Host.Type(city, "x");

			Assert.Equal("682001", pin.Text);
			Assert.Equal("Kochi 2", city.Text);
			box.FindForm().Close();
		}
	}
}
