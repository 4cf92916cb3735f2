/*
 * Keeps, for one login location, every lending setting and code table that circulation needs:
 * options from the library database, and borrower, item, group and calendar tables from the local
 * database. A Load overload first fixes the login location, statistics location and group, then
 * runs the block loaders in a set order. Each loader writes its block name into loadTable and asks
 * CheckLastUpdate whether its cached data must be reread. After loading, callers pick a borrower
 * type with GetBorrowerType and then an item or loan rule, and GetDueDate and GetFineAmount work
 * from that stored selection and the current location calendar. The selection lives in instance
 * fields, so lookups for one borrower must not interleave with lookups for another on the same
 * object. Helper queries return quoted, comma-separated code lists that suit IN filters.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

using Talratix.Configuration;
using Talratix.Business;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Circulation.Parameters
{
    /// <summary>
    /// Caches the lending parameters for one login location and the tables they come from. The
    /// cache is refreshed on Load when the parameter-change log shows a newer change.
    /// </summary>
    public class CircParams
    {
        /// <summary>
        /// Normal also reads the user menu-security flags in LoadUserParams. OPEN also reads the
        /// OPEN-only options in LoadInstallationParams. SIP2 reads neither extra block.
        /// </summary>
        public enum ParameterType
        {
            Normal = 0,
            OPEN = 1,
            SIP2 = 2
        }

        #region Fields (All)
        /// <summary>
        /// Only kept for callers through TalratixConfig. No loader here reads it.
        /// </summary>
        private Talratix.Configuration.Config talratixConfig = null;
        /// <summary>
        /// Fixed at construction. It decides which optional blocks LoadUserParams and
        /// LoadInstallationParams read.
        /// </summary>
        private CircParams.ParameterType paramType;
        /// <summary>
        /// Set by the location-based Load overloads, or by LoadUserParams when the user record is
        /// found.
        /// </summary>
        private string userLogin = null;
        /// <summary>
        /// The location whose options, calendar and group drive every lookup.
        /// LoadInstallationParams, LoadCalendarParams, LoadGroupSecurity and GetDueDate all read
        /// it, so it must be set before they run.
        /// </summary>
        private string loginLocation = null;
        /// <summary>
        /// Equal to loginLocation except under the three-argument Load, where the caller gives a
        /// separate statistics location.
        /// </summary>
        private string statsLocation = null;
        /// <summary>
        /// Group of the login location, read by LoadLibraryReturnParams and GetGroupLocations.
        /// GetValidCircLocations can overwrite it with the security group, and that value stays for
        /// all later calls.
        /// </summary>
        private string currentGroup = null;
        /// <summary>
        /// Library-database connection. It is used for options, valid locations, stocktakes, check
        /// digits and statistics codes, and it is also handed to GroupSecurity.
        /// </summary>
        private string connectStringLIB = null;
        /// <summary>
        /// Local-database connection. It is used for users, locations, groups, borrower and item
        /// tables, and the parameter-change log.
        /// </summary>
        private string connectStringLOCAL = null;
        /// <summary>
        /// This connection and the CAT one are not read by any loader here. They are only handed
        /// out through their properties.
        /// </summary>
        private string connectStringSTATS = null;
        private string connectStringCAT = null;
        /// <summary>
        /// Name of the block now loading. Each loader writes it first, so when an exception
        /// escapes, the Load overloads can prefix the message with the failing block.
        /// </summary>
        private string loadTable = "";
        /// <summary>
        /// Text of the most recent failure from GetDueDate or GetDueDateLoanType. Nothing clears it
        /// on success, so it can describe an earlier call.
        /// </summary>
        private string exceptionMessage = null;
        /// <summary>
        /// Time of the last complete load. While it is null, every block rereads. CheckLastUpdate
        /// sets it back to null when the change log holds a newer entry.
        /// </summary>
        private DateTime? lastLoaded = null;

        // TALRATIX_LIB database
        private LibraryOptions.CircParamsByLocationType paramsByLocation = LibraryOptions.CircParamsByLocationType.Yes;
        /// <summary>
        /// When true, LoadCalendarParams builds one calendar per valid location, and GetDueDate and
        /// GetFineAmount switch calendars by location.
        /// </summary>
        private bool calendarByLocation = false;
        private bool doubleEntryAccounts = false;
        private bool statsUnique = false;
        private bool groupRestrictions = false;
        /// <summary>
        /// Holds LIB only until LoadInstallationParams reads the super-group option. The option's
        /// value then replaces it.
        /// </summary>
        private string superGroup = "LIB";
        private bool autoReceiptumber = false;
        /// <summary>
        /// Registration period in months. While this is zero, the fixed end date in
        /// borRegistrationEndDate is read instead.
        /// </summary>
        private int borRegistrationMonths = 0;
        /// <summary>
        /// DateTime.Today is read when the field is initialised, so this default, like the other
        /// date defaults below, is the day after this object was built.
        /// </summary>
        private DateTime borRegistrationEndDate = DateTime.Today.AddDays(1);
        /// <summary>
        /// Stays at 9999 when the memo-expiry option is absent on the first load.
        /// </summary>
        private int borMemoDeleteDays = 9999;
        private bool loanbyItemStats = false;
        private LibraryOptions.BorrowerOrItemChargesType checkBorOrItemFines = LibraryOptions.BorrowerOrItemChargesType.Borrower;
        private int borHistoryToRetain = 0;
        private bool confirmCreditMessage = false;
        /// <summary>
        /// The most days a day-loan due date may be pushed past closed days. GetDueDateLoanType
        /// uses 1 instead when the loan is this long or shorter.
        /// </summary>
        private int daysIncDateDueHoliday = 1;
        private LibraryOptions.MemoReserveType memoLibraryReserve = LibraryOptions.MemoReserveType.No;
        private bool memoBorReserveReturn = false;
        private int keepReserveDays = 1;
        private string resColListSequence = "";
        /// <summary>
        /// An installation-wide date. GetDueDateLoanType does not cap with it; it caps with the
        /// borrower type's own LastReturnDate.
        /// </summary>
        private DateTime lastReturnDate = DateTime.Today.AddDays(1);
        private int statsCacheSize = 1;
        private bool hourlyLoansOvernight = false;
        private int minsIncTimeDueOvernight = 1;
        private bool finesFromGrace = false;
        private bool finesChuteYes = false;
        private bool finesReturnsYes = false;
        private bool noMessageReturnsLoc = false;
        private bool messageOnILLReturn = false;
        private bool returnsBorFinesCollect = false;
        private bool issuesBorFinesCollect = false;
        private bool loanLimitsByGroup = false;
        private string reportIssuesAll = "";
        private string reportIssuesLoans = "";
        private string reportIssuesNewLoans = "";
        private bool chuteNotReturns = false;
        private int borHistMaxDaysMessage = 10000;
        private bool fineMaxToItemCost = false;
        private string closedDays = "";
        private DateTime endOfTermDueDate = DateTime.Today.AddDays(1);
        private DateTime endOfSemesterDueDate = DateTime.Today.AddDays(1);
        private DateTime endOfYearDueDate = DateTime.Today.AddDays(1);
        private bool issDueDateGreaterILLReturn = false;
        private bool renDueDateGreaterILLReturn = false;
        private bool borrowerImage = false;
        /// <summary>
        /// Stays at 15 when the booking option is absent on the first load.
        /// </summary>
        private int bookingIncMinutes = 15;
        private bool displaySubItemsOnReturn = false;
        private bool renOverDueNoOverride = false;
        private string claimedReturnProcess = "";
        /// <summary>
        /// Starts true, but LoadInstallationParams overwrites it with the option's answer each time
        /// the options are read.
        /// </summary>
        private bool fineForClosedDays = true;
        private bool renewFromDueDate = false;
        private bool oPENenable = false;
        /// <summary>
        /// Starts true and is overwritten only for the OPEN parameter type, so the Normal and SIP2
        /// sets always report true.
        /// </summary>
        private bool borrowerPIN = true;
        private int itemOverdueDays = 0;
        private decimal maxAmountOwing = 0.00m;
        private bool reserveOnLoanOnly = false;
        /// <summary>
        /// Left at the enum's default value unless the OPEN parameter type is loaded.
        /// </summary>
        private LibraryOptions.OPENReserveAllOrFirstType reserveAllOrFirst;
        private string oPENDefaultBorrowerType = String.Empty;
        private string oPENDefaultBorrowerStatus = String.Empty;
        private bool resAvailAtCollectLocation = false;
        private bool oPENSearchTermLogging = false;
        private string imagePath = String.Empty;

        // Config
        private bool circAtThisLocOnly = false;
        /// <summary>
        /// This flag and userOverride start false and are set only by LoadUserParams for the Normal
        /// set. The location-based Load overloads never change them, nor the fixed-location flag
        /// above.
        /// </summary>
        private bool userPrivacy = false;
        private bool userOverride = false;

        /// <summary>
        /// One calendar per location that LoadCalendarParams built. The list is cleared and rebuilt
        /// whenever the calendars reload.
        /// </summary>
        private List<LocationCalendar> locationCalendars = new List<LocationCalendar>();

        // TALRATIX_LOCAL database
        private LocationCalendar locationCalendar = null;
        /// <summary>
        /// The whole borrower-status table. It stays null until the first Load.
        /// </summary>
        private BorrowerStatus borrowerStatus = null;
        /// <summary>
        /// One entry per borrower type, ordered by code. Each entry carries its own item rules and
        /// loan-type rules.
        /// </summary>
        private List<BorrowerTypeParam> borrowerTypeParams = new List<BorrowerTypeParam>();
        /// <summary>
        /// The borrower type chosen by the last successful GetBorrowerType. The item and loan
        /// lookups search only its rules.
        /// </summary>
        private BorrowerTypeParam borrowerTypeParam = null;
        /// <summary>
        /// The rule chosen by the last successful GetBorrowerTypeItem or GetBorrowerTypeLoan.
        /// GetDueDate and GetFineAmount read it.
        /// </summary>
        private BorrowerTypeItem borrowerTypeItem = null;
        private StockitemLoanTypes itemLoanTypes = null;
        /// <summary>
        /// Form codes and statistics codes flagged as floating. CheckFloating matches against these
        /// two lists.
        /// </summary>
        private List<string> itemFormFloats = new List<string>();
        private List<string> itemStatsFloats = new List<string>();
        private StockitemProcessCodes itemProcessCodes = null;
        /// <summary>
        /// Stocktakes not marked closed, read from the library database and scanned by
        /// CheckStockTake.
        /// </summary>
        private StockTakes stockTakes = null;
        /// <summary>
        /// Id of the stocktake matched by the last successful CheckStockTake. It is left unchanged
        /// when no stocktake matches.
        /// </summary>
        private int stockTakeID;
        /// <summary>
        /// These three group-return flags come from the current group's row. They keep their
        /// earlier values when that row is missing.
        /// </summary>
        private bool tempLocToGroupOnReturn = false;
        private bool allowNonGroupReturn = false;
        private bool messageforGroupReturn = false;
        private CheckDigits checkDigits = null;
        /// <summary>
        /// Built for loginLocation by LoadGroupSecurity. GetValidCircLocations reads it, so a Load
        /// must come before that call.
        /// </summary>
        private GroupSecurity groupSecurity = null;
        private StatisticsCodes statisticsCodes = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the connections and the configuration. Nothing is read until a Load overload
        /// runs, so the cached tables are null before then.
        /// </summary>
        public CircParams(CircParams.ParameterType paramType, string connectLIB, string connectLOCAL, string connectSTATS, string connectCAT, Config config)
        {
            this.paramType = paramType;
            connectStringLIB = connectLIB;
            connectStringLOCAL = connectLOCAL;
            connectStringSTATS = connectSTATS;
            connectStringCAT = connectCAT;
            talratixConfig = config;
        }
        #endregion

        #region Properties (All)
        public CircParams.ParameterType ParamType
        {
            get { return paramType; }
        }

        public string ExceptionMessage
        {
            get { return exceptionMessage; }
        }

        public string LoadTable
        {
            // Trim is called on the incoming value, so setting null throws.
            set { loadTable = value.Trim(); }
            get { return loadTable; }
        }

        public string UserLogin
        {
            // Trimmed when set here, but the Load overloads and LoadUserParams assign the field
            // directly without trimming.
            set { userLogin = value.Trim(); }
            get { return userLogin; }
        }

        public string ConnectStringLOCAL
        {
            get { return connectStringLOCAL; }
        }

        public string ConnectStringLIB
        {
            get { return connectStringLIB; }
        }

        public string ConnectStringSTATS
        {
            get { return connectStringSTATS; }
        }

        public string ConnectStringCAT
        {
            get { return connectStringCAT; }
        }

        public Config TalratixConfig
        {
            get { return talratixConfig; }
        }

        // TALRATIX_LIB database
        public LibraryOptions.CircParamsByLocationType ParamsByLocation
        {
            get { return paramsByLocation; }
        }
        
        public bool CalendarByLocation
        {
            get { return calendarByLocation; }
        }

        public bool DoubleEntryAccounts
        {
            get { return doubleEntryAccounts; }
        }

        public bool StatsUnique
        {
            get { return statsUnique; }
        }

        public bool GroupRestrictions
        {
            get { return groupRestrictions; }
        }

        public string SuperGroup
        {
            get { return superGroup; }
        }

        public bool AutoReceiptumber
        {
            get { return autoReceiptumber; }
        }

        public int BorRegistrationMonths
        {
            get { return borRegistrationMonths; }
        }

        public int BorMemoDeleteDays
        {
            get { return borMemoDeleteDays; }
        }

        /// <summary>
        /// Read from the options only while BorRegistrationMonths is zero. Otherwise it keeps its
        /// default.
        /// </summary>
        public DateTime BorRegistrationEndDate
        {
            get { return borRegistrationEndDate; }
        }

        public bool LoanbyItemStats
        {
            get { return loanbyItemStats; }
        }

        public LibraryOptions.BorrowerOrItemChargesType CheckBorOrItemFines
        {
            get { return checkBorOrItemFines; }
        }

        public int BorHistoryToRetain
        {
            get { return borHistoryToRetain; }
        }

        public bool ConfirmCreditMessage
        {
            get { return confirmCreditMessage; }
        }

        public int DaysIncDateDueHoliday
        {
            get { return daysIncDateDueHoliday; }
        }

        public LibraryOptions.MemoReserveType MemoLibraryReserve
        {
            get { return memoLibraryReserve; }
        }

        public bool MemoBorReserveReturn
        {
            get { return memoBorReserveReturn; }
        }

        public int KeepReserveDays
        {
            get { return keepReserveDays; }
        }

        public string ResColListSequence
        {
            get { return resColListSequence; }
        }

        public DateTime LastReturnDate
        {
            get { return lastReturnDate; }
        }

        public int StatsCacheSize
        {
            get { return statsCacheSize; }
        }

        public bool HourlyLoansOvernight
        {
            get { return hourlyLoansOvernight; }
        }

        public int MinsIncTimeDueOvernight
        {
            get { return minsIncTimeDueOvernight; }
        }

        public bool FinesFromGrace
        {
            get { return finesFromGrace; }
        }

        public bool FinesChuteYes
        {
            get { return finesChuteYes; }
        }

        public bool FinesReturnsYes
        {
            get { return finesReturnsYes; }
        }

        public bool NoMessageReturnsLoc
        {
            get { return noMessageReturnsLoc; }
        }

        public bool MessageOnILLReturn
        {
            get { return messageOnILLReturn; }
        }

        public bool ReturnsBorFinesCollect
        {
            get { return returnsBorFinesCollect; }
        }

        public bool IssuesBorFinesCollect
        {
            get { return issuesBorFinesCollect; }
        }

        public bool LoanLimitsByGroup
        {
            get { return loanLimitsByGroup; }
        }

        public string ReportIssuesAll
        {
            get { return reportIssuesAll; }
        }

        public string ReportIssuesLoans
        {
            get { return reportIssuesLoans; }
        }

        public string ReportIssuesNewLoans
        {
            get { return reportIssuesNewLoans; }
        }

        public bool ChuteNotReturns
        {
            get { return chuteNotReturns; }
        }

        public int BorHistMaxDaysMessage
        {
            get { return borHistMaxDaysMessage; }
        }

        public bool FineMaxToItemCost
        {
            get { return fineMaxToItemCost; }
        }

        public string ClosedDays
        {
            get { return closedDays; }
        }

        public DateTime EndOfTermDueDate
        {
            get { return endOfTermDueDate; }
        }

        public DateTime EndOfSemesterDueDate
        {
            get { return endOfSemesterDueDate; }
        }

        public DateTime EndOfYearDueDate
        {
            get { return endOfYearDueDate; }
        }

        public bool IssDueDateGreaterILLReturn
        {
            get { return issDueDateGreaterILLReturn; }
        }

        public bool RenDueDateGreaterILLReturn
        {
            get { return renDueDateGreaterILLReturn; }
        }

        public bool BorrowerImage
        {
            get { return borrowerImage; }
        }

        public int BookingIncMinutes
        {
            get { return bookingIncMinutes; }
        }

        public bool DisplaySubItemsOnReturn
        {
            get { return displaySubItemsOnReturn; }
        }

        public bool RenOverDueNoOverride
        {
            get { return renOverDueNoOverride; }
        }

        public string ClaimedReturnProcess
        {
            get { return claimedReturnProcess; }
        }

        public bool FineForClosedDays
        {
            get { return fineForClosedDays; }
        }

        public bool RenewFromDueDate
        {
            get { return renewFromDueDate; }
        }

        public bool OPENenable
        {
            get { return oPENenable; }
        }

        public bool BorrowerPIN
        {
            get { return borrowerPIN; }
        }

        public int ItemOverdueDays
        {
            get { return itemOverdueDays; }
        }

        public decimal MaxAmountOwing
        {
            get { return maxAmountOwing; }
        }

        public bool ReserveOnLoanOnly
        {
            get { return reserveOnLoanOnly; }
        }

        public LibraryOptions.OPENReserveAllOrFirstType ReserveAllOrFirst
        {
            get { return reserveAllOrFirst; }
        }

        public string OPENDefaultBorrowerType
        {
            get { return oPENDefaultBorrowerType; }
        }

        public string OPENDefaultBorrowerStatus
        {
            get { return oPENDefaultBorrowerStatus; }
        }

        public bool ResAvailAtCollectLocation
        {
            get { return resAvailAtCollectLocation; }
        }

        public bool OPENSearchTermLogging
        {
            get { return oPENSearchTermLogging; }
        }

        public string ImagePath
        {
            get { return imagePath; }
        }

        public string LoginLocation
        {
            get { return loginLocation; }
        }

        public string StatsLocation
        {
            get { return statsLocation; }
        }

        public string CurrentGroup
        {
            get { return currentGroup; }
        }

        // Config
        public bool CircAtThisLocOnly
        {
            get { return circAtThisLocOnly; }
        }

        public bool UserPrivacy
        {
            get { return userPrivacy; }
        }

        public bool UserOverride
        {
            get { return userOverride; }
        }

        // TALRATIX_LOCAL
        public BorrowerStatus BorrowerStatus
        {
            get { return borrowerStatus; }
        }

        public BorrowerTypeParam BorrowerTypeParam
        {
            get { return borrowerTypeParam; }
        }

        public BorrowerTypeItem BorrowerTypeItem
        {
            get { return borrowerTypeItem; }
        }

        /// <summary>
        /// Reflects the last calendar swap made by GetDueDate or GetFineAmount, which may not be
        /// the login location's calendar.
        /// </summary>
        public LocationCalendar LocationCalendar
        {
            get { return locationCalendar; }
        }

        public StockitemLoanTypes ItemLoanTypes
        {
            get { return itemLoanTypes; }
        }

        public StockitemProcessCodes ItemProcessCodes
        {
            get { return itemProcessCodes; }
        }

        /// <summary>
        /// Meaningful only right after CheckStockTake returns true.
        /// </summary>
        public int StockTakeID
        {
            get { return stockTakeID; }
        }

        public bool TempLocToGroupOnReturn
        {
            get { return tempLocToGroupOnReturn; }
        }

        public bool AllowNonGroupReturn
        {
            get { return allowNonGroupReturn; }
        }

        public bool MessageforGroupReturn
        {
            get { return messageforGroupReturn; }
        }

        public CheckDigits CheckDigits
        {
            get { return checkDigits; }
        }

        public GroupSecurity GroupSecurity
        {
            get { return groupSecurity; }
        }

        public StatisticsCodes StatisticsCodes
        {
            get { return statisticsCodes; }
        }

        /// <summary>
        /// Returns the cached list itself, so a caller's changes alter what CheckFloating sees
        /// until the next reload.
        /// </summary>
        public List<string> ItemFormFloats
        {
            get { return itemFormFloats; }
        }

        public List<string> ItemStatsFloats
        {
            get { return itemStatsFloats; }
        }
        #endregion

        #region Public Methods (All-Based)
        /// <summary>
        /// Takes the login location and group from the user record, then loads every block. If no
        /// user row matches, the earlier location stays in place, so a first call with an unknown
        /// login loads the blocks with a null location.
        /// </summary>
        public void Load(string userLogin)
        {
            try
            {

                // User parameters must come first. They set loginLocation and currentGroup, which
                // the option, calendar, group-return and group-security loaders all read.
                LoadUserParams(userLogin);
                LoadInstallationParams();
                LoadBorrowerStatus();
                LoadItemLoanTypes();
                LoadItemFloatingTypes();
                LoadItemProcessCodes();
                LoadItemStocktakes();
                LoadLibraryReturnParams();
                LoadCalendarParams();
                LoadBorrowerTypes();
                LoadCheckDigits();
                LoadGroupSecurity();
                LoadStatisticsCodes();

                // Only set when every block has just been read. This keeps the stamp from moving
                // forward while nothing changed, which would hide later changes made before the
                // new stamp.
                if (!lastLoaded.HasValue)
                {
                    lastLoaded = DateTime.Now;
                }

            }
            catch (Exception ex)
            {
                // loadTable holds the name of the block being read when the failure happened,
                // because each loader sets it first. The original exception text is folded into
                // the message rather than kept as an inner exception.
                Exception exb = new Exception(loadTable + " - " + ex.ToString());
                // If the failure follows a cleared stamp, lastLoaded stays null, and the next Load
                // rereads every block.
                throw exb;
            }
        }

        /// <summary>
        /// Uses the caller's location for both login and statistics and skips LoadUserParams. The
        /// override, privacy and fixed-location flags therefore keep whatever they held before.
        /// </summary>
        public void Load(string locationCode, string userLogin)
        {
            try
            {
                this.userLogin = userLogin;
                loginLocation = locationCode;
                statsLocation = locationCode;
               
                // The group is looked up before the loaders run, because LoadLibraryReturnParams
                // filters on it.
                currentGroup = GetGroup(loginLocation);

                // Installation options must load before the calendars and borrower types. Those
                // loaders rely on paramsByLocation and calendarByLocation.
                LoadInstallationParams();
                LoadBorrowerStatus();
                LoadItemLoanTypes();
                LoadItemFloatingTypes();
                LoadItemProcessCodes();
                LoadItemStocktakes();
                LoadLibraryReturnParams();
                LoadCalendarParams();
                LoadBorrowerTypes();
                LoadCheckDigits();
                LoadGroupSecurity();
                LoadStatisticsCodes();

                if (!lastLoaded.HasValue)
                {
                    lastLoaded = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Exception exb = new Exception(loadTable + " - " + ex.ToString());
                throw exb;
            }
        }

        /// <summary>
        /// Same as the two-argument overload, except that statistics are booked to a separately
        /// given location.
        /// </summary>
        public void Load(string locationCode, string statsLocationCode, string userLogin)
        {
            try
            {
                this.userLogin = userLogin;
                loginLocation = locationCode;
                statsLocation = statsLocationCode;
                
                currentGroup = GetGroup(loginLocation);
                
                LoadInstallationParams();
                LoadBorrowerStatus();
                LoadItemLoanTypes();
                LoadItemFloatingTypes();
                LoadItemProcessCodes();
                LoadItemStocktakes();
                LoadLibraryReturnParams();
                LoadCalendarParams();
                LoadBorrowerTypes();
                LoadCheckDigits();
                LoadGroupSecurity();
                LoadStatisticsCodes();

                if (!lastLoaded.HasValue)
                {
                    lastLoaded = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                Exception exb = new Exception(loadTable + " - " + ex.ToString());
                throw exb;
            }
        }

        /// <summary>
        /// Searches the cached status table for the code. It needs a prior Load, because the table
        /// is null until then.
        /// </summary>
        public bool GetBorrowerStatus(string status)
        {
            if (borrowerStatus.FindRow(_BorrowerStatus.ColumnNames.Code, status))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetBorrowerType(string type)
        {
            int foundAt = -1;

            // The comparison is exact and case-sensitive. On success, this borrower type becomes
            // the current one for the item and loan lookups.
            foundAt = borrowerTypeParams.FindIndex(delegate(BorrowerTypeParam b) { return b.Code.Equals(type); });

            // A miss leaves the previous selection in borrowerTypeParam, so later item and loan
            // lookups still search the old type's rules.
            if (foundAt != -1)
            {
                borrowerTypeParam = borrowerTypeParams[foundAt];
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Under the login and process settings, only the code is matched. Under the specific
        /// setting, the item must also belong to the group of the given location. A null
        /// borrowerTypeParam means GetBorrowerType has not matched, and the lookup fails.
        /// </summary>
        public bool GetBorrowerTypeItem(string code, string locationCode)
        {
            int foundAt = -1;

            if (borrowerTypeParam != null)
            {
                if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
                {
                    foundAt = borrowerTypeParam.BorrowerTypeItems.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code); });
                }
                else if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.No))
                {
                    foundAt = borrowerTypeParam.BorrowerTypeItems.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code); });
                }
                else if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Group))
                {
                    // GetGroup sits inside the predicate. Each rule whose code matches therefore
                    // runs a location query, until one rule also matches the group.
                    foundAt = borrowerTypeParam.BorrowerTypeItems.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code) && b.LocationCode.Equals(GetGroup(locationCode)); });
                }
            }

            if (foundAt != -1)
            {
                // The match is kept as the current item. GetDueDate and GetFineAmount then rely on
                // it.
                borrowerTypeItem = borrowerTypeParam.BorrowerTypeItems[foundAt];
                return true;
            }
            else
            {
                // On a miss, borrowerTypeItem keeps whatever rule was chosen before, and
                // GetDueDate and GetFineAmount keep using it.
                return false;
            }
        }

        /// <summary>
        /// Matches the same way as GetBorrowerTypeItem, but over the borrower type's loan-type
        /// overrides. Here the code is a loan-type code.
        /// </summary>
        public bool GetBorrowerTypeLoan(string code, string locationCode)
        {
            int foundAt = -1;

            if (borrowerTypeParam != null)
            {
                if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
                {
                    foundAt = borrowerTypeParam.BorrowerTypeLoans.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code); });
                }
                else if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.No))
                {
                    foundAt = borrowerTypeParam.BorrowerTypeLoans.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code); });
                }
                else if (paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Group))
                {
                    foundAt = borrowerTypeParam.BorrowerTypeLoans.FindIndex(delegate(BorrowerTypeItem b) { return b.Code.Equals(code) && b.LocationCode.Equals(GetGroup(locationCode)); });
                }
            }

            if (foundAt != -1)
            {
                // Loan-type overrides share the borrowerTypeItem field with item rules, so this
                // lookup replaces any item chosen earlier.
                borrowerTypeItem = borrowerTypeParam.BorrowerTypeLoans[foundAt];
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Searches the cached loan-type table. GetDueDate calls this only after
        /// GetBorrowerTypeLoan has missed.
        /// </summary>
        public bool GetLoanType(string loanType)
        {
            if (itemLoanTypes.FindRow(_StockitemLoanTypes.ColumnNames.Code, loanType))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An item floats when either its form code or its statistics code is flagged floating.
        /// </summary>
        public bool CheckFloating(string form, string stats)
        {
            // Matching is exact and case-sensitive. A null form or stats code never matches,
            // because string Equals returns false for null.
            if (itemFormFloats.Exists(delegate(string f) { return f.Equals(form); }))
            {
                return true;
            }
            else if (itemStatsFloats.Exists(delegate(string f) { return f.Equals(stats); }))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Searches the cached process-code table for an exact code.
        /// </summary>
        public bool GetProcessCode(string code)
        {
            if (itemProcessCodes.FindRow(_StockitemProcessCodes.ColumnNames.Code, code))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each open stocktake row names a line from 1 to 6, and the key of that line is tested
        /// against the row's call-number range. The first match records the row's Id in
        /// StockTakeID. Rows with other line numbers are never matched.
        /// </summary>
        public bool CheckStockTake(string key1, string key2, string key3, string key4, string key5, string key6)
        {
            bool found = false;

            // With no open stocktakes, the method returns false and StockTakeID is left as it was.
            if (stockTakes.RowCount > 0)
            {
                // The scan starts at the first row, because an earlier call may have left the
                // cursor on a matched row.
                stockTakes.Rewind();

                do
                {
                    string callNumberFrom = stockTakes.CallNumberFrom;
                    string callNumberTo = stockTakes.CallNumberTo;

                    switch (stockTakes.Line.Value)
                    {
                        case 1:
                            if (CheckStockTakeLine(key1, callNumberFrom, callNumberTo)) found = true;
                            break;
                        case 2:
                            if (CheckStockTakeLine(key2, callNumberFrom, callNumberTo)) found = true;
                            break;
                        case 3:
                            if (CheckStockTakeLine(key3, callNumberFrom, callNumberTo)) found = true;
                            break;
                        case 4:
                            if (CheckStockTakeLine(key4, callNumberFrom, callNumberTo)) found = true;
                            break;
                        case 5:
                            if (CheckStockTakeLine(key5, callNumberFrom, callNumberTo)) found = true;
                            break;
                        case 6:
                            if (CheckStockTakeLine(key6, callNumberFrom, callNumberTo)) found = true;
                            break;
                    }

                    if (found)
                    {
                        stockTakeID = stockTakes.Id.Value;
                        // The break leaves the stocktakes cursor on the matched row.
                        break;
                    }
                }
                while (stockTakes.MoveNext());
            }

            return found;
        }

        /// <summary>
        /// Each helper of this kind returns codes as a quoted, comma-separated list that is ready
        /// for an IN clause, or an empty string when no rows match.
        /// </summary>
        public string GetGroups()
        {
            string groups = string.Empty;

            // Reads every group with no filter, in the order the query returns them.
            LibraryGroups groupInfo = new LibraryGroups();
            groupInfo.ConnectionString = connectStringLOCAL;

            if (groupInfo.Query.Load())
            {
                do
                {
                    if (groups.Equals(string.Empty))
                    {
                        // Example: groups A and B give 'A','B'.
                        groups = "'" + groupInfo.Code + "'";
                    }
                    else
                    {
                        groups = groups + ",'" + groupInfo.Code + "'";
                    }
                }
                while (groupInfo.MoveNext());
            }

            return groups;
        }

        /// <summary>
        /// Returns an empty string when the location is unknown.
        /// </summary>
        public string GetGroup(string locationCode)
        {
            // The group is read from the first row the query loads.
            string group = string.Empty;

            LibraryLocations libraryLocations = new LibraryLocations();
            libraryLocations.ConnectionString = connectStringLOCAL;
            libraryLocations.Where.Code.Value = locationCode;
            if (libraryLocations.Query.Load())
            {
                group = libraryLocations.Group;
            }

            return group;
        }

        /// <summary>
        /// Lists the locations whose group equals currentGroup. When no location is in that group,
        /// the result is an empty string.
        /// </summary>
        public string GetGroupLocations()
        {
            string group = string.Empty;

            LibraryLocations libraryLocations = new LibraryLocations();
            libraryLocations.ConnectionString = connectStringLOCAL;
            libraryLocations.Where.Group.Value = currentGroup;
            if (libraryLocations.Query.Load())
            {
                do
                {
                    if (group.Equals(string.Empty))
                    {
                        group = "'" + libraryLocations.Code + "'";
                    }
                    else
                    {
                        group = group + ",'" + libraryLocations.Code + "'";
                    }
                }
                while (libraryLocations.MoveNext());
            }

            return group;
        }

        /// <summary>
        /// Collects the location code of each option row that sets VALID_BOR to Y, one entry per
        /// row. LoadCalendarParams splits this list back into codes.
        /// </summary>
        public string GetValidLocations()
        {
            string locations = string.Empty;
            string code = string.Empty;

            LibraryOptions libraryOption = new LibraryOptions();
            libraryOption.ConnectionString = connectStringLIB;

            libraryOption.Where.Code.Value = LibraryOptions.OtherParameterType.VALID_BOR.ToString();
            libraryOption.Where.Value.Value = "Y";

            if (libraryOption.Query.Load())
            {
                do
                {
                    if (locations.Equals(string.Empty))
                    {
                        locations = "'" + libraryOption.LocationCode + "'";
                    }
                    else
                    {
                        locations = locations + ",'" + libraryOption.LocationCode + "'";
                    }
                }
                while (libraryOption.MoveNext());
            }

            return locations;
        }

        /// <summary>
        /// Returns the locations where VALID_BOR or VALID_ENQ is Y. For a non-super group under
        /// group security, the result is narrowed to that group's locations.
        /// </summary>
        public string GetValidCircLocations()
        {
            string locations = string.Empty;
            string code = string.Empty;

            LibraryOptions libraryOption = new LibraryOptions();
            libraryOption.ConnectionString = connectStringLIB;

            // This reads as valid-locations OR circulation-locations, optionally ANDed with the
            // group location list.
            libraryOption.Query.OpenWhereParenthesis();

            libraryOption.Where.Code.Value = LibraryOptions.OtherParameterType.VALID_BOR.ToString();
            libraryOption.Where.Value.Value = "Y";

            libraryOption.Query.CloseWhereParenthesis();
            libraryOption.Query.AddWhereConjunction(WhereParameter.ConjunctionType.Or);
            libraryOption.Query.OpenWhereParenthesis();

            // Each TearOff access adds a new parameter, so the value and conjunction are set on one.
            WhereParameter circLocations = libraryOption.Where.TearOff.Code;
            circLocations.Value = LibraryOptions.OtherParameterType.VALID_ENQ.ToString();
            circLocations.Conjunction = WhereParameter.ConjunctionType.And;
            libraryOption.Where.TearOff.Value.Value = 'Y';

            libraryOption.Query.CloseWhereParenthesis();

            // Non-super groups see only locations in their own group when group security is on.
            // currentGroup is replaced by the security group so that GetGroupLocations filters on
            // it.
            if (groupSecurity.GroupSecurityEnabled && !groupSecurity.IsSuperGroup)
            {
                libraryOption.Query.AddWhereConjunction(WhereParameter.ConjunctionType.And);
                libraryOption.Query.OpenWhereParenthesis();

                currentGroup = groupSecurity.LibGroup;
                libraryOption.Where.LocationCode.Value = GetGroupLocations();
                libraryOption.Where.LocationCode.Operator = WhereParameter.OperatorType.In;

                libraryOption.Query.CloseWhereParenthesis();
            }

            if (libraryOption.Query.Load())
            {
                do
                {
                    if (locations.Equals(string.Empty))
                    {
                        locations = "'" + libraryOption.LocationCode + "'";
                    }
                    else
                    {
                        locations = locations + ",'" + libraryOption.LocationCode + "'";
                    }
                }
                while (libraryOption.MoveNext());
            }

            return locations;
        }

        /// <summary>
        /// Reads the user's location, group and fixed-location flag first. Only for the Normal set
        /// does it then read the two menu-security flags.
        /// </summary>
        public void LoadUserParams(string userLogin)
        {
            loadTable = "CircParams-LoadUserParams";

            User user = new User();
            user.ConnectionString = connectStringLOCAL;

            user.Where.Name.Value = userLogin;
            // If the user is not found, the location, the group and the fixed-location flag keep
            // their earlier values.
            if (user.Query.Load())
            {
                this.userLogin = userLogin;
                loginLocation = user.LocationCode;
                statsLocation = user.LocationCode;
                // The fixed-location flag is written only here, so it changes only on the
                // user-based Load.
                circAtThisLocOnly = LoadUtils.ToBool(user.FixedLocation);

                // The group is taken from the location's row. If that location has no row,
                // currentGroup keeps its earlier value.
                LibraryLocations lib_loc = new LibraryLocations();
                lib_loc.ConnectionString = connectStringLOCAL;
                lib_loc.Where.Code.Value = user.LocationCode;
                if (lib_loc.Query.Load())
                {
                    currentGroup = lib_loc.Group;
                }
            }


            // User menu overrides only apply to normal circulation, not to the OPEN or SIP2
            // parameter sets.
            if (paramType.Equals(ParameterType.Normal))
            {
                // checking user overrides
                if (!CheckLastUpdate("OPER_MENU_SECURITY"))
                {
                    // Rebuilt only when CheckLastUpdate calls for a reread; otherwise userOverride
                    // and userPrivacy keep their cached values. In the user-based Load this is the
                    // first check, so a newer change found here clears the stamp and the rest of
                    // that Load rereads everything.
                    UserMenuSecurity sec = new UserMenuSecurity();
                    sec.ConnectionString = connectStringLOCAL;

                    sec.Where.Name.Value = userLogin;
                    sec.Where.Security.Value = "Circulation.Stop_OverRide";

                    // A single matching security row denies the override. No row, or more than
                    // one, allows it.
                    if (sec.Query.Load())
                    {
                        if (sec.RowCount.Equals(1))
                        {
                            userOverride = false;
                        }
                        else
                        {
                            userOverride = true;
                        }
                    }
                    else
                    {
                        userOverride = true;
                    }

                    // The query object is cleared before reuse, so the second lookup does not
                    // inherit the first lookup's filter or rows.
                    sec.Query.FlushWhereParameters();
                    sec.Query.ClearCustomSelectColumns();
                    sec.FlushData();
                    sec.Rewind();

                    sec.Where.Name.Value = userLogin;
                    sec.Where.Security.Value = "Circulation.Circ_Privacy";

                    // The same rule applies to privacy: exactly one row turns privacy off.
                    if (sec.Query.Load())
                    {
                        if (sec.RowCount.Equals(1))
                        {
                            userPrivacy = false;
                        }
                        else
                        {
                            userPrivacy = true;
                        }
                    }
                    else
                    {
                        userPrivacy = true;
                    }
                }
            }
        }

        public void LoadGroupSecurity()
        {
            loadTable = "CircParams-LoadGroupSecurity";

            // Group security depends on loginLocation, so LoadGroupSecurity must run after the
            // location is set.
            if (!CheckLastUpdate("LIB_GROUP_PERMITS"))
            {
                // A fresh GroupSecurity is built from both connections, so the earlier security
                // state is dropped.
                groupSecurity = new GroupSecurity(connectStringLIB, connectStringLOCAL);
                groupSecurity.Load(loginLocation);
            }
        }

        /// <summary>
        /// Works out the due date for an issue or a renewal and reports whether a rule supplied
        /// one. When false is returned, dueDate is still assigned, but it is not a usable due date.
        /// </summary>
        public bool GetDueDate(bool issue, string loanType, DateTime inDate, DateTime? ILLDate, out DateTime dueDate, out string issueType)
        {
            // D marks a day loan and H an hourly loan. The issueType is overwritten by whichever
            // rule supplies the due date.
            issueType = "D";

            // Renewals can run from the existing due date when that option is on. Issues, and
            // renewals without it, always count from the current time, whatever inDate was passed.
            if (!issue && renewFromDueDate)
            {
                // Example: for a renewal with this option on and an existing due date on day 10,
                // the period counts from day 10 rather than from now.
                dueDate = inDate;
            }
            else
            {
                inDate = DateTime.Now;
                dueDate = inDate;
            }

            // get the location calendar
            if (calendarByLocation && locationCalendar.LocationCode != loginLocation)
            {
                // Falls back to the current calendar when loginLocation has none in the list. The
                // condition reads locationCalendar.LocationCode, so LoadCalendarParams must have
                // built a calendar first.
                locationCalendar = locationCalendars.Find(delegate(LocationCalendar b) { return b.LocationCode.Equals(loginLocation); }) ?? locationCalendar;
            }

            // With no loan type, the previously selected borrower-type item decides the period. If
            // none has been selected, the method fails without setting exceptionMessage.
            if (loanType.Equals(string.Empty))
            {
                if (borrowerTypeItem != null)
                {
                    if (!borrowerTypeItem.GetDueDate(inDate, out dueDate, out issueType, locationCalendar))
                    {
                        exceptionMessage = borrowerTypeItem.ExceptionMessage;
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A borrower-type override for this loan type takes precedence over the loan
                // type's own defaults.
                if (GetBorrowerTypeLoan(loanType, loginLocation))
                {
                    if (!borrowerTypeItem.GetDueDate(inDate, out dueDate, out issueType, locationCalendar))
                    {
                        exceptionMessage = borrowerTypeItem.ExceptionMessage;
                        return false;
                    }
                }
                else
                {
                    if (GetLoanType(loanType))
                    {
                        // GetDueDateLoanType reads the loan-type fields directly. It relies on
                        // GetLoanType having just matched this code in itemLoanTypes.
                        if (!GetDueDateLoanType(loanType, inDate, out dueDate, out issueType))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        exceptionMessage = " Loan Type = " + loanType + " not found";
                        return false;
                    }
                }
            }

            // An inter-library loan return date caps the due date at the end of that day, unless
            // the matching issue or renewal option allows going past it.
            if (ILLDate != null)
            {
                // Example: with an ILL return date on day 10 and a computed due date on day 14, an
                // issue is cut to the end of day 10 unless the issue option allows more.
                if (dueDate > LoadUtils.DateMaxTime(ILLDate.Value))
                {
                    if (issue)
                    {
                        if (!issDueDateGreaterILLReturn)
                        {
                            dueDate = LoadUtils.DateMaxTime(ILLDate.Value);
                        }
                    }
                    else
                    {
                        if (!renDueDateGreaterILLReturn)
                        {
                            dueDate = LoadUtils.DateMaxTime(ILLDate.Value);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Hands the fine calculation to the selected borrower-type item, using the calendar of the
        /// given location rather than the login location.
        /// </summary>
        public decimal GetFineAmount(DateTime inDate, DateTime dueDate, string locationCode, out string fineMessage)
        {
            fineMessage = string.Empty;

            // get the location calendar
            if (calendarByLocation && locationCalendar.LocationCode != locationCode)
            {
                // The swap persists. The next GetDueDate compares this calendar with loginLocation
                // and switches back if they differ.
                locationCalendar = locationCalendars.Find(delegate(LocationCalendar b) { return b.LocationCode.Equals(locationCode); }) ?? locationCalendar;
            }

            // With no borrower-type item selected, no fine is charged.
            if (borrowerTypeItem != null)
            {
                return borrowerTypeItem.GetFine(inDate, dueDate, locationCalendar, out fineMessage);
            }
            else
            {
                return 0.00m;
            }
        }

        #endregion

        #region Private Methods (All-Called)
        /// <summary>
        /// True when the key falls within the range from stockFrom to stockTo, inclusive at both
        /// ends. The comparison is ordinal and ignores case, so the culture has no effect. Example:
        /// B12 lies within the range from B10 to B20, but the ordinal comparison also places B2
        /// after B12.
        /// </summary>
        private bool CheckStockTakeLine(string key, string stockFrom, string stockTo)
        {
            int fromx = 0;
            int tox = 0;

            fromx = string.Compare(key, stockFrom, CultureInfo.CurrentUICulture, CompareOptions.OrdinalIgnoreCase);
            tox = string.Compare(key, stockTo, CultureInfo.CurrentUICulture, CompareOptions.OrdinalIgnoreCase);

            // A fromx at or above zero means the key is not before stockFrom. A tox at or below
            // zero means the key is not after stockTo.
            if ((fromx.Equals(0) || fromx > 0) && (tox.Equals(0) || tox < 0)) return true; else return false;
        }

        /// <summary>
        /// The loan type's own defaults apply here when no borrower-type override exists.
        /// Overnight-only loans take priority over hourly loans, and hourly loans take priority
        /// over day loans.
        /// </summary>
        private bool GetDueDateLoanType(string loanType, DateTime inDate, out DateTime dueDate, out string issueType)
        {
            // The outputs are set at the start so that every return path leaves them assigned. A
            // failure therefore returns the issue time and D.
            dueDate = inDate;
            issueType = "D";

            // Example: an overnight-only loan type issued in the evening is passed to the calendar
            // as a 24-hour loan and marked H.
            if (itemLoanTypes.OvernightOnly.Equals("Y"))
            {
                // An overnight loan is handled as a 24-hour loan, bounded by the borrower type's
                // last return date.
                dueDate = locationCalendar.CalculateDueDateHours(inDate, 24, borrowerTypeParam.LastReturnDate);
                issueType = "H";
            }
            else if (itemLoanTypes.DefaultHours != null && itemLoanTypes.DefaultHours > 0)
            {
                // Example: a DefaultHours of 4 sends a 4-hour loan to the calendar. As with
                // overnight loans, the borrower type's last return date is passed as the bound.
                dueDate = locationCalendar.CalculateDueDateHours(inDate, itemLoanTypes.DefaultHours.Value, borrowerTypeParam.LastReturnDate);
                issueType = "H";
            }
            else
            {

                if ((itemLoanTypes.DefaultDays != null) && (itemLoanTypes.DefaultDays > 0))
                {
                    int daysAdded = 0;
                    int inDays = itemLoanTypes.DefaultDays.Value;

                    // Pushes the due date forward when it lands on a closed day. The push is
                    // capped by the cldincheck setting when the loan is longer than that setting,
                    // and is 1 otherwise. Example: a 14-day loan with a setting of 3 allows 3 days
                    // of push. A 2-day loan with a setting of 3 allows 1.
                    if (inDays > daysIncDateDueHoliday)
                    {
                        daysAdded = daysIncDateDueHoliday;
                    }
                    else
                    {
                        daysAdded = 1;
                    }

                    // Example: a 14-day loan issued on day 1 starts from day 15, before any
                    // closed-day push.
                    dueDate = inDate.AddDays(inDays);
                    dueDate = locationCalendar.CheckDaysOpen(dueDate, daysAdded);

                    // The last open day on or before the borrower type's last return date caps the
                    // due date.
                    DateTime endOfTerm = locationCalendar.CheckDaysOpen(borrowerTypeParam.LastReturnDate, -1);
                    // Only the date parts are compared, so a due date on the same day as endOfTerm
                    // is not replaced.
                    if (endOfTerm.Date < dueDate.Date)
                    {
                        dueDate = endOfTerm;
                    }

                    // Day loans are due at the end of their day, not at the time of issue.
                    dueDate = LoadUtils.DateMaxTime(dueDate);
                }
                else
                {
                    // A loan type with no hours and no positive day count cannot produce a due
                    // date.
                    exceptionMessage = " Loan Type = " + loanType + " loan period not defined";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the installation options into the fields. Every field is replaced on each reread.
        /// GetInstallationParam keeps the field's current value when an option is missing.
        /// </summary>
        private void LoadInstallationParams()
        {
            loadTable = "CircParams-LoadInstallationParams";

            if (!CheckLastUpdate("LIB_OPTIONS"))
            {
                LibraryOptions libOptions = new LibraryOptions();
                libOptions.ConnectionString = connectStringLIB;
                // Options are looked up for the login location, so this must run after
                // loginLocation is set.
                libOptions.CurrentLocationCode = loginLocation;


                // The matching mode is read here (Yes, No or Group). It decides how
                // GetBorrowerTypeItem and GetBorrowerTypeLoan match rules and whether
                // LoadCalendarParams reads closed days per location.
                paramsByLocation = libOptions.GetCircParamsByLocation();
                // This flag is set here and then read by LoadCalendarParams and by the due-date
                // and fine code, so calendars must load after this method.
                calendarByLocation = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.CLDR_PARAMS_BY_LOC);
                doubleEntryAccounts = libOptions.GetBoolParameter(LibraryOptions.SystemParameterType.CIRC_FIN_PROHIBIT_UPDATES);
                statsUnique = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.STATS_UNIQUE);
                groupRestrictions = libOptions.GetBoolParameter(LibraryOptions.SystemParameterType.LIB_GROUP_RESTRICT);
                superGroup = libOptions.GetStringParameter(LibraryOptions.SystemParameterType.LIB_GROUP_SUPER);

                // Cataloguing
                autoReceiptumber = libOptions.GetBoolParameter(LibraryOptions.SystemParameterType.AUTO_RECEIPT_NO);

                // Borrowers
                if (libOptions.GetIntParameter(LibraryOptions.BorrowerParameterType.INST_REG_PERIOD) != null) borRegistrationMonths = libOptions.GetIntParameter(LibraryOptions.BorrowerParameterType.INST_REG_PERIOD).Value;

                // The fixed registration end date is only used when no period in months is set.
                if (borRegistrationMonths.Equals(0))
                {
                    if (libOptions.GetDateTimeParameter(LibraryOptions.BorrowerParameterType.INST_REG_END) != null) borRegistrationEndDate = libOptions.GetDateTimeParameter(LibraryOptions.BorrowerParameterType.INST_REG_END).Value;
                }

                // If the option is absent, borMemoDeleteDays keeps 9999 or its value from an
                // earlier load.
                if (libOptions.GetIntParameter(LibraryOptions.BorrowerParameterType.INST_BOR_MEMO_EXP) != null)
                {
                    borMemoDeleteDays = libOptions.GetIntParameter(LibraryOptions.BorrowerParameterType.INST_BOR_MEMO_EXP).Value;
                }

                // Circulation
                loanbyItemStats = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_BOR_STATS);
                checkBorOrItemFines = libOptions.GetBorrowerOrItemCharges();
                // On a reread, a missing option keeps the value from the previous load rather than
                // the field's initial default.
                borHistoryToRetain = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_CNT_LAST_BOR, borHistoryToRetain);
                confirmCreditMessage = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_CONF_CREDIT);
                // Example: if INST_DUE_ADJUST is missing on the first load, daysIncDateDueHoliday
                // stays at 1.
                daysIncDateDueHoliday = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_DUE_ADJUST, daysIncDateDueHoliday);
                memoLibraryReserve = libOptions.GetMemoReserve();
                memoBorReserveReturn = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_MEMO_RETURN);
                keepReserveDays = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_RES_KEEP_FOR, keepReserveDays);
                resColListSequence = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.RES_LIST_SEQUENCE);
                lastReturnDate = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_LAST_RETDATE, lastReturnDate);
                statsCacheSize = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_STATS_CACHE, statsCacheSize);
                hourlyLoansOvernight = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_OVERNIGHT);
                minsIncTimeDueOvernight = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.INST_OPEN_ADJUST, minsIncTimeDueOvernight);
                finesFromGrace = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_GRACE_FINE);
                finesChuteYes = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_FINE_CHUTE);
                finesReturnsYes = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_FINE_RETURN);
                noMessageReturnsLoc = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_FORLOC_RETURN);
                messageOnILLReturn = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_ILL_RETURN);
                returnsBorFinesCollect = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_RETN_COLLECT);
                issuesBorFinesCollect = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_ISSUE_COLLECT);
                loanLimitsByGroup = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.INST_ITE_END);
                reportIssuesAll = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.ISSUES_RPT_FULL);
                reportIssuesLoans = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.ISSUES_RPT_ISS);
                reportIssuesNewLoans = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.ISSUES_RPT_NEWISS);
                chuteNotReturns = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.ATOP_CHUTE_RETURNS);
                borHistMaxDaysMessage = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.CIRC_BOR_HIST_MAX, borHistMaxDaysMessage);
                fineMaxToItemCost = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.CIRC_MAX_FINE_COST);
                closedDays = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.CLDR_CLOSED_DAYS);
                endOfTermDueDate = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.CIRC_END_OF_TERM, endOfTermDueDate);
                endOfSemesterDueDate = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.CIRC_END_OF_SEMESTER, endOfSemesterDueDate);
                endOfYearDueDate = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.CIRC_END_OF_YEAR, endOfYearDueDate);
                issDueDateGreaterILLReturn = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.CIRC_ISS_EXCEED_ILL_DATE);
                renDueDateGreaterILLReturn = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.CIRC_REN_EXCEED_ILL_DATE);
                borrowerImage = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.CIRC_IMAGE_CHECK);
                bookingIncMinutes = GetInstallationParam(libOptions, LibraryOptions.CirculationParameterType.CIRC_BOOK_DEF, bookingIncMinutes);
                displaySubItemsOnReturn = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.SHOW_SUBS_ON_RETURN);
                renOverDueNoOverride = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.ALLOW_RENEW_IF_OVERDUE);
                claimedReturnProcess = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.CLAIM_RET_PROCESS);
                fineForClosedDays = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.FINE_CLOSED_DAYS);
                renewFromDueDate = libOptions.GetBoolParameter(LibraryOptions.CirculationParameterType.RENEW_FROM_DUE_DATE);

                // OPEN-only options are read just for the OPEN parameter type and keep their field
                // defaults otherwise.
                if (paramType.Equals(CircParams.ParameterType.OPEN))
                {
                    // OPEN
                    oPENenable = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.OPEN_ENABLE);
                    // Read only here, so under OPEN the PIN requirement follows the option rather
                    // than the true default.
                    borrowerPIN = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.OPEN_PIN_REQUIRED);
                    itemOverdueDays = GetInstallationParam(libOptions, LibraryOptions.OtherParameterType.OPEN_MAX_OVERDUE_DAYS, itemOverdueDays);
                    // A missing amount leaves maxAmountOwing at zero, or at its value from an
                    // earlier load.
                    maxAmountOwing = GetInstallationParam(libOptions, LibraryOptions.OtherParameterType.OPEN_MAX_AMOUNT_OWING, maxAmountOwing);
                    reserveOnLoanOnly = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.OPEN_RESERVE_ONLOAN_ONLY);
                    reserveAllOrFirst = libOptions.GetOPENReserveAllOrFirst();
                    oPENDefaultBorrowerType = libOptions.GetStringParameter(LibraryOptions.OtherParameterType.OPEN_DEFAULT_BOR_TYPE);
                    oPENDefaultBorrowerStatus = libOptions.GetStringParameter(LibraryOptions.OtherParameterType.OPEN_DEFAULT_BOR_STATUS);
                    resAvailAtCollectLocation = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.OPEN_RESRET_WAIT);
                    oPENSearchTermLogging = libOptions.GetBoolParameter(LibraryOptions.OtherParameterType.OPEN_SEARCH_LOGGING);

                    // Borrower Image
                    imagePath = libOptions.GetStringParameter(LibraryOptions.OtherParameterType.PICTURES);
                }
            }
        }

        /// <summary>
        /// These helpers return the stored value when the option exists and the current field value
        /// when it does not, so defaults survive a missing option.
        /// </summary>
        private int GetInstallationParam(LibraryOptions libOptions, LibraryOptions.CirculationParameterType paramType, int paramInt)
        {
            if (libOptions.GetIntParameter(paramType) != null)
                return libOptions.GetIntParameter(paramType).Value;
            else
                return paramInt;
        }

        /// <summary>
        /// The same fallback for date options: a missing date keeps the field's current value.
        /// </summary>
        private DateTime GetInstallationParam(LibraryOptions libOptions, LibraryOptions.CirculationParameterType paramType, DateTime paramDateTime)
        {
            if (libOptions.GetDateTimeParameter(paramType) != null)
                return libOptions.GetDateTimeParameter(paramType).Value;
            else
                return paramDateTime;
        }

        private int GetInstallationParam(LibraryOptions libOptions, LibraryOptions.OtherParameterType paramType, int paramInt)
        {
            if (libOptions.GetIntParameter(paramType) != null)
                return libOptions.GetIntParameter(paramType).Value;
            else
                return paramInt;
        }

        /// <summary>
        /// The decimal form of the same fallback, used for the OPEN amount limit.
        /// </summary>
        private decimal GetInstallationParam(LibraryOptions libOptions, LibraryOptions.OtherParameterType paramType, decimal paramDec)
        {
            if (libOptions.GetDecimalParameter(paramType) != null)
                return libOptions.GetDecimalParameter(paramType).Value;
            else
                return paramDec;
        }

        /// <summary>
        /// Builds one calendar for the login location, or, with calendarByLocation, one for each
        /// valid location. It then points locationCalendar at the login location's calendar.
        /// </summary>
        private void LoadCalendarParams()
        {
            loadTable = "CircParams-LoadCalendarParams";

            // The calendars are reread if either the calendar table or the location-hours table
            // reports a change.
            if (!CheckLastUpdate("CALENDAR") || !CheckLastUpdate("LOC_HOURS"))
            {
                // Passed as the second argument to LocationCalendar.Load, unless the per-location
                // closed-days setting replaces it inside the loop.
                string innerLocation = loginLocation;

                // Each entry is a quoted code, and the list is comma-separated. The loop below
                // strips the first and last character of each entry, so the list must keep the
                // form 'A','B'.
                string locations = "'" + loginLocation + "'";

                // With per-location calendars, one calendar is built for every location flagged
                // valid. Otherwise only the login location gets a calendar.
                if (calendarByLocation)
                {
                    // The list comes from the VALID_BOR rows, one quoted code per row.
                    locations = GetValidLocations();
                }
                else
                {
                    locations = "'" + loginLocation + "'";
                }

                locationCalendars.Clear();

                char[] delimiterChars = { ',' };
                string onelocation = "";
                // Example: 'MAIN','EAST' splits into 'MAIN' and 'EAST'.
                string[] words = locations.Split(delimiterChars);
                for (int lCnt = 0; lCnt < words.Length; lCnt++)
                {
                    // Drops the surrounding single quotes. For example, 'MAIN' becomes MAIN.
                    onelocation = words[lCnt].Substring(1, words[lCnt].Length - 2);

                    // A new calendar object is built on each pass, so the list holds a separate
                    // calendar for every location.
                    locationCalendar = new LocationCalendar();

                    // Unless parameters follow the login location, the closed-days setting is read
                    // per location and passed in place of the login location.
                    if (!paramsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
                    {
                        // A separate options object is built for each location, so its closed-days
                        // setting is read for that location.
                        LibraryOptions libOptions = new LibraryOptions();
                        libOptions.ConnectionString = connectStringLIB;
                        libOptions.CurrentLocationCode = onelocation;

                        innerLocation = libOptions.GetStringParameter(LibraryOptions.CirculationParameterType.CLDR_CLOSED_DAYS);
                    }

                    locationCalendar.Load(this, onelocation, innerLocation);

                    locationCalendars.Add(locationCalendar);
                }

                // Without per-location calendars, locationCalendar is left as the single calendar
                // built in the loop.
                if (calendarByLocation)
                {
                    // If the login location is not among the valid locations, the last calendar
                    // built in the loop stays selected.
                    locationCalendar = locationCalendars.Find(delegate(LocationCalendar b) { return b.LocationCode.Equals(loginLocation); }) ?? locationCalendar;
                }

            }
        }

        private void LoadBorrowerStatus()
        {
            loadTable = "CircParams-LoadBorrowerStatus";

            if (!CheckLastUpdate("BOR_STATUS"))
            {
                // The full status table is reread, with no filter.
                borrowerStatus = new BorrowerStatus();
                borrowerStatus.ConnectionString = connectStringLOCAL;
                borrowerStatus.Query.Load();
            }
        }

        private void LoadBorrowerTypes()
        {
            loadTable = "CircParams-LoadBorrowerTypes";

            // Borrower types are rebuilt when any of the tables that feed them has changed. They
            // are ordered by code.
            if (!CheckLastUpdate("BOR_TYPES") || !CheckLastUpdate("STK_LOANT_BOR ") || !CheckLastUpdate("STK_FORM_BOR ") || !CheckLastUpdate("STK_STATS_BOR"))
            {
                BorrowerTypes borrowerTypes = new BorrowerTypes();
                borrowerTypes.ConnectionString = connectStringLOCAL;

                borrowerTypes.Query.AddOrderBy(_BorrowerTypes.ColumnNames.Code, WhereParameter.DirectionType.ASC);

                // The list is emptied before the query. An empty table therefore leaves no
                // borrower types, and GetBorrowerType then always fails.
                borrowerTypeParams.Clear();

                // Each row of the ordered result becomes one BorrowerTypeParam, loaded from the
                // current row.
                if (borrowerTypes.Query.Load())
                {
                    do
                    {
                        // Each parameter set is given this object, so the CircParams options must
                        // already be loaded.
                        BorrowerTypeParam borrowerTypeParam = new BorrowerTypeParam(this);
                        // The local variable hides the field of the same name, so a reread does
                        // not change the current selection.
                        borrowerTypeParam.Load(borrowerTypes);

                        borrowerTypeParams.Add(borrowerTypeParam);
                    }
                    while (borrowerTypes.MoveNext());
                }
            }
        }

        private void LoadItemLoanTypes()
        {
            loadTable = "CircParams-LoadItemLoanTypes";

            // Loan types that have borrower-type overrides are excluded from the cached set.
            // GetLoanType therefore only finds loan types that have no override rows.
            if (!CheckLastUpdate("STK_LOAN_TYPES") || !CheckLastUpdate("STK_LOANT_BOR "))
            {
                // Collects each loan type that has override rows. Example: override rows for A and
                // B give 'A','B', and the query below then excludes both.
                LoanParametersByLoanType loanLoanTypes = new LoanParametersByLoanType();
                loanLoanTypes.ConnectionString = connectStringLOCAL;

                string loanTypeLoans = string.Empty;
                if (loanLoanTypes.Query.Load())
                {
                    do
                    {
                        if (loanTypeLoans.Equals(string.Empty))
                        {
                            loanTypeLoans = "'" + loanLoanTypes.LoanTypeCode + "'";
                        }
                        else
                        {
                            loanTypeLoans = loanTypeLoans + ",'" + loanLoanTypes.LoanTypeCode + "'";
                        }
                    }
                    while (loanLoanTypes.MoveNext());
                }

                itemLoanTypes = new StockitemLoanTypes();
                itemLoanTypes.ConnectionString = connectStringLOCAL;

                // With no overrides at all, no filter is set and every loan type is loaded.
                if (!loanTypeLoans.Equals(string.Empty))
                {
                    itemLoanTypes.Where.Code.Value = loanTypeLoans;
                    // ItemLoanTypes returns the same object that was just assigned to
                    // itemLoanTypes, so this sets the operator of that filter.
                    ItemLoanTypes.Where.Code.Operator = WhereParameter.OperatorType.NotIn;
                }

                itemLoanTypes.Query.Load();
            }
        }

        private void LoadItemFloatingTypes()
        {
            loadTable = "CircParams-LoadItemFloatingTypes";

            // Form codes and statistics codes reload independently, each behind its own change
            // check. Each list is cleared before it is refilled.
            if (!CheckLastUpdate("STK_FORMS"))
            {
                StockitemForms formCodes = new StockitemForms();
                formCodes.ConnectionString = connectStringLOCAL;

                formCodes.Where.Floating.Value = "Y";

                itemFormFloats.Clear();

                if (formCodes.Query.Load())
                {
                    do
                    {
                        itemFormFloats.Add(formCodes.Code);
                    }
                    while (formCodes.MoveNext());
                }
            }

            if (!CheckLastUpdate("STK_CODES"))
            {
                StockitemStatsCodes statsCodes = new StockitemStatsCodes();
                statsCodes.ConnectionString = connectStringLOCAL;

                statsCodes.Where.Floating.Value = "Y";

                itemStatsFloats.Clear();

                if (statsCodes.Query.Load())
                {
                    do
                    {
                        itemStatsFloats.Add(statsCodes.Code);
                    }
                    while (statsCodes.MoveNext());
                }
            }
        }

        private void LoadItemProcessCodes()
        {
            loadTable = "CircParams-LoadItemProcessCodes";

            if (!CheckLastUpdate("STK_PROCESS"))
            {
                itemProcessCodes = new StockitemProcessCodes();
                itemProcessCodes.ConnectionString = connectStringLOCAL;

                itemProcessCodes.Query.Load();
            }
        }

        private void LoadItemStocktakes()
        {
            loadTable = "CircParams-LoadItemStocktakes";

            if (!CheckLastUpdate("STOCK_TAKES"))
            {
                stockTakes = new StockTakes();
                // Stocktakes come from the library database, not the local one.
                stockTakes.ConnectionString = connectStringLIB;

                // Only stocktakes not marked closed are cached.
                stockTakes.Where.Closed.Value = "Y";
                stockTakes.Where.Closed.Operator = WhereParameter.OperatorType.NotEqual;

                stockTakes.Query.Load();
            }
        }

        private void LoadLibraryReturnParams()
        {
            loadTable = "CircParams-LoadLibraryReturnParams";

            if (!CheckLastUpdate("LIB_GROUPS"))
            {
                LibraryGroups libraryGroup = new LibraryGroups();
                libraryGroup.ConnectionString = connectStringLOCAL;

                // Group return rules come from the current group only, so currentGroup must be set
                // before this runs.
                libraryGroup.Where.Code.Value = currentGroup;

                // When the group has no row, the three return flags keep their previous values.
                if (libraryGroup.Query.Load())
                {
                    tempLocToGroupOnReturn = LoadUtils.ToBool(libraryGroup.TempLocToGroupOnReturn);
                    allowNonGroupReturn = LoadUtils.ToBool(libraryGroup.AllowNonGroupReturn);
                    messageforGroupReturn = LoadUtils.ToBool(libraryGroup.MessageGroupNonLocOnReturn);
                }
            }
        }

        /// <summary>
        /// Decides whether a cached block must be reread. The first load (lastLoaded null) always
        /// reads. After that, the newest LastChange across the whole parameter-change table is
        /// compared with lastLoaded. The tableName argument plays no part in the query, so any
        /// newer change marks every block as stale.
        /// </summary>
        private bool CheckLastUpdate(string tableName)
        {
            if (lastLoaded != null)
            {
                // Each call runs a new MAX query, so a single Load can query the change log once
                // per block.
                ParameterChange parameterChange = new ParameterChange();
                parameterChange.ConnectionString = connectStringLOCAL;

                parameterChange.Aggregate.LastChange.Function = AggregateParameter.FunctionType.Max;
                parameterChange.Aggregate.LastChange.Alias = "MaxDate";

                if (parameterChange.Query.Load())
                {
                    DateTime maxDate = Convert.ToDateTime(parameterChange.GetColumnData("MaxDate"));
                    // Once a newer change is seen, lastLoaded is cleared. Every later
                    // CheckLastUpdate in the same Load then returns false, so all remaining blocks
                    // reload too. The Load method then stamps a fresh time. Example: loaded at
                    // 09:00, a change is logged at 09:30. The next Load sees 09:30 > 09:00,
                    // rereads every block and sets lastLoaded to the time of that Load.
                    if (maxDate > lastLoaded)
                    {
                        lastLoaded = null;
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // An empty change table is treated as stale, so every block is reread on each
                    // Load until a change row exists.
                    lastLoaded = null;
                    return false;
                }              
            }
            else
            {
                return false;
            }
        }

        private bool CheckLastUpdate_NotUsed(string tableName)
        {
            if (lastLoaded != null)
            {
                ParameterChange parameterChange = new ParameterChange();
                parameterChange.ConnectionString = connectStringLOCAL;

                parameterChange.Where.TableName.Value = tableName;
                parameterChange.Where.LastChange.Value = lastLoaded;
                parameterChange.Where.LastChange.Operator = WhereParameter.OperatorType.GreaterThan;

                parameterChange.Query.Load();

                if (parameterChange.RowCount > 0)
                {
                    lastLoaded = DateTime.Now;
                    return false;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                return false;
            }
        }

        private void LoadCheckDigits()
        {
            loadTable = "CircParams-LoadCheckDigits";

            if (!CheckLastUpdate("CHECKDIGITS"))
            {
                // Check digits come from the library database and are reread in full.
                checkDigits = new CheckDigits();
                checkDigits.ConnectionString = connectStringLIB;

                checkDigits.Query.Load();
            }
        }

        private void LoadStatisticsCodes()
        {
            loadTable = "CircParams-LoadStatisticsCodes";

            if (!CheckLastUpdate("STATS_CODES"))
            {
                // Statistics codes also come from the library database and are reread in full.
                statisticsCodes = new StatisticsCodes();
                statisticsCodes.ConnectionString = connectStringLIB;

                statisticsCodes.Query.Load();
            }
        }
        #endregion
    }
}
