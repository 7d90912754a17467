/*
 * Exercises DateRange on a shown form beside a plain text box used only to take focus away. It
 * covers validating the From and To pair and undoing a bad change, both layouts, the caption and
 * check box, clearing, and how settings and events pass to the two inner pickers.
 */
using System;
using System.Windows.Forms;

using Xunit;

namespace Bralerio.Windows.Forms.Tests
{
	using TextBox = System.Windows.Forms.TextBox;

	/// <summary>
	/// xUnit builds a new instance per test, so each test starts from the constructor's January to
	/// February range, and Dispose closes its form.
	/// </summary>
	public class DateRangeTests : IDisposable
	{
		private static readonly DateTime January = new DateTime(2020, 1, 1);
		private static readonly DateTime February = new DateTime(2020, 2, 1);
		private static readonly DateTime March = new DateTime(2020, 3, 1);

		private readonly DateRange range = new DateRange();
		private readonly TextBox other = new TextBox();
		private readonly DateTimePicker from;
		private readonly DateTimePicker to;
		private readonly Form form;

		public DateRangeTests()
		{
			// other is listed last, so Host.Show moves it to y 320, clear of the range.
			form = Host.Show(range, other);
			range.StartDateValue = January;
			range.EndDateValue = February;
			from = Host.Find<DateTimePicker>(range, "dtpFrom");
			to = Host.Find<DateTimePicker>(range, "dtpTo");
		}

		public void Dispose()
		{
			form.Close();
		}

		[Fact]
		public void ValidateDateRangeKeepsGoodPairAndPutsChangedFromBack()
		{
			Assert.True(new DateRange().ValidateDateRange());

			from.Value = January.AddDays(10);
			Assert.True(range.ValidateDateRange());
			from.Value = March;
			// From moves to 1 Mar, after the 1 Feb end, so validation fails. No message box is
			// expected while ShowErrorMessage is off.
			Assert.Null(Host.MessageShown(() => Assert.False(range.ValidateDateRange())));

			// Start goes back to 11 Jan, the value that last passed, not to the 1 Jan set in the
			// constructor.
			Assert.Equal(new[] { January.AddDays(10), February }, new[] { range.StartDateValue, range.EndDateValue });
		}

		[Fact]
		public void ValidateDateRangePutsChangedToBack()
		{
			// To becomes 31 Dec 2019, before the 1 Jan start, and the failed check is expected to
			// restore 1 Feb.
			to.Value = January.AddDays(-1);

			Assert.False(range.ValidateDateRange());
			Assert.Equal(new[] { January, February }, new[] { range.StartDateValue, range.EndDateValue });
		}

		[Fact]
		public void LeavingTheGroupChecksTheRangeAndShowsMessageWhenSet()
		{
			range.ShowErrorMessage = true;
			range.DateRangeValidateMessage = "Bad range";

			Host.Focus(Host.Find<TextBox>(from, "txtBox"));
			from.Value = March;

			// Moving focus out of the range is expected to run the check itself, show the set
			// message and undo the From change.
			Assert.Equal("Bad range", Host.MessageShown(() => Host.Focus(other)));
			Assert.Equal(January, range.StartDateValue);
		}

		[Fact]
		public void DisplayStyleLaysOutOneOrTwoRows()
		{
			range.DisplayStyle = ControlDisplayStyle.Vertical;
			range.Height = 90;
			Assert.True(to.Top > from.Top);
			Assert.Equal(from.Left, to.Left);

			range.DisplayStyle = ControlDisplayStyle.Horizontal;
			// Horizontal is expected to force the height back to 21, whatever it was before.
			Assert.Equal(21, range.Height);
			Assert.Equal(from.Top, to.Top);
			Assert.True(to.Left > from.Right);
		}

		[Fact]
		public void DateRangeTextAndCheckBoxVisibleSetCaptionAndFromLabel()
		{
			GroupBox group = Host.Find<GroupBox>(range, "grpBox");

			range.DateRangeText = "Period";
			// While the check box shows, the caption is expected to carry seven leading spaces;
			// hiding the check box leaves the bare text.
			Assert.Equal("       Period", group.Text);
			Assert.Equal("Period From", Host.Find<Label>(range, "lblFrom").Text);

			range.CheckBoxVisibile = false;
			Assert.Equal("Period", group.Text);
			Assert.False(Host.Find<CheckBox>(range, "chkBox").Visible);
		}

		[Fact]
		public void CheckedAndCheckStateSwitchTheGroupAndRaiseCheckedChanged()
		{
			GroupBox group = Host.Find<GroupBox>(range, "grpBox");
			int changes = 0;
			range.CheckedChanged += delegate { changes++; };

			range.Checked = false;
			Assert.False(group.Enabled);
			range.CheckState = CheckState.Checked;
			Assert.True(group.Enabled);
			// Both the Checked and the CheckState setters count as changes, giving two.
			Assert.Equal(2, changes);
		}

		[Fact]
		public void ClearDateTextClearsEitherSideOrBoth()
		{
			range.AllowBlankDate = true;

			// (false, true) clears only the end date, and no arguments clear both; AllowBlankDate
			// is set first because clearing depends on it.
			range.ClearDateText(false, true);
			Assert.Equal(new[] { false, true }, new[] { range.IsStartDateEmpty, range.IsEndDateEmpty });
			range.ClearDateText();
			Assert.Equal(new[] { true, true }, new[] { range.IsStartDateEmpty, range.IsEndDateEmpty });
		}

		[Fact]
		public void PickerSettingsAndEventsPassToBothPickers()
		{
			string raised = "";
			range.ValueChanged += (sender, e) => raised += ((Control)sender).Parent.Name + " ";
			range.CloseUp += (sender, e) => raised += ((Control)sender).Parent.Name + " ";

			range.ShowWeekDay = true;
			range.ShowErrorMessage = true;
			range.ErrorMessage = "Bad";
			range.DateSeperators = "-";
			range.MaxDate = new DateTime(2030, 1, 1);
			range.CalendarTitleBackColor = System.Drawing.Color.Blue;
			range.DropDownAlign = LeftRightAlignment.Right;
			foreach (DateTimePicker picker in new[] { from, to })
			{
				Assert.Equal(new object[] { true, true, "Bad", "-", new DateTime(2030, 1, 1), System.Drawing.Color.Blue, LeftRightAlignment.Right },
					new object[] { picker.ShowWeekDay, picker.ShowErrorMessage, picker.ErrorMessage, picker.DateSeperators, picker.MaxDate, picker.CalendarTitleBackColor, picker.DropDownAlign });
				System.Windows.Forms.DateTimePicker inner = Host.Find<System.Windows.Forms.DateTimePicker>(picker, "dtpDate");
				inner.Value = March;
				Host.CloseUp(inner);
			}

			// Each sender is the inner framework picker, so its Parent names the side; a new value
			// then CloseUp gives ValueChanged and CloseUp per picker, From before To.
			Assert.Equal("dtpFrom dtpFrom dtpTo dtpTo ", raised);
		}
	}
}
