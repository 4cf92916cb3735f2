using System;
using System.Timers;

namespace Talratix.Utilities
{
    /// <summary>
    /// Raises Elapsed at the run times of a schedule.
    /// </summary>
    /// <remarks>
    /// Run days: DAILY runs on every day that matches Day (EVERYDAY matches all); WEEKLY runs on
    /// the day of the week Day names (EVERYDAY: the weekday of StartDate). Nothing runs before
    /// StartDate. A run day runs at the time of day of Time. With AdvancedEnabled the run days are
    /// thinned to every DayIntervalValue days or weeks counted from StartDate, and a run day repeats
    /// every RepeatValue minutes or hours from Time until midnight.
    /// </remarks>
    public class Scheduler
    {
        private Boolean advancedEnabled;
        private Boolean enabled;
        private TalratixFrequencyType frequency = TalratixFrequencyType.DAILY;
        private TalratixDayType day = TalratixDayType.EVERYDAY;
        private DateTime startDate = DateTime.Today;
        private DateTime time = DateTime.Today;
        private TalratixDayIntervalType dayInterval = TalratixDayIntervalType.DAYS;
        private Int32 dayIntervalValue = 1;
        private TalratixRepeatIntervalType repeat;
        private Int32 repeatValue;

        private readonly object sync = new object();
        private Timer timer;
        private DateTime timerRunDate = DateTime.MinValue;
        private DateTime lastRunDate = DateTime.MinValue;
        private Boolean running;

        /// <summary>
        /// Raised at each run time while the scheduler is started.
        /// </summary>
        public event EventHandler Elapsed;

        public Boolean AdvancedEnabled
        {
            get { return advancedEnabled; }
            set { advancedEnabled = value; }
        }

        public Boolean Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public TalratixFrequencyType Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        public TalratixDayType Day
        {
            get { return day; }
            set { day = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime Time
        {
            get { return time; }
            set { time = value; }
        }

        public TalratixDayIntervalType DayInterval
        {
            get { return dayInterval; }
            set { dayInterval = value; }
        }

        public Int32 DayIntervalValue
        {
            get { return dayIntervalValue; }
            set { dayIntervalValue = value; }
        }

        public TalratixRepeatIntervalType Repeat
        {
            get { return repeat; }
            set { repeat = value; }
        }

        public Int32 RepeatValue
        {
            get { return repeatValue; }
            set { repeatValue = value; }
        }

        /// <summary>
        /// The next run date/time after now.
        /// </summary>
        public DateTime CalculateNextRunDate()
        {
            return CalculateNextRunDate(DateTime.Now);
        }

        /// <summary>
        /// The first run date/time after the date given; DateTime.MaxValue when there is none.
        /// </summary>
        public DateTime CalculateNextRunDate(DateTime after)
        {
            Int32 interval = (advancedEnabled && dayIntervalValue > 1) ? dayIntervalValue : 1;
            DateTime date = after.Date < startDate.Date ? startDate.Date : after.Date;
            // Any schedule has a run day within this many days.
            Int32 limit = 7 * interval + 7;

            for (Int32 i = 0; i <= limit; i++, date = date.AddDays(1))
            {
                if (!IsRunDay(date, interval))
                    continue;

                DateTime run = date + time.TimeOfDay;
                if (run > after)
                    return run;

                TimeSpan step = GetRepeatStep();
                if (step > TimeSpan.Zero)
                {
                    Int64 steps = (after - run).Ticks / step.Ticks + 1;
                    run = run.AddTicks(steps * step.Ticks);
                    if (run.Date == date)
                        return run;
                }
            }

            return DateTime.MaxValue;
        }

        /// <summary>
        /// Starts raising Elapsed at the run times; does nothing while the schedule is disabled.
        /// </summary>
        public void Start()
        {
            lock (sync)
            {
                if (!enabled)
                    return;

                running = true;
                SetTimer();
            }
        }

        public void Stop()
        {
            lock (sync)
            {
                running = false;
                ClearTimer();
            }
        }

        private Boolean IsRunDay(DateTime date, Int32 interval)
        {
            if (date < startDate.Date)
                return false;

            if (frequency == TalratixFrequencyType.WEEKLY)
            {
                DayOfWeek weekDay = day == TalratixDayType.EVERYDAY ? startDate.DayOfWeek : (DayOfWeek)((Int32)day - 1);
                if (date.DayOfWeek != weekDay)
                    return false;
            }
            else if (day != TalratixDayType.EVERYDAY && date.DayOfWeek != (DayOfWeek)((Int32)day - 1))
            {
                return false;
            }

            Int32 days = (date - startDate.Date).Days;
            if (dayInterval == TalratixDayIntervalType.WEEKS)
                return (days / 7) % interval == 0;

            return days % interval == 0;
        }

        private TimeSpan GetRepeatStep()
        {
            if (!advancedEnabled || repeatValue <= 0)
                return TimeSpan.Zero;

            if (repeat == TalratixRepeatIntervalType.MINUTES)
                return TimeSpan.FromMinutes(repeatValue);
            if (repeat == TalratixRepeatIntervalType.HOURS)
                return TimeSpan.FromHours(repeatValue);

            return TimeSpan.Zero;
        }

        private void SetTimer()
        {
            ClearTimer();

            // A run already raised is never raised twice, even when a timer fires a little early.
            DateTime now = DateTime.Now;
            DateTime next = CalculateNextRunDate(lastRunDate > now ? lastRunDate : now);
            if (next == DateTime.MaxValue)
                return;

            // System.Timers.Timer takes at most Int32.MaxValue milliseconds; a later run re-arms.
            Double interval = (next - now).TotalMilliseconds;
            if (interval < 1)
                interval = 1;
            if (interval > Int32.MaxValue)
                interval = Int32.MaxValue;

            timerRunDate = next;
            timer = new Timer(interval);
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(OnTimerElapsed);
            timer.Start();
        }

        private void ClearTimer()
        {
            if (timer != null)
            {
                timer.Elapsed -= new ElapsedEventHandler(OnTimerElapsed);
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            lock (sync)
            {
                if (!running || sender != timer)
                    return;

                ClearTimer();

                // Woken before the run time (a wait longer than the timer allows): wait again.
                if ((timerRunDate - DateTime.Now).TotalSeconds > 1)
                {
                    SetTimer();
                    return;
                }

                lastRunDate = timerRunDate;
            }

            EventHandler handler = Elapsed;
            if (handler != null)
                handler(this, EventArgs.Empty);

            // The handler may have stopped and started the scheduler itself.
            lock (sync)
            {
                if (running && timer == null)
                    SetTimer();
            }
        }
    }
}
