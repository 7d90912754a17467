using System;

namespace Bralerio.Shared
{
	/// <summary>
	/// Helpers for values read from data sources.
	/// </summary>
	public class DBLibrary
	{
		/// <summary>
		/// Returns defaultValue when value is null or DBNull, else value converted to type.
		/// </summary>
		public static object IsNull(object value, Type type, object defaultValue)
		{
			if (value == null || value == DBNull.Value)
				return defaultValue;
			return Convert.ChangeType(value, type);
		}
	}
}
