using System;
using System.Collections.Generic;

using Talratix.Business;
using Talratix.Circulation.Parameters;
using Talratix.Data.Core;

namespace Talratix.Circulation
{
    /// <summary>
    /// Removes a reservation, with every row placed under its number: when the reserved item is
    /// issued to its borrower, or when the reservation is cancelled by borrower and item or by
    /// reservation number. The reserve counts of the items are brought up to date.
    /// </summary>
    public class ReserveDelete : CircCommon
    {
        private Reservation reservation;
        private int reserveCountForItem;


        /// <summary>
        /// Create a new instance of the ReserveDelete class
        /// </summary>
        /// <param name="circParams">The circulation rules as currently configured</param>
        public ReserveDelete(CircParams circParams)
            : base(circParams)
        {
            this.circParams = circParams;
            reservation = new Reservation();
            reservation.ConnectionString = this.circParams.ConnectStringLIB;
            reserveCountForItem = 0;
        }

        /// <summary>
        /// Create a new instance for the borrower and item loaded by an issue
        /// </summary>
        public ReserveDelete(CircParams circParams, Borrower borrower, Stockitem item)
            : this(circParams)
        {
            this.borrower = borrower;
            this.item = item;
        }

        /// <summary>
        /// The number of reservations left on the item after a delete
        /// </summary>
        public int ReserveCountForItem
        {
            get { return reserveCountForItem; }
        }


        /// <summary>
        /// Delete the reservation the borrower holds on the item being issued
        /// </summary>
        /// <returns>True if a reservation was deleted</returns>
        public bool ReserveDeleteForIssue()
        {
            int reserveId = 0;

            if (reservation.AlreadyReservedItem(borrower.Barcode, item.Barcode, out reserveId))
            {
                return DeleteReservation(reserveId, StatisticsCodes.StatsType.SatisfiedReserve, string.Empty);
            }

            return false;
        }

        /// <summary>
        /// Cancel a reservation by its number
        /// </summary>
        /// <param name="reservationNumber">The reservation number</param>
        /// <param name="message">Any message set on error</param>
        /// <returns>True if the reservation was cancelled</returns>
        public bool ReserveDeleteForCancel(int reservationNumber, out string message)
        {
            message = string.Empty;
            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            reservation.Clear();
            reservation.Where.Id.Value = reservationNumber;
            reservation.Where.Booking.Value = "N";

            if (!reservation.Query.Load())
            {
                message = GetMessage(CircMessage.Type.ReserveCancelInvalid, reservationNumber);
                return false;
            }

            // The borrower and the first item of the reservation are loaded for its history and
            // statistics.
            string loadMessage;
            borrower.LoadByBarcode(reservation.BorrowerBarcode, circParams.CheckDigits, out loadMessage);
            item.LoadByBarcode(reservation.StockitemBarcode, circParams.CheckDigits, out loadMessage);

            return DeleteReservation(reservationNumber, StatisticsCodes.StatsType.CancelledReserve, "Cancelled");
        }

        /// <summary>
        /// Cancel the reservation a borrower holds on an item
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="itemBarcode">The item barcode</param>
        /// <param name="message">Any message set on error</param>
        /// <returns>True if the reservation was cancelled</returns>
        public bool ReserveDeleteForCancel(string borrowerBarcode, string itemBarcode, out string message)
        {
            message = string.Empty;
            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            int reserveId = 0;

            if (!borrower.LoadByBarcode(borrowerBarcode, circParams.CheckDigits, out message))
            {
                message = GetMessage(CircMessage.Type.ReserveCancelInvalid, borrowerBarcode);
                return false;
            }

            if (!item.LoadByBarcode(itemBarcode, circParams.CheckDigits, out message))
            {
                message = GetMessage(CircMessage.Type.ItemInvalid, itemBarcode);
                return false;
            }

            if (!reservation.AlreadyReservedItem(borrowerBarcode, itemBarcode, out reserveId))
            {
                message = GetMessage(CircMessage.Type.ReserveCancelInvalid, borrowerBarcode);
                return false;
            }

            return DeleteReservation(reserveId, StatisticsCodes.StatsType.CancelledReserve, "Cancelled");
        }

        #region Private Methods

        /// <summary>
        /// Delete every row of the reservation, recount the reservations of each item it named,
        /// remove the reserve memos of the borrower for those items and write the statistic; a
        /// non-empty comment also writes item history.
        /// </summary>
        private bool DeleteReservation(int reserveId, StatisticsCodes.StatsType statsType, string comment)
        {
            Reservation reserveRows = new Reservation();
            reserveRows.ConnectionString = circParams.ConnectStringLIB;

            reserveRows.Where.Id.Value = reserveId;
            reserveRows.Where.Booking.Value = "N";

            if (!reserveRows.Query.Load())
            {
                return false;
            }

            List<string> barcodes = new List<string>();
            string borrowerBarcode = reserveRows.BorrowerBarcode;

            do
            {
                barcodes.Add(reserveRows.StockitemBarcode);
            } while (reserveRows.MoveNext());

            Stockitem copy = new Stockitem();
            copy.ConnectionString = circParams.ConnectStringLIB;

            BorrowerMemos memos = new BorrowerMemos();
            memos.ConnectionString = circParams.ConnectStringLIB;

            try
            {
                reserveRows.DeleteAll();
                reserveRows.Save();
                reserveRows.Commit();

                foreach (string barcode in barcodes)
                {
                    int count = reservation.GetReserveCountItem(barcode);

                    // An issue also sets the count on its own item from ReserveCountForItem.
                    if (barcode.Equals(item.Barcode))
                    {
                        reserveCountForItem = count;
                    }

                    copy.Clear();
                    copy.Where.Barcode.Value = barcode;
                    if (copy.Query.Load())
                    {
                        copy.IsReserved = count;
                        copy.Save();
                        copy.Commit();
                    }

                    memos.Clear();
                    memos.Where.BorrowerBarcode.Value = borrowerBarcode;
                    memos.Where.StockitemBarcode.Value = barcode;
                    // The quotes are part of the In list value.
                    memos.Where.Type.Value = "'RESGET','RESRET'";
                    memos.Where.Type.Operator = WhereParameter.OperatorType.In;
                    if (memos.Query.Load())
                    {
                        memos.DeleteAll();
                        memos.Save();
                        memos.Commit();
                    }

                    if (!string.IsNullOrEmpty(comment))
                    {
                        WriteStockHistory("RESCANCEL", barcode, reserveId, comment + " at " + circParams.LoginLocation + " by " + circParams.UserLogin);
                    }
                }

                if (!string.IsNullOrEmpty(comment))
                {
                    stkHistory.Save();
                    stkHistory.Commit();
                }
            }
            catch
            {
                reserveRows.Rollback();
                copy.Rollback();
                memos.Rollback();
                stkHistory.Rollback();
                throw;
            }

            if (borrower.RowCount.Equals(1) && circParams.GetBorrowerType(borrower.TypeCode) && circParams.BorrowerTypeParam.KeepStatistics)
            {
                WriteStatistics(statsType);
            }

            return true;
        }

        #endregion Private Methods
    }
}
