/*
 * Exercises the Bralerio DateTimePicker through its inner txtBox and dtpDate, found by name, with
 * another text box to take focus. It covers how typed text is read on leaving and shown on
 * entering, what gets cleared as unreadable, blank dates, the weekday label, calendar events and
 * settings, culture independence, and the conversions shared with DateRange.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Xunit;

namespace Bralerio.Windows.Forms.Tests
{
	using TextBox = System.Windows.Forms.TextBox;

	public class DateTimePickerTests : IDisposable
	{
		private readonly DateTimePicker picker = new DateTimePicker();
		private readonly TextBox other = new TextBox();
		private readonly TextBox text;
		private readonly Form form;

		public DateTimePickerTests()
		{
			form = Host.Show(other, picker);
			text = Host.Find<TextBox>(picker, "txtBox");
		}

		public void Dispose()
		{
			form.Close();
		}

		[Fact]
		public void TypedDateIsReadOnLeavingAndShownBritishOnEntering()
		{
			// Unfocused, the text shows dd MMM yyyy; entering switches it to dd/MM/yyyy for
			// editing.
			Assert.Equal(DateTime.Today.ToString("dd MMM yyyy", CultureInfo.InvariantCulture), text.Text);

			Host.Focus(text);
			Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), text.Text);
			text.SelectAll();
			// Typed keys pass the KeyPress filter, which is expected to keep digits, the dash and
			// the space but drop letters.
			Host.Type(text, "05a-08x 2010");
			Assert.Equal("05-08 2010", text.Text);
			Host.Focus(other);

			// The day comes first, so 05-08 2010 is read as 5 Aug 2010.
			Assert.Equal(new DateTime(2010, 8, 5), picker.Value);
			Assert.Equal("05 Aug 2010", text.Text);
			Host.Focus(text);
			Assert.Equal("05/08/2010", text.Text);
		}

		[Fact]
		public void DateWithoutSeparatorsOrWithMonthNameIsRead()
		{
			foreach (var entry in new[] { Tuple.Create("01012008", new DateTime(2008, 1, 1)), Tuple.Create("111107", new DateTime(2007, 11, 11)), Tuple.Create("05 Aug 2010", new DateTime(2010, 8, 5)) })
			{
				Host.Focus(text);
				// Assigning Text bypasses the key filter, so month names get in. 01012008 reads as
				// ddMMyyyy, and 111107 reads as ddMMyy with the year 2007.
				text.Text = entry.Item1;
				Host.Focus(other);
				Assert.Equal(entry.Item2, picker.Value);
			}
		}

		[Fact]
		public void UnreadableOrOutOfRangeDateIsClearedWithErrorMessageWhenSet()
		{
			picker.MaxDate = new DateTime(2020, 12, 31);
			picker.ErrorMessage = "Bad date";

			// 31/02/2010 names no real day, 01/01/2021 is past MaxDate, and 1/1 lacks a year. Each
			// is expected to be cleared silently while ShowErrorMessage is off.
			foreach (string entry in new[] { "31/02/2010", "01/01/2021", "1/1" })
			{
				Host.Focus(text);
				text.Text = entry;
				Assert.Null(Host.MessageShown(() => Host.Focus(other)));
				Assert.True(picker.IsEmpty);
			}
			picker.ShowErrorMessage = true;
			Host.Focus(text);
			text.Text = "32/01/2010";
			Assert.Equal("Bad date", Host.MessageShown(() => Host.Focus(other)));
			Assert.True(picker.IsEmpty);
		}

		[Fact]
		public void ClearDateTextBlanksOnlyWhenBlankDatesAreAllowed()
		{
			picker.Value = new DateTime(2010, 8, 5);

			// Without AllowBlankDate, the call is expected to do nothing.
			picker.ClearDateText();
			Assert.False(picker.IsEmpty);

			picker.AllowBlankDate = true;
			picker.ClearDateText();
			Assert.True(picker.IsEmpty);
			// A blank picker still reads Value as today, so only IsEmpty tells a blank apart.
			Assert.Equal(DateTime.Today, picker.Value);
		}

		[Fact]
		public void ShowWeekDayShowsDayWithWeekendInBold()
		{
			Label day = Host.Find<Label>(picker, "lblDay");

			picker.ShowWeekDay = true;
			// 7 Aug 2010 is a Saturday, so the label is expected bold; 9 Aug 2010, a Monday, is
			// not.
			picker.Value = new DateTime(2010, 8, 7);
			Assert.True(day.Visible);
			Assert.Equal("Sat", day.Text);
			Assert.True(day.Font.Bold);

			picker.Value = new DateTime(2010, 8, 9);
			Assert.Equal("Mon", day.Text);
			Assert.False(day.Font.Bold);
			picker.ShowWeekDay = false;
			Assert.False(day.Visible);
		}

		[Fact]
		public void CalendarEventsReachTheHostAndCloseUpShowsTheCalendarDate()
		{
			System.Windows.Forms.DateTimePicker inner = Host.Find<System.Windows.Forms.DateTimePicker>(picker, "dtpDate");
			string raised = "";
			Host.Focus(text);
			picker.DropDown += delegate { raised += "DropDown "; };
			picker.ValueChanged += delegate { raised += "ValueChanged "; };
			picker.CloseUp += delegate { raised += "CloseUp"; };
			// Packs a point 8 pixels in from the inner picker's right edge at half its height,
			// with y in the high 16 bits and x in the low.
			IntPtr button = (IntPtr)((inner.Height / 2 << 16) | (inner.Width - 8));
			Host.Send(inner, 0x0201, (IntPtr)1, button);
			Host.Send(inner, 0x0202, IntPtr.Zero, button);
			// Lets the two messages be processed; the assertion expects them to have raised
			// DropDown.
			Application.DoEvents();
			inner.Value = new DateTime(2011, 3, 4);
			// The junk text is expected to be replaced, since CloseUp shows the calendar's date.
			text.Text = "0";
			Host.CloseUp(inner);

			Assert.Equal("DropDown ValueChanged CloseUp", raised);
			Assert.Equal("04 Mar 2011", text.Text);
		}

		[Fact]
		public void CalendarDateIsKeptOnLeavingAndEnteringUnderAnotherCulture()
		{
			System.Windows.Forms.DateTimePicker inner = Host.Find<System.Windows.Forms.DateTimePicker>(picker, "dtpDate");
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// Swaps in a culture with other date formats; finally restores it, because later tests
			// on this thread would otherwise see it.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("hu-HU");
			try
			{
				Host.Focus(inner);
				inner.Value = new DateTime(2011, 3, 4);
				Host.CloseUp(inner);
				Host.Focus(text);
				Host.Focus(other);
				Assert.False(picker.IsEmpty);
				Assert.Equal("04 Mar 2011", text.Text);

				Host.Focus(text);
				Assert.Equal("04/03/2011", text.Text);
				Host.Focus(other);
				Assert.Equal(new DateTime(2011, 3, 4), picker.Value);
				Assert.False(picker.IsEmpty);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void CalendarSettingsReachTheInnerPicker()
		{
			System.Windows.Forms.DateTimePicker inner = Host.Find<System.Windows.Forms.DateTimePicker>(picker, "dtpDate");
			Font font = new Font(FontFamily.GenericSansSerif, 11f);

			picker.CalendarFont = font;
			picker.CalendarForeColor = Color.Red;
			picker.CalendarMonthBackground = Color.Green;
			picker.CalendarTitleBackColor = Color.Blue;
			picker.CalendarTitleForeColor = Color.Yellow;
			picker.CalendarTrailingForeColor = Color.Pink;
			picker.DropDownAlign = LeftRightAlignment.Right;

			Assert.Equal(new object[] { font, Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Pink, LeftRightAlignment.Right },
				new object[] { inner.CalendarFont, inner.CalendarForeColor, inner.CalendarMonthBackground, inner.CalendarTitleBackColor, inner.CalendarTitleForeColor, inner.CalendarTrailingForeColor, inner.DropDownAlign });
		}

		[Fact]
		public void DateConversionsAreTheSameOnDateTimePickerAndDateRange()
		{
			DateRange range = new DateRange();
			DateTime date = new DateTime(2008, 1, 15);

			// 1 Jan 2008 09:10:32 gives 2008 * 10000 + 1 * 100 + 1 = 20080101, with the time
			// dropped.
			Assert.Equal(new[] { 20080101, 20080101 }, new[] { picker.ConvertDateToInt(new DateTime(2008, 1, 1, 9, 10, 32)), range.ConvertDateToInt(new DateTime(2008, 1, 1, 9, 10, 32)) });
			Assert.Equal(new[] { date, date }, new[] { picker.ConvertIntToDate(20080115), range.ConvertIntToDate(20080115) });
			// yyyy-MM-dd is not a recognised format, so it is expected to fall back to dd/MM/yyyy.
			foreach (var format in new[] { Tuple.Create("International", "15 Jan 2008"), Tuple.Create("dd/MM/yyyy", "15/01/2008"), Tuple.Create("MM/dd/yyyy", "01/15/2008"), Tuple.Create("yyyy-MM-dd", "15/01/2008") })
			{
				Assert.Equal(format.Item2, picker.ConvertDateToString(date, format.Item1));
				Assert.Equal(format.Item2, range.ConvertDateToString(date, format.Item1));
			}
		}
	}
}
