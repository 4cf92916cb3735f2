#region

using System;

#endregion

namespace Talratix.Business
{
    /// <summary>
    /// This is a wrapper for the FinancialLinkView object
    /// It is added so databinding can be used to populate the wrapped view
    /// </summary>

    public class FinancialTransaction
    {
        //database information for FinancialLinkView
        private int id;
        /// <summary>
        /// Identifiers copied from the source row; GetInt maps a missing value to 0.
        /// </summary>
        private int creditID;
        private int debitID;
        /// <summary>
        /// Copied from the view's AmountOutstanding, or derived as debit minus credit when built
        /// from FinancialTransactions.
        /// </summary>
        private decimal outstandingAmount;
        private string type;

        private string operName;
        private string locationName;
        private string creditOrDebit;

        private DateTime dateEntered;
        private DateTime dateModified;
        private string comments;

        private string item;
        private string title;
        private string borBarcode;
        private string borName;

        private decimal chargeAmount;
        private decimal paidAmount;

        private DateTime dateInvoiced;
        private string invNo;
        private int receiptNo;

        /// <summary>
        /// Initialises the FinancialTransaction wrapper by initialising all the variables
        /// </summary>

        public FinancialTransaction()
        {
            // Every field starts non-null so data binding can show a blank transaction before
            // SetTransaction is called.
            id = 0;
            creditID = 0;
            debitID = 0;

            type = string.Empty;
            operName = string.Empty;
            locationName = string.Empty;
            creditOrDebit = string.Empty;

            item = string.Empty;
            title = string.Empty;
            borBarcode = string.Empty;
            borName = string.Empty;

            comments = string.Empty;
            dateEntered = DateTime.Now;
            dateModified = DateTime.Now;

            chargeAmount = 0.00m;
            paidAmount = 0.00m;

            dateInvoiced = DateTime.Now;
            invNo = string.Empty;
            receiptNo = 0;

            outstandingAmount = 0.00m;
        }

        /// <summary>
        /// Gets and sets the ID field
        /// </summary>

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Gets and sets the Credit ID field
        /// </summary>

        public int CreditID
        {
            get
            {
                return creditID;
            }
            set
            {
                creditID = value;
            }
        }

        /// <summary>
        /// Gets and sets the Debit ID field
        /// </summary>

        public int DebitID
        {
            get
            {
                return debitID;
            }
            set
            {
                debitID = value;
            }
        }

        /// <summary>
        /// Gets and sets the Charge Amount field
        /// </summary>

        public decimal ChargeAmount
        {
            get
            {
                // A decimal always formats to a non-empty string, so this returns the stored
                // value.
                if (string.IsNullOrEmpty(chargeAmount.ToString()))
                    return 0.00m;

                return chargeAmount;
            }
            set
            {
                chargeAmount = value;
            }
        }

        /// <summary>
        /// Gets and sets the Paid Amount field
        /// </summary>

        public decimal PaidAmount
        {
            get
            {
                if (string.IsNullOrEmpty(paidAmount.ToString()))
                    return 0.00m;

                return paidAmount;
            }
            set
            {
                paidAmount = value;
            }
        }

        /// <summary>
        /// Gets and sets the Outstanding Amount field
        /// </summary>

        public decimal OutstandingAmount
        {
            // This has no fallback, unlike ChargeAmount and PaidAmount.
            get { return outstandingAmount; }
            set { outstandingAmount = value; }
        }

        /// <summary>
        /// Gets and sets the Type field
        /// </summary>

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Gets and sets the Date Entered field
        /// </summary>

        public DateTime DateEntered
        {
            get
            {
                return dateEntered;
            }
            set
            {
                dateEntered = value;
            }
        }

        /// <summary>
        /// Gets and sets the Item field
        /// </summary>

        public string Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        /// <summary>
        /// Gets and sets the Title field
        /// </summary>

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                // Trim throws on null, so callers must assign a non-null title.
                title = value.Trim();
            }
        }

        /// <summary>
        /// Gets and sets the Comments field
        /// </summary>

        public string Comments
        {
            get
            {
                return comments;
            }
            set
            {
                // Comments are trimmed here, but SetTransaction(FinancialLinkView) writes the
                // field directly and keeps any surrounding whitespace.
                comments = value.Trim();
            }
        }

        /// <summary>
        /// Gets and sets the Date Modified field
        /// </summary>

        public DateTime DateModified
        {
            get
            {
                return dateModified;
            }
            set
            {
                dateModified = value;
            }
        }

        /// <summary>
        /// Gets and sets the Date Invoiced field
        /// </summary>

        public DateTime DateInvoiced
        {
            get
            {
                return dateInvoiced;
            }
            set
            {
                dateInvoiced = value;
            }
        }

        /// <summary>
        /// Gets and sets the Invoice Number field
        /// </summary>

        public string InvNo
        {
            get
            {
                return invNo;
            }
            set
            {
                invNo = value.Trim();
            }
        }

        /// <summary>
        /// Gets and sets the Receipt Number field
        /// </summary>

        public int ReceiptNo
        {
            get
            {
                return receiptNo;
            }
            set
            {
                receiptNo = value;
            }
        }

        /// <summary>
        /// Gets and sets the Credit or Debit field
        /// </summary>

        public string CreditOrDebit
        {
            get
            {
                return creditOrDebit;
            }
            set
            {
                creditOrDebit = value;
            }
        }

        /// <summary>
        /// Gets and sets the Operator Name field
        /// </summary>

        public string OperName
        {
            get
            {
                return operName;
            }
            set
            {
                operName = value;
            }
        }

        /// <summary>
        /// Gets and sets the Location Name field
        /// </summary>

        public string LocationName
        {
            get
            {
                return locationName;
            }
            set
            {
                locationName = value;
            }
        }

        /// <summary>
        /// Gets and sets the Borrower Barcode field
        /// </summary>

        public string BorBarcode
        {
            get
            {
                return borBarcode;
            }
            set
            {
                // The barcode is trimmed so it can be compared with values typed in by users.
                borBarcode = value.Trim();
            }
        }

        /// <summary>
        /// Gets and sets the Borrower Name field
        /// </summary>

        public string BorName
        {
            get
            {
                return borName;
            }
            set
            {
                borName = value.Trim();
            }
        }

        /// <summary>
        /// Sets up the FinancialTransaction wrapper from the FinancialLinkView
        /// </summary>
        /// <param name="flv">FinancialLinkView to copy</param>

        public void SetTransaction(FinancialLinkView flv)
        {
            //database information for FinancialLinkView
            id = GetInt(flv.ID);
            // A missing credit or debit link becomes 0 rather than an exception.
            creditID = GetInt(flv.CreditID);
            debitID = GetInt(flv.DebitID);

            // These go through the setters, so Title, BorBarcode and BorName are trimmed and must
            // not be null.
            OperName = flv.OperatorName;
            LocationName = flv.Location;
            CreditOrDebit = flv.CrDb;
            type = flv.Type;

            // A missing date becomes DateTime.MinValue, not the constructor's DateTime.Now.
            dateEntered = GetDateTime(flv.DateEntered);
            DateModified = GetDateTime(flv.DateModified);
            // Assigned to the field, bypassing the trimming Comments setter.
            comments = flv.Comments;

            item = flv.ItemBarcode;
            Title = flv.ItemTitle;
            BorBarcode = flv.BorrowerBarcode;
            BorName = flv.BorrowerName;

            DateInvoiced = GetDateTime(flv.InvDate);
            InvNo = flv.InvNumber;
            ReceiptNo = GetInt(flv.ReceiptNumber);

            //derived from charge and paid amounts
            chargeAmount = GetDecimalAmount(flv.Value);
            // Outstanding is taken from the view as stored, not recomputed from charge and paid.
            paidAmount = GetDecimalAmount(flv.Paid);
            outstandingAmount = GetDecimalAmount(flv.AmountOutstanding);

        }

        /// <summary>
        /// Sets up the FinancialTransaction wrapper from the FinancialTransactions
        /// </summary>
        /// <param name="ft">FinancialTransactions to copy</param>

        public void SetTransaction(FinancialTransactions ft)
        {
            //database information for FinancialTransactions
            ID = GetInt(ft.Id);

            // Every assignment here goes through the property setters, so trimmed fields such as
            // Title, InvNo and Comments must be non-null.
            OperName = ft.User;
            LocationName = ft.LocationCode;
            CreditOrDebit = ft.CreditOrDebit;
            Type = ft.Type;

            DateEntered = GetDateTime(ft.Date);
            DateModified = GetDateTime(ft.DateModified);
            Comments = ft.Comments;

            Item = ft.StockitemBarcode;
            Title = ft.Title;
            BorBarcode = ft.BorrowerBarcode;
            BorName = ft.Name;

            DateInvoiced = GetDateTime(ft.InvoiceDate);
            InvNo = ft.InvoiceNumber;
            ReceiptNo = GetInt(ft.ReceiptNumber);

            //derived from charge and paid amounts
            ChargeAmount = GetDecimalAmount(ft.Value);
            PaidAmount = GetDecimalAmount(ft.Paid);
            // Computed after ChargeAmount and PaidAmount are set, because GetTransactionAmount
            // reads them.
            outstandingAmount = GetTransactionAmount();
        }

        /// <summary>
        /// Gets the total transaction amount from the charge and paid amounts
        /// Transaction amount is debit - credit (DbCr)
        /// </summary>
        /// <returns>Total transaction amount</returns>

        public decimal GetTransactionAmount()
        {
            // Example: charge 5.00 and paid 3.00 give debit 5.00, credit 3.00 and a result of 2.00
            // still owed.
            decimal creditAmount = GetCreditAmount();
            decimal debitAmount = GetDebitAmount();

            // A negative result means more was credited than debited.
            return debitAmount - creditAmount;
        }

        /// <summary>
        /// Gets the total transaction debit amount from the charge and paid amounts
        /// </summary>
        /// <returns>total debit</returns>

        public decimal GetDebitAmount()
        {
            decimal nDebit = 0.00m;
            // A positive charge counts as debit; a negative payment, such as a refund, also counts
            // as debit after its sign is flipped. Charge 5.00 with paid -2.00 gives 7.00.
            if (ChargeAmount > 0.00m)
                nDebit += ChargeAmount;
            if (PaidAmount < 0.00m)
                nDebit += -1 * PaidAmount;

            return nDebit;
        }

        /// <summary>
        /// Gets the total transaction credit amount from the charge and paid amounts
        /// </summary>
        /// <returns>total credit</returns>

        public decimal GetCreditAmount()
        {
            decimal nCredit = 0.00m;
            // This mirrors GetDebitAmount: a positive payment, or a negative charge flipped to
            // positive. Paid 3.00 with charge -1.00 gives 4.00.
            if (PaidAmount > 0.00m)
                nCredit += PaidAmount;
            if (ChargeAmount < 0.00m)
                nCredit += -1 * ChargeAmount;

            return nCredit;
        }

        /// <summary>
        /// Returns the DateTime if populated or DateTime.MinValue if empty
        /// </summary>
        /// <param name="dateTime">nullable DataTime to check</param>
        /// <returns></returns>

        private DateTime GetDateTime(DateTime? dateTime)
        {
            // A nullable with no value formats as an empty string, so this detects null without
            // HasValue.
            if (string.IsNullOrEmpty(dateTime.ToString()))
                return DateTime.MinValue;

            return dateTime.Value;
        }

        /// <summary>
        /// Returns the amount or 0.00m if empty
        /// </summary>
        /// <param name="amount">nullable decimal to check</param>
        /// <returns></returns>

        private decimal GetDecimalAmount(decimal? amount)
        {
            if (string.IsNullOrEmpty(amount.ToString()))
                return 0.00m;

            return amount.Value;
        }

        /// <summary>
        /// Returns the Id or 0 if empty
        /// </summary>
        /// <param name="id">nullable int to check</param>
        /// <returns></returns>

        private int GetInt(int? id)
        {
            // An empty string means the nullable has no value, so 0 is returned instead of .Value
            // throwing.
            if (string.IsNullOrEmpty(id.ToString()))
                return 0;

            return id.Value;
        }
    }
}
