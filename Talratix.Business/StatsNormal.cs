/*
 * Writes one statistics record, adding into an existing row with the same key when there is one.
 * WriteStatistic filters on every key field from the Statistics object. A single match gets the
 * new count and amount added to it; several matches are folded into one new row carrying their
 * combined totals; no match inserts a new row. Save and Commit follow, and if either throws,
 * Rollback is called and the exception is not rethrown. The parameterless constructor leaves
 * statistics null, so WriteStatistic needs the other constructor.
 */
using Talratix.Utilities;
using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class StatsNormal : _StatsNormal
    {
        /// <summary>
        /// Source of all keys and values; set only by the one-argument constructor.
        /// </summary>
        Statistics statistics;

        public StatsNormal()
        {
        }

        public StatsNormal(Statistics statistics)
        {
            this.statistics = statistics;
        }

        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }

        public void WriteStatistic()
        {
            this.Clear();
            // Running totals start from the new values, so in the merge case each matched row's
            // Count and Amount is added on top.
            int count = statistics.StatsCount;
            decimal amount = statistics.StatsAmount;
            this.Where.Type.Value = statistics.StatsType;
            this.Where.Year.Value = statistics.Year;
            this.Where.Month.Value = statistics.Month;
            this.Where.Day.Value = statistics.Day;
            this.Where.Hour.Value = statistics.Hour;
            this.Where.BorrowerType.Value = statistics.BorType;
            this.Where.BorrowerGroup.Value = statistics.BorGroup;
            this.Where.BorrowerClass.Value = statistics.BorClass;
            this.Where.BorrowerSuburbCode.Value = statistics.BorSuburb;
            this.Where.BorrowerWardCode.Value = statistics.BorWard;
            this.Where.BorrowerAreaCode.Value = statistics.BorArea;
            this.Where.LocationCode.Value = statistics.LocationCode;
            this.Where.StockFormCode.Value = statistics.ItemForm;
            this.Where.StockStatsCode.Value = statistics.ItemStatsCode;

            if (this.Query.Load())
            {
                // Example: a new count of 1 and matched rows holding 3 and 4 give one inserted row
                // with count 8.
                if (this.RowCount > 1)
                {
                    bool first = true;
                    do
                    {
                        count += (int)Count;
                        amount += (decimal)Amount;

                        if (first)
                        {
                            // Only the first row is deleted here: the delete matches on the whole
                            // key, so it removes every row that shares it.
                            this.DeleteRow();
                            first = false;
                        }
                    } while (this.MoveNext());
                    // The new row is added beside the pending delete, so both are saved together.
                    this.InsertStatistic(count, amount);
                }
                else
                {
                    // A lone match has the new values added in place only when positive; for
                    // example, count 0 with amount 2.50 changes only Amount. Statistics can pass 0
                    // for both when its Count and Money flags are off, leaving the row as it was.
                    if (count > 0)
                        Count += count;
                    if (amount > 0)
                        Amount += amount;
                }
            }
            else
                this.InsertStatistic(count, amount);

            // Save writes whichever update, delete or insert is pending; WriteStatistic returns
            // normally whether or not it succeeded.
            try
            {
                this.Save();
                this.Commit();
            }
            catch
            {
                this.Rollback();
            }
        }

        /// <summary>
        /// AddNew starts a row that takes every key field from statistics and the given totals
        /// instead of the per-call values.
        /// </summary>
        private void InsertStatistic(int count, decimal amount)
        {
            this.AddNew();
            this.Type      = statistics.StatsType;
            this.Count     = count;
            this.Amount    = amount;
            this.Date      = statistics.Date;
            this.Year      = statistics.Year;
            this.Month     = statistics.Month;
            this.Day       = statistics.Day;
            this.Hour      = statistics.Hour;
            this.BorrowerType = statistics.BorType;
            this.BorrowerGroup = statistics.BorGroup;
            this.BorrowerClass = statistics.BorClass;
            this.BorrowerSuburbCode = statistics.BorSuburb;
            this.BorrowerWardCode = statistics.BorWard;
            this.BorrowerAreaCode = statistics.BorArea;
            this.LocationCode = statistics.LocationCode;
            this.StockFormCode = statistics.ItemForm;
            this.StockStatsCode = statistics.ItemStatsCode;
        }
    }
}
