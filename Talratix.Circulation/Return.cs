using System;

using Talratix.Business;
using Talratix.Circulation.Parameters;

namespace Talratix.Circulation
{
    /// <summary>
    /// Checks an item in: the loan is discharged, an overdue fine is charged by the borrower's
    /// loan rules, history and statistics are written and a reservation waiting for the item is
    /// reported. Item and Borrower hold the item returned and the borrower it was on loan to.
    /// </summary>
    public class Return : CircCommon
    {
        private decimal fine;


        /// <summary>
        /// Create a new instance of the Return class
        /// </summary>
        /// <param name="circParams">The circulation rules as currently configured</param>
        public Return(CircParams circParams)
            : base(circParams)
        {
            this.circParams = circParams;
            fine = 0.00M;
        }

        /// <summary>
        /// Return an item
        /// </summary>
        /// <param name="itemBarcode">The item barcode to return</param>
        /// <param name="removeOverdue">True when no overdue fine is to be charged</param>
        /// <param name="returnDate">The date the item came back; null for now</param>
        /// <param name="onLoan">True when the item was on loan</param>
        /// <param name="onReserve">True when a reservation waits for the item</param>
        /// <param name="message">Any message set on error, fine or routing</param>
        /// <returns>True if the item was returned</returns>
        public bool ProcessReturn(string itemBarcode, bool removeOverdue, DateTime? returnDate,
            out bool onLoan, out bool onReserve, out string message)
        {
            message   = string.Empty;
            onLoan    = false;
            onReserve = false;
            fine      = 0.00M;

            circMessageType.MessageType = CircMessage.Type.Ok;
            circMessageType.Message     = string.Empty;

            // The borrower of an earlier return on this instance must not be taken for this one.
            borrower.Clear();

            if (!item.LoadByBarcode(itemBarcode, circParams.CheckDigits, out message))
            {
                message = GetMessage(CircMessage.Type.ItemInvalid, itemBarcode);
                return false;
            }

            // An item of another library group comes back here only when this group allows it.
            if (!circParams.AllowNonGroupReturn && !circParams.GetGroup(item.PermanentLocationCode).Equals(circParams.CurrentGroup))
            {
                message = GetMessage(CircMessage.Type.ItemGroupRestrict, "returned");
                return false;
            }

            DateTime inDate   = returnDate ?? DateTime.Now;
            string   fineText = string.Empty;
            bool     borrowerType = false;

            // An item on loan carries the borrower's barcode; a free item carries its own.
            if (item.IsOnLoan.Equals("Y") && !item.BorrowerBarcode.Equals(item.Barcode))
            {
                onLoan = true;

                string borrowerMessage;
                if (borrower.LoadByBarcode(item.BorrowerBarcode, circParams.CheckDigits, out borrowerMessage))
                {
                    borrowerType = circParams.GetBorrowerType(borrower.TypeCode);

                    if (borrowerType && !removeOverdue && circParams.FinesReturnsYes)
                    {
                        fine = GetFine(inDate, out fineText);
                    }
                }
            }

            int reserveId = GetWaitingReserve();
            onReserve = reserveId > 0;

            ReturnItem(reserveId, fineText);

            // The fine is added only after the item rows are committed, as a renewal does.
            if (fine > 0)
            {
                InsertCharge("LATEFINE", fine, "Returned Item was overdue by " + fineText);

                message = GetMessage(CircMessage.Type.ItemReturnOverdueFine, fine);
            }

            if (borrowerType)
            {
                if (circParams.BorrowerTypeParam.KeepHistory)
                {
                    WriteBorrowerHistory(borrower.Barcode, item.Barcode);
                }

                if (circParams.BorrowerTypeParam.KeepStatistics)
                {
                    WriteStatistics();
                }
            }

            if (borrower.RowCount.Equals(1))
            {
                UpdateBorrowerLastActive(borrower.Barcode);
            }

            if (onReserve)
            {
                HoldReserve();
            }
            else
            {
                // An item that belongs elsewhere is reported so that it can be sent home.
                if (!item.PermanentLocationCode.Equals(circParams.LoginLocation) && !circParams.NoMessageReturnsLoc)
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        message = GetMessage(CircMessage.Type.ItemReturnSubsidiary, item.PermanentLocationCode);
                    }
                    else
                    {
                        message += " - " + GetMessage(CircMessage.Type.ItemReturnSubsidiary, item.PermanentLocationCode);
                    }
                }
            }

            return true;
        }

        #region Private Methods

        /// <summary>
        /// The fine the borrower's rules set for the item, from its due date and time to the
        /// return date; none when no rule for the item is found.
        /// </summary>
        private decimal GetFine(DateTime inDate, out string fineText)
        {
            fineText = string.Empty;

            DateTime? dueDate = item.IssueDue ?? item.DateDue;
            bool rule;

            if (dueDate == null || inDate <= dueDate.Value)
            {
                return 0.00M;
            }

            // The rule comes from the loan type when the item has one, else from its stats or form
            // code, the same choice that issued it.
            if (string.IsNullOrEmpty(item.LoanType))
            {
                rule = circParams.GetBorrowerTypeItem(circParams.LoanbyItemStats ? item.StatsCode : item.FormCode, circParams.LoginLocation);
            }
            else
            {
                rule = circParams.GetBorrowerTypeLoan(item.LoanType, circParams.LoginLocation);
            }

            if (rule)
            {
                return circParams.GetFineAmount(inDate, dueDate.Value, circParams.LoginLocation, out fineText);
            }

            return 0.00M;
        }

        /// <summary>
        /// The number of the reservation at the head of the item's queue, or 0 when none waits.
        /// </summary>
        private int GetWaitingReserve()
        {
            Reservation reservation = new Reservation();
            reservation.ConnectionString = circParams.ConnectStringLIB;

            int topReserve = 0;

            // An empty borrower barcode matches nobody, so only the existence of a queue is asked.
            if (reservation.CheckTopReserve(string.Empty, item.Barcode, out topReserve))
            {
                return reservation.Id.Value;
            }

            return 0;
        }

        /// <summary>
        /// Discharge the item, with all items sharing its related id, at the login location
        /// </summary>
        private void ReturnItem(int reserveId, string fineText)
        {
            string stockComment;

            Stockitem specialItem = new Stockitem();
            specialItem.ConnectionString = circParams.ConnectStringLIB;

            try
            {
                // A lone item, whose Id equals its RelatedId, is updated in place; otherwise all
                // related rows are loaded and returned together.
                if (item.Id.Equals(item.RelatedId))
                {
                    specialItem = item;
                }
                else
                {
                    specialItem.Where.RelatedId.Value = item.RelatedId;
                    specialItem.Query.Load();
                }

                stockComment = "Returned at " + circParams.LoginLocation + " by " + circParams.UserLogin;

                if (borrower.RowCount.Equals(1))
                {
                    stockComment += " from " + GetBorrowerName();
                }

                if (fine > 0)
                {
                    stockComment += " Overdue: " + fineText;
                }

                do
                {
                    specialItem.IsOnLoan          = "N";
                    specialItem.BorrowerBarcode   = specialItem.Barcode;
                    specialItem.BorrowerName      = string.Empty;
                    specialItem.DateDue           = null;
                    specialItem.IssueDue          = null;
                    specialItem.LastActiveDate    = DateTime.Now;

                    // The item is now where it was returned.
                    specialItem.TemporaryLocationCode = circParams.LoginLocation;

                    // A process code marked for removal on return is cleared.
                    if (!string.IsNullOrEmpty(specialItem.ProcessCode) && circParams.GetProcessCode(specialItem.ProcessCode) &&
                        circParams.ItemProcessCodes.RemoveOnReturn.Equals("Y"))
                    {
                        specialItem.ProcessCode = string.Empty;
                    }

                    if (circParams.CheckStockTake(specialItem.Key1, specialItem.Key2, specialItem.Key3, specialItem.Key4, specialItem.Key5, specialItem.Key6))
                    {
                        specialItem.LastStockTake = DateTime.Now;
                        UpdateStocktake(circParams.StockTakeID);
                    }

                    WriteStockHistory("RETURN", specialItem.Barcode, reserveId, stockComment);

                } while (specialItem.MoveNext());

                specialItem.Save();
                specialItem.Commit();

                stkHistory.Save();
                stkHistory.Commit();
            }
            catch
            {
                specialItem.Rollback();
                stkHistory.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The reservation at the head of the queue is met: it waits for collection for the keep
        /// period, moved by the calendar onto an open day, and its borrower may be sent a memo.
        /// </summary>
        private void HoldReserve()
        {
            Reservation reservation = new Reservation();
            reservation.ConnectionString = circParams.ConnectStringLIB;

            int topReserve = 0;

            try
            {
                if (reservation.CheckTopReserve(string.Empty, item.Barcode, out topReserve))
                {
                    reservation.Status = ReservationStatus.RETURN.ToString();
                    reservation.ReserveExpiryDate = circParams.LocationCalendar.CheckDaysOpen(DateTime.Now.AddDays(circParams.KeepReserveDays), 1);

                    reservation.Save();
                    reservation.Commit();
                }
            }
            catch
            {
                reservation.Rollback();
                throw;
            }

            if (circParams.MemoBorReserveReturn)
            {
                Borrower reserveBorrower = new Borrower();
                reserveBorrower.ConnectionString = circParams.ConnectStringLIB;

                string borrowerMessage;
                if (reserveBorrower.LoadByBarcode(reservation.BorrowerBarcode, circParams.CheckDigits, out borrowerMessage))
                {
                    InsertBorrowerMemo(reserveBorrower.Id, reserveBorrower.Barcode, item.Barcode, "RESRET",
                        "Reserved item " + item.Barcode + " returned, collect at " + reservation.CollectionLocationCode);
                }
            }
        }

        /// <summary>
        /// Write a statistics record for a return, and a foreign return when the item belongs to
        /// another location
        /// </summary>
        private void WriteStatistics()
        {
            WriteStatistics(StatisticsCodes.StatsType.Return);

            if (item.PermanentLocationCode != circParams.LoginLocation)
            {
                WriteStatistics(StatisticsCodes.StatsType.ForeignReturn);
            }
        }

        #endregion Private Methods
    }
}
