/*
 * Holds one borrower type's circulation rules for a single loan type, form or stats code: loan,
 * renew and reserve limits, charges and overdue rates. The constructor starts every rule at zero,
 * false or empty. One of the three Load overloads then fills the rules from a parameter row.
 * GetDueDate turns the rules into a due date, using the shared CircParams, the BorrowerTypeParam's
 * last return date and a LocationCalendar. GetFine uses the same hourly-or-daily split to price a
 * late return. When no loan-length rule applies, GetDueDate returns false and leaves a reason in
 * ExceptionMessage.
 */
using Talratix.Business;

namespace Talratix.Circulation.Parameters
{
    public class BorrowerTypeItem
    {
        private string code;
        private string name;
        private string locationCode;
        private string loanType;
        private bool canLoan;
        private int maxLoanQuantity;
        private int dailyLoanLength;
        private int graceDays;
        /// <summary>
        /// Kept as a decimal but truncated to whole hours in GetDueDate; any value above zero makes
        /// both due dates and fines hourly.
        /// </summary>
        private decimal hourlyLoanLength;
        private int graceHours;
        private decimal loanCharge;
        private bool canRenew;
        private int maxRenewTimes;
        private decimal renewCharge;
        private bool canReserve;
        private int maxReserveQuantity;
        private decimal reserveCharge;
        private decimal hourlyOverdueCharge;
        private decimal dailyOverdueCharge;
        private decimal weeklyOverdueCharge;
        private decimal maxOverdueCharge;

        /// <summary>
        /// Both are taken from the constructor without null checks and are read only by GetDueDate
        /// and GetFine, so they must be set before either is called.
        /// </summary>
        private CircParams circParams;
        private BorrowerTypeParam borTypeParam;
        private string exceptionMessage;

        /// <summary>
        /// Every rule field starts at its zero value, so the first Load call gives
        /// LoadUtils.GetParam zeros as the current values.
        /// </summary>
        public BorrowerTypeItem(CircParams circParams, BorrowerTypeParam borTypeParam)
        {
            this.circParams = circParams;
            this.borTypeParam = borTypeParam;
            this.code = string.Empty;
            this.name = string.Empty;
            this.locationCode = string.Empty;
            this.loanType = string.Empty;
            this.canLoan = false;
            this.maxLoanQuantity = 0;
            this.dailyLoanLength = 0;
            this.graceDays = 0;
            this.hourlyLoanLength = 0;
            this.graceHours = 0;
            this.loanCharge = 0;
            this.canRenew = false;
            this.maxRenewTimes = 0;
            this.renewCharge = 0;
            this.canReserve = false;
            this.maxReserveQuantity = 0;
            this.reserveCharge = 0;
            this.hourlyOverdueCharge = 0;
            this.dailyOverdueCharge = 0;
            this.weeklyOverdueCharge = 0;
            this.maxOverdueCharge = 0;
            this.exceptionMessage = string.Empty;

        }

        /// <summary>
        /// A null value throws NullReferenceException from Trim; the other trimming setters behave
        /// the same way.
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set { this.code = value.Trim(); }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value.Trim(); }
        }

        public string LocationCode
        {
            get { return this.locationCode; }
            set { this.locationCode = value.Trim(); }
        }

        /// <summary>
        /// GetDueDate compares this against "OVERNIGHT", "YEAR", "SEMESTER" and "TERM" with exact,
        /// case-sensitive Equals after trimming.
        /// </summary>
        public string LoanType
        {
            get { return this.loanType; }
            set { this.loanType = value.Trim(); }
        }

        public bool CanLoan
        {
            get { return this.canLoan; }
            set { this.canLoan = value; }
        }

        public int MaxLoanQuantity
        {
            get { return this.maxLoanQuantity; }
            set { this.maxLoanQuantity = value; }
        }

        public int DailyLoanLength
        {
            get { return this.dailyLoanLength; }
            set { this.dailyLoanLength = value; }
        }

        public int GraceDays
        {
            get { return this.graceDays; }
            set { this.graceDays = value; }
        }

        public decimal HourlyLoanLength
        {
            get { return this.hourlyLoanLength; }
            set { this.hourlyLoanLength = value; }
        }

        public int GraceHours
        {
            get { return this.graceHours; }
            set { this.graceHours = value; }
        }

        public decimal LoanCharge
        {
            get { return this.loanCharge; }
            set { this.loanCharge = value; }
        }

        public bool CanRenew
        {
            get { return this.canRenew; }
            set { this.canRenew = value; }
        }

        public int MaxRenewTimes
        {
            get { return this.maxRenewTimes; }
            set { this.maxRenewTimes = value; }
        }

        public decimal RenewCharge
        {
            get { return this.renewCharge; }
            set { this.renewCharge = value; }
        }

        public bool CanReserve
        {
            get { return this.canReserve; }
            set { this.canReserve = value; }
        }

        public int MaxReserveQuantity
        {
            get { return this.maxReserveQuantity; }
            set { this.maxReserveQuantity = value; }
        }

        public decimal ReserveCharge
        {
            get { return this.reserveCharge; }
            set { this.reserveCharge = value; }
        }

        public decimal HourlyOverdueCharge
        {
            get { return this.hourlyOverdueCharge; }
            set { this.hourlyOverdueCharge = value; }
        }

        public decimal DailyOverdueCharge
        {
            get { return this.dailyOverdueCharge; }
            set { this.dailyOverdueCharge = value; }
        }

        public decimal WeeklyOverdueCharge
        {
            get { return this.weeklyOverdueCharge; }
            set { this.weeklyOverdueCharge = value; }
        }

        public decimal MaxOverdueCharge
        {
            get { return this.maxOverdueCharge; }
            set { this.maxOverdueCharge = value; }
        }

        /// <summary>
        /// GetDueDate writes the backing field directly, so its message skips this setter's
        /// trimming.
        /// </summary>
        public string ExceptionMessage
        {
            get { return this.exceptionMessage; }
            set { this.exceptionMessage = value.Trim(); }
        }

        /// <summary>
        /// Code comes from LoanTypeCode. Flags go through LoadUtils.ToBool, and each numeric rule
        /// goes through LoadUtils.GetParam with the field's current value passed as the second
        /// argument, so a second Load call passes the first call's values.
        /// </summary>
        public void Load(string Name, LoanParametersByLoanType loanTypes)
        {
            this.Code = loanTypes.LoanTypeCode;
            this.Name = Name;
            this.LoanType = loanTypes.LoanType;
            this.LocationCode = loanTypes.LocationCode;
            this.LoanType = loanTypes.LoanType;
            this.CanLoan = LoadUtils.ToBool(loanTypes.AllowLoan);
            this.MaxLoanQuantity = LoadUtils.GetParam(loanTypes.MaximumLoans, this.MaxLoanQuantity);
            this.DailyLoanLength = LoadUtils.GetParam(loanTypes.LoanDays, this.DailyLoanLength);
            this.GraceDays = LoadUtils.GetParam(loanTypes.GraceDays, this.GraceDays);
            this.HourlyLoanLength = LoadUtils.GetParam(loanTypes.LoanHours, this.HourlyLoanLength);
            this.GraceHours = LoadUtils.GetParam(loanTypes.GraceHours, this.GraceHours);
            this.LoanCharge = LoadUtils.GetParam(loanTypes.IssueCharge, this.LoanCharge);
            this.CanRenew = LoadUtils.ToBool(loanTypes.AllowRenew);
            this.MaxRenewTimes = LoadUtils.GetParam(loanTypes.MaximumRenewals, this.MaxRenewTimes);
            this.RenewCharge = LoadUtils.GetParam(loanTypes.RenewalCharge, this.RenewCharge);
            this.CanReserve = LoadUtils.ToBool(loanTypes.AllowReserve);
            this.MaxReserveQuantity = LoadUtils.GetParam(loanTypes.MaximumReservations, this.MaxReserveQuantity);
            this.ReserveCharge = LoadUtils.GetParam(loanTypes.ReservationCharge, this.ReserveCharge);
            this.HourlyOverdueCharge = LoadUtils.GetParam(loanTypes.LatePerHourCharge, this.HourlyOverdueCharge);
            this.DailyOverdueCharge = LoadUtils.GetParam(loanTypes.LatePerDayCharge, this.DailyOverdueCharge);
            this.WeeklyOverdueCharge = LoadUtils.GetParam(loanTypes.LatePerWeekCharge, this.WeeklyOverdueCharge);
            this.MaxOverdueCharge = LoadUtils.GetParam(loanTypes.MaximumLateCharge, this.MaxOverdueCharge);
        }

        /// <summary>
        /// Same mapping as the loan-type overload, except that Code comes from the row's FormCode.
        /// </summary>
        public void Load(string Name, LoanParametersByForm formTypes)
        {
            this.Code = formTypes.FormCode;
            this.Name = Name;
            this.LoanType = formTypes.LoanType;
            this.LocationCode = formTypes.LocationCode;
            this.LoanType = formTypes.LoanType;
            this.CanLoan = LoadUtils.ToBool(formTypes.AllowLoan);
            this.MaxLoanQuantity = LoadUtils.GetParam(formTypes.MaximumLoans, this.MaxLoanQuantity);
            this.DailyLoanLength = LoadUtils.GetParam(formTypes.LoanDays, this.DailyLoanLength);
            this.GraceDays = LoadUtils.GetParam(formTypes.GraceDays, this.GraceDays);
            this.HourlyLoanLength = LoadUtils.GetParam(formTypes.LoanHours, this.HourlyLoanLength);
            this.GraceHours = LoadUtils.GetParam(formTypes.GraceHours, this.GraceHours);
            this.LoanCharge = LoadUtils.GetParam(formTypes.IssueCharge, this.LoanCharge);
            this.CanRenew = LoadUtils.ToBool(formTypes.AllowRenew);
            this.MaxRenewTimes = LoadUtils.GetParam(formTypes.MaximumRenewals, this.MaxRenewTimes);
            this.RenewCharge = LoadUtils.GetParam(formTypes.RenewalCharge, this.RenewCharge);
            this.CanReserve = LoadUtils.ToBool(formTypes.AllowReserve);
            this.MaxReserveQuantity = LoadUtils.GetParam(formTypes.MaximumReservations, this.MaxReserveQuantity);
            this.ReserveCharge = LoadUtils.GetParam(formTypes.ReservationCharge, this.ReserveCharge);
            this.HourlyOverdueCharge = LoadUtils.GetParam(formTypes.LatePerHourCharge, this.HourlyOverdueCharge);
            this.DailyOverdueCharge = LoadUtils.GetParam(formTypes.LatePerDayCharge, this.DailyOverdueCharge);
            this.WeeklyOverdueCharge = LoadUtils.GetParam(formTypes.LatePerWeekCharge, this.WeeklyOverdueCharge);
            this.MaxOverdueCharge = LoadUtils.GetParam(formTypes.MaximumLateCharge, this.MaxOverdueCharge);
        }

        /// <summary>
        /// Same mapping as the other overloads, except that Code comes from the row's StatsCode.
        /// </summary>
        public void Load(string Name, LoanParametersByStats statsCodes)
        {
            this.Code = statsCodes.StatsCode;
            this.Name = Name;
            this.LoanType = statsCodes.LoanType;
            this.LocationCode = statsCodes.LocationCode;
            this.LoanType = statsCodes.LoanType;
            this.CanLoan = LoadUtils.ToBool(statsCodes.AllowLoan);
            this.MaxLoanQuantity = LoadUtils.GetParam(statsCodes.MaximumLoans, this.MaxLoanQuantity);
            this.DailyLoanLength = LoadUtils.GetParam(statsCodes.LoanDays, this.DailyLoanLength);
            this.GraceDays = LoadUtils.GetParam(statsCodes.GraceDays, this.GraceDays);
            this.HourlyLoanLength = LoadUtils.GetParam(statsCodes.LoanHours, this.HourlyLoanLength);
            this.GraceHours = LoadUtils.GetParam(statsCodes.GraceHours, this.GraceHours);
            this.LoanCharge = LoadUtils.GetParam(statsCodes.IssueCharge, this.LoanCharge);
            this.CanRenew = LoadUtils.ToBool(statsCodes.AllowRenew);
            this.MaxRenewTimes = LoadUtils.GetParam(statsCodes.MaximumRenewals, this.MaxRenewTimes);
            this.RenewCharge = LoadUtils.GetParam(statsCodes.RenewalCharge, this.RenewCharge);
            this.CanReserve = LoadUtils.ToBool(statsCodes.AllowReserve);
            this.MaxReserveQuantity = LoadUtils.GetParam(statsCodes.MaximumReservations, this.MaxReserveQuantity);
            this.ReserveCharge = LoadUtils.GetParam(statsCodes.ReservationCharge, this.ReserveCharge);
            this.HourlyOverdueCharge = LoadUtils.GetParam(statsCodes.LatePerHourCharge, this.HourlyOverdueCharge);
            this.DailyOverdueCharge = LoadUtils.GetParam(statsCodes.LatePerDayCharge, this.DailyOverdueCharge);
            this.WeeklyOverdueCharge = LoadUtils.GetParam(statsCodes.LatePerWeekCharge, this.WeeklyOverdueCharge);
            this.MaxOverdueCharge = LoadUtils.GetParam(statsCodes.MaximumLateCharge, this.MaxOverdueCharge);
        }

        /// <summary>
        /// The branches are checked in a fixed order: an OVERNIGHT loan type wins even when
        /// HourlyLoanLength is set, and an hourly length wins over YEAR, SEMESTER and TERM. Daily
        /// length is used only when none of these match. On the false path, dueDate stays equal to
        /// inDate and issueType stays "D".
        /// </summary>
        public bool GetDueDate(System.DateTime inDate, out System.DateTime dueDate, out string issueType,
            LocationCalendar locationCalendar)
        {
            dueDate = inDate;
            issueType = "D";

            if (LoanType.Equals("OVERNIGHT"))
            {
                // Overnight loans are a fixed 24-hour loan, and the calendar also receives the
                // last return date.
                dueDate = locationCalendar.CalculateDueDateHours(inDate, 24, borTypeParam.LastReturnDate);
                issueType = "H";
            }
            else if (HourlyLoanLength > 0)
            {
                // The cast drops any fraction, so a length of 1.5 gives a 1-hour loan.
                dueDate = locationCalendar.CalculateDueDateHours(inDate, (int)HourlyLoanLength, borTypeParam.LastReturnDate);
                issueType = "H";
            }
            else if (LoanType.Equals("YEAR"))
            {
                // Period-end dates come straight from CircParams and keep issueType "D", so the
                // last-return cap and the end-of-day time below still apply to them.
                dueDate = circParams.EndOfYearDueDate;
            }
            else if (LoanType.Equals("SEMESTER"))
            {
                dueDate = circParams.EndOfSemesterDueDate;
            }
            else if (LoanType.Equals("TERM"))
            {
                dueDate = circParams.EndOfTermDueDate;
            }
            else if (DailyLoanLength > 0)
            {
                int daysToCheck = 0;

                // Example: with DaysIncDateDueHoliday 3, a 14-day loan checks 3 days and a 2-day
                // loan checks 1. A loan exactly equal to the setting also checks only 1.
                if (DailyLoanLength > circParams.DaysIncDateDueHoliday)
                {
                    daysToCheck = circParams.DaysIncDateDueHoliday;
                }
                else
                {
                    daysToCheck = 1;
                }

                // The due date is inDate plus the whole-day length, with inDate's time kept;
                // CheckDaysOpen then adjusts it using the chosen day count.
                dueDate = inDate.AddDays(DailyLoanLength);
                dueDate = locationCalendar.CheckDaysOpen(dueDate, daysToCheck);
            }
            else
            {
                exceptionMessage = (Code + " - loan days not valid");
                return false;
            }

            // Only day-based loans are capped here; hourly loans get the last return date through
            // CalculateDueDateHours instead.
            if (issueType.Equals("D"))
            {
                //	Check that loan is not greater than last date for returns
                //	if it is loan shorter
                System.DateTime lastReturnDate = locationCalendar.CheckDaysOpen(borTypeParam.LastReturnDate, -1);
                // Only the dates are compared, so a due date on the same day as the adjusted last
                // return date is kept. A later one is pulled back to that day.
                if (lastReturnDate.Date < dueDate.Date)
                {
                    dueDate = lastReturnDate;
                }
                // Every day-based due date, period-end ones included, gets its time set by
                // DateMaxTime.
                dueDate = LoadUtils.DateMaxTime(dueDate);
            }

            return true;
        }

        /// <summary>
        /// Returns 0 and an empty rateDesc when the item is on time, when no rate applies, or when
        /// grace and closed days use up the late period. Lateness is counted in hours for hourly
        /// loans and in calendar days (or weeks) otherwise.
        /// </summary>
        public decimal GetFine(System.DateTime inDate, System.DateTime dueDate, LocationCalendar locationCalendar, out string rateDesc)
        {
            decimal fine = 0;
            decimal rate = 0;
            int lateDays = 0;
            string rateBase = string.Empty;
            rateDesc = string.Empty;

            if (inDate > dueDate)
            {
                // some delays are calculated in days, some in hours, 
                // whatever so that caculations are accurate
                System.TimeSpan diffTimes = (inDate - dueDate);
                if (HourlyLoanLength > 0) // fines are hourly
                {
                    // Minutes are dropped: 1 day 3 hours 40 minutes late counts as 27 hours.
                    lateDays = (diffTimes.Days * 24) + diffTimes.Hours;

                    // Grace hours are subtracted only when FinesFromGrace is set, and the result
                    // may go to zero or below, which yields no fine.
                    if (circParams.FinesFromGrace)
                    {
                        lateDays = lateDays - GraceHours;
                    }

                    rate = HourlyOverdueCharge;
                    rateBase = "hour";
                }
                else
                {
                    // Times are ignored here: returned on the 10th at 09:00 against a due date of
                    // the 8th at 23:59 counts as 2 days.
                    lateDays = (inDate.Date - dueDate.Date).Days;

                    // The daily rate takes precedence over the weekly rate; with neither above
                    // zero, rate stays 0 and no fine is charged.
                    if (DailyOverdueCharge > (decimal)0)
                    {
                        rate = DailyOverdueCharge;
                    }
                    else if (WeeklyOverdueCharge > (decimal)0)
                    {
                        rate = WeeklyOverdueCharge;
                    }

                    // Grace days count only when FinesFromGrace is set. The same value is passed
                    // to GetClosedDays and then subtracted below.
                    int actualGrace = 0;
                    if (circParams.FinesFromGrace)
                    {
                        actualGrace = this.GraceDays;
                    }

                    // Closed days are removed only when a positive rate applies, the item is late,
                    // and CircParams says closed days are not fined.
                    if ((rate > 0) && (lateDays > 0) && (circParams.FineForClosedDays == false))
                    {
                        lateDays = lateDays - locationCalendar.GetClosedDays(inDate, dueDate, actualGrace);
                    }

                    // Grace is subtracted after closed days; example: 10 days late with 2 closed
                    // days and 3 grace days leaves 5 chargeable days.
                    lateDays = lateDays - actualGrace;
                    if (lateDays > 0)
                    {
                        // Weekly charging uses integer division, so 13 chargeable days become 1
                        // week, and 6 days become 0, which means no fine.
                        if (DailyOverdueCharge.Equals(0) && (WeeklyOverdueCharge > (decimal)0))
                        {
                            lateDays = lateDays/7;
                            rateBase = "week";
                        }
                        else
                        {
                            rateBase = "day";
                        }
                    }
                }

                // Example: a rate of 0.50 over 30 days gives 15.00, which a MaxOverdueCharge of 10
                // reduces to 10; a MaxOverdueCharge of 0 means no cap.
                if ((rate > 0) && (lateDays > 0))
                {
                    fine = rate*lateDays;
                    if (MaxOverdueCharge > 0 && fine > 0 && fine > MaxOverdueCharge)
                    {
                        fine = MaxOverdueCharge;
                    }

                    // The text shows the uncapped count and the per-unit rate, for example "30
                    // day(s) ($0.50 per day)"; the dollar sign is literal and the rate uses the
                    // current culture's number format.
                    rateDesc = string.Format("{0} {1}(s) (${2} per {3})", lateDays.ToString(), rateBase, rate.ToString(),
                        rateBase);
                }
            }

            return fine;
        }
    }
}
