/*
 * Shared base for circulation operations such as issue and renewal. The constructor reads
 * connection strings from CircParams and creates the borrower, item, history and statistics
 * objects. Check methods return a message string, where empty means the check passed; the bool
 * wrappers turn that into true or false plus an out message. Many checks call a circParams Get
 * lookup and then read circParams properties such as BorrowerStatus, BorrowerTypeItem or
 * ItemLoanTypes, so the lookup has to come before the read. CheckBorrowerTypeItem sets itemCode,
 * which later renewal and issue messages include.
 */
using System;

using Talratix.Business;
using Talratix.Circulation.Parameters;

namespace Talratix.Circulation
{
    /// <summary>
    /// Class to hold all common circulation functions and variables.
    /// </summary>
    public class CircCommon
    {
        #region Enum ReservationStatus

        public enum ReservationStatus { ISSUE, SHELF, ORDER, RETURN, PRINTED, ILLS }

        #endregion

        #region Enum AllorFirst

        public enum AllorFirst { All, First }

        #endregion

        #region Protected variables

        protected CircParams circParams;

        protected Borrower borrower;
        protected Stockitem item;
        protected StockitemHistory stkHistory;
        protected BorrowerHistory borHistory;
        protected Statistics stats;

        /// <summary>
        /// Label used in item-code messages; set in the constructor to match the code that
        /// CheckBorrowerTypeItem picks (stats code or form code).
        /// </summary>
        protected string codeDescription;
        /// <summary>
        /// Empty until CheckBorrowerTypeItem runs, so a message built before that call shows an
        /// empty code.
        /// </summary>
        protected string itemCode;

        protected CircMessage circMessageType; 
        #endregion

        #region Constructors

        public CircCommon(CircParams circParams)
        {
            this.circParams = circParams;
            // LoanbyItemStats controls both this label and which item code CheckBorrowerTypeItem
            // uses, so the two always agree.
            if (this.circParams.LoanbyItemStats)
            {
                this.codeDescription = "Stats code";
            }
            else
            {
                this.codeDescription = "Form";
            }

            this.itemCode = String.Empty;

            // create objects
            this.borrower = new Borrower();
            this.borrower.ConnectionString = this.circParams.ConnectStringLIB;
            this.item = new Stockitem();
            this.item.ConnectionString = this.circParams.ConnectStringLIB;
            this.stkHistory = new StockitemHistory();
            this.stkHistory.ConnectionString = this.circParams.ConnectStringLIB;
            this.borHistory = new BorrowerHistory();
            this.borHistory.ConnectionString = this.circParams.ConnectStringLIB;
            // Statistics is built from the stats code list and uniqueness setting, and uses the
            // STATS connection rather than the LIB connection used by the other objects.
            this.stats = new Statistics(this.circParams.StatisticsCodes,
                this.circParams.StatsUnique, this.circParams.ConnectStringSTATS);
            this.circMessageType = new CircMessage();
            // note: objects borType,borTypeItem,borTypeLOAN,itemLoanTypes,borStatus
            //         are in circParams object
        }

        #endregion

        #region Public properties

        public Borrower Borrower { get { return this.borrower; } }
        public Stockitem Item { get { return this.item; } }
        public CircMessage Message { get { return this.circMessageType; } }

        #endregion

        #region Protected methods

        /// <returns>true/false if valid</returns>
        protected bool ValidateBorrowerStatusType(string borrowerBarcode, GroupSecurityPermissionType groupSecurityPermissionType, out string message)
        {
            message = String.Empty;
            // Checks run in this order: load by barcode, group security for the borrower's home
            // location, status, then type. The first failure's message is returned and later
            // checks are skipped. On success the borrower stays loaded for the item checks that
            // follow.
            if (this.borrower.LoadByBarcode(borrowerBarcode, (CheckDigits)this.circParams.CheckDigits, out message))
            {
                // check group security of borrower to location login
                if (this.circParams.GroupSecurity.CheckPermission(GroupSecurityTableType.Borrower, groupSecurityPermissionType, this.borrower.LocationCode))
                {
                    message = CheckBorrowerStatus();
                    if (message.Equals(String.Empty))
                        message = CheckBorrowerType();
                }
                else
                    message = GetMessage(CircMessage.Type.BorrowerGroupRestrict);
            }
            else
                message = GetMessage(CircMessage.Type.BorrowerInvalid, borrowerBarcode);
            return message.Equals(String.Empty);
        }

        /// <summary>
        /// An unknown status code gives InvalidStatus. A known status is rejected only when Banned
        /// is exactly "Y"; any other value passes.
        /// </summary>
        protected string CheckBorrowerStatus()
        {
            if (this.circParams.GetBorrowerStatus(this.borrower.StatusCode))
            {
                if (this.circParams.BorrowerStatus.Banned.Equals("Y"))
                    return GetMessage(CircMessage.Type.BorrowerBanned);
                else
                    return String.Empty;
            }
            else
                return GetMessage(CircMessage.Type.BorrowerInvalidStatus, this.borrower.StatusCode);
        }

        protected string CheckBorrowerType()
        {
            if (this.circParams.GetBorrowerType(this.borrower.TypeCode))
                return String.Empty;
            else
                return GetMessage(CircMessage.Type.BorrowerInvalidType, this.borrower.TypeCode);
        }

        protected string CheckBorrowerTypeItem()
        {
            // Takes the stats code or the form code from the already loaded item, then looks up
            // the rule for the borrower type and item code at the login location.
            if (this.circParams.LoanbyItemStats)
                this.itemCode = this.item.StatsCode;
            else
                this.itemCode = this.item.FormCode;

            if (this.circParams.GetBorrowerTypeItem(this.itemCode, this.circParams.LoginLocation))
                return String.Empty;
            else
                return GetMessage(CircMessage.Type.ItemInvalidLoanType,
                    this.codeDescription, this.itemCode);
        }

        protected bool GetLoanParameters(out string message)
        {
            message = String.Empty;
            // Items with no loan type use the borrower-type/item rule. Items with a loan type
            // first try the borrower-type loan rule at the login location, then fall back to the
            // general loan type. The item fails only when neither lookup finds a match.
            if (String.IsNullOrEmpty(this.item.LoanType))
            {
                message = CheckBorrowerTypeItem();
            }
            else
            {
                if (!circParams.GetBorrowerTypeLoan(this.item.LoanType, this.circParams.LoginLocation))
                    if (!circParams.GetLoanType(this.item.LoanType))
                        message = GetMessage(CircMessage.Type.ItemInvalidLoanParameter, this.item.LoanType);

            }
            return String.IsNullOrEmpty(message);
        }

        protected bool CheckRenewal(out string message)
        {
            message = String.Empty;
            // This branch runs for items with no loan type, or when a borrower-type loan rule
            // matches. It reads BorrowerTypeItem as the last lookup left it, so GetLoanParameters
            // needs to run first.
            if (String.IsNullOrEmpty(this.item.LoanType) ||
                circParams.GetBorrowerTypeLoan(this.item.LoanType, this.circParams.LoginLocation))
            {
                if (this.circParams.BorrowerTypeItem.CanRenew)
                {
                    // The count includes earlier renewals only. For example, with MaxRenewTimes 2,
                    // a count of 2 is rejected and a count of 1 passes. A null count never
                    // rejects.
                    if (this.item.NoOfRenewals >= this.circParams.BorrowerTypeItem.MaxRenewTimes &&
                        this.item.NoOfRenewals != null)
                    {
                        if (String.IsNullOrEmpty(this.item.LoanType))
                            message = GetMessage(CircMessage.Type.ItemMaxRenewsBor,
                                this.borrower.TypeCode, this.codeDescription, this.itemCode);
                        else
                            message = GetMessage(CircMessage.Type.ItemMaxRenewsBorLoanType,
                                this.borrower.TypeCode, this.item.LoanType);
                    }
                }
                else
                    message = GetMessage(CircMessage.Type.ItemNoRenewBor,
                        this.borrower.TypeCode);
            }
            else     
            //test stockitem loantype max renewals - for items with loan type 
            {
                // This branch runs when the item's loan type has no borrower-type rule, so the
                // limits come from ItemLoanTypes. Renewal needs AllowRenew to be exactly "Y", and
                // a null RenewQuantity means there is no limit.
                if (this.circParams.ItemLoanTypes.AllowRenew.Equals("Y"))
                {
                    //check maxrenew param in stockitemloantypes if = renew count then reject
                    if (this.item.NoOfRenewals >= this.circParams.ItemLoanTypes.RenewQuantity &&
                        this.item.NoOfRenewals != null && this.circParams.ItemLoanTypes.RenewQuantity != null)
                    {
                        message = GetMessage(CircMessage.Type.ItemMaxRenewsLoanType,
                            this.item.LoanType);
                    }
                }
                else
                    message = GetMessage(CircMessage.Type.ItemNoRenewLoanType,
                        this.item.LoanType);
            }

            //check unpaid charges (only in MLA mode) 
            //repeat for overdue items db call - only do when item is overdue
            if(String.IsNullOrEmpty(message) && this.circParams.ParamType == CircParams.ParameterType.OPEN)
            {
                // A borrower is rejected only when the amount owing is strictly above the maximum;
                // owing exactly the maximum still passes.
                if (this.borrower.AmountOwing > this.circParams.MaxAmountOwing && this.borrower.AmountOwing != null)
                    message = GetMessage(CircMessage.Type.OPENRenewOwing,
                        this.circParams.MaxAmountOwing.ToString());
                else
                {
                    // Overdue days are counted from calendar dates, ignoring the time of day. For
                    // example, due yesterday at 15:00 and checked today at 09:00 gives 1 day. With
                    // ItemOverdueDays set to 1 that passes, because the test is strictly greater,
                    // so rejection starts at 2 days.
                    if (this.item.DateDue != null && this.item.DateDue < System.DateTime.Now)
                    {
                        //calc number of days item overdue
                        TimeSpan difference = System.DateTime.Now.Date - this.item.DateDue.Value.Date;
                        if (difference.Days > this.circParams.ItemOverdueDays)
                            message = GetMessage(CircMessage.Type.OPENitemOverdueDays,
                                this.circParams.ItemOverdueDays.ToString());
                    }
                }
            }
            return String.IsNullOrEmpty(message);
        }

        /// <param name="itemTypeCount">number of items on loan for this borrowertype</param>
        protected bool CheckIssue(int itemTypeCount, out string message)
        {
            // itemTypeCount excludes the item being issued, so reaching the maximum rejects. For
            // example, with MaxLoanQuantity 5, a borrower holding 5 is refused and one holding 4
            // may take a fifth.
            message = String.Empty;
            //check borrower max loan for this type
            //at this point item is not yet issued to borrower
            if (String.IsNullOrEmpty(this.item.LoanType) ||
                circParams.GetBorrowerTypeLoan(this.item.LoanType, this.circParams.LoginLocation))
            {
                if (this.circParams.BorrowerTypeItem.CanLoan)
                {
                    if (itemTypeCount >= this.circParams.BorrowerTypeItem.MaxLoanQuantity)
                    {
                        if (String.IsNullOrEmpty(this.item.LoanType))
                            message = GetMessage(CircMessage.Type.ItemMaxLoansBor,
                                this.borrower.TypeCode, this.codeDescription, this.itemCode);
                        else
                            message = GetMessage(CircMessage.Type.ItemMaxLoansBorLoanType,
                                this.borrower.TypeCode, this.item.LoanType);
                    }
                }
                else
                    message = GetMessage(CircMessage.Type.ItemNoLoanBor,
                        this.borrower.TypeCode);
            }
            else
            //test stockitem loantype maxloans - for items with loan type
            {
                // NeverForLoan "Y" blocks the item whatever the count. Otherwise a null
                // LoanQuantity means there is no limit.
                if (this.circParams.ItemLoanTypes.NeverForLoan.Equals("Y"))  //check neverforloan param in itemloantypes
                    message = GetMessage(CircMessage.Type.ItemNoLoanLoanType, this.item.LoanType);
                else
                    //check loanquantity param in itemloantypes if = loan count then reject
                    if (itemTypeCount >= this.circParams.ItemLoanTypes.LoanQuantity &&
                        this.circParams.ItemLoanTypes.LoanQuantity != null)
                    {
                        message = GetMessage(CircMessage.Type.ItemMaxLoansLoanType,
                            this.item.LoanType);
                    }
            }
            return String.IsNullOrEmpty(message);
        }

        /// <param name="type">C - Charge; F - Fine; H - Hire</param>
        /// <param name="amount">$ of charge</param>
        /// <param name="comments">comment about charge</param>
        protected void InsertCharge(string type, decimal amount, string comments)
        {
            // instance class from business.
            FinancialTransactions transaction = new FinancialTransactions();
            transaction.ConnectionString = this.circParams.ConnectStringLIB;

            // The borrower's last-active date is saved and committed after the charge is inserted.
            // On any exception the borrower is rolled back and the exception is rethrown to the
            // caller.
            try
            {
                // insert charge/fine using a transaction (runs within it's own session/transaction)
                transaction.InsertTransaction(type, this.circParams.LoginLocation, 
                    comments, this.circParams.UserLogin, amount, this.borrower, 
                    this.item.Barcode, MergeTitleAuthor(this.item.Line1,this.item.Line2));

                // write the borrower to update last active
                this.borrower.LastActiveDate = System.DateTime.Now;
                this.borrower.Save();
                this.borrower.Commit();
            }
            catch
            {
                // rollback any transactions upon error
                this.borrower.Rollback();
                throw;
            }

        }

        protected string CheckMemoShow(string memoType)
        {
            // Defaults to "Y" when no memo type row matches the code. The lookup uses the LOCAL
            // connection, not the LIB one.
            string show = "Y";
            MemoTypes memoTypes = new MemoTypes();
            memoTypes.ConnectionString = circParams.ConnectStringLOCAL;

            // query
            memoTypes.Where.Code.Value = memoType;
            if (memoTypes.Query.Load())
                show = memoTypes.Show;

            return show;
        }

        protected string MergeTitleAuthor(string title, string author)
        {
            // A whitespace-only author counts as missing. For example, a 60-character title with
            // author "smith" gives the first 50 title characters plus "/SMITH". With no author, up
            // to 90 title characters are kept.
            if (author != null && author.Trim() != String.Empty)
            {
                return this.TruncateToLength(title, 50) + "/" + this.TruncateToLength(author, 40).ToUpper();
            }
            else
            {
                return this.TruncateToLength(title, 90);
            }
        }

        protected string TruncateToLength(string inString, int length)
        {
            // The string is trimmed before it is measured. For example, "  abcd " with length 3
            // gives "abc". A trimmed string exactly at the limit goes through Substring and comes
            // back whole.
            if (inString.Trim().Length < length)
            {
                return inString.Trim();
            }
            return inString.Trim().Substring(0, length);
        }

        protected void WriteStatistics(StatisticsCodes.StatsType type)
        {
            // In OPEN mode, InHouse, Issue and Return are changed to their MLA types; all other
            // types pass through unchanged. Each call records a count of 1 and an amount of 0 with
            // the item's form and stats codes.
            if (this.circParams.ParamType == CircParams.ParameterType.OPEN)
            {
                switch (type)
                {
                    case StatisticsCodes.StatsType.InHouse: type = StatisticsCodes.StatsType.ReadingMLA; break;
                    case StatisticsCodes.StatsType.Issue: type = StatisticsCodes.StatsType.LoansMLA; break;
                    case StatisticsCodes.StatsType.Return: type = StatisticsCodes.StatsType.ReturnsMLA; break;
                }
            }
            this.stats.WriteStatistic(type, this.circParams.StatsLocation,
                this.item.FormCode, this.item.StatsCode, 1, 0.00M, this.borrower);
        }



        protected void WriteStockHistory(string type, string itemBarcode, int reservationID, string comments)
        {
            try
            {
                // write the Stockitem History
                this.stkHistory.AddNew();
                this.stkHistory.Type = type;
                // The borrower barcode is recorded only when exactly one borrower row is loaded. A
                // reservationID of 0 means there is no reservation and leaves the field unset.
                if (borrower.RowCount.Equals(1))
                    this.stkHistory.BorrowerBarcode = borrower.Barcode;
                this.stkHistory.StockitemBarcode = itemBarcode;
                if (!reservationID.Equals(0))
                    this.stkHistory.ReservationId = reservationID;
                this.stkHistory.Date = System.DateTime.Now;
                this.stkHistory.Comments = comments;
            }
            catch
            {
                throw;
            }
        }

        protected void WriteBorrowerHistory(string borrowerBarcode, string itemBarcode)
        {
            try
            {
                // write the Borrower History
                this.borHistory.AddNew();
                // Records a READING entry whose title is the item's Key1, cut to 98 characters. It
                // is saved and committed here, and rolled back before rethrowing on failure.
                this.borHistory.Type = "READING";
                this.borHistory.BorrowerBarcode = borrowerBarcode;
                this.borHistory.StockitemBarcode = itemBarcode;
                this.borHistory.Title = this.TruncateToLength(this.item.Key1, 98);
                this.borHistory.Date = System.DateTime.Now;
                this.borHistory.Save();
                this.borHistory.Commit();
            }
            catch
            {
                this.borHistory.Rollback();
                throw;
            }
        }
        /// <summary>
        /// return formatted borrower name
        /// </summary>        
        protected string GetBorrowerName()
        {
            string name = String.Empty;
            
            if (this.borrower != null)
            {
                // Builds "Surname, Given" in upper case, cut to 20 characters. For example,
                // "Smith" and "Jo" give "SMITH, JO". With no given name only the surname is used,
                // and a null borrower gives an empty string.
                if (String.IsNullOrEmpty(this.borrower.GivenName))
                    name = this.borrower.Surname;
                else
                    name = this.borrower.Surname+", "+this.borrower.GivenName;
                name = this.TruncateToLength(name, 20).ToUpper();
            }
            return name;
        }

        protected void UpdateStocktake(int stockTakeID)
        {
            StockTakes stockTake = new StockTakes();
            stockTake.ConnectionString = this.circParams.ConnectStringLIB;
            // query
            stockTake.Where.Id.Value = stockTakeID;
            // Adds one to the actual count of the matching stocktake. An ID with no matching row
            // changes nothing and raises no error.
            if (stockTake.Query.Load())
            {
                stockTake.ActualCount = stockTake.ActualCount + 1;
                stockTake.Save();
                stockTake.Commit();
            }
        }

        protected string GetMessage(CircMessage.Type type, params object[] args)
        {
            // Message text and formatting of args come from CircMessage; the check methods only
            // choose the type and arguments.
            return circMessageType.GetMessage(type, args);
        }

        protected void InsertBorrowerMemo(int? borrowerId, string borrowerBarcode, string itemBarcode,
            string memoType, string message)
        {
            // instance class from Business.
            BorrowerMemos memo = new BorrowerMemos();
            memo.ConnectionString = this.circParams.ConnectStringLIB;

            // borrowerId must have a value, because .Value throws InvalidOperationException on
            // null. The show flag comes from the memo type, and the expiry is now plus
            // BorMemoDeleteDays.
            memo.InsertMemo(borrowerId.Value, borrowerBarcode, itemBarcode,
                memoType, CheckMemoShow(memoType), message, DateTime.Now.AddDays(circParams.BorMemoDeleteDays));
        }

        #endregion

        #region Private methods
        //updates stats and borrower's last active date
        protected void UpdateBorrowerStats(string borrowerBarcode)
        {
            // Records a borrower visit statistic, then updates last-active by barcode rather than
            // through the loaded borrower's Save.
            this.WriteStatistics(StatisticsCodes.StatsType.BorrowerVisit);
            Borrower.UpdateBorrowerLastActive(borrowerBarcode);
        }
        protected void UpdateBorrowerLastActive(string borrowerBarcode)
        {
            Borrower.UpdateBorrowerLastActive(borrowerBarcode);
        }
        
        #endregion
    }
}
