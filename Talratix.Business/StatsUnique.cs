/*
 * Adds a Statistics sample into a summary row identified by a key string built from its type, date
 * parts, location, borrower codes and item codes. WriteStatistic loads the rows with that key:
 * with none it inserts a new row, with one it adds to that row, and with several it merges them
 * into a single new row. Changes are saved and committed at the end, and a failure rolls back
 * without rethrowing. The parameterless constructor leaves statistics null, so WriteStatistic
 * needs the other constructor.
 */
using System;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Utilities;

namespace Talratix.Business
{
    public class StatsUnique : _StatsUnique
    {
        #region Fields
        /// <summary>
        /// Source of the count, amount and key parts; only the second constructor sets it.
        /// </summary>
        private Statistics statistics;
        #endregion Fields

        #region Constructors
        public StatsUnique():base()
        {
        }

        public StatsUnique(Statistics statistics):base()
        {
            this.statistics = statistics;
        }
        #endregion Constructors

        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        public void WriteStatistic()
        {
            Clear();
            int count = statistics.StatsCount;
            decimal amount = statistics.StatsAmount;
            // Each part is prefixed and unpadded, for example month 3 gives " DM:3".
            string unique = BuildUnique();
            Where.Unique.Value = unique;
            if (Query.Load())
            {
                //update stats
                if (RowCount > 1)
                {
                    // When duplicates exist, all their totals are summed, the rows are deleted, and
                    // one merged row is inserted. Example: rows of 2 and 3 plus a new count of 1
                    // give a single row of 6.
                    bool first = true;
                    do
                    {
                        count += Count.Value;
                        amount += Amount.Value;
                        if (first)
                        {
                            // The delete matches on the unique key, so it removes every row that
                            // shares it.
                            DeleteRow();
                            first = false;
                        }
                    } while (MoveNext());

                    InsertStatistic(count, amount, unique);
                }
                else
                {
                    // With a single match, only a positive count or amount is added; zero or
                    // negative values leave the row unchanged.
                    if (count > 0)
                    {
                        Count = Count + count;
                    }

                    if (amount > 0)
                    {
                        Amount = Amount + amount;
                    }
                }
            }
            else
            {
                //insert stats
                InsertStatistic(count, amount, unique);
            }

            try
            {
                // One Save writes whichever pending change was made above: the delete plus insert,
                // the insert, or the update.
                Save();
                Commit();
            }
            catch
            {
                Rollback();
            }
        }

        private string BuildUnique()
        {
            // A null code part concatenates as empty, so null and empty codes give the same key.
            return "TY:" + statistics.StatsType.ToString()
            + " DY:" + statistics.Year.ToString()
            + " DM:" + statistics.Month.ToString()
            + " DD:" + statistics.Day.ToString()
            + " DH:" + statistics.Hour.ToString()
            + " LL:" + statistics.LocationCode
            + " BT:" + statistics.BorType
            + " BG:" + statistics.BorGroup
            + " BC:" + statistics.BorClass
            + " BS:" + statistics.BorSuburb
            + " BW:" + statistics.BorWard
            + " BA:" + statistics.BorArea
            + " SF:" + statistics.ItemForm
            + " SC:" + statistics.ItemStatsCode;
        }

        private void InsertStatistic(int count, decimal amount, string unique)
        {
            // The new row is added beside the pending delete, so both are saved together.
            AddNew();
            Type = statistics.StatsType;
            Count = count;
            Amount = amount;
            Unique = unique;
            Date = statistics.Date;
            Year = statistics.Year;
            Month = statistics.Month;
            Day = statistics.Day;
            Hour = statistics.Hour;
            BorrowerType = statistics.BorType;
            BorrowerGroup = statistics.BorGroup;
            BorrowerClass = statistics.BorClass;
            BorrowerSuburbCode = statistics.BorSuburb;
            BorrowerWardCode = statistics.BorWard;
            BorrowerAreaCode = statistics.BorArea;
            LocationCode = statistics.LocationCode;
            StockFormCode = statistics.ItemForm;
            StockStatsCode = statistics.ItemStatsCode;
        }
    }
}
