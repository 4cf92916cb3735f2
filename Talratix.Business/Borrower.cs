using System;
using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Borrower : _Borrower
    {
        #region Local Variables

        private BorrowerAddress address1;
        private int lastAddress1Id; // track changes to id //

        private BorrowerAddress address2;
        private int lastAddress2Id; // track changes to id //

        private BorrowerAddress address3;
        private int lastAddress3Id; // track changes to id //

        #endregion

        public Borrower()
            : base()
        {
            // set holders for work to zero //
            lastAddress1Id = 0;
            lastAddress2Id = 0;
            lastAddress3Id = 0;
        }

        #region Public Properties

        /// <summary>
        /// Public getter for the Address1 _Record property
        /// </summary>
        /// <value>Address1 Data_Record</value>
        public BorrowerAddress Address1
        {
            get
            {
                // The address record is created lazily on first access and then reused. It takes
                // the borrower's connection string as it is at that moment.
                if (this.address1 == null)
                {
                    this.address1 = new BorrowerAddress();
                    this.address1.ConnectionString = this.ConnectionString;
                }

                // check to see if id has changed //
                if (base.Address1Id != null)
                {
                    // The address is reloaded only when the id differs from the one loaded last
                    // time and is greater than zero. If the id later becomes null or 0, the
                    // address loaded before is still returned unchanged.
                    if (lastAddress1Id != base.Address1Id.Value)
                    {
                        if (base.Address1Id.Value > 0)
                        {
                            this.address1.GetBorrowerAddressDetails(base.Address1Id.Value);
                            // The id is remembered only after a load is attempted, so a later call
                            // with the same id does not hit the database again.
                            lastAddress1Id = base.Address1Id.Value; // remember this id //
                        }
                    }
                }
                return this.address1;
            }
        }

        /// <summary>
        /// Public getter for the Address2 _Record property
        /// </summary>
        /// <value>Address2 Data_Record</value>
        public BorrowerAddress Address2
        {
            get
            {
                if (this.address2 == null)
                {
                    this.address2 = new BorrowerAddress();
                    this.address2.ConnectionString = this.ConnectionString;
                }

                // check to see if id has changed //
                if (base.Address2Id != null)
                {
                    // Same rule as Address1: the address is reloaded only when the id changes to a
                    // positive value, and otherwise the last loaded address is kept.
                    if (lastAddress2Id != base.Address2Id.Value)
                    {
                        if (base.Address2Id.Value > 0)
                        {
                            this.address2.GetBorrowerAddressDetails(base.Address2Id.Value);
                            lastAddress2Id = base.Address2Id.Value; // remember this id //
                        }
                    }
                }

                return this.address2;
            }
        }

        /// <summary>
        /// Public getter for the Address3 _Record property
        /// </summary>
        /// <value>Address3 Data_Record</value>
        public BorrowerAddress Address3
        {
            get
            {
                if (this.address3 == null)
                {
                    this.address3 = new BorrowerAddress();
                    this.address3.ConnectionString = this.ConnectionString;
                }

                // check to see if id has changed //
                if (base.Address3Id != null)
                {
                    // Same rule as Address1: the address is reloaded only when the id changes to a
                    // positive value, and otherwise the last loaded address is kept.
                    if (lastAddress3Id != base.Address3Id.Value)
                    {
                        if (base.Address3Id.Value > 0)
                        {
                            this.address3.GetBorrowerAddressDetails(base.Address3Id.Value);
                            lastAddress3Id = base.Address3Id.Value; // remember this id //
                        }
                    }
                }

                return this.address3;
            }
        }
        #endregion

        #region Public Methods

        #region Clear Method
        /// <summary>
        /// Clear global parameter lists for new operation
        /// </summary>
        public void Clear()
        {
            // Where parameters and loaded data from an earlier call would otherwise carry over
            // into the next query.
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();
            this.FlushData();
        }
        #endregion

        #region Load Functions

        /// <summary>
        /// Attempt to load borrower info using the provided barcode
        /// </summary>
        /// <param name="barcode">borrower barcode</param>
        /// <param name="error">Error message if unsuccessful</param>
        /// <returns>Success or failure</returns>
        public bool LoadByBarcode(string barcode, out string error)
        {
            error = string.Empty;
            this.Clear();
            // This overload loads the check-digit settings on every call. The overload that takes
            // a CheckDigits object lets the caller load them once and reuse them.
            CheckDigits borrowerCheckDigits = new CheckDigits();
            borrowerCheckDigits.ConnectionString = this.ConnectionString;
            borrowerCheckDigits.Query.Load();
            // The barcode format is checked before any borrower lookup, so an invalid barcode
            // never reaches the borrower query.
            if (borrowerCheckDigits.ValidateBorrowerBarcode(barcode))
            {
                this.Where.Barcode.Value = barcode;
                if (!this.Query.Load())
                {
                    error = "A borrower with the barcode " + barcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid borrower barcode.";
            }
            // Success means that no error message was set.
            return string.IsNullOrEmpty(error);
        }

        /// <summary>
        /// Attempt to load borrower info using the provided barcode
        /// </summary>
        /// <param name="barcode">borrower barcode</param>
        /// <param name="checkDigits">Check Digit object</param>
        /// <param name="error">Error message if unsuccessful</param>
        /// <returns>Success or failure</returns>
        public bool LoadByBarcode(string barcode, CheckDigits checkDigits, out string error)
        {
            error = string.Empty;
            this.Clear();
            // checkDigits must already be loaded by the caller. It is only read here and not
            // reloaded.
            if (checkDigits.ValidateBorrowerBarcode(barcode))
            {
                this.Where.Barcode.Value = barcode;
                if (!this.Query.Load())
                {
                    error = "A borrower with the barcode " + barcode + " does not exist on the database.";
                }
            }
            else
            {
                error = "Invalid borrower barcode.";
            }
            return string.IsNullOrEmpty(error);
        }

        #endregion

        /// <summary>
        /// Check the exists of a specific borrower using barcode
        /// </summary>
        /// <param name="barcode">Borrower barcode to be used</param>
        /// <returns>Borrower exists</returns>
        public bool Exists(string barcode)
        {
            // A separate instance is used so that the count query does not disturb the current
            // borrower's loaded data or where values.
            Borrower borrower = new Borrower();
            borrower.ConnectionString = this.ConnectionString;
            borrower.Query.CountAll = true;
            borrower.Query.CountAllAlias = "BorrowerCount";
            borrower.Where.Barcode.Value = barcode;
            bool isExists = false;
            if (borrower.Query.Load())
            {
                // With CountAll set, the load returns a single count row under the alias
                // BorrowerCount instead of the borrower rows.
                isExists = Convert.ToInt32(borrower.GetColumnData("BorrowerCount")) > 0;
            }

            return isExists;
        }

        #region Update Methods
        
        /// <summary>
        /// Update the amount owing field of the borrower system
        /// </summary>
        /// <param name="barcode">Border barcode</param>
        /// <param name="amtOwing">Current amount owing amount</param>
        /// <param name="error">Errors that may apply</param>
        /// <returns>Success or failure</returns>
        public bool UpdateBorrowerOwing(string barcode, decimal amtOwing, out string error)
        {
            error = string.Empty;
            // Clear comes first so where values left from an earlier lookup on this instance do
            // not narrow the search.
            this.Clear();
            this.Where.Barcode.Value = barcode;
            if (this.Query.Load())
            {
                base.AmountOwing = amtOwing;
                base.LastActiveDate = DateTime.Now;
                // Save writes the changes and Commit completes them. Both run only when the
                // borrower was found.
                this.Save();
                this.Commit();
                return true;
            }
            else
            {
                error = "A borrower with the barcode " + barcode + " does not exist on the database.";
                return false;
            }
        }

        /// <summary>
        /// Update the last active date field of the borrower system...mostly used for staff
        /// </summary>
        /// <param name="barcode">Border barcode</param>
        public void UpdateBorrowerLastActive(string barcode)
        {
            this.Clear();
            this.Where.Barcode.Value = barcode;
            if (this.Query.Load())
            {
                base.LastActiveDate = DateTime.Now;
                this.Save();
                this.Commit();
            }
        }

        /// <summary>
        /// Update the loan count field of the borrower system
        /// </summary>
        /// <param name="barcode">Border barcode</param>
        public void UpdateBorrowerLoans(string barcode)
        {
            this.Clear();
            this.Where.Barcode.Value = barcode;
            if (this.Query.Load())
            {
                // The count is incremented on the loaded row, so two instances updating the same
                // borrower at the same time can each write the same new value.
                base.LoansCount = base.LoansCount + 1;
                base.LastActiveDate = DateTime.Now;
                this.Save();
                this.Commit();
            }
        }

        /// <summary>
        /// Update the renewal count field of the borrower system
        /// </summary>
        /// <param name="barcode">Border barcode</param>
        public void UpdateBorrowerRenewals(string barcode)
        {
            this.Clear();
            this.Where.Barcode.Value = barcode;
            if (this.Query.Load())
            {
                base.RenewsCount = base.RenewsCount + 1;
                base.LastActiveDate = DateTime.Now;
                this.Save();
                this.Commit();
            }
        }
        #endregion

        /// <summary>
        /// Attempt to generate a temporary barcode for a new borrower.
        /// </summary>
        /// <returns>Temporary Borrower barcode</returns>
        public string GetTemporaryBarcode()
        {
            // The id comes from the data layer's GetUniqueId, and the barcode is built from it by
            // the overload below.
            int tempBorrowerId = this.GetUniqueId();
            return GetTemporaryBarcode(tempBorrowerId);
        }

        /// <summary>
        /// Attempt to generate a temporary barcode for a new borrower.
        /// </summary>
        /// <returns>Temporary Borrower barcode</returns>
        public string GetTemporaryBarcode(int uniqueId)
        {
            // Builds "TEMP", the id padded to at least seven digits, then one check character. For
            // example, uniqueId 1234567 gives "TEMP1234567" plus the check digit worked out below.
            System.Text.StringBuilder barcode = new System.Text.StringBuilder();
            barcode.Append("TEMP");
            barcode.Append(uniqueId.ToString("0000000"));
            int sum = 0;
            // Weighted modulus-11 check: walking from the last digit, the digits get weights 2 to
            // 8. Only the seven lowest digits count, so an id longer than seven digits has its
            // upper digits printed but not weighted. For 1234567 the sum is 7*2 + 6*3 + 5*4 + 4*5
            // + 3*6 + 2*7 + 1*8 = 112.
            for (int i = 2; i <= 8; i++)
            {
                sum = sum + ((uniqueId % 10) * i);
                // uniqueId / 10 is integer division, so this step drops the last digit and the
                // next pass weights the digit before it.
                uniqueId = uniqueId / 10;
            }

            // The outer % 11 turns a remainder of 0 into a check value of 0 instead of 11, which
            // keeps the result in 0..10. For 112: 112 % 11 = 2, 11 - 2 = 9, 9 % 11 = 9, so the
            // barcode is "TEMP12345679".
            sum = (11 - (sum % 11)) % 11;

            // A check value of 10 cannot be written as one digit, so it is written as "X". The
            // barcode is then always the padded id plus exactly one check character.
            if (sum.Equals(10))
            {
                barcode.Append("X");
            }
            else
            {
                barcode.Append(sum);
            }
            return barcode.ToString();
        }

        public string GetRandomPin()
        {
            // Takes five characters from the 32-character hex form of a new Guid, starting at
            // index 5, after the dashes are removed. The PIN is always five characters drawn from
            // 0-9 and A-F once upper-cased.
            return Guid.NewGuid().ToString().Replace("-", string.Empty).Substring(5, 5).ToUpper();
        }

        #endregion
    }

    public class AccountTransactions : _AccountTransactions
    {
        public AccountTransactions()
            : base()
        {
        }
    }
    
    public class WebMessages : _WebMessages
    {
        public WebMessages()
            : base()
        {
        }
    }
    
    public class WebButtonsUser : _WebButtonsUser
    {
        public WebButtonsUser()
            : base()
        {
        }
    }
    
    public class UserMessage : _UserMessage
    {
        public UserMessage()
            : base()
        {
        }
    }
    
    public class TagItemDefaults : _TagItemDefaults
    {
        public TagItemDefaults()
            : base()
        {
        }
    }
    
    public class SupplierResponse : _SupplierResponse
    {
        public SupplierResponse()
            : base()
        {
        }
    }
    
    public class StockTakes : _StockTakes
    {
        public StockTakes()
            : base()
        {
        }
    }
    
    public class StatisticsCodes : _StatisticsCodes
    {
        #region Enum Definitions
        /// <summary>
        /// Management Statistics Codes
        /// </summary>
        public enum StatsType
        {
            /// <summary>
            /// Enumeration for "FIS" = Foreign Loan Issue
            /// </summary>
            ForeignIssue = 4,
            /// <summary>
            /// Enumeration for "ISS" = Loan Issue
            /// </summary>
            Issue = 5,
            /// <summary>
            /// Enumeration for "REN" = Loan Renewal
            /// </summary>
            Renewal = 6,
            /// <summary>
            /// Enumeration for "BOR" = Borrower Visit
            /// </summary>
            BorrowerVisit = 7,
            /// <summary>
            /// Enumeration for "RET" = Return
            /// </summary>
            Return = 10,
            /// <summary>
            /// Enumeration for "FRE" = Foreign Loan Return
            /// </summary>
            ForeignReturn = 11,
            /// <summary>
            /// Enumeration for "FGR" = Foregin Group Reservce
            /// </summary>
            ForeignGroupReserve = 12,
            /// <summary>
            /// Enumeration for "RNO" = Return Not on Loan (legacy back up)
            /// </summary>
            ReturnNotOnLoan = 13,
            /// <summary>
            /// Enumeration for "NEW" = New Reserve
            /// </summary>
            NewReserve = 15,
            /// <summary>
            /// Enumeration for "SAT" = Satisfied Reserve
            /// </summary>
            SatisfiedReserve = 16,
            /// <summary>
            /// Enumeration for "EXP" = Expired Reserve
            /// </summary>
            ExpiredReserve = 17,
            /// <summary>
            /// Enumeration for "CAN" = Cancelled Reserve
            /// </summary>
            CancelledReserve = 18,
            /// <summary>
            /// Enumeration for "FRS" = Foreign Reserve
            /// </summary>
            ForeignReserve = 19,
            /// <summary>
            /// Enumeration for "TRF" = Item Transfer
            /// </summary>
            Transfer = 20,
            /// <summary>
            /// Enumeration for "INH" = Loan In-House
            /// </summary>
            InHouse = 25,
            /// <summary>
            /// Enumeration for "ILL" = A new Inter Library Loan (made by borrower)
            /// </summary>
            NewILL = 94,
            /// <summary>
            /// Enumeration for "600" = An OPEN Search, WebsService - clientSearch
            /// </summary>
            OPENSearch = 600,
            /// <summary>
            /// Enumeration for "601" = An OPEN Saved Search, WebsService - clientSavedSearch
            /// </summary>
            OPENSavedSearch = 601,
            /// <summary>
            /// Enumeration for "602" = An OPEN New Items Search, WebsService - clientNewItemsSearch
            /// </summary>
            OPENNewItemsSearch = 602,
            /// <summary>
            /// Enumeration for "603" = An OPEN Borrower function, WebsService - clientBorrower
            /// </summary>
            OPENBorrower = 603,
            /// <summary>
            /// Enumeration for "604" = An OPEN Renew function, WebsService - clientRenew
            /// </summary>
            OPENRenew = 604,
            /// <summary>
            /// Enumeration for "605" = An OPEN Reserve function, WebsService - clientReserve
            /// </summary>
            OPENReserve = 605,
            /// <summary>
            /// Enumeration for "606" = An OPEN Inter Library Loan function, WebsService - clientSearchILL
            /// </summary>
            OPENILL = 606,
            /// <summary>
            /// Enumeration for "607" = An OPEN Join Online function, WebsService - aclientJoinOnline
            /// </summary>
            OPENJoinOnline = 607,
            /// <summary>
            /// Enumeration for "608" = An OPEN Request function, WebsService - clientRequestStockitem
            /// </summary>
            OPENRequest = 608,
            /// <summary>
            /// Enumeration for "609" = An OPEN Change Details function, WebsService - clientChangeDetails
            /// </summary>
            OPENChangeDetails = 609,
            /// <summary>
            /// Enumeration for "610" = An OPEN Change PIN function, WebsService - clientChangePIN
            /// </summary>
            OPENChangePIN = 610,
            /// <summary>
            /// Multi-library variants of in-house reading, loans and returns, kept under codes of their own
            /// </summary>
            ReadingMLA = 26,
            LoansMLA = 27,
            ReturnsMLA = 28
        }
        #endregion
        
        public StatisticsCodes()
            : base()
        {
        }
    }
    
    public class SoundTable : _SoundTable
    {
        public SoundTable()
            : base()
        {
        }
    }
    
    public class Sip2InstanceMessages : _Sip2InstanceMessages
    {
        #region Clear
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();
            // Custom select columns set by an earlier query are also cleared, so a later load
            // returns every column again.
            base.Query.ClearCustomSelectColumns();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        
        public Sip2InstanceMessages()
            : base()
        {
        }
    }
    
    public class OpacUsers : _OpacUsers
    {
        public OpacUsers()
            : base()
        {
        }
    }
    
    public class OpacOther : _OpacOther
    {
        public OpacOther()
            : base()
        {
        }
    }
    
    public class NcipStatus : _NcipStatus
    {
        public NcipStatus()
            : base()
        {
        }
    }
    
    public class NcipDataElements : _NcipDataElements
    {
        public NcipDataElements()
            : base()
        {
        }
    }
    
    public class LoanParametersByLoanType : _LoanParametersByLoanType
    {
        public LoanParametersByLoanType()
            : base()
        {
        }
    }
    
    public class DcDataMap : _DcDataMap
    {
        public DcDataMap()
            : base()
        {
        }
    }
    
    public class CatalogueEnquiryOptions : _CatalogueEnquiryOptions
    {
        public CatalogueEnquiryOptions()
            : base()
        {
        }
    }
    
    public class BorrowerCircWork : _BorrowerCircWork
    {
        public BorrowerCircWork()
            : base()
        {
        }
    }
    public class AuthoritySubfield : _AuthoritySubfield
    {

        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        #endregion

        
        public AuthoritySubfield()
            : base()
        {
        }
    }
    
    public class WebButtons : _WebButtons
    {
        public WebButtons()
            : base()
        {
        }
    }
    
    public class StockitemOrigins : _StockitemOrigins
    {
        public StockitemOrigins()
            : base()
        {
        }
    }

    public class SruFail : _SruFail
    {

        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        #endregion
        
        public SruFail()
            : base()
        {
        }
    }
    
    public class ReportFiles : _ReportFiles
    {
        public ReportFiles()
            : base()
        {
        }
    }
    
    public class PeriodicalList : _PeriodicalList
    {
        public PeriodicalList()
            : base()
        {
        }
    }
    
    public class PeriodicalIssues : _PeriodicalIssues
    {
        public PeriodicalIssues()
            : base()
        {
        }
    }
    
    public class MainMenuApplications : _MainMenuApplications
    {
        public MainMenuApplications()
            : base()
        {
        }
    }
    
    public class LoanParametersByForm : _LoanParametersByForm
    {
        public LoanParametersByForm()
            : base()
        {
        }
    }
    
    public class DcProcessQuery : _DcProcessQuery
    {
        public DcProcessQuery()
            : base()
        {
        }
    }

    public class AuthoritySeeAlso : _AuthoritySeeAlso
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            this.FlushData();

            // Flushes the query internals //
            base.Query.FlushWhereParameters();
            base.Query.FlushAggregateParameters();
        }
        #endregion
        
        public AuthoritySeeAlso()
            : base()
        {
        }
    }
    
    public class TalratixMedchief : _TalratixMedchief
    {
        public TalratixMedchief()
            : base()
        {
        }
    }
    
    public class WebButtonPermissions : _WebButtonPermissions
    {
        public WebButtonPermissions()
            : base()
        {
        }
    }
    
    public class UserSecurity : _UserSecurity
    {
        public UserSecurity()
            : base()
        {
        }
    }

    public class UserSearch : _UserSearch
    {
        public UserSearch()
            : base()
        {
        }
    }

    public class UpdateLog : _UpdateLog
    {
        #region Local Variables
        /// <summary>
        /// Status value that marks a logged process as completed.
        /// </summary>
        public const string COMPLETESTATUS = "S";
        private decimal talratixVersion;
        private int processID;
        #endregion

        public UpdateLog()
            : base()
        {
        }

        /// <summary>
        /// This constructor sets the connection string and the version. The version controls
        /// whether the log is used at all.
        /// </summary>
        public UpdateLog(string connectStringLIB, decimal talratixVersion) 
        {
            //Set connecting string
            //Set talratixVersion
            base.ConnectionString = connectStringLIB;
            this.talratixVersion = talratixVersion;
        }

        #region Public Properties
        /// <summary>
        /// Talratix Current Version being used
        /// </summary>
        /// <value>Current talratixVersion</value>
        public decimal Version
        {
            get
            {
                return talratixVersion;
            }
            set
            {
                talratixVersion = value;
            }
        }
        #endregion

        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }         

        /// <summary>
        /// Create new row in UpdateLog table
        /// </summary>
        public bool CreateNew(string processName)
        {
            //Check talratixVersion
            if (talratixVersion >= 5.30M)
            {
                try
                {
                    //Clear
                    Clear();

                    //Create new
                    this.AddNew();
                    this.TalratixVersion = this.talratixVersion.ToString();
                    this.ProcessName = processName;
                    this.DateStarted = DateTime.Now;

                    //Update Fields
                    this.Save();
                    this.Commit();

                    //Store TalratixProcess ID
                    processID = this.ProcessId.Value;
                }
                catch
                {
                    // Any failure rolls back and is rethrown to the caller. The method never
                    // returns false.
                    this.Rollback();
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Update new row in UpdateLog table from CreateNew
        /// </summary>
        public bool UpdateCompleted()
        {
            //Check talratixVersion
            if ((talratixVersion >= 5.30M) && (!string.IsNullOrEmpty(this.processID.ToString())))
            {
                try
                {
                    //Clear
                    Clear();

                    // If CreateNew did not run on this instance, processID is still 0 and this
                    // looks for the row with id 0.
                    this.Where.ProcessId.Value = this.processID;
                    if (this.Query.Load())
                    {
                        // Only a row that is found gets a completion date and the completed
                        // status. If no row is found, nothing is written and the method still
                        // returns true.
                        this.DateCompleted = DateTime.Now;
                        this.Status = UpdateLog.COMPLETESTATUS;

                        //Update fields
                        this.Save();
                        this.Commit();
                    }
                }
                catch
                {
                    this.Rollback();
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Check process is available
        /// </summary>
        /// <param name="processName">Name of process</param>
        /// <returns>
        /// True - Process found and completed.
        /// False - Process is not found or is not completed.
        /// </returns>
        public bool CheckProcess(string processName)
        {
            //Check talratixVersion
            if ((talratixVersion >= 5.30M) && (!string.IsNullOrEmpty(processName)))
            {
                try
                {
                    //Clear
                    Clear();

                    this.Where.ProcessName.Value = processName;
                    if (this.Query.Load())
                    {
                        // Several rows can share one process name. The result is true as soon as
                        // any of them has the completed status.
                        do
                        {
                                if(this.Status.Equals(UpdateLog.COMPLETESTATUS)){
                                return true;
                            }
                        }
                        while (this.MoveNext());
                    }

                    return false;
                }
                catch
                {
                    this.Rollback();
                    throw;
                }
            }

            // Reached below version 5.30 or when processName is empty or null, so those cases
            // report the process as not found.
            return false;
        }
    }
    
    public class StockitemReviews : _StockitemReviews
    {
        public StockitemReviews()
            : base()
        {
        }
    }
    
    public class StockitemMemos : _StockitemMemos
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        
        public StockitemMemos()
            : base()
        {
        }
    }
    
    public class StockitemDisplayTags : _StockitemDisplayTags
    {
        public StockitemDisplayTags()
            : base()
        {
        }
    }

    public class SruActions : _SruActions
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        
        public SruActions()
            : base()
        {
        }
    }
    
    public class ReportWhere : _ReportWhere
    {
        public ReportWhere()
            : base()
        {
        }
    }
    
    public class OrderCondition : _OrderCondition
    {
        public OrderCondition()
            : base()
        {
        }
    }
    
    public class NcipSchemes : _NcipSchemes
    {
        public NcipSchemes()
            : base()
        {
        }
    }
    
    public class LocationHours : _LocationHours
    {
        public LocationHours()
            : base()
        {
        }
    }
    
    public class LibraryGroupPermits : _LibraryGroupPermits
    {
        public LibraryGroupPermits()
            : base()
        {
        }
    }
    
    public class DcProcessSpecial : _DcProcessSpecial
    {
        public DcProcessSpecial()
            : base()
        {
        }
    }
    
    public class CatalogueDisplayTags : _CatalogueDisplayTags
    {
        public CatalogueDisplayTags()
            : base()
        {
        }
    }
    
    public class BorrowerFileMap : _BorrowerFileMap
    {
        public BorrowerFileMap()
            : base()
        {
        }
    }
    
    public class AccountBudget : _AccountBudget
    {
        public AccountBudget()
            : base()
        {
        }
    }
    
    public class TagSubfieldDefinitions : _TagSubfieldDefinitions
    {
        public TagSubfieldDefinitions()
            : base()
        {
        }
    }
    
    public class TagDefinitions : _TagDefinitions
    {
        public TagDefinitions()
            : base()
        {
        }
    }
    
    public class StockFormCatalgoue : _StockFormCatalgoue
    {
        public StockFormCatalgoue()
            : base()
        {
        }
    }
    
    public class StkHistoryStockitemview : _StkHistoryStockitemview
    {
        #region Clear
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();
            // Custom select columns are cleared as well, so a later load is not limited to columns
            // chosen before.
            base.Query.ClearCustomSelectColumns();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        public StkHistoryStockitemview()
            : base()
        {
        }
    }

    public class SruAlert : _SruAlert
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        /// <summary>
        /// Load a Sru Target record
        /// </summary>
        /// <param name="targetId">Target ID of the Sru Target record</param>
        /// <returns>Success or Failure</returns>
        public bool LoadByTargetId(int targetId)
        {
            // Clear comes first so that only the target id filters the load.
            this.Clear();
            this.Where.SruTargetId.Value = targetId;

            return this.Query.Load();
        }
        #endregion
        
        public SruAlert()
            : base()
        {
        }
    }

    public class Sip2Parameters : _Sip2Parameters
    {
        #region Clear
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();
            // Custom select columns are cleared as well, so a later load is not limited to columns
            // chosen before.
            base.Query.ClearCustomSelectColumns();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        
        public Sip2Parameters()
            : base()
        {
        }
    }

    public class Reservationstockitemview : _Reservationstockitemview
    {
        #region Clear
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();
            // GetItemTypeReserveCount adds a custom select column and sets the query to distinct,
            // so the columns are cleared here before the next query.
            base.Query.ClearCustomSelectColumns();

            // Flushes the instance memory of any state //
            this.FlushData();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// This function will find out how many times borrowers  have reserved the specified item type 
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="LoanbyItemStats">If the reserve file should be done by item stats or form</param>
        /// <param name="itemCode">The item stat that the borrower reserved</param>
        /// <returns>int number of matching reserves</returns>
        public int GetItemTypeReserveCount(string borrowerBarcode, bool LoanbyItemStats, string itemCode)
        {
            this.Clear();// Clear the Query Object //

            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            // The item code is matched against the stats code or against the form code, depending
            // on the flag. It is never matched against both.
            if (LoanbyItemStats)
            {
                this.Where.ItemStatsCode.Value = itemCode;
            }
            else
            {
                this.Where.ItemFormCode.Value = itemCode;
            }

            // Selecting only the distinct reservation ids makes RowCount count reservations and
            // not the rows joined from the view.
            this.Query.AddCustomSelectColumn(Reservationstockitemview.ColumnNames.ReservationId);
            this.Query.Distinct = true;

            this.Query.Load();
            return this.RowCount;
        }


        /// <summary>
        /// Gets all the items that a borrower has reserved.
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <returns>List of items that the borrower has reserved</returns>
        public bool ReserveItemsBorrower(String borrowerBarcode)
        {
            this.Clear();// Clear the Query Object //
            this.Where.BorrowerBarcode.Value = borrowerBarcode;
            // The rows come back in ascending reservation id order.
            this.Query.AddOrderBy(Reservationstockitemview.ColumnNames.ReservationId, WhereParameter.DirectionType.ASC);

            return this.Query.Load();
        }


        /// <summary>
        /// Loads the reservations held on an item.
        /// </summary>
        /// <param name="itemBarcode">The item barcode</param>
        /// <returns>Whether any reservation was found</returns>
        public bool GetReservedItem(string itemBarcode)
        {
            // This method does not call Clear, so any where values already set on the instance are
            // added to this item barcode filter.
            this.Where.ItemBarcode.Value = itemBarcode;
            return this.Query.Load();
        }

        #endregion
        
        public Reservationstockitemview()
            : base()
        {
        }
    }
    
    public class ReportPrintFormVars : _ReportPrintFormVars
    {
        public ReportPrintFormVars()
            : base()
        {
        }
    }
    
    public class ReportOrder : _ReportOrder
    {
        public ReportOrder()
            : base()
        {
        }
    }
    
    public class PeriodicalSubscriptions : _PeriodicalSubscriptions
    {
        public PeriodicalSubscriptions()
            : base()
        {
        }
    }
    
    public class OpacButtons : _OpacButtons
    {
        public OpacButtons()
            : base()
        {
        }
    }
    
    public class IssueAudit : _IssueAudit
    {
        public IssueAudit()
            : base()
        {
        }
    }

    public class FinancialLinkView : _FinancialLinkView
    {
        #region Local Variables
        private List<FinancialTransaction> transactions;
        private List<FinancialTransaction> debits;
        private List<FinancialTransaction> credits;
        private bool outstandingOnly;
        #endregion

        #region Public Poperties

        /// <summary>
        /// Flag to get only outstanding records, or all records
        /// </summary>
        /// <value>OutstandingOnly</value>
        public bool OutstandingOnly
        {
            get
            {
                return this.outstandingOnly;
            }
            set
            {
                this.outstandingOnly = value;
            }
        }
        #endregion
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        /// <summary>
        /// Get the list of transactions outstanding
        /// </summary>
        /// <param name="borrowerBarcode">The Borrower Barcode that the transactions belong to</param>
        /// <param name="outstandingOnly">flag if to return only outstanding transactions</param>
        /// <returns>List of Transactions</returns>
        public List<FinancialTransaction> GetTransactions(string borrowerBarcode, bool outstandingOnly)
        {
            // This also changes the OutstandingOnly property for later calls on the same instance.
            this.outstandingOnly = outstandingOnly;

            // QueryDebits and QueryCredits both reset this.transactions as they run, so the result
            // list has to be created after both calls, not before them.
            debits = this.QueryDebits(borrowerBarcode);
            credits = this.QueryCredits(borrowerBarcode);            
            int id = -1;
            this.transactions = new List<FinancialTransaction>();

            FinancialTransaction tempTran = new FinancialTransaction();
            int count;

            // Debits are ordered by ID descending, then by AmountOutstanding ascending, so all
            // rows for one debit are next to each other. Only the first row of each group is kept,
            // and that is the one with the lowest outstanding amount. The kept row is added when
            // the ID changes.
            foreach (FinancialTransaction debit in debits)
            {
                // -1 marks that no debit has been seen yet. The first debit starts the first
                // group.
                if (id.Equals(-1))
                {
                    tempTran = debit;
                    id = debit.ID;
                }
                else 
                {
                    if (!debit.ID.Equals(id))
                    {
                        this.AddToTransactions(tempTran);                        
                        tempTran = debit;
                        id = debit.ID;
                    }
                }

                // A CreditID of 0 means no credit is linked. A row whose CreditID equals its own
                // ID is a credit row itself, and the debit query already leaves those out.
                if (!debit.CreditID.Equals(0))
                {
                    if (!debit.ID.Equals(debit.CreditID))
                    {
                        // A linked credit is shown as fully applied, with an outstanding amount of
                        // 0. It is added right away, so it appears in the list before the debit
                        // group it belongs to, which is only added when the next ID starts. It is
                        // then removed from credits so the loop at the end does not add it a
                        // second time.
                        count = credits.FindIndex(f => f.ID.Equals(debit.CreditID));
                        if (!count.Equals(-1))
                        {
                            credits[count].OutstandingAmount = 0.00M;
                            this.AddToTransactions(credits[count]);
                            credits.RemoveAll(f => f.ID.Equals(debit.CreditID));
                        }
                    }
                }
            }

            // The last debit group is still held in tempTran when the loop ends, so it is added
            // here. If there were no debits, id stays -1 and nothing is added.
            if (!id.Equals(-1))
            {
                this.AddToTransactions(tempTran);
            }

            // Credits that no debit in the list links to are appended last, in ID-descending
            // order.
            foreach (FinancialTransaction tran in credits)
            {
                AddToTransactions(tran);
            }

            return this.transactions;
        }

        /// <summary>
        /// Gets the outstanding amount on a single transaction
        /// </summary>
        /// <param name="transactionID">The ID of the transaction of which to get the outstanding amount</param>
        /// <param name="amount">Outstanding amount</param>
        /// <returns>Was transaction found which id = transactionID</returns>
        public bool GetTransactionOutstandingAmount(int transactionID, out decimal amount)
        {
            try
            {
                amount = 0.00M;
                this.Clear();
                this.Where.DebitID.Value = transactionID;
                // Ascending order puts the smallest outstanding amount first, and that is the
                // value returned when the debit has several link rows. The method returns false
                // and leaves amount at 0 when there is no row.
                this.Query.AddOrderBy(FinancialLinkView.ColumnNames.AmountOutstanding, WhereParameter.DirectionType.ASC);
                if (this.Query.Load())
                {
                    amount = this.AmountOutstanding.Value;
                    return true;
                }
                return false;
                                
            }
            catch
            {
                throw;
            }
        }
        #region Private Method

        /// <summary>
        /// Adds a transaction to the list of transactions
        /// </summary>
        /// <param name="tran">The transaction to add</param>
        private void AddToTransactions(FinancialTransaction tran)
        {            
            // A row with neither a DebitID nor a CreditID has no link to anything, so its whole
            // amount is counted as outstanding.
            int id = tran.DebitID;
            if (id.Equals(0))
            {
                if (tran.CreditID.Equals(0))
                {
                    tran.OutstandingAmount = tran.GetTransactionAmount();
                }
            }

            // With OutstandingOnly set, rows whose outstanding amount is exactly 0.00 are dropped.
            // This includes every linked credit, because those were set to 0 above.
            if (this.outstandingOnly)
            {
                if (!tran.OutstandingAmount.Equals(0.00M))
                {
                    transactions.Add(tran);
                }
            }
            else
            {
                transactions.Add(tran);
            }
        }

        /// <summary>
        /// Query the debit records of the Borrower
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barocde</param>
        /// <returns>A list of debit records of that borrower</returns>
        private List<FinancialTransaction> QueryDebits(string borrowerBarcode)
        {
            this.Clear();
            this.transactions = new List<FinancialTransaction>();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Select * From " + base.Table);
            // The borrower barcode is passed as a "?" parameter through the values array. The
            // table and column names are added from ColumnNames.
            sql.AppendLine("Where " + FinancialLinkView.ColumnNames.BorrowerBarcode + " = ?");
            // Debits are rows with no credit link, or linked to a different row, and that either
            // have a positive value or a negative paid amount.
            sql.AppendLine(" and (" + FinancialLinkView.ColumnNames.CreditID + " is null Or ");
            sql.AppendLine(ColumnNames.ID + " != " + FinancialLinkView.ColumnNames.CreditID + ")");
            sql.AppendLine(" and (" + FinancialLinkView.ColumnNames.Value + " > 0 Or ");
            sql.AppendLine(FinancialLinkView.ColumnNames.Paid + " < 0)");
            sql.AppendLine("Order by " + ColumnNames.ID + " DESC, ");
            sql.AppendLine(FinancialLinkView.ColumnNames.AmountOutstanding + " ASC");

            if (this.Query.LoadFromSql(sql.ToString(), new object[] { borrowerBarcode }))
            {
                do
                {                    
                    FinancialTransaction tran = new FinancialTransaction();
                    tran.SetTransaction(this);
                    transactions.Add(tran);

                } while (this.MoveNext());
            }

            return this.transactions;
        }

        /// <summary>
        /// Query the credit records of the Borrower
        /// </summary>
        /// <param name="borrowerBarcode">The borrower barocde</param>
        /// <returns>A list of credit records of that borrower</returns>
        private List<FinancialTransaction> QueryCredits(string borrowerBarcode)
        {
            this.Clear();
            this.transactions = new List<FinancialTransaction>();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Select * From " + base.Table); 
            sql.AppendLine("Where " + FinancialLinkView.ColumnNames.BorrowerBarcode + " = ? and (");
            // Credits are rows that are their own credit link, or have a positive paid amount, or
            // have a negative value. This is meant to mirror the debit filter in QueryDebits.
            sql.AppendLine(ColumnNames.ID + " = "+FinancialLinkView.ColumnNames.CreditID);
            sql.AppendLine(" or " + FinancialLinkView.ColumnNames.Paid + " > 0");
            sql.AppendLine(" or " + FinancialLinkView.ColumnNames.Value + " < 0)");
            sql.AppendLine("Order by " + ColumnNames.ID + " DESC");

            if (this.Query.LoadFromSql(sql.ToString(), new object[] { borrowerBarcode }))
            {
                do
                {                    
                    FinancialTransaction tran = new FinancialTransaction();
                    tran.SetTransaction(this);
                    transactions.Add(tran);

                } while (this.MoveNext());
            }
            
            return this.transactions;
        }
        #endregion

        public FinancialLinkView()
            : base()
        {
        }
    }
    
    public class DcProcessView : _DcProcessView
    {
        public DcProcessView()
            : base()
        {
        }
    }
    
    public class ClaimCodes : _ClaimCodes
    {
        public ClaimCodes()
            : base()
        {
        }
    }

    public class CatalogueAllWords : _CatalogueAllWords
    {
        public void Clear()
        {
            this.FlushData();
            base.Query.FlushWhereParameters();
            base.Query.FlushAggregateParameters();
        }
        
        public CatalogueAllWords()
            : base()
        {
        }
    }

    public class BorrowerMemos : _BorrowerMemos
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        /// <summary>
        /// Insert a memo on the borrower file
        /// </summary>
        /// <param name="borNo">The borrower ID, primary key of the borrower file</param>
        /// <param name="borrowerBarcode">The borrower barcode</param>
        /// <param name="itemBarcode">The item barcode associated with the memo</param>
        /// <param name="memoType">The type of memo, may be taken from the catalogue file or UserName file or other memo defined by the member library</param>
        /// <param name="show">A flag to have the memo displayed always (?), generally(Y) or never(N)</param>
        /// <param name="message">A text message for up to 100 characters</param>
        /// <param name="endDate">The date on which the memo should cease to be operational</param>
        public void InsertMemo(Int32 borNo, string borrowerBarcode, string itemBarcode, string memoType, string show, string message, DateTime endDate)
        {
            this.Clear();
            this.AddNew();
            this.BorrowerId = borNo;
            this.BorrowerBarcode = borrowerBarcode;
            this.StockitemBarcode = itemBarcode;
            // The effective date is today with no time part, while the end date is stored exactly
            // as passed in.
            this.EffectiveDate = DateTime.Today;
            // The memo id is the current local time as text. It has one-second resolution and its
            // format follows the current culture.
            this.Id = DateTime.Now.ToString().Trim();
            this.EndDate = endDate;
            this.Type = memoType;
            this.Display = show;
            this.MemoData = message;
            this.Save();
            this.Commit();
        }
        #endregion

        public BorrowerMemos()
            : base()
        {
        }
    }
    
    public class BorrowerHistory : _BorrowerHistory
    {
        public BorrowerHistory()
            : base()
        {
        }
    }

    public class AuthorityKeyword : _AuthorityKeyword
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            this.FlushData();

            // Flushes the query internals //
            base.Query.FlushWhereParameters();
            base.Query.FlushAggregateParameters();
        }
        #endregion
        
        public AuthorityKeyword()
            : base()
        {
        }
    }
    
    public class ZWebScanCache : _ZWebScanCache
    {
        public ZWebScanCache()
            : base()
        {
        }
    }
    
    public class WebAppSession : _WebAppSession
    {
        public WebAppSession()
            : base()
        {
        }
    }
    
    public class UserAccess : _UserAccess
    {
        public UserAccess()
            : base()
        {
        }
    }

    public class OpenTarget : _OpenTarget
    {
        #region Public Methods
        /// <summary>
        /// Resets the query object and the object instance
        /// </summary>
        public void Clear()
        {
            // Flushes the query internals //
            base.Query.FlushAggregateParameters();
            base.Query.FlushWhereParameters();

            // Flushes the instance memory of any state //
            this.FlushData();
        }

        /// <summary>
        /// Sets the OPEN target using the target ID
        /// </summary>
        /// <param name="targetId">The id of the target</param>
        /// <returns>Was target successfully found</returns>
        public bool GetTarget(int targetId) 
        {
            this.Clear();
            // Clear comes first so that only the id filters the load. The method returns whether a
            // target row was loaded.
            this.Where.ID.Value = targetId;
            if (base.Query.Load())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the ID of an OPEN target
        /// </summary>
        /// <param name="libGroup">Library Group</param>
        /// <returns>The ID</returns>
        public int GetTargetID(string libGroup)
        {
            this.Clear();

            int targetId = 0;

            // An empty library group is stored and searched as "**". Only an empty string is
            // mapped this way: a null libGroup would fail on Equals.
            if (libGroup.Equals(string.Empty))
            {
                this.Where.LibraryGroupCode.Value = "**";
            }
            else
            {
                this.Where.LibraryGroupCode.Value = libGroup;
            }

            if (this.Query.Load())
            {
                // When several targets share the group, the id of the first row loaded is
                // returned. A result of 0 means no target was found.
                targetId = this.ID.Value;
            }

            return targetId;
        }
        #endregion
        /// <summary>
        /// Sets the OPEN target
        /// </summary>
        /// <param name="libGroup">The library group of the target</param>
        /// <param name="endPointAddress">The endpoint address of the target</param>
        /// <param name="bindingType">The bindingy type of the target</param>
        public void SetTarget(string libGroup, string endPointAddress, string bindingType)
        {
            // GetTargetID also loads the existing target, so when one is found the else branch
            // edits that loaded row in place.
            if (this.GetTargetID(libGroup).Equals(0))
            {
                this.Clear();
                this.AddNew();

                if (libGroup.Equals(string.Empty))
                {
                    this.LibraryGroupCode = "**";
                }
                else
                {
                    this.LibraryGroupCode = libGroup;
                }

                this.URL = endPointAddress;
                this.BindingType = bindingType;

                // The name uses the plain name when libGroup is empty, while the stored group code
                // for that case is "**".
                if (string.IsNullOrEmpty(libGroup))
                {
                    this.Name = "OPEN";
                }
                else
                {
                    this.Name = "OPEN for " + libGroup;
                }                
            }
            else
            {
                // For an existing target, an empty or null argument keeps the current value
                // instead of clearing it.
                if (!string.IsNullOrEmpty(endPointAddress))
                {
                    this.URL = endPointAddress;
                }

                if (!string.IsNullOrEmpty(bindingType))
                {
                    this.BindingType = bindingType;
                }
            }

            // A new row and an edited row are both written and committed here.
            this.Save();
            this.Commit();
        }

        public OpenTarget()
            : base()
        {
        }
    }
    
    public class OpenOpacParams : _OpenOpacParams
    {
        public OpenOpacParams()
            : base()
        {
        }
    }
    
    public class OpacUserQuery : _OpacUserQuery
    {
        public OpacUserQuery()
            : base()
        {
        }
    }
    
    public class NcipVersions : _NcipVersions
    {
        public NcipVersions()
            : base()
        {
        }
    }
    
    public class NcipSchemeValues : _NcipSchemeValues
    {
        public NcipSchemeValues()
            : base()
        {
        }
    }
    
    public class LibraryLocations : _LibraryLocations
    {
        public LibraryLocations()
            : base()
        {
        }
    }
    
    public class KeyWordDescriptions : _KeyWordDescriptions
    {
        public KeyWordDescriptions()
            : base()
        {
        }
    }
    
    public class FileKeywordUser : _FileKeywordUser
    {
        public FileKeywordUser()
            : base()
        {
        }
    }
    
    public class DiyParameters : _DiyParameters
    {
        public DiyParameters()
            : base()
        {
        }
    }
    
    public class DcSubmitView : _DcSubmitView
    {
        public DcSubmitView()
            : base()
        {
        }
    }
    
    /// <summary>
    /// Specify Catalogue file type
    /// </summary>
    public enum CatalogueFileType
    {
        /// <summary>
        /// The Catalogue Tag file
        /// </summary>
        Catalogue,
        /// <summary>
        /// The Authority Tag file
        /// </summary>
        Authority
    }
    
    /// <summary>
    /// The GroupSecurityPermissionType describes the possible Actions and their corresponding
    /// internal instance variable fields.
    /// </summary>
    public enum GroupSecurityPermissionType
    {
		/// <summary>
		/// Enumeration for Attach Permission
		/// </summary>
		Attach,
		/// <summary>
		/// Enumeration for Batch Permission
		/// </summary>
		Batch,
		/// <summary>
		/// Enumeration for CheckIn Permission
		/// </summary>
		CheckIn,
		/// <summary>
		/// Enumeration for Delete Permission
		/// </summary>
		Delete,
		/// <summary>
		/// Enumeration for Hold Permission
		/// </summary>
		Hold,
		/// <summary>
		/// Enumeration for Insert Permission
		/// </summary>
		Insert,
		/// <summary>
		/// Enumeration for Loan Permission
		/// </summary>
		Loan,
		/// <summary>
		/// Enumeration for Renew Permission
		/// </summary>
		Renew,
		/// <summary>
		/// Enumeration for Transfer Permission
		/// </summary>
		Transfer,
		/// <summary>
		/// Enumeration for Update Permission
		/// </summary>
		Update,
		/// <summary>
		/// Enumeration for View Permission
		/// </summary>
		View        
    }

    /// <summary>
    /// The GroupSecurityTableType describes the possible Tables and their corresponding
    /// internal instance variable fields.
    /// </summary>
    public enum GroupSecurityTableType
    {
		/// <summary>
		/// Enumeration for Authority Table
		/// </summary>
		Authority,
        /// <summary>
        /// Enumeration for Borrower Table
        /// </summary>
        Borrower,
		/// <summary>
		/// Enumeration for Calendar Table
		/// </summary>
		Calendar,
		/// <summary>
		/// Enumeration for Catalogue Table 
		/// </summary>
		Catalogue,
		/// <summary>
		/// Enumeration for Catalogue Tag Table
		/// </summary>
		CatalogueTag,
		/// <summary>
		/// Enumeration for Document Table
		/// </summary>
		Document,
		/// <summary>
		/// Enumeration for LibraryGroup Table
		/// </summary>
		Group,
		/// <summary>
		/// Enumeration for Stockitem Table
		/// </summary>
		Item,
		/// <summary>
		/// Enumeration for Location Table
		/// </summary>
		Location,
		/// <summary>
		/// Enumeration for Login Table
		/// </summary>
		Login,
        /// <summary>
        /// Enumeration for Order Table
        /// </summary>
        Order,
		/// <summary>
		/// Enumeration for Locate Parameter Table
		/// </summary>
		Parameter,
		/// <summary>
		/// Enumeration for Periodical Table
		/// </summary>
		Periodical,
        /// <summary>
        /// Enumeration for Report Smtp Table
        /// </summary>
        ReportSmtp,
        /// <summary>
        /// Enumeration for UserName Table
        /// </summary>
        UserName
    }

    /// <summary>
    /// The SmartPhoneBorrowerColumnType describes the possible Columns to be displayed on the Barcode Scan Page.
    /// </summary>
    public enum SmartPhoneBorrowerColumnType
    {
        /// <summary>
        /// Enumeration for "Class" column
        /// </summary>
        Class,
        /// <summary>
        /// Enumeration for "Group" column
        /// </summary>
        Group,
        /// <summary>
        /// Enumeration for "Type" column
        /// </summary>
        Type,
        /// <summary>
        /// Enumeration for "Status" column
        /// </summary>
        Status,
        /// <summary>
        /// Enumeration for "Location" column
        /// </summary>
        Location,
        /// <summary>
        /// Enumeration for "LibraryGroup" column
        /// </summary>
        LibraryGroup
    }
}
