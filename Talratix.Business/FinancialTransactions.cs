/*
 * Records borrower charges and credits in the financial transactions table and works out what a
 * borrower owes. It runs in one of two modes. In single-entry mode a payment raises the Paid
 * column of the debit row. In double-entry mode a payment writes a separate CR row with Value zero
 * plus a link row holding the debit's remaining balance, and reads go through FinancialLinkView.
 * The object is both a query over the table and a holder of state: the loaded row, the
 * transactions list, the last balance, the receipt number shared by a run of credits, and the
 * outcome of the last credit. Most methods begin with Clear, so each call replaces any row or
 * filter loaded before, and each saved charge or credit ends by recomputing the balance and
 * passing it to the borrower's UpdateBorrowerOwing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Utilities;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Financial Transactions table
    /// </summary>    
    [Serializable()]
    public class FinancialTransactions : _FinancialTransactions
    {
        /// <summary>
        /// Selects the mode. When true, credits become separate CR rows plus link rows and lists
        /// come from FinancialLinkView; when false, payments accumulate on the debit's Paid column
        /// and lists are read from this table directly.
        /// </summary>
        private bool doubleEntry;
        /// <summary>
        /// Balance from the last GetAllTransactions or GetOutstandingTransactions call;
        /// CreditTransactions compares the payment against it.
        /// </summary>
        private decimal ouststandingAmount;
        /// <summary>
        /// Filled by the loaders. In double-entry mode and in the paging overload the field is
        /// replaced by a new list rather than refilled, so a reference taken earlier through
        /// Transactions can go stale.
        /// </summary>
        private List<FinancialTransaction> transactions;
        /// <summary>
        /// Outcome of the most recent credit attempt; CreditTransaction sets it on every path that
        /// does not throw.
        /// </summary>
        private CreditReturnType creditReturn;
        /// <summary>
        /// Receipt number kept between credits on the same object, so several credits made in one
        /// run share one number until CreditTransactions resets it to zero.
        /// </summary>
        private int receiptNo;
        /// <summary>
        /// Id of the last successful credit row; it stays zero in single-entry mode, where no
        /// separate credit row is created.
        /// </summary>
        private int creditID;
        /// <summary>
        /// Used only in double-entry mode, as the prefix of the comment written when the caller
        /// passes no comment.
        /// </summary>
        private string payTypeDesc;
        /// <summary>
        /// Copied onto the PaymentType of the CR row in double-entry mode; single-entry credits do
        /// not use it.
        /// </summary>
        private int payType;
        /// <summary>
        /// Used only to look up the credit type through FinancialTypes when CreditTransaction is
        /// called with an empty type.
        /// </summary>
        private string connectStringLOCAL;

        //-----------------------------------------------------------------
        public FinancialTransactions()
        {
            // This constructor leaves doubleEntry false and sets no connection string, so a caller
            // must set ConnectionString before any query; CreditTransaction builds its credit row
            // this way and then assigns the string.
            this.transactions = new List<FinancialTransaction>();
            this.payTypeDesc = "Alloc";
        }
        //-----------------------------------------------------------------
        public FinancialTransactions(bool doubleEntry, string connectStringLIB)
        {
            this.doubleEntry = doubleEntry;
            this.ConnectionString = connectStringLIB;
            this.transactions = new List<FinancialTransaction>();
            this.payTypeDesc = "Alloc";
        }
        //-----------------------------------------------------------------
        public FinancialTransactions(bool doubleEntry, string connectStringLIB, string connectStringLOCAL)
        {
            this.doubleEntry = doubleEntry;
            this.ConnectionString = connectStringLIB;
            this.connectStringLOCAL = connectStringLOCAL;
            this.transactions = new List<FinancialTransaction>();
            this.payTypeDesc = "Alloc";
        }
        //-----------------------------------------------------------------
        public bool DoubleEntry
        {
            get { return this.doubleEntry; }
            set { this.doubleEntry = value; }
        }
        //-----------------------------------------------------------------
        public List<FinancialTransaction> Transactions
        {
            // Returns the live list, not a copy, so changes a caller makes to it are seen by later
            // paging and crediting on this object.
            get { return this.transactions; }
        }
        //-----------------------------------------------------------------
        public decimal OuststandingAmount
        {
            get { return this.ouststandingAmount; }
        }
        //-----------------------------------------------------------------
        public CreditReturnType CreditReturn
        {
            get { return this.creditReturn; }
        }
        //-----------------------------------------------------------------
        public int ReceiptNo
        {
            get { return this.receiptNo; }
        }
        //-----------------------------------------------------------------
        public int CreditID
        {
            get { return this.creditID; }
        }
        //-----------------------------------------------------------------
        public string PayTypeDesc
        {
            get { return this.payTypeDesc; }
            set { this.payTypeDesc = value; }
        }
        //-----------------------------------------------------------------
        public int PayType
        {
            get { return this.payType; }
            set { this.payType = value; }
        }
        //-----------------------------------------------------------------
        public string ConnectStringLOCAL
        {
            get { return this.connectStringLOCAL; }
            set { this.connectStringLOCAL = value; }
        }
        //-----------------------------------------------------------------
        public void Clear()
        {
            // Resets sums, filters and loaded data so that settings from an earlier query, such as
            // a barcode filter or a Sum aggregate, do not carry into the next one.
            this.Query.FlushAggregateParameters();
            this.Query.FlushWhereParameters();
            this.FlushData();
        }
        //-----------------------------------------------------------------
        public decimal GetOutstandingBalance(string borrowerBarcode)
        {
            // Clear runs first because this method reuses the object's query; any row a caller had
            // loaded is gone after the call.
            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            // Both columns are summed over every row of the borrower, debits and credits alike.
            // Double-entry CR rows carry Value 0 and Paid equal to the payment, so the same
            // subtraction works in both modes. Example: a 10.00 debit and a 4.00 CR row give sums
            // 10.00 and 4.00, a balance of 6.00.
            this.Aggregate.Value.Function = AggregateParameter.FunctionType.Sum;
            this.Aggregate.Paid.Function = AggregateParameter.FunctionType.Sum;
            decimal balance = 0.00M;

            if (this.Query.Load())
            {
                // With no rows the sums come back null and the balance stays 0.00; it also stays
                // 0.00 if only one of the two sums is null.
                if (this.Value != null && this.Paid != null)
                {
                    balance = (decimal)this.Value - (decimal)this.Paid;
                }
            }

            return balance;
        }
        //-----------------------------------------------------------------
        public bool GetAllTransactions(string borrowerBarcode)
        {
            // The balance is computed before the list is cleared, because GetOutstandingBalance
            // calls Clear and reuses the query that the single-entry loader then rebuilds.
            this.ouststandingAmount = GetOutstandingBalance(borrowerBarcode);
            this.transactions.Clear();            

            if (this.doubleEntry)
            {
                return GetAllTransactionsDouble(borrowerBarcode);
            }
            else
            {
                return GetAllTransactionsSingle(borrowerBarcode);
            }
        }
        //-----------------------------------------------------------------
        public bool GetOutstandingTransactions(string borrowerBarcode)
        {
            // Nothing is loaded when the balance is zero or negative, and false is returned; in
            // that case the transactions list keeps its previous contents.
            this.ouststandingAmount = GetOutstandingBalance(borrowerBarcode);
            if (this.ouststandingAmount > 0)
            {
                this.transactions.Clear();

                if (this.doubleEntry)
                {
                    return GetOutstandingTransactionsDouble(borrowerBarcode);
                }
                else
                {
                    return GetOutstandingTransactionsSingle(borrowerBarcode);
                }
            }
            else
            {
                return false;
            }
        }
        //-----------------------------------------------------------------
        public bool GetOutstandingTransactions(string borrowerBarcode, string sortProperty, WhereParameter.DirectionType direction, int startElement, int maximumCount)
        {
            // Same loading and zero-balance rule as the overload without paging; sorting and
            // paging happen only after a successful load.
            this.ouststandingAmount = GetOutstandingBalance(borrowerBarcode);
            if (this.ouststandingAmount > 0)
            {
                bool success = false;

                this.transactions.Clear();

                if (this.doubleEntry)
                {
                    success = GetOutstandingTransactionsDouble(borrowerBarcode);
                }
                else
                {
                    success = GetOutstandingTransactionsSingle(borrowerBarcode);
                }

                if (success)
                {
                    // SortTransactionList returns a new list built by ToList, so clearing the
                    // field's list below does not empty sorted.
                    List<FinancialTransaction> sorted = SortTransactionList(sortProperty, direction);

                    //'sort the return list if needed                    
                    if (startElement.Equals(1) && maximumCount.Equals(0))
                    {
                        this.transactions = sorted;
                    }
                    else
                    {
                        //'create a new list for the return
                        this.transactions.Clear();

                        // startElement is 1-based from the caller; convert it to a 0-based index,
                        // treating zero or negative as the first row.
                        if (startElement >= 1)
                        {
                            startElement--;
                        }
                        else
                        {
                            startElement = 0;
                        }

                        // Clamp an out-of-range start to the first element so the page still
                        // returns rows. Example: 12 sorted rows with startElement 20 restart at 0.
                        if (startElement > sorted.Count)
                        {
                            startElement = 0;
                        }

                        // Trim the page to what is left. Example: 12 rows, start 10 (index 9 after
                        // the decrement), maximumCount 5 gives a count of 3, so indexes 9 to 11
                        // are copied.
                        if (startElement + maximumCount > sorted.Count)
                        {
                            maximumCount = sorted.Count - startElement;
                        }

                        // After the clamps, the loop copies maximumCount rows starting at the
                        // 0-based startElement.
                        for (int i = startElement; i < startElement + maximumCount; i++)
                        {
                            this.transactions.Add(sorted[i]);
                        }

                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        //-----------------------------------------------------------------
        public void InsertTransaction(string type, string locationCode, string comments, string currentUser,
                                      decimal amount, Borrower borrower, string itemBarcode, string itemTitle)
        {
            string errMessage = string.Empty;

            try
            {
                // Clear drops any loaded row so AddNew starts one fresh record rather than editing
                // a previous one.
                Clear();
                AddNew();
                Date = DateTime.Now;
                // A new charge is a DB row with Paid 0.00, so its whole Value counts towards the
                // balance until credited.
                Paid = 0.00M;
                CreditOrDebit = "DB";
                Type = type;
                LocationCode = locationCode;
                Comments = comments;
                User = currentUser;
                Value = amount;
                BorrowerBarcode = borrower.Barcode;
                // The borrower name is stored on the row and cut to 100 characters by
                // GetBorrowerName.
                Name = GetBorrowerName(borrower);
                StockitemBarcode = itemBarcode;
                Title = itemTitle;
                Save();
                // The balance recalculation that follows calls Clear, which discards this object's
                // row, so Save and Commit must come before it.
                Commit();

                //'update the borrower
                borrower.UpdateBorrowerOwing(borrower.Barcode, this.GetOutstandingBalance(borrower.Barcode), out errMessage);
            }
            catch
            {
                // On any failure the pending work on this object is rolled back and the exception
                // is rethrown to the caller.
                this.Rollback();
                throw;
            }
        }
        //-----------------------------------------------------------------
        public void InsertTransaction(string type, string locationCode, string comments, string currentUser,
                                      decimal amount, Borrower borrower, Stockitem item)
        {
            string errMessage = string.Empty;

            try
            {
                //'make sure the title is not longer than 100
                StringBuilder truncatedTitle = new StringBuilder(item.Line1);
                // Titles are cut to 100 characters to fit the column.
                truncatedTitle.Length = Math.Min(item.Line1.Length, 100);

                Clear();
                AddNew();
                Date = DateTime.Now;
                Paid = 0.00M;
                CreditOrDebit = "DB";
                Type = type;
                LocationCode = locationCode;
                Comments = comments;
                User = currentUser;
                Value = amount;
                BorrowerBarcode = borrower.Barcode;
                Name = GetBorrowerName(borrower);
                // Unlike the overload taking barcode and title strings, this one takes both from
                // the stock item and cuts the title to 100 characters.
                StockitemBarcode = item.Barcode;
                Title = truncatedTitle.ToString();
                Save();
                Commit();

                //'update the borrower
                borrower.UpdateBorrowerOwing(borrower.Barcode, this.GetOutstandingBalance(borrower.Barcode), out errMessage);
            }
            catch
            {
                this.Rollback();
                throw;
            }
        }
        //-----------------------------------------------------------------
        public void InsertTransaction(string type, string locationCode, string comments, string currentUser,
                                      decimal amount, Borrower borrower)
        {
            string errMessage = string.Empty;

            try
            {
                // This overload records a charge that is not tied to any stock item, so the item
                // barcode and title are left unset.
                Clear();
                AddNew();
                Date = DateTime.Now;
                Paid = 0.00M;
                CreditOrDebit = "DB";
                Type = type;
                LocationCode = locationCode;
                Comments = comments;
                User = currentUser;
                Value = amount;
                BorrowerBarcode = borrower.Barcode;
                Name = GetBorrowerName(borrower);
                Save();
                Commit();

                //'update the borrower
                borrower.UpdateBorrowerOwing(borrower.Barcode, this.GetOutstandingBalance(borrower.Barcode), out errMessage);
            }
            catch
            {
                this.Rollback();
                throw;
            }
        }
        //-----------------------------------------------------------------
        public bool CreditTransaction(Borrower borrower, int transactionId, decimal amount, string locationCode, string currentUser,
                                      bool receipt, out int receiptNo, string comments, string type)
        {

            // The receipt flag is passed through, and the receipt number comes back to the caller
            // through receiptNo.
            int dummy = 0;
            // The credit id is discarded; it is still available afterwards through CreditID.
            return CreditTransaction(borrower, transactionId, amount, locationCode, currentUser, out dummy, receipt, out receiptNo, comments, type);
        }
        //-----------------------------------------------------------------
        public bool CreditTransaction(Borrower borrower, int transactionId, decimal amount, string locationCode, string currentUser,
                                      out int creditId, bool receipt, out int receiptNo, string comments, string type)
        {
            // Starts at zero so that failures and single-entry credits report no credit id.
            creditId = 0;

            // A zero or negative amount is refused as InvalidAmount before any query runs.
            if (amount > 0.00M)
            {
                string errMessage = string.Empty;
                FinancialTransactions finTransaction = null;
                FinPaymentsLink finPaymentsLink = null;

                try
                {
                    decimal outstandingAmount = 0.00M;

                    Clear();

                    this.Where.BorrowerBarcode.Value = borrower.Barcode;
                    // Filtering on both barcode and id means an id that belongs to another
                    // borrower loads nothing and is reported as InvalidTransactionID.
                    this.Where.Id.Value = transactionId;

                    //'get the current transaction
                    if (this.Query.Load())
                    {
                        if (this.doubleEntry)
                        {
                            FinancialLinkView view = new FinancialLinkView();
                            view.ConnectionString = this.ConnectionString;

                            //'get the transaction outstanding amount
                            if (!view.GetTransactionOutstandingAmount(transactionId, out outstandingAmount))
                            {
                                // When the link view gives no outstanding amount, the debit is
                                // treated as unpaid and its full Value is used.
                                outstandingAmount = (decimal)this.Value;
                            }

                            //'get the payment/credit type
                            if (type.Equals(string.Empty))
                            {
                                // With no type supplied, the credit type is derived from the
                                // debit's own Type; an empty result refuses the credit below as
                                // InvalidCreditType.
                                FinancialTypes finTypes = new FinancialTypes();
                                finTypes.ConnectionString = this.connectStringLOCAL;
                                type = finTypes.GetCreditType(this.Type);
                            }
                        }
                        else
                        {
                            // Single-entry balance of this one debit, with a null Paid counted as
                            // zero. Example: Value 10.00 and Paid 4.00 leave 6.00.
                            outstandingAmount = (decimal)this.Value - ((this.Paid == null) ? 0 : (decimal)this.Paid);
                        }

                        // The credit is refused when it exceeds what is still owed, or in
                        // double-entry mode when no credit type could be found. Nothing is saved
                        // on either path.
                        if (amount > outstandingAmount || (this.doubleEntry && type.Equals(string.Empty)))
                        {
                            if (this.doubleEntry && type.Equals(string.Empty))
                            {
                                this.creditReturn = CreditReturnType.InvalidCreditType;
                            }
                            else
                            {
                                // An amount above a zero outstanding balance is reported as
                                // ZeroBalance rather than InvalidAmount so callers can tell the
                                // two cases apart.
                                if (outstandingAmount.Equals(0.00M))
                                {
                                    this.creditReturn = CreditReturnType.ZeroBalance;
                                }
                                else
                                {
                                    this.creditReturn = CreditReturnType.InvalidAmount;
                                }
                            }
                        }
                        else
                        {
                            if (receipt)
                            {
                                //'update the receipt number           
                                if (this.receiptNo > 0)
                                {
                                    // A receipt number already held by this object is reused, so
                                    // every credit in the same run is printed on one receipt.
                                    receiptNo = this.receiptNo;
                                }
                                else
                                {
                                    // Only the first credit of a run with a receipt draws a new
                                    // number from the FIN_RECEIPT_NO counter.
                                    receiptNo = GetUniqueId("FIN_SYSTAB", "FIN_RECEIPT_NO");
                                    this.receiptNo = receiptNo;
                                }
                            }
                            else
                            {
                                if (this.receiptNo > 0)
                                {
                                    receiptNo = this.receiptNo;
                                }
                                else
                                {
                                    // Without a receipt, the debit's own id is used as the receipt
                                    // number and kept for later credits in the same run.
                                    receiptNo = transactionId;
                                    this.receiptNo = receiptNo;
                                }
                            }

                            // The item barcode is upper-cased before the save, so the debit and
                            // the new credit record store the same form.
                            this.StockitemBarcode = this.StockitemBarcode.ToUpper();

                            // In double-entry mode the debit row itself is not paid down. A
                            // separate CR row holds the payment, and a link row records the
                            // balance left on the debit.
                            if (this.doubleEntry)
                            {
                                //'update the existing transaction with the direct payment
                                this.DateModified = DateTime.Now;

                                if (comments.Equals(string.Empty))
                                {
                                    // With no caller comment, the comment gets a prefix built from
                                    // the pay type description and the user, and that text is
                                    // copied onto the credit row.
                                    this.Comments = this.payTypeDesc + " by " + currentUser + " " + this.Comments;
                                    comments = this.Comments;
                                }
                                else
                                {
                                    this.Comments = comments;
                                }

                                if (receiptNo > 0)
                                {
                                    this.ReceiptNumber = receiptNo;
                                }

                                // The debit is saved with its new comment, receipt number and
                                // modified date before the credit row is written.
                                this.Save();
                                this.Commit();

                                //'create a credit transaction
                                finTransaction = new FinancialTransactions();
                                finTransaction.ConnectionString = this.ConnectionString;
                                finTransaction.AddNew();
                                // The credit id is taken from the FIN_NUMBER counter rather than
                                // left to the table, and is handed back through creditId.
                                creditId = GetUniqueId("FIN_SYSTAB", "FIN_NUMBER");
                                finTransaction.Id = creditId;

                                finTransaction.Date = DateTime.Now;
                                finTransaction.DateModified = DateTime.Now;
                                finTransaction.Type = type;
                                finTransaction.CreditOrDebit = "CR";
                                finTransaction.BorrowerBarcode = this.BorrowerBarcode;
                                finTransaction.Name = GetBorrowerName(borrower);
                                finTransaction.StockitemBarcode = this.StockitemBarcode;
                                finTransaction.Title = this.Title;
                                finTransaction.User = currentUser;
                                finTransaction.LocationCode = locationCode;
                                // Value 0.00 with Paid equal to the amount makes this row lower
                                // the summed balance by exactly the credit. Example: a 4.00 credit
                                // adds 0.00 to Value and 4.00 to Paid.
                                finTransaction.Value = 0.00M;
                                finTransaction.Paid = amount;
                                // The credit row takes the debit's comment as just updated, so
                                // both rows carry the same text.
                                finTransaction.Comments = this.Comments;
                                finTransaction.PaymentType = this.payType;

                                if (receiptNo > 0)
                                {
                                    finTransaction.ReceiptNumber = receiptNo;
                                }

                                finTransaction.Save();
                                finTransaction.Commit();

                                //'create all the links
                                finPaymentsLink = new FinPaymentsLink();
                                finPaymentsLink.ConnectionString = this.ConnectionString;
                                // The link stores the remaining balance after this credit.
                                // Example: 10.00 outstanding with a 4.00 credit links 6.00.
                                finPaymentsLink.InsertLink(this.BorrowerBarcode, creditId, (int)this.Id, outstandingAmount - amount);
                            }
                            else
                            {
                                // In single-entry mode the payment accumulates on the debit's Paid
                                // column, so the outstanding amount is Value minus Paid.
                                this.Paid = this.Paid + amount;

                                if (receiptNo > 0)
                                {
                                    this.ReceiptNumber = receiptNo;
                                }

                                if (!comments.Equals(string.Empty))
                                {
                                    this.Comments = comments;
                                }

                                this.DateModified = DateTime.Now;
                                // In single-entry mode the debit's User is changed to whoever took
                                // the payment.
                                this.User = currentUser;
                                this.Save();
                                this.Commit();
                            }

                            //'update the borrower
                            borrower.UpdateBorrowerOwing(borrower.Barcode, this.GetOutstandingBalance(borrower.Barcode), out errMessage);

                            // Ok is set only after every save has gone through; the out values
                            // below depend on it.
                            this.creditReturn = CreditReturnType.Ok;
                        }
                    }
                    else
                    {
                        this.creditReturn = CreditReturnType.InvalidTransactionID;
                    }
                }
                catch
                {
                    // Each object that may hold pending changes is rolled back before the
                    // exception is rethrown.
                    this.Rollback();

                    if (finTransaction != null)
                    {
                        finTransaction.Rollback();
                    }

                    if (finPaymentsLink != null)
                    {
                        finPaymentsLink.Rollback();
                    }

                    throw;
                }
            }
            else
            {
                // Reached only for a zero or negative amount.
                this.creditReturn = CreditReturnType.InvalidAmount;
            }

            if (this.creditReturn.Equals(CreditReturnType.Ok))
            {
                //out params
                receiptNo = this.receiptNo;
                this.creditID = creditId;
                return true;
            }
            else
            {
                //out params
                receiptNo = 0;
                return false;
            }
        }
        //-----------------------------------------------------------------
        public bool CreditTransactions(Borrower borrower, decimal amount, string locationCode, string currentUser, bool receipt)
        {
            // Receives the id of each credit made in the loop; it is not used after the loop.
            int creditId = 0;
            // The receipt number is reset so this run gets its own receipt, shared by every credit
            // in the loop.
            this.receiptNo = 0;
            int receiptNo = 0;
            decimal creditAmnt = 0.00M;

            // This loads the outstanding debits into the transactions list and sets
            // OuststandingAmount; with no balance above zero nothing is credited and ZeroBalance
            // is reported.
            if (GetOutstandingTransactions(borrower.Barcode))
            {
                // A payment larger than the total owed is refused outright rather than partly
                // applied.
                if (amount > this.OuststandingAmount)
                {
                    this.creditReturn = CreditReturnType.InvalidAmount;
                }
                else
                {
                    // The list is loaded newest first, so walking it backwards pays off the oldest
                    // charges first.
                    for (int i = this.transactions.Count - 1; i >= 0; i--)
                    {
                        // The list holds snapshots, so CreditTransaction reloading the debit into
                        // this object does not disturb the loop.
                        FinancialTransaction fin = this.transactions[i];

                        // Each charge takes the smaller of its own balance and what is left.
                        // Example: 7.00 paid against 5.00 and 4.00 credits 5.00, then 2.00.
                        if (fin.OutstandingAmount <= amount)
                        {
                            creditAmnt = fin.OutstandingAmount;
                        }
                        else
                        {
                            creditAmnt = amount;
                        }

                        // Each credit commits on its own, so credits applied before a failed one
                        // stay saved.
                        if (!CreditTransaction(borrower, fin.ID, creditAmnt, locationCode, currentUser,
                                                out creditId, receipt, out receiptNo, "", ""))
                        {
                            // On the first failed credit the loop stops, so the leftover amount is
                            // not zero and the method returns false.
                            break;
                        }

                        amount = amount - creditAmnt;

                        // Stops as soon as the payment is used up, leaving newer charges
                        // untouched.
                        if (amount.Equals(0.00M))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                this.creditReturn = CreditReturnType.ZeroBalance;
            }

            //'if the credit amount has been completely and succesfully redeemed
            return amount.Equals(0.00M);
        }
        //-----------------------------------------------------------------
        public bool CheckItemCharge(Borrower borrower, string itemBarcode, string currentUser, string locationCode)
        {
            // Stays false unless a matching charge is found and its credit succeeds.
            bool credited = false;
            decimal outstandingAmount = 0.00M;            

            Clear();
            this.Where.BorrowerBarcode.Value = borrower.Barcode;
            this.Where.StockitemBarcode.Value = itemBarcode;
            // Only charges with a positive Value, nothing paid on the row, and a comment matching
            // the Like pattern are considered.
            this.Where.Value.Value = 0;
            this.Where.Value.Operator = WhereParameter.OperatorType.GreaterThan;
            this.Where.Paid.Value = 0;
            this.Where.Comments.Value = "%Auto Charg%";
            this.Where.Comments.Operator = WhereParameter.OperatorType.Like;

            // Newest first, so after Load the object holds the most recent matching charge, and
            // only that one is credited.
            this.Query.AddOrderBy(_FinancialTransactions.ColumnNames.Id, WhereParameter.DirectionType.DESC);

            if (this.Query.Load())
            {
                //'get the outstanding amount
                if (this.doubleEntry)
                {
                    FinancialLinkView view = new FinancialLinkView();
                    view.ConnectionString = this.ConnectionString;

                    if (!view.GetTransactionOutstandingAmount((int)this.Id, out outstandingAmount))
                    {
                        outstandingAmount = (decimal)this.Value;
                    }
                }
                else
                {
                    // Paid was filtered to zero, so in single-entry mode the row's full Value is
                    // what is owed.
                    outstandingAmount = (decimal)this.Value;
                }

                if (outstandingAmount > 0.00M)
                {
                    int creditId = 0;
                    // Credits the whole outstanding amount without a receipt, under the RETURN
                    // type with a fixed comment; the out value is not used afterwards.
                    credited = CreditTransaction(borrower, (int)this.Id, outstandingAmount, locationCode, currentUser, false,
                                      out creditId, "** Was subsequently returned ** ", "RETURN");
                }
            }

            // The result tells whether a matching charge was found and credited.
            return credited;
        }
        //-----------------------------------------------------------------
        private string GetBorrowerName(Borrower borrower)
        {
            StringBuilder name = new StringBuilder();
            // The name is laid out by Format.FormatBorrowerName from the surname, given name,
            // initials and title.
            string fmtName = Format.FormatBorrowerName(borrower.Surname, borrower.GivenName, borrower.Initials, borrower.Title);
            name.Append(fmtName);

            //'only a max of 100 chars allowed
            name.Length = Math.Min(fmtName.Length, 100);

            return name.ToString();
        }
        //-----------------------------------------------------------------
        private bool GetOutstandingTransactionsDouble(string borrowerBarcode)
        {
            // Replaces the list with what the link view returns, passing true where
            // GetAllTransactionsDouble passes false.
            FinancialLinkView view = new FinancialLinkView();
            view.ConnectionString = this.ConnectionString;
            transactions = view.GetTransactions(borrowerBarcode, true);

            return transactions.Count > 0;
        }
        //-----------------------------------------------------------------
        private bool GetOutstandingTransactionsSingle(string borrowerBarcode)
        {   
            // Clear is needed because this method builds its own SQL and must not inherit the
            // filters or sums of the balance query.
            Clear();
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("Select * from " + this.Table);
            strSql.AppendLine("Where " + _FinancialTransactions.ColumnNames.BorrowerBarcode + " = ?");
            // Only rows with Paid below Value are fetched, which means rows not yet fully paid,
            // newest first; the barcode is passed as a parameter.
            strSql.AppendLine("And " + _FinancialTransactions.ColumnNames.Paid + " < " + _FinancialTransactions.ColumnNames.Value);
            // The enum value turns into its name in the string, giving an ORDER BY on Id
            // descending.
            strSql.AppendLine("Order by " + _FinancialTransactions.ColumnNames.Id + " " + WhereParameter.DirectionType.DESC);
            // Supplies the value for the single ? placeholder, so the barcode is never spliced
            // into the SQL text.
            object[] args = new object[] { borrowerBarcode };

            if (this.Query.LoadFromSql(strSql.ToString(), args))
            {
                // A do-while is used because a successful load already sits on the first row; each
                // pass copies the current row into a new FinancialTransaction, then MoveNext
                // advances.
                do
                {
                    FinancialTransaction t = new FinancialTransaction();
                    t.SetTransaction(this);
                    transactions.Add(t);

                }while (this.MoveNext());
            }

            // Rows are appended to the existing list, so callers clear it first; true means at
            // least one row was found.
            return transactions.Count > 0;
        }
        //-----------------------------------------------------------------
        private bool GetAllTransactionsSingle(string borrowerBarcode)
        {
            // Loads every row for the borrower, debits and credits, paid or not, newest id first.
            Clear();
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            this.Query.AddOrderBy(_FinancialTransactions.ColumnNames.Id, WhereParameter.DirectionType.DESC);

            if (this.Query.Load())
            {
                do
                {
                    FinancialTransaction t = new FinancialTransaction();
                    t.SetTransaction(this);
                    transactions.Add(t);
                }
                while (this.MoveNext());
            }

            return transactions.Count > 0;
        }
        //-----------------------------------------------------------------
        private bool GetAllTransactionsDouble(string borrowerBarcode)
        {
            FinancialLinkView view = new FinancialLinkView();
            view.ConnectionString = this.ConnectionString;
            // Replaces the list with the link view's rows for the borrower, passing false where
            // the outstanding-only loader passes true.
            transactions = view.GetTransactions(borrowerBarcode, false);

            return transactions.Count > 0;
        }
        //-----------------------------------------------------------------
        private object GetObjectProperty(object obj, string name)
        {
            // A null item gets a null sort key instead of a reflection call.
            if (obj != null)
            {
                // GetProperty returns null for an unknown name, and the GetValue call then throws,
                // so sortProperty must be a public property name of FinancialTransaction.
                return obj.GetType().GetProperty(name).GetValue(obj, null);
            }
            else {
                return null;
            }            
        }
        //----------------------------------------------------------------- 
        private List<FinancialTransaction> SortTransactionList(string sortProperty, WhereParameter.DirectionType direction)
        {
            // Any direction other than ASC sorts descending. LINQ ordering is stable, so rows with
            // equal keys keep their newest-first load order.
            if (direction == WhereParameter.DirectionType.ASC)
            {
                // The keys are compared as objects, so the chosen property's type must be
                // comparable; null keys come first in ascending order.
                return transactions.OrderBy(t => GetObjectProperty(t, sortProperty)).ToList();
            }
            else
            {
                return transactions.OrderByDescending(t => GetObjectProperty(t, sortProperty)).ToList();
            }
        }
        //-----------------------------------------------------------------
        public enum CreditReturnType
        {
            /// <summary>
            /// The only value for which CreditTransaction returns true and fills its out values.
            /// </summary>
            Ok = 0,
            InvalidTransactionID = 1,
            /// <summary>
            /// Set when an amount is asked of a debit that has nothing left on it, and by
            /// CreditTransactions when the borrower owes nothing.
            /// </summary>
            ZeroBalance = 2,
            InvalidAmount = 3,
            InvalidCreditType = 4
        }
        //-----------------------------------------------------------------
    }
}
