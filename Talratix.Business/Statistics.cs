/*
 * Fills one statistics record from a transaction and passes it to a writer. WriteStatistic finds
 * the StatisticsCodes row for the stats type and proceeds only if there is one and the count or
 * amount is positive. Each field then goes through BuildField, which keeps the value only when
 * that row's column for it holds "Y" and otherwise stores '*' for text or 0 for numbers, so
 * switched-off dimensions fall into one shared bucket. The filled object itself goes to
 * StatsUnique when unique is set, else to StatsNormal, and the writer reads its properties. Every
 * call overwrites all the fields, so a writer sees the latest call's values.
 */
using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Statistics
    {
        /// <summary>
        /// Handed to each writer as its ConnectionString.
        /// </summary>
        string connectStringSTATS;
        /// <summary>
        /// Chooses StatsUnique over StatsNormal for every write.
        /// </summary>
        bool unique;
        /// <summary>
        /// Per-type settings: WriteStatistic calls FindRow on it before any BuildField call, and
        /// BuildField reads its column flags through GetColumnData.
        /// </summary>
        StatisticsCodes statisticsCodes;
        int statsType;
        string borType;
        string borGroup;
        string borClass;
        string borSuburb;
        string borWard;
        string borArea;
        string locationCode;
        string itemForm;
        string itemStatsCode;
        int year;
        int month;
        int day;
        int hour;
        DateTime date;
        int statsCount;
        decimal statsAmount;
        /// <summary>
        /// Set only by GetBorrowerAreaWardSuburb and otherwise keep their earlier value.
        /// </summary>
        string suburb;
        string ward;
        string area;

        /// <summary>
        /// ward, suburb and area start empty, so if they are never filled BuildField turns them
        /// into '*'.
        /// </summary>
        public Statistics(StatisticsCodes statisticsCodes, bool statsUnique, string connectStringSTATS)
        {
            this.unique = statsUnique;
            this.statisticsCodes = statisticsCodes;
            this.connectStringSTATS = connectStringSTATS;
            this.ward = string.Empty;
            this.suburb = string.Empty;
            this.area = string.Empty;
        }

        public int StatsType
        {
            get { return this.statsType; }
            set { this.statsType = value; }
        }

        public DateTime Date
        {
            get { return this.date; }
            set { this.date = value; }
        }

        public decimal StatsAmount
        {
            get { return this.statsAmount; }
            set { this.statsAmount = value; }
        }

        public int StatsCount
        {
            get { return this.statsCount; }
            set { this.statsCount = value; }
        }

        public int Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        public int Month
        {
            get { return this.month; }
            set { this.month = value; }
        }

        public int Day
        {
            get { return this.day; }
            set { this.day = value; }
        }

        public int Hour
        {
            get { return this.hour; }
            set { this.hour = value; }
        }

        /// <summary>
        /// This and the string setters below trim their value, so assigning null throws.
        /// </summary>
        public string BorType
        {
            get { return this.borType; }
            set { this.borType = value.Trim(); }
        }

        public string BorGroup
        {
            get { return this.borGroup; }
            set { this.borGroup = value.Trim(); }
        }

        public string BorClass
        {
            get { return this.borClass; }
            set { this.borClass = value.Trim(); }
        }

        public string BorSuburb
        {
            get { return this.borSuburb; }
            set { this.borSuburb = value.Trim(); }
        }

        public string BorWard
        {
            get { return this.borWard; }
            set { this.borWard = value.Trim(); }
        }

        public string BorArea
        {
            get { return this.borArea; }
            set { this.borArea = value.Trim(); }
        }

        public string LocationCode
        {
            get { return this.locationCode; }
            set { this.locationCode = value.Trim(); }
        }

        public string ItemForm
        {
            get { return this.itemForm; }
            set { this.itemForm = value.Trim(); }
        }

        public string ItemStatsCode
        {
            get { return this.itemStatsCode; }
            set { this.itemStatsCode = value.Trim(); }
        }

        /// <summary>
        /// Fields are assigned directly, bypassing the trimming setters, because BuildField trims
        /// strings itself. borrower must not be null once a write goes ahead.
        /// </summary>
        public void WriteStatistic(StatisticsCodes.StatsType statsType, string locationCode, string itemFormCode, string itemStatsCode, int statsCount, decimal statsAmount, Borrower borrower)
        {
            this.statsType = (int)statsType;
            // Now is read once so the date and the hour come from the same instant; date keeps
            // only the day part.
            DateTime dateTime = DateTime.Now;
            if (statisticsCodes.FindRow(Data._StatisticsCodes.ColumnNames.Type, this.statsType))
            {
                // A call with neither a positive count nor a positive amount writes nothing, and
                // so does a type with no StatisticsCodes row.
                if (statsCount > 0 || statsAmount > 0)
                {
                    // Must run before the suburb, ward and area fields below read the values it
                    // fills.
                    GetBorrowerAreaWardSuburb(borrower);
                    this.statsCount = BuildField(Data._StatisticsCodes.ColumnNames.Count, statsCount);
                    this.statsAmount = BuildField(Data._StatisticsCodes.ColumnNames.Money, statsAmount);
                    this.date = dateTime.Date;
                    this.year = BuildField(Data._StatisticsCodes.ColumnNames.Year, this.date.Year);
                    this.month = BuildField(Data._StatisticsCodes.ColumnNames.Month, this.date.Month);
                    this.day = BuildField(Data._StatisticsCodes.ColumnNames.Day, this.date.Day);
                    this.hour = BuildField(Data._StatisticsCodes.ColumnNames.Hour, dateTime.Hour);
                    this.borType = BuildField(Data._StatisticsCodes.ColumnNames.Borrower, borrower.TypeCode);
                    this.borGroup = BuildField(Data._StatisticsCodes.ColumnNames.Group, borrower.BorrowerGroupCode);
                    this.borClass = BuildField(Data._StatisticsCodes.ColumnNames.BorrowerClass, borrower.ClassCode);
                    this.borSuburb = BuildField(Data._StatisticsCodes.ColumnNames.Suburb, suburb);
                    this.borWard = BuildField(Data._StatisticsCodes.ColumnNames.Ward, ward);
                    this.borArea = BuildField(Data._StatisticsCodes.ColumnNames.AreaCode, area);
                    this.locationCode = BuildField(Data._StatisticsCodes.ColumnNames.Location, locationCode);
                    this.itemForm = BuildField(Data._StatisticsCodes.ColumnNames.Form, itemFormCode);
                    this.itemStatsCode = BuildField(Data._StatisticsCodes.ColumnNames.StockCode, itemStatsCode);
                    // The writer is given this object and reads the fields just set through its
                    // properties.
                    if (unique)
                        new StatsUnique(this) { ConnectionString = connectStringSTATS }.WriteStatistic();
                    else
                        new StatsNormal(this) { ConnectionString = connectStringSTATS }.WriteStatistic();
                }
            }
        }

        /// <summary>
        /// Same steps as the overload above, but all six borrower fields get empty strings, which
        /// BuildField stores as '*'.
        /// </summary>
        public void WriteStatistic(StatisticsCodes.StatsType statsType, string locationCode, string itemFormCode, string itemStatsCode, int statsCount, decimal statsAmount)
        {
            this.statsType = (int)statsType;
            DateTime dateTime = DateTime.Now;
            if (statisticsCodes.FindRow(Data._StatisticsCodes.ColumnNames.Type, this.statsType))
            {
                if (statsCount > 0 || statsAmount > 0)
                {
                    this.statsCount = BuildField(Data._StatisticsCodes.ColumnNames.Count, statsCount);
                    this.statsAmount = BuildField(Data._StatisticsCodes.ColumnNames.Money, statsAmount);
                    this.date = dateTime.Date;
                    this.year = BuildField(Data._StatisticsCodes.ColumnNames.Year, this.date.Year);
                    this.month = BuildField(Data._StatisticsCodes.ColumnNames.Month, this.date.Month);
                    this.day = BuildField(Data._StatisticsCodes.ColumnNames.Day, this.date.Day);
                    this.hour = BuildField(Data._StatisticsCodes.ColumnNames.Hour, dateTime.Hour);
                    this.borType = BuildField(Data._StatisticsCodes.ColumnNames.Borrower, String.Empty);
                    this.borGroup = BuildField(Data._StatisticsCodes.ColumnNames.Group, String.Empty);
                    this.borClass = BuildField(Data._StatisticsCodes.ColumnNames.BorrowerClass, String.Empty);
                    // Suburb, ward and area have no borrower to come from, so they are left blank.
                    this.borSuburb = BuildField(Data._StatisticsCodes.ColumnNames.Suburb, String.Empty);
                    this.borWard = BuildField(Data._StatisticsCodes.ColumnNames.Ward, String.Empty);
                    this.borArea = BuildField(Data._StatisticsCodes.ColumnNames.AreaCode, String.Empty);
                    this.locationCode = BuildField(Data._StatisticsCodes.ColumnNames.Location, locationCode);
                    this.itemForm = BuildField(Data._StatisticsCodes.ColumnNames.Form, itemFormCode);
                    this.itemStatsCode = BuildField(Data._StatisticsCodes.ColumnNames.StockCode, itemStatsCode);
                    if (unique)
                        new StatsUnique(this) { ConnectionString = connectStringSTATS }.WriteStatistic();
                    else
                        new StatsNormal(this) { ConnectionString = connectStringSTATS }.WriteStatistic();
                }
            }
        }

        /// <summary>
        /// With the column flag "Y", " NTH " gives "NTH"; with any other flag, or null or empty
        /// data, it gives "*". Whitespace-only data passes the empty test and is stored as "".
        /// </summary>
        private string BuildField(string colName, string data)
        {
            string field = "*";
            if (statisticsCodes.GetColumnData(colName) is string && statisticsCodes.GetColumnData(colName).ToString().Equals("Y") && data != null && !data.Equals(string.Empty))
                field = data.Trim();
            return field;
        }

        /// <summary>
        /// A flag that is not a string, such as a database null, counts as off. Zero or negative
        /// data also gives 0, so hour 0 is stored as 0 either way.
        /// </summary>
        private int BuildField(string colName, int data)
        {
            int field = 0;
            if (statisticsCodes.GetColumnData(colName) is string && statisticsCodes.GetColumnData(colName).ToString().Equals("Y") && data > 0)
                field = data;
            return field;
        }

        /// <summary>
        /// The same rule as the int overload, with 0.0m as the default.
        /// </summary>
        private decimal BuildField(string colName, decimal data)
        {
            decimal field = 0.0m;
            if (statisticsCodes.GetColumnData(colName) is string && statisticsCodes.GetColumnData(colName).ToString().Equals("Y") && data > 0)
                field = data;
            return field;
        }

        /// <summary>
        /// All three codes are read from borrower.Address1 together whenever any of the AreaCode,
        /// Suburb or Ward flags is "Y".
        /// </summary>
        private void GetBorrowerAreaWardSuburb(Borrower borrower)
        {
            if (statisticsCodes.AreaCode.Equals("Y") || 
                statisticsCodes.Suburb.Equals("Y") || 
                statisticsCodes.Ward.Equals("Y"))
            {
                BorrowerAddress borrowerAddress = new BorrowerAddress();
                borrowerAddress = borrower.Address1;
                ward = borrowerAddress.WardCode;
                suburb = borrowerAddress.SuburbCode;
                area = borrowerAddress.AreaCode;
            }
                
        }
    }
}
