using System;

namespace Talratix.Utilities
{
    /// <summary>
    /// How often a schedule runs.
    /// </summary>
    public enum TalratixFrequencyType
    {
        DAILY,
        WEEKLY
    }

    /// <summary>
    /// The day a schedule runs on: every day, or one day of the week.
    /// </summary>
    public enum TalratixDayType
    {
        EVERYDAY,
        SUNDAY,
        MONDAY,
        TUESDAY,
        WEDNESDAY,
        THURSDAY,
        FRIDAY,
        SATURDAY
    }

    /// <summary>
    /// The unit of the advanced "every N" day interval.
    /// </summary>
    public enum TalratixDayIntervalType
    {
        DAYS,
        WEEKS
    }

    /// <summary>
    /// The unit of the advanced repeat within a run day; the default (0) is no repeat.
    /// </summary>
    public enum TalratixRepeatIntervalType
    {
        MINUTES = 1,
        HOURS = 2
    }
}
