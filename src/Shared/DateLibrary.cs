using System;

namespace Bralerio.Shared
{
	/// <summary>
	/// Conversions between dates, yyyyMMdd integers and display strings.
	/// </summary>
	public class DateLibrary
	{
		/// <summary>
		/// Returns the date as yyyyMMdd, e.g. 01 Jan 2008 09:10:32 gives 20080101.
		/// </summary>
		public static int ConvertDateToInt(DateTime dateTime)
		{
			return dateTime.Year * 10000 + dateTime.Month * 100 + dateTime.Day;
		}

		/// <summary>
		/// Reads a yyyyMMdd integer back as a date, e.g. 20080115 gives 15 Jan 2008.
		/// </summary>
		public static DateTime ConvertIntToDate(int date)
		{
			return new DateTime(date / 10000, date / 100 % 100, date % 100);
		}

		/// <summary>
		/// "International" gives dd MMM yyyy, "dd/MM/yyyy" and "MM/dd/yyyy" give those forms,
		/// any other format gives dd/MM/yyyy.
		/// </summary>
		public static string ConvertDateToString(DateTime dateTime, string format)
		{
			switch (format)
			{
				case "International":
					return dateTime.ToString("dd MMM yyyy");
				case "MM/dd/yyyy":
					return dateTime.ToString("MM/dd/yyyy");
				default:
					return dateTime.ToString("dd/MM/yyyy");
			}
		}
	}
}
