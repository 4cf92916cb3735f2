/*
 * Runs reservation and booking queries by borrower or stock item barcode, all on this one object.
 * Each query method first calls Clear, so where, aggregate and custom-select settings from an
 * earlier query cannot leak in, and its results stay loaded until the next call replaces them.
 * Booking 'N' selects reservations and 'Y' selects bookings. ReserveCountItem chains
 * GetReserveCountItem with a maximum-priority query to give a new reservation its count and queue
 * position.
 */
using Talratix.Utilities;
using System;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Reservation : _Reservation
    {
        #region Public Methods
        /// <summary>
        /// Custom select columns are cleared too, because ReserveCountBorrower adds one that would
        /// otherwise narrow later loads.
        /// </summary>
        public void Clear()
        {
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.Query.ClearCustomSelectColumns();
            this.FlushData();
        }

        /// <summary>
        /// Selecting only distinct Id values yields one row per reservation, so the RowCount of
        /// that result is the count returned.
        /// </summary>
        public int ReserveCountBorrower(string borrowerBarcode)
        {
            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            this.Where.Booking.Value = "N";
            this.Query.AddCustomSelectColumn(Data._Reservation.ColumnNames.Id);
            this.Query.Distinct = true;
            this.Query.Load();

            return this.RowCount;
        }

        public bool ReserveItemsBorrower(string borrowerBarcode)
        {
            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            this.Where.Booking.Value = "N";
            this.Query.AddOrderBy(Data._Reservation.ColumnNames.Date, WhereParameter.DirectionType.ASC);
            return this.Query.Load();
        }

        public bool BookingsBorrower(string borrowerBarcode)
        {
            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            this.Where.Booking.Value = "Y";
            this.Query.AddOrderBy(Data._Reservation.ColumnNames.Date, WhereParameter.DirectionType.ASC);
            return this.Query.Load();
        }

        /// <summary>
        /// reserveId is the Id of the loaded match; it stays 0, with false returned, when the
        /// borrower holds no reservation for the item.
        /// </summary>
        public bool AlreadyReservedItem(string borrowerBarcode, string itemBarcode, out int reserveId)
        {
            reserveId = 0;

            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            this.Where.StockitemBarcode.Value = itemBarcode;
            this.Where.Booking.Value = "N";

            if (this.Query.Load())
            {
                reserveId = this.Id.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// resTimes is 1 plus the existing count, and resPriority is 5 plus the current highest
        /// Priority. For example, 3 reservations topping out at 7 give resTimes 4 and resPriority
        /// 12. GetReserveCountItem runs before the second Clear because it clears and loads the
        /// object itself. If the max query loads nothing, resPriority stays 5.
        /// </summary>
        public void ReserveCountItem(string itemBarcode, out int resPriority, out int resTimes)
        {
            resPriority = 5;
            resTimes = 1;

            // get the amount of reservations already made for the item
            resTimes += GetReserveCountItem(itemBarcode);

            // find out the maximum priority value and increment it
            // so that the reservation is at the lowest priority 
            Clear();
            this.Where.StockitemBarcode.Value = itemBarcode;
            this.Where.Booking.Value = "N";
            this.Aggregate.Priority.Function = AggregateParameter.FunctionType.Max;
            this.Aggregate.Priority.Alias = "MaxPriority";

            if (this.Query.Load())
                resPriority += Convert.ToInt16(this.GetColumnData("MaxPriority"));
        }

        /// <summary>
        /// Rows are ordered by ascending Priority, so the first row is the head of the queue. The
        /// result is true whenever the item has any reservation; reserveId is set only when that
        /// first row belongs to borrowerBarcode, and otherwise stays 0.
        /// </summary>
        public bool CheckTopReserve(string borrowerBarcode, string itemBarcode, out int reserveId)
        {
            reserveId = 0;

            Clear();
            this.Where.StockitemBarcode.Value = itemBarcode;
            this.Where.Booking.Value = "N";
            this.Query.AddOrderBy(Data._Reservation.ColumnNames.Priority, WhereParameter.DirectionType.ASC);
            
            if (this.Query.Load())
            {
                if (this.BorrowerBarcode.Equals(borrowerBarcode))
                    reserveId = this.Id.Value;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Counts matching rows over Priority under the alias CountPriority, returning 0 when the
        /// load fails.
        /// </summary>
        public int GetReserveCountItem(string itemBarcode)
        {
            Clear();
            this.Where.StockitemBarcode.Value = itemBarcode;
            this.Where.Booking.Value = "N";
            this.Aggregate.Priority.Function = AggregateParameter.FunctionType.Count;
            this.Aggregate.Priority.Alias = "CountPriority";

            if (this.Query.Load())
                return Convert.ToInt16(this.GetColumnData("CountPriority"));

            return 0;
        }

        #endregion

        public Reservation()
        {
        }
    }
}
