using System;
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Circulation.Parameters
{
	/// <summary>
	/// This class is used for due date calculation
	/// and checking due dates in circulation talratix client
	/// </summary>
	public class LocationCalendar
	{
		/// <summary>
		/// Fields are filled by Load; until then the calendar has no holidays, no closed days and
		/// every day's open and close time is 0.
		/// </summary>
		private string locationCode;
		private List<DateTime> holidays;
		private List<string> closedDays;
		/// <summary>
		/// Indexed by (int)DayOfWeek, so 0 is Sunday; -1 in both arrays marks a day with no hours.
		/// </summary>
		private int[] openTime;
		private int[] closeTime;
		private CircParams circParams;

		/// <summary>
		/// Class Initialisation
		/// </summary>
		public LocationCalendar()
		{
			locationCode = "";
			holidays = new List<DateTime>();
			closedDays = new List<string>();
			openTime = new int[7];
			closeTime = new int[7];
		}

		#region Properties
		/// <summary>
		/// Location Code the calendar is for
		/// </summary>
		public string LocationCode
		{
			get { return locationCode; }
			// Throws if value is null, because Trim is called on it.
			set { locationCode = value.Trim(); }
		}

		/// <summary>
		/// list containing location holidays
		/// </summary>
		public List<DateTime> Holidays
		{
			get { return holidays; }
			set { holidays = value; }
		}

		/// <summary>
		/// list with days the library is closed
		/// </summary>
		public List<string> ClosedDays
		{
			get { return closedDays; }
			set { closedDays = value; }
		}

		/// <summary>
		/// Open time for location in minutes for each day of the week
		/// </summary>
		public int[] OpenTime
		{
			get { return openTime; }
			set { openTime = value; }
		}

		/// <summary>
		/// Close time for location in minutes for each day of the week
		/// </summary>
		public int[] CloseTime
		{
			get { return closeTime; }
			set { closeTime = value; }
		}
		#endregion Properties

		#region Public Methods
		/// <summary>
		/// Load the location calendar data from the db
		/// </summary>
		/// <param name="circParams">parameter object containing various parameters/settings</param>
		/// <param name="locationCode">location code for which the calendar is to be loaded</param>
		/// <param name="closedDaysParameter">Library closed day parameter read from library option</param>
		public void Load(CircParams circParams, string locationCode, string closedDaysParameter)
		{
			this.circParams = circParams;
			this.locationCode = locationCode;

			// load location holiday dates
			Calendar holidayCal = new Calendar();
			holidayCal.ConnectionString = this.circParams.ConnectStringLOCAL;
			// Holidays are loaded only from 14 days back up to 13 months ahead or the last return
			// date, whichever is earlier; GetClosedDays falls back to a database count for dates
			// older than that window.
			holidayCal.Where.Date.BetweenStartValue = System.DateTime.Now.AddDays(-14);
			System.DateTime endDate = System.DateTime.Now.AddMonths(13);
			if (circParams.LastReturnDate < endDate)
				holidayCal.Where.Date.BetweenEndValue = circParams.LastReturnDate;
			else
				holidayCal.Where.Date.BetweenEndValue = endDate;
			holidayCal.Where.Date.Operator = WhereParameter.OperatorType.Between;
			holidayCal.Where.LocationCode.Value = this.locationCode;
			// Sorted ascending so GetClosedDays can stop at the first holiday after its end date.
			holidayCal.Query.AddOrderBy(_Calendar.ColumnNames.Date, WhereParameter.DirectionType.ASC);
			if (holidayCal.Query.Load())
			{
				do
				{
					Holidays.Add(holidayCal.Date.Value.Date);
				} while (holidayCal.MoveNext());
			}

			// load the location hours
			LocationHours hours = new LocationHours();
			hours.ConnectionString = this.circParams.ConnectStringLOCAL;
			hours.Where.LocationCode.Value = this.locationCode;
			hours.Query.AddOrderBy(_LocationHours.ColumnNames.DayOfWeek, WhereParameter.DirectionType.ASC);

			if (hours.Query.Load())
			{
				// Enum values are cast to day-of-week indexes, so they must run 0 to 6 in the same
				// order as DayOfWeek or OpenTime and CloseTime are indexed out of range or for the
				// wrong day.
				foreach (LibraryOptions.ClosedDaysType enumVal in Enum.GetValues(typeof(LibraryOptions.ClosedDaysType)))
				{
					int dayOfWeek = (int)enumVal;
					string dayOfWeekAsString = dayOfWeek.ToString();

					// Matches by substring, so a parameter such as "06" marks both day 0 and day 6
					// closed.
					if (closedDaysParameter.Contains(dayOfWeekAsString))
						ClosedDays.Add(enumVal.ToString());

					// Days with no hours row get -1, which GetDayHoursIndex treats as closed.
					if (hours.FindRow(_LocationHours.ColumnNames.DayOfWeek, enumVal.ToString().ToUpper()))
					{
						// Stored as minutes from midnight, e.g. 9:30 is 570 and 17:00 is 1020.
						OpenTime[dayOfWeek] = (hours.OpenHour.Value * 60) + hours.OpenMinute.Value;
						CloseTime[dayOfWeek] = (hours.CloseHour.Value * 60) + hours.CloseMinute.Value;
					}
					else
					{
						OpenTime[dayOfWeek] = -1;
						CloseTime[dayOfWeek] = -1;
					}
				}
			}
		}

		/// <summary>
		/// Calculate a date/time value by adding a given number of hours while allowing for
		/// the location's opening and closing times
		/// The (additional) due date calculation also allows for reverse calculations,
		/// e.g. date/times in the past
		/// </summary>
		/// <param name="inDate">date/time value to recalculate</param>
		/// <param name="hours">number of hours to add</param>
		/// <param name="borLastReturnDate">the last date the borrower is allowed to have loans outstanding</param>
		/// <returns></returns>
		public DateTime CalculateDueDateHours(System.DateTime inDate, int hours, System.DateTime borLastReturnDate)
		{
			// add hours
            System.DateTime resultDate = inDate.AddHours(hours);

			// A result on the same day only moves if it falls outside opening hours; any change of
			// day always goes through CheckOvernight.
			if (resultDate.Date.Equals(inDate.Date))
			{
				if (!CheckHoursOpen(resultDate))
				{
					resultDate = CheckOvernight(resultDate, borLastReturnDate);
				}
			}
			else
			{
				// day has changed
				resultDate = CheckOvernight(resultDate, borLastReturnDate);
			}
			// keep only hours and minutes in the time part
			resultDate = SetTimePartOfDate(resultDate, ((resultDate.Hour * 60) + resultDate.Minute));

			return resultDate;
		}

		/// <summary>
		/// Recalculate a loan due date by checking if the library is open on the 
		/// outstanding days between a the current due date and the last return date
		/// </summary>
		/// <param name="inDate">current due date</param>
		/// <param name="days">number of days to add to get the new due date</param>
		/// <returns></returns>
		public DateTime CheckDaysOpen(DateTime inDate, int days)
		{
			int foundIndex = -1;
            System.DateTime dueDate = inDate;

            // Closed weekdays step one day in the direction of the days argument; a holiday steps
            // by the days argument, which may be negative. The loop repeats until a day is neither
            // a closed weekday nor a holiday.
            do
			{
				// Compared with the enum names stored by Load, so the two spellings must match
				// exactly.
				string dayOfWeek = dueDate.DayOfWeek.ToString();

                foundIndex = closedDays.FindIndex(delegate(string b) { return b.Equals(dayOfWeek); });
				if (foundIndex.Equals(-1))
				{
                    foundIndex = holidays.FindIndex(delegate(DateTime b) { return b.Equals(dueDate.Date); });
                    if (foundIndex != -1)
					    dueDate = dueDate.AddDays(days);
				}
                else
                    dueDate = dueDate.AddDays(days < 0 ? -1 : 1);

                // Past the location's last return date the loop stops and the result is capped
                // there.
                if (dueDate > circParams.LastReturnDate)
                {
                    dueDate = circParams.LastReturnDate;
                    break;
                }
            } while (foundIndex != -1);

			return dueDate;
		}

        /// <summary>
		/// Count days where the library is closed for holidays or
		/// opening hours
		/// </summary>
		/// <param name="inDate">date to start counting from to</param>
		/// <param name="dueDate">due date to stop counting at</param>
		/// <returns>number of closed days in the passed time period</returns>
		public int GetClosedDays(System.DateTime inDate, System.DateTime dueDate, int graceDays)
		{
			int closedDayCount = 0;
            System.DateTime mydueDate = dueDate;
			// count holidays
			if (mydueDate < inDate.AddDays(-14))
			{
				closedDayCount = GetHolidayCount(inDate, mydueDate);
			}
			else
			{
				// Counts holidays from dueDate through inDate inclusive; dueDate is taken as the
				// earlier date.
				foreach (DateTime holiday in Holidays)
				{
					if (holiday.Date > inDate.Date)
						break;
					else if (holiday.Date >= mydueDate.Date)
						closedDayCount++;
				}
			}

			// count closed days

            if (closedDays.Count > 0)
            {
                // Counts every day from dueDate up to, but not including, inDate.
                while (mydueDate.Date < inDate)
                {
                    // Compared with the weekday name as returned, as in CheckDaysOpen.
                    if (closedDays.Exists(delegate(string b) { return b.Equals(mydueDate.DayOfWeek.ToString()); }))
                    {
                        closedDayCount++;
                    }
                    mydueDate = mydueDate.AddDays(1);
                }
            }
			return closedDayCount;
		}
		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// check if the passed date/time is overnight and if so return either
		/// the closing time of the library on the passed day or if the system is
		/// set to allow hourly loans overnight the next day closing time + amount
		/// of time to allow for these loans
		/// </summary>
		/// <param name="inDate">date/time value to check</param>
        /// <param name="borLastReturnDate">the last date the borrower is allowed to have loans outstanding</param>
		/// <returns>new date/time value</returns>
		private System.DateTime CheckOvernight(System.DateTime inDate, System.DateTime borLastReturnDate)
		{
            System.DateTime resultDate = inDate;

            if (circParams.HourlyLoansOvernight)
			{
				// a time after closing on an open day moves on to the following day
				int dayIndex = GetDayHoursIndex(resultDate);
				if (dayIndex != -1 && ((resultDate.Hour * 60) + resultDate.Minute) > CloseTime[dayIndex])
					resultDate = resultDate.AddDays(1);

				// next day is due
				resultDate = CheckDaysOpen(resultDate, 1);

                // check again if we are over last days out
                System.DateTime endDate = CheckDaysOpen(borLastReturnDate, -1);

                if (resultDate.Date > endDate.Date)
                {   // found a date over it, set it to 
                    // current day close time
                    resultDate = inDate;
                    // Falls back to the closing time of the original day; on a day with no hours
                    // the time is left as it was.
                    resultDate = GetCloseTime(resultDate);
                }
                else
                {
                    if (GetDayHoursIndex(resultDate) != -1)
                        resultDate = GetOpenTime(resultDate);
                    // Overnight loans fall due the stated number of minutes after opening, e.g.
                    // open 540 plus 30 gives 9:30.
                    resultDate = SetTimePartOfDate(resultDate, ((resultDate.Hour * 60) + resultDate.Minute) + circParams.MinsIncTimeDueOvernight);
                }
			}
			else
			{
				// calculate gives same day but closed
				// set it to closed time
                resultDate = inDate;
				resultDate = GetCloseTime(resultDate);
			}
			return resultDate;
		}

		/// <summary>
		/// check if the passed date/time is within the library's open hours for
		/// the day in passed date/time value
		/// </summary>
		/// <param name="inDate">date/time value to check</param>
		/// <returns></returns>
		private bool CheckHoursOpen(DateTime inDate)
		{
			int dateToCheck = -1;
			dateToCheck = GetDayHoursIndex(inDate);

			if (dateToCheck.Equals(-1))
			{   // no hours set for this day
				return false;
			}
			else
			{   // check which hours
				int inTime = ((inDate.Hour * 60) + inDate.Minute);
				// Both ends are inclusive, so exactly the closing minute still counts as open.
				if (inTime >= OpenTime[dateToCheck])
				{
					if (inTime <= CloseTime[dateToCheck])
					{   // time in day is between hours open and closed
						return true;
					}
					else
					{   // time after closes
						return false;
					}
				}
				else
				{   // time prior to open
					return false;
				}
			}
		}

		/// <summary>
		/// sets the timepart of date to a passed number of minutes
		/// leaving the date unchanged
		/// </summary>
		/// <param name="inDate">date to change</param>
		/// <param name="minutesToSet">number of minutes of day to change date to</param>
		/// <returns>modified date</returns>
        private System.DateTime SetTimePartOfDate(DateTime inDate, int minutesToSet)
		{
            System.DateTime returnDate = inDate;
			int hours = 0;
			int currMins = 0;
			// calculate hours and minutes from global minutes
			if (minutesToSet != 0 || minutesToSet > 0)
			{
				if (minutesToSet < 60)
				{
					hours = 0;
					currMins = minutesToSet;
				}
				else
				{
					// For example, 1020 minutes gives 17 hours and 0 minutes; a value of 1440 or
					// more carries into the next day.
					hours = minutesToSet / 60;
					currMins = minutesToSet - (hours * 60);
				}
			}
			// Zero or negative input leaves hours and minutes at 0, so the result is midnight.
			returnDate = inDate.Date.AddHours(hours);
			returnDate = returnDate.AddMinutes(currMins);

			return returnDate;
		}

		/// <summary>
		/// get the datetime value based on the passed date value for
		/// the library's closing time for the that day
		/// </summary>
		/// <param name="inDate">value to calculate close time for</param>
		/// <returns></returns>
		private System.DateTime GetCloseTime(DateTime inDate)
		{
			int dateToCheck = -1;
            System.DateTime resultDate = inDate;

			dateToCheck = GetDayHoursIndex(inDate);
			if (dateToCheck != -1)
			{
                resultDate = SetTimePartOfDate(inDate, CloseTime[dateToCheck]);
			}

			return resultDate;
		}

		/// <summary>
		/// get the datetime value based on the passed date value for
		/// the library's opening time for the that day
		/// </summary>
		/// <param name="inDate">value to calculate open time for</param>
		/// <returns></returns>
		private System.DateTime GetOpenTime(DateTime inDate)
		{
			int dateToCheck = -1;
            System.DateTime resultDate = inDate;

			dateToCheck = GetDayHoursIndex(inDate);
			if (dateToCheck != -1)
			{
				resultDate = SetTimePartOfDate(inDate, OpenTime[dateToCheck]);
			}
			return resultDate;
		}

		/// <summary>
		/// find and return to the open/close time index of the day of week of the passed
		/// datetime value
		/// </summary>
		/// <param name="inDate">datetime value to calculate index from</param>
		/// <returns></returns>
		private int GetDayHoursIndex(DateTime inDate)
		{
			int dateToCheck = -1;
            DayOfWeek dayOfWeek = inDate.DayOfWeek;
			dateToCheck = (int)dayOfWeek;

			// if system closed today then return error
			if (OpenTime[dateToCheck].Equals(-1) ||
                CloseTime[dateToCheck].Equals(-1))
			{
				dateToCheck = -1;
			}
			return dateToCheck;
		}

		/// <summary>
		/// get holiday count between passed dates
		/// </summary>
		/// <param name="inDate">date to</param>
		/// <param name="dueDate">date from</param>
		/// <returns></returns>
		private int GetHolidayCount(DateTime inDate, DateTime dueDate)
		{
			Calendar holidayCal = new Calendar();
			holidayCal.ConnectionString = this.circParams.ConnectStringLOCAL;
			holidayCal.Where.Date.BetweenStartValue = dueDate;
			holidayCal.Where.Date.BetweenEndValue = inDate;
			holidayCal.Where.Date.Operator = WhereParameter.OperatorType.Between;
			holidayCal.Where.LocationCode.Value = locationCode;
			holidayCal.Query.AddOrderBy(_Calendar.ColumnNames.Date, WhereParameter.DirectionType.ASC);

			if (holidayCal.Query.Load())
			{
				// Counts rows from dueDate through inDate; dueDate must be the earlier date for
				// Between to match.
				return holidayCal.RowCount;
			}
			else
			{
				return 0;
			}
		}
		#endregion Private Methods
	}
}
