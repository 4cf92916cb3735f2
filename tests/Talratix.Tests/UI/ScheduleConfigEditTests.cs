/*
 * Checks that schedule values set in ScheduleConfigEdit survive a round trip through a saved
 * configuration file. The first test copies the editor's properties into the SRU Pusher schedule
 * of a Config and saves it with SaveRemote. It loads the file into a new Config with LoadRemote,
 * copies the values into a second editor and compares them. The second test checks that the Repeat
 * property accepts its default value back after being set to another value.
 */
using System;
using System.IO;
using Talratix.Configuration;
using Talratix.Controls;
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.UI
{
    public class ScheduleConfigEditTests
    {
        [Fact]
        public void ScheduleSavedFromTheEditorLoadsBackIntoIt()
        {
            // The temporary file is deleted in finally, so a failed assertion does not leave it
            // behind.
            string path = Path.GetTempFileName();
            try
            {
                using (ScheduleConfigEdit edit = new ScheduleConfigEdit())
                using (ScheduleConfigEdit reloaded = new ScheduleConfigEdit())
                {
                    // Each value differs from a fresh editor's default, so one that is not carried
                    // through would show up as a mismatch.
                    edit.AdvancedEnabled = true;
                    edit.ScheduleEnabled = false;
                    edit.Frequency = TalratixFrequencyType.WEEKLY;
                    edit.Day = TalratixDayType.FRIDAY;
                    edit.StartDate = new DateTime(2011, 3, 4);
                    edit.Time = new DateTime(2011, 3, 4, 22, 15, 0);
                    edit.DayInterval = TalratixDayIntervalType.WEEKS;
                    edit.DayIntervalValue = 3;
                    edit.Repeat = TalratixRepeatIntervalType.HOURS;
                    edit.RepeatValue = 2;

                    // As DalroVex saves the SRU Pusher tab and opens the file again.
                    Config config = new Config();
                    Schedule schedule = config.SruPusherConfiguration.Schedule;
                    schedule.AdvancedEnabled = edit.AdvancedEnabled;
                    schedule.Enabled = edit.ScheduleEnabled;
                    schedule.Frequency = edit.Frequency;
                    schedule.Day = edit.Day;
                    schedule.StartDate = edit.StartDate;
                    schedule.Time = edit.Time;
                    schedule.DayInterval = edit.DayInterval;
                    schedule.DayIntervalValue = edit.DayIntervalValue;
                    schedule.Repeat = edit.Repeat;
                    schedule.RepeatValue = edit.RepeatValue;
                    // The values pass through the file; loaded starts from an empty Config and
                    // sees only what SaveRemote wrote.
                    config.SaveRemote(path);

                    Config loaded = new Config();
                    // A false result here means the file could not be read back as a
                    // configuration.
                    Assert.True(loaded.LoadRemote(path));
                    Schedule read = loaded.SruPusherConfiguration.Schedule;
                    // AdvancedEnabled is not copied into the second editor; it is checked on the
                    // loaded schedule at the assertions instead.
                    reloaded.ScheduleEnabled = read.Enabled;
                    reloaded.Frequency = read.Frequency;
                    reloaded.Day = read.Day;
                    reloaded.StartDate = read.StartDate;
                    reloaded.Time = read.Time;
                    reloaded.DayInterval = read.DayInterval;
                    reloaded.DayIntervalValue = read.DayIntervalValue;
                    reloaded.Repeat = read.Repeat;
                    reloaded.RepeatValue = read.RepeatValue;

                    Assert.True(read.AdvancedEnabled);
                    Assert.False(reloaded.ScheduleEnabled);
                    Assert.Equal(TalratixFrequencyType.WEEKLY, reloaded.Frequency);
                    Assert.Equal(TalratixDayType.FRIDAY, reloaded.Day);
                    // Only the date part of StartDate and the time of day of Time are compared, so
                    // the other part of each value may change on the way through.
                    Assert.Equal(new DateTime(2011, 3, 4), reloaded.StartDate.Date);
                    Assert.Equal(new TimeSpan(22, 15, 0), reloaded.Time.TimeOfDay);
                    Assert.Equal(TalratixDayIntervalType.WEEKS, reloaded.DayInterval);
                    Assert.Equal(3, reloaded.DayIntervalValue);
                    Assert.Equal(TalratixRepeatIntervalType.HOURS, reloaded.Repeat);
                    Assert.Equal(2, reloaded.RepeatValue);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RepeatWithNoNamedValueStaysNoRepeat()
        {
            using (ScheduleConfigEdit edit = new ScheduleConfigEdit())
            {
                edit.Repeat = TalratixRepeatIntervalType.MINUTES;
                // Setting the default after MINUTES must take effect, not be ignored and leave
                // MINUTES in place.
                edit.Repeat = default(TalratixRepeatIntervalType);

                Assert.Equal(default(TalratixRepeatIntervalType), edit.Repeat);
            }
        }
    }
}
