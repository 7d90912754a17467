/*
 * Exercises PhoneBox bound to a country list keyed by string codes. It covers the phone types
 * offered, a SetPhoneNumber and GetPhoneNumber round trip, which fields only Office enables, and
 * the MaxLength properties.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Bralerio.Shared;
using Xunit;

namespace Bralerio.Windows.Forms.Tests
{
	public class PhoneBoxTests
	{
		private static PhoneBox Bound()
		{
			DataTable countries = new DataTable();
			countries.Columns.Add("Code", typeof(string));
			countries.Columns.Add("Name", typeof(string));
			countries.Rows.Add("91", "India");
			countries.Rows.Add("1", "USA");
			PhoneBox box = new PhoneBox();
			Host.Show(box);
			box.CountrySource = new ListSource { DataSource = countries, DisplayMember = "Name", ValueMember = "Code" };
			return box;
		}

		[Fact]
		public void LoadFillsTypesAndSetPhoneNumberThenGetPhoneNumberGivesEveryField()
		{
			PhoneBox box = Bound();
			ComboBox types = Host.Find<ComboBox>(box, "cboPhoneType");
			// The type list is expected to show the PhoneType names in declaration order.
			Assert.Equal(new[] { "Office", "Residential", "Mobile" }, Enumerable.Range(0, types.Items.Count).Select(i => types.GetItemText(types.Items[i])));

			box.SetPhoneNumber(new Phone { CountryCode = "1", AreaCode = "80", Number = "12345", Extension = "7", Type = PhoneType.Mobile, IsDefault = true });
			Phone read = box.GetPhoneNumber();

			Assert.Equal(new object[] { "1", "80", "12345", "7", PhoneType.Mobile, true },
				new object[] { read.CountryCode, read.AreaCode, read.Number, read.Extension, read.Type, read.IsDefault });
			box.FindForm().Close();
		}

		[Fact]
		public void OfficeEnablesAreaCodeAndExtensionOtherTypesDisableThem()
		{
			PhoneBox box = Bound();
			ComboBox types = Host.Find<ComboBox>(box, "cboPhoneType");
			Control[] officeOnly = new Control[] { Host.Find<TextBox>(box, "txtArea"), Host.Find<Label>(box, "lblArea"), Host.Find<TextBox>(box, "txtExtension"), Host.Find<Label>(box, "lblExtension") };

			// 9 is no PhoneType member, and it is expected to read back as Office.
			box.SetPhoneNumber(new Phone { CountryCode = "91", Type = (PhoneType)9 });
			Assert.Equal(PhoneType.Office, box.GetPhoneNumber().Type);
			// Index 0 is Office, so visiting 1, 0, 2 makes each step switch the four controls on
			// or off.
			foreach (int index in new[] { 1, 0, 2 })
			{
				types.SelectedIndex = index;
				// The area code and extension boxes and their labels are expected to be enabled
				// only for Office.
				Assert.All(officeOnly, c => Assert.Equal(index == 0, c.Enabled));
			}
			box.FindForm().Close();
		}

		[Fact]
		public void MaxLengthsIgnoreNegativeValues()
		{
			PhoneBox box = new PhoneBox();
			box.MaxLengthAreaCode = 4;
			box.MaxLengthPhoneNumber = 12;
			box.MaxLengthExtension = 3;

			box.MaxLengthAreaCode = -1;
			box.MaxLengthPhoneNumber = -1;
			box.MaxLengthExtension = -1;

			// Each -1 is expected to leave the earlier length, so negative values are ignored.
			Assert.Equal(new short[] { 4, 12, 3 }, new short[] { box.MaxLengthAreaCode, box.MaxLengthPhoneNumber, box.MaxLengthExtension });
		}
	}
}
