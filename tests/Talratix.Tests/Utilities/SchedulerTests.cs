/*
 * Checks Scheduler.CalculateNextRunDate for daily, weekly and advanced repeating schedules. Each
 * test builds a scheduler through NewScheduler, passes a "now", and expects the next run strictly
 * after it and never before StartDate.
 */
using System;
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.Utilities
{
    public class SchedulerTests
    {
        private static Scheduler NewScheduler(TalratixFrequencyType frequency, TalratixDayType day)
        {
            Scheduler scheduler = new Scheduler();
            scheduler.Enabled = true;
            scheduler.Frequency = frequency;
            scheduler.Day = day;
            scheduler.StartDate = new DateTime(2024, 3, 1);
            // Only the time of day of Time is used: every expected result falls on the run day at
            // 09:30 or on a repeat after it.
            scheduler.Time = new DateTime(2010, 8, 6, 9, 30, 0);
            return scheduler;
        }

        [Fact]
        public void DailyRunsAtTheTimeToday()
        {
            Scheduler scheduler = NewScheduler(TalratixFrequencyType.DAILY, TalratixDayType.EVERYDAY);

            Assert.Equal(new DateTime(2024, 3, 6, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 6, 8, 0, 0)));
            // A now equal to the run time is not itself the next run, so the result moves to the
            // following day.
            Assert.Equal(new DateTime(2024, 3, 7, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 6, 9, 30, 0)));
            // Nothing runs before the start date.
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 1, 10, 12, 0, 0)));
        }

        [Fact]
        public void WeeklyRunsOnItsDay()
        {
            Scheduler scheduler = NewScheduler(TalratixFrequencyType.WEEKLY, TalratixDayType.MONDAY);

            // Wednesday 6 March 2024 -> Monday 11 March.
            Assert.Equal(new DateTime(2024, 3, 11, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 6, 12, 0, 0)));
        }

        [Fact]
        public void AdvancedScheduleRepeatsWithinTheRunDaysOnly()
        {
            Scheduler scheduler = NewScheduler(TalratixFrequencyType.DAILY, TalratixDayType.EVERYDAY);
            // With a 2-day interval counted from the start day, the run days are the start day,
            // two days later, and so on. Within a run day, runs repeat every 15 minutes from
            // 09:30.
            scheduler.AdvancedEnabled = true;
            scheduler.DayInterval = TalratixDayIntervalType.DAYS;
            scheduler.DayIntervalValue = 2;
            scheduler.Repeat = TalratixRepeatIntervalType.MINUTES;
            scheduler.RepeatValue = 15;

            // 1 March is a run day: every 15 minutes from 09:30 until midnight.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 15, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 1, 10, 7, 0)));
            // 10:07 falls between the 10:00 and 10:15 repeats, which gives 10:15. A now exactly on
            // the 10:15 repeat gives the next one, 10:30.
            Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 1, 10, 15, 0)));
            // After the last repeat of the day the next run day, 3 March, starts again at 09:30.
            Assert.Equal(new DateTime(2024, 3, 3, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 1, 23, 50, 0)));

            // Without AdvancedEnabled there is no repeat and no interval.
            scheduler.AdvancedEnabled = false;
            // The same now then gives the next calendar day at 09:30, because the plain daily
            // schedule uses neither DayIntervalValue nor RepeatValue.
            Assert.Equal(new DateTime(2024, 3, 2, 9, 30, 0), scheduler.CalculateNextRunDate(new DateTime(2024, 3, 1, 10, 7, 0)));
        }
    }
}
