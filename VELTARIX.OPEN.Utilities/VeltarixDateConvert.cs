/*
 * Converts dates to and from compact year-month-day text and integers, e.g. 5 March 2024 becomes
 * "20240305" or 20240305. The integer and nullable overloads all route through the DateTime string
 * overload, and the two parsing methods split fixed 8-character input by position.
 */
using System;
using System.Runtime.Caching;
using VELTARIX.OPEN.Contracts.Datacontracts;
using System.ServiceModel;

namespace VELTARIX.OPEN.Utilities
{
    public static class VeltarixDateConvert
    {
        public static string DateToYyyymmddString(DateTime inputDate)
        {
            string year;
            string month;
            string day;

            year = inputDate.Year.ToString();
            month = inputDate.Month.ToString();
            day = inputDate.Day.ToString();

            // Single-digit months and days get a leading zero so each takes two characters, e.g.
            // month 3 becomes "03".
            if (month.Length == 1)
            {
                month = "0" + month;
            }

            if (day.Length == 1)
            {
                day = "0" + day;
            }

            return year + month + day;

        }

        public static string DateToYyyymmddString(DateTime? inputDate)
        {
            if (!inputDate.HasValue)
            {
                return String.Empty;
            }

            return DateToYyyymmddString(inputDate.GetValueOrDefault());

        }

        public static Int32 DateToYyyymmddInt(DateTime? inputDate)
        {
            // A null input yields an empty string here, which Convert.ToInt32 rejects with a
            // FormatException.
            return Convert.ToInt32(DateToYyyymmddString(inputDate));

        }

        public static Int32 DateToYyyymmddInt(DateTime inputDate)
        {
            return Convert.ToInt32(DateToYyyymmddString(inputDate));

        }

        public static DateTime YyyymmddStringToDate(string inputDate)
        {

            if (string.IsNullOrEmpty(inputDate))
            {
                throw new ArgumentNullException("inputDate", "Date must be specified");
            }

            // Only the length is checked: characters 0-3 are the year, 4-5 the month and 6-7 the
            // day, and non-digit or out-of-range parts throw from Convert.ToInt32 or the DateTime
            // constructor.
            if (inputDate.Length != 8)
            {
                throw new FormatException("Date format wrong, must be YYYMMDD");
            }

            return new DateTime(Convert.ToInt32(inputDate.Substring(0, 4)), Convert.ToInt32(inputDate.Substring(4, 2)), Convert.ToInt32(inputDate.Substring(6, 2)));
        }

        public static string YyyymmddStringToShortDateString(string inputDate)
        {
            // Unlike YyyymmddStringToDate, null or empty input returns an empty string instead of
            // throwing.
            if (string.IsNullOrEmpty(inputDate))
            {
                return string.Empty;
            }

            if (inputDate.Length != 8)
            {
                throw new FormatException("Date format wrong, must be YYYMMDD");
            }

            // ToShortDateString formats with the current culture, so the output layout depends on
            // the thread's culture.
            return new DateTime(Convert.ToInt32(inputDate.Substring(0, 4)), Convert.ToInt32(inputDate.Substring(4, 2)), Convert.ToInt32(inputDate.Substring(6, 2))).ToShortDateString();
        }
    }
}
