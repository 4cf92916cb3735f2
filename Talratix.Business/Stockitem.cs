using System;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// Stock item entity with barcode loading, existence checks and loan status text.
    /// </summary>
    public class Stockitem : Talratix.Data._Stockitem
    {
        #region Methods
        /// <summary>
        /// Clears the instance.
        /// </summary>
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Loads the stockitem with the given barcode.
        /// If an error occurs, error will contain a message.
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="error"></param>
        public bool LoadByBarcode(string barcode, out string error)
        {
            // Success is signalled only by error staying empty; the returned bool is derived from
            // it.
            error = string.Empty;
            Clear();
            // Check-digit rules are loaded from the database on every call; the overload below
            // accepts them already loaded, to avoid that reload.
            CheckDigits cd = new CheckDigits();
            cd.ConnectionString = ConnectionString;
            cd.Query.Load();
            // The barcode is validated before any query, so an invalid barcode never reaches the
            // database.
            if (cd.ValidateItemBarcode(barcode))
            {

                Where.Barcode.Value = barcode;

                if (!Query.Load())
                {
                    error = "A stockitem with the barcode " + barcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid stockitem barcode.";
            }

            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Loads the stockitem with the given barcode.
        /// If an error occurs, error will contain a message.
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="checkDigits"></param>
        /// <param name="error"></param>
        public bool LoadByBarcode(string barcode, CheckDigits checkDigits, out string error)
        {
            error = string.Empty;
            Clear();
            // The caller must pass a CheckDigits instance whose rules are already loaded; nothing
            // is loaded here.
            if (checkDigits.ValidateItemBarcode(barcode))
            {

                Where.Barcode.Value = barcode;

                if (!Query.Load())
                {
                    error = "A stockitem with the barcode " + barcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid stockitem barcode.";
            }

            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Checks if there is a stockitem with the given barcode.
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public bool Exists(string barcode)
        {
            Stockitem si = new Stockitem();
            si.ConnectionString = ConnectionString;
            // A count query returns one row; Load is true even when no item matches, so the count
            // decides.
            si.Query.CountAll = true;
            si.Query.CountAllAlias = "StockitemCount";
            si.Where.Barcode.Value = barcode;
            bool result = false;
            if (si.Query.Load())
            {
                result = (Convert.ToInt32(si.GetColumnData("StockitemCount")) > 0);
            }

            return result;
        }

        /// <summary>
        /// Gives a description of the item's circulation status.
        /// </summary>
        /// <returns></returns>
        public string GetCirculationStatus()
        {
            string result = string.Empty;
            // With no loaded row the result is an empty string.
            if (RowCount > 0)
            {
                // ForLoan, IsOnOrder and IsOnLoan are called with ToUpper directly, so a null
                // value in any of them throws.
                bool forLoan = ForLoan.ToUpper().Equals("Y");
                bool onOrder = IsOnOrder.ToUpper().Equals("Y");
                int res = 0;
                // A null reservation count is treated as zero reservations.
                if (IsReserved != null)
                {
                    res = IsReserved.Value;
                }

                bool loan = IsOnLoan.ToUpper().Equals("Y");
                // The order of checks sets priority: not for loan and not on order wins, then on
                // loan, reserved, on order, and available last.
                if (!forLoan && !onOrder)
                {
                    result = "Not For Loan";
                }
                else if (loan)
                {
                    result = "On Loan";
                }
                else if (res > 0)
                {
                    result = "Reserved";
                }
                else if (onOrder)
                {
                    result = "On Order";
                }
                else if (forLoan)
                {
                    result = "Available";
                }
                else
                {
                    result = "Not For Loan";
                }
            }

            return result;
        }

        #endregion Methods

        #region Library Utils Methods
        /// <summary>
        /// Gets stockitems on loan to the given borrower barcode.
        /// </summary>
        /// <param name="borrowerBarcode"></param>
        /// <returns></returns>
        public bool GetLoansBorrower(string borrowerBarcode)
        {
            // Loans are found by borrower barcode alone; no on-loan flag is checked.
            Clear();
            Where.BorrowerBarcode.Value = borrowerBarcode;

            // Earliest due date first; Key1 breaks ties between loans due on the same date.
            Query.AddOrderBy(ColumnNames.DateDue, WhereParameter.DirectionType.ASC);
            Query.AddOrderBy(ColumnNames.Key1, WhereParameter.DirectionType.ASC);

            return Query.Load();
        }

        #endregion Library Utils Methods
    }
}
