using System;
using Talratix.Business;

namespace Talratix.Circulation.Parameters
{
	/// <summary>
	/// Class containing small utility methods used throughout circulation client
	/// </summary>
	public static class LoadUtils
	{
		/// <summary>
		/// check if passed nullable int parameter has value and return
		/// it if it does else return default passed in
		/// </summary>
		/// <param name="paramInt">passed in parameter to check</param>
		/// <param name="defaultInt">default return it passed null</param>
		/// <returns>either parameter if not null or default</returns>
		public static int GetParam(int? paramInt, int defaultInt)
		{
			// Each overload returns the default only when the nullable has no value.
			if (paramInt != null)
				return paramInt.Value;
			else
				return defaultInt;
		}

		/// <summary>
		/// check if passed nullable decimal parameter has value and return
		/// it if it does else return default passed in
		/// </summary>
		/// <param name="paramDec">passed in parameter to check</param>
		/// <param name="defaultDec">default return if passed null</param>
		/// <returns>either parameter if not null or default</returns>
		public static decimal GetParam(decimal? paramDec, decimal defaultDec)
		{
			if (paramDec != null)
				return paramDec.Value;
			else
				return defaultDec;
		}

		/// <summary>
		/// check if passed nullable datetime parameter has value and return
		/// it if it does else return default passed in
		/// </summary>
		/// <param name="paramDateTime">passed in parameter to check</param>
		/// <param name="paramDateTimeDefault">default return if passed null</param>
		/// <returns>either parameter if not null or default</returns>
		public static DateTime GetParam(DateTime? paramDateTime, DateTime paramDateTimeDefault)
		{
			if (paramDateTime != null)
				return paramDateTime.Value;
			else
				return paramDateTimeDefault;
		}

		/// <summary>
		/// convert a passed string(Y/N) to return bool value
		/// </summary>
		/// <param name="value">string of value for validation</param>
		/// <returns>a bool value when passed a Y/N</returns>
		public static bool ToBool(string value)
		{
			// Only "Y" or "y" gives true; any other text gives false, and null throws.
			if (value.ToUpper().Equals("Y"))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Sets the time portion of the passed date to the max possible time
		/// for that day and returns it
		/// </summary>
		/// <param name="inDate">date to set</param>
		/// <returns></returns>
		public static DateTime DateMaxTime(DateTime inDate)
		{
			// Sets the time to 23:59 with zero seconds, so times later in that last minute still
			// compare greater.
			inDate = inDate.Date.AddHours(23);
			return inDate.AddMinutes(59);
		}
	}
}
