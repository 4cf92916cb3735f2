/*
 * Builds the settings for one borrower type from a BorrowerTypes record, plus the per-borrower
 * lists of loan rules that go with it. The constructor seeds defaults from the shared CircParams.
 * Load then copies the record's fields and runs a set of row-by-row queries against the local
 * connection. Loan-type rules go into BorrowerTypeLoans. Then either statistics-code rules or form
 * rules, depending on CircParams.LoanbyItemStats, go into BorrowerTypeItems. Every query is
 * limited to this borrower's code and to a location filter chosen from
 * CircParams.ParamsByLocation.
 */
using System;
using System.Collections.Generic;
using Talratix.Business;
using Talratix.Data.Core;

namespace Talratix.Circulation.Parameters
{
    /// <summary>
    /// Holds one borrower type's limits, age range and registration expiry, plus the
    /// BorrowerTypeItem rules that Load finds for it.
    /// </summary>
    public class BorrowerTypeParam
    {
        /// <summary>
        /// circParams must not be null, since its dates and registration months are read here to
        /// seed the defaults.
        /// </summary>
        public BorrowerTypeParam(CircParams circParams)
        {
            this.circParams = circParams;
            code = "";
            name = "";
            keepHistory = false;
            maxItemsOnLoan = 0;
            maxReserves = 0;
            keepStatistics = false;
            // These CircParams values are the starting defaults that Load passes to GetParam when
            // reading the record.
            lastReturnDate = circParams.LastReturnDate;
            lowAgeValue = 0;
            highAgeValue = 0;
            registrationExpiryDays = circParams.BorRegistrationMonths;
            registrationExpiryDate = circParams.BorRegistrationEndDate;
            borrowerGroupCode = "";

            // Both lists are created empty here so the private load methods can add to them
            // without a null check.
            borrowerTypeLoans = new List<BorrowerTypeItem>();
            borrowerTypeItems = new List<BorrowerTypeItem>();
        }

        /// <summary>
        /// Code, Name and BorrowerGroupCode are trimmed on set, so assigning null throws
        /// NullReferenceException.
        /// </summary>
        public string Code { get { return code; } set { code = value.Trim(); } } private string code;
        public string Name { get { return name; } set { name = value.Trim(); } } private string name;
        public bool KeepHistory { get { return keepHistory; } set { keepHistory = value; } } private bool keepHistory;
        public int MaxItemsOnLoan { get { return maxItemsOnLoan; } set { maxItemsOnLoan = value; } } private int maxItemsOnLoan;
        public int MaxReserves { get { return maxReserves; } set { maxReserves = value; } } private int maxReserves;
        public bool KeepStatistics { get { return keepStatistics; } set { keepStatistics = value; } } private bool keepStatistics;

        public DateTime LastReturnDate { get { return lastReturnDate; } set { lastReturnDate = value; } } private DateTime lastReturnDate; 
        public int LowAgeValue { get { return lowAgeValue; } set { lowAgeValue = value; } } private int lowAgeValue;
        public int HighAgeValue { get { return highAgeValue; } set { highAgeValue = value; } } private int highAgeValue;
        public int RegistrationExpiryDays { get { return registrationExpiryDays; } set { registrationExpiryDays = value; } } private int registrationExpiryDays;
        public DateTime RegistrationExpiryDate { get { return registrationExpiryDate; } set { registrationExpiryDate = value; } } private DateTime registrationExpiryDate;

        public string BorrowerGroupCode { get { return borrowerGroupCode; } set { borrowerGroupCode = value.Trim(); } } private string borrowerGroupCode;

        /// <summary>
        /// Replacing either list after Load discards what was loaded, and later loads add to the
        /// new list.
        /// </summary>
        public List<BorrowerTypeItem> BorrowerTypeItems { get { return borrowerTypeItems; } set { borrowerTypeItems = value; } } private List<BorrowerTypeItem> borrowerTypeItems;
        public List<BorrowerTypeItem> BorrowerTypeLoans { get { return borrowerTypeLoans; } set { borrowerTypeLoans = value; } } private List<BorrowerTypeItem> borrowerTypeLoans;

        public CircParams CircParams { get { return circParams; } set { circParams = value; } } private CircParams circParams;

        /// <summary>
        /// Fills this object from one record and then queries its loan rules. Neither list is
        /// cleared first, so calling Load twice adds a second set of items.
        /// </summary>
        public void Load(BorrowerTypes borrowerTypes)
        {
            // Code must be set before the load methods below run, because their queries filter on
            // the code field.
            Code = borrowerTypes.Code;
            Name = borrowerTypes.Name;
            KeepHistory = LoadUtils.ToBool(borrowerTypes.KeepHistory);
            // Each GetParam call receives the property's current value as its second argument, so
            // the constructor defaults are what it is given here.
            MaxItemsOnLoan = LoadUtils.GetParam(borrowerTypes.MaxItemsOnLoan, MaxItemsOnLoan);
            MaxReserves = LoadUtils.GetParam(borrowerTypes.MaxReserves, MaxReserves);
            KeepStatistics = LoadUtils.ToBool(borrowerTypes.IncludeInStatistics);
            LastReturnDate = LoadUtils.GetParam(borrowerTypes.ReturnDate, LastReturnDate);
            LowAgeValue = LoadUtils.GetParam(borrowerTypes.AgeFrom, LowAgeValue);
            HighAgeValue = LoadUtils.GetParam(borrowerTypes.AgeTo, HighAgeValue);
            RegistrationExpiryDays = LoadUtils.GetParam(borrowerTypes.ExpireDays, RegistrationExpiryDays);
            // A fixed expiry date is read only when the day count is zero. For example, if
            // ExpireDays gives 365, RegistrationExpiryDate keeps the CircParams end date set in
            // the constructor.
            if (RegistrationExpiryDays.Equals(0))
                RegistrationExpiryDate = LoadUtils.GetParam(borrowerTypes.ExpiryDate, RegistrationExpiryDate);

            BorrowerGroupCode = borrowerTypes.Group;

            // Loan types are always loaded, into BorrowerTypeLoans. Only one of the two branches
            // below fills BorrowerTypeItems.
            LoadLoanTypes();
            if (circParams.LoanbyItemStats) {
                LoadStatsCodes();
            } else {
                LoadFormTypes();
            }
        }


        /*
        Function: LoadLoanTypes
        Description: Loads the loan details of all loan types for this borrower type.
        Parameters: none
        */
        private void LoadLoanTypes()
        {
            // Records on the shared CircParams which load step is now running.
            circParams.LoadTable = "CircParams-LoadBorrowerLoanTypes";

            //Load borrower loans/stats combinations
            LoanParametersByLoanType lblt = new LoanParametersByLoanType();
            lblt.ConnectionString = circParams.ConnectStringLOCAL;

            lblt.Query.AddOrderBy(LoanParametersByLoanType.ColumnNames.LoanType, WhereParameter.DirectionType.ASC);
            
            // This filters on the private field, which Load has already set to the trimmed record
            // code.
            lblt.Where.BorrowerTypeCode.Value = code;

            // Exactly one location condition is set from ParamsByLocation. If the setting matches
            // none of the three branches, no location condition is added.
            if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.No))
            {
                //Ignore location.
                lblt.Where.LocationCode.Value = "**";
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
            {
                //Load fines by transaction location.
                lblt.Where.LocationCode.Value = circParams.LoginLocation;
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Group)) //load fines by setup location.
            {
                // With the In operator, the location must be one of the codes returned by
                // GetGroups rather than a single value.
                lblt.Where.LocationCode.Value = circParams.GetGroups();
                lblt.Where.LocationCode.Operator = WhereParameter.OperatorType.In;
            }

            // The do/while handles the row made current by Load before calling MoveNext, so the
            // first row is included.
            if (lblt.Query.Load())
            {
                do
                {
                    //See we have the description to show along with the code
                    StockitemLoanTypes siLoanTypes = new StockitemLoanTypes();
                    siLoanTypes.ConnectionString = circParams.ConnectStringLOCAL;
                    siLoanTypes.Where.Code.Value = lblt.LoanTypeCode;

                    // A loan-type row whose code has no StockitemLoanTypes record is skipped and
                    // never added.
                    if (siLoanTypes.Query.Load())
                    {
                        BorrowerTypeItem bti = new BorrowerTypeItem(circParams, this);
                        bti.Load(siLoanTypes.Name, lblt);
                        borrowerTypeLoans.Add(bti);
                    }
                } while (lblt.MoveNext());
            }
        }

        /// <summary>
        /// Mirrors LoadLoanTypes, but reads form rules and adds them to borrowerTypeItems. Load
        /// uses it when LoanbyItemStats is false.
        /// </summary>
        private void LoadFormTypes()
        {
            circParams.LoadTable = "CircParams-LoadBorrowerFormTypes";
            
            //Load borrower loans/stats combinations
            LoanParametersByForm lbf = new LoanParametersByForm();
            lbf.ConnectionString = circParams.ConnectStringLOCAL;

            // Rows are sorted by loan type, so the items are added in that order.
            lbf.Query.AddOrderBy(LoanParametersByForm.ColumnNames.LoanType, WhereParameter.DirectionType.ASC);

            lbf.Where.BorrowerTypeCode.Value = code;

            if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.No))
            {
                //Ignore location.
                lbf.Where.LocationCode.Value = "**";
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
            {
                //Load fines by transaction location.
                lbf.Where.LocationCode.Value = circParams.LoginLocation;
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Group)) //load fines by setup location.
            {
                lbf.Where.LocationCode.Value = circParams.GetGroups();
                lbf.Where.LocationCode.Operator = WhereParameter.OperatorType.In;
            }

            if (lbf.Query.Load())
            {
                do
                {
                    //See we have the description to show along with the code
                    StockitemForms siForms = new StockitemForms();
                    siForms.ConnectionString = circParams.ConnectStringLOCAL;
                    // Looks up each row's form code so that its name can be passed with the row to
                    // BorrowerTypeItem.Load.
                    siForms.Where.Code.Value = lbf.FormCode;

                    if (siForms.Query.Load())
                    {
                        BorrowerTypeItem bti = new BorrowerTypeItem(circParams, this);
                        bti.Load(siForms.Name, lbf);
                        // Only rows that have a matching StockitemForms record are added.
                        borrowerTypeItems.Add(bti);
                    }
                } while (lbf.MoveNext());
            }
        }

        /// <summary>
        /// Loads statistics-code rules into borrowerTypeItems, sorted by stats code. Load uses it
        /// when LoanbyItemStats is true.
        /// </summary>
        private void LoadStatsCodes()
        {
            circParams.LoadTable = "CircParams-LoadBorrowerStatsCodes";

            //Load borrower loans/stats combinations
            LoanParametersByStats lbs = new LoanParametersByStats();
            lbs.ConnectionString = circParams.ConnectStringLOCAL;

            lbs.Query.AddOrderBy(LoanParametersByStats.ColumnNames.StatsCode, WhereParameter.DirectionType.ASC);

            lbs.Where.BorrowerTypeCode.Value = code;

            if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.No))
            {
                //Ignore location.
                lbs.Where.LocationCode.Value = "**";
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Yes))
            {
                //Load fines by transaction location.
                lbs.Where.LocationCode.Value = circParams.LoginLocation;
            }
            else if (circParams.ParamsByLocation.Equals(LibraryOptions.CircParamsByLocationType.Group)) //load fines by setup location.
            {
                lbs.Where.LocationCode.Value = circParams.GetGroups();
                lbs.Where.LocationCode.Operator = WhereParameter.OperatorType.In;
            }

            if (lbs.Query.Load())
            {
                do
                {
                    //See we have the description to show along with the code
                    StockitemStatsCodes sisc = new StockitemStatsCodes();
                    sisc.ConnectionString = circParams.ConnectStringLOCAL;
                    sisc.Where.Code.Value = lbs.StatsCode;

                    if (sisc.Query.Load())
                    {
                        BorrowerTypeItem bti = new BorrowerTypeItem(circParams, this);
                        // After BorrowerTypeItem.Load, the lines below assign the item's fields
                        // again, straight from the current stats row. Those values are what the
                        // item ends up holding.
                        bti.Load(sisc.Name, lbs);

                        bti.Code = lbs.StatsCode;
                        bti.Name = sisc.Name;

                        bti.LoanType = lbs.LoanType;
                        bti.LocationCode = lbs.LocationCode;
                        bti.LoanType = lbs.LoanType;

                        // The allow flags go through ToBool. The counts, lengths and charges each
                        // pass the item's value from Load as GetParam's second argument.
                        bti.CanLoan = LoadUtils.ToBool(lbs.AllowLoan);
                        bti.MaxLoanQuantity = LoadUtils.GetParam(lbs.MaximumLoans, bti.MaxLoanQuantity);

                        bti.DailyLoanLength = LoadUtils.GetParam(lbs.LoanDays, bti.DailyLoanLength);
                        bti.GraceDays = LoadUtils.GetParam(lbs.GraceDays, bti.GraceDays);
                        bti.HourlyLoanLength = LoadUtils.GetParam(lbs.LoanHours, bti.HourlyLoanLength);
                        bti.GraceHours = LoadUtils.GetParam(lbs.GraceHours, bti.GraceHours);
                        bti.LoanCharge = LoadUtils.GetParam(lbs.IssueCharge, bti.LoanCharge);

                        bti.CanRenew = LoadUtils.ToBool(lbs.AllowRenew);
                        bti.MaxRenewTimes = LoadUtils.GetParam(lbs.MaximumRenewals, bti.MaxRenewTimes);
                        bti.RenewCharge = LoadUtils.GetParam(lbs.RenewalCharge, bti.RenewCharge);
                    
                        bti.CanReserve = LoadUtils.ToBool(lbs.AllowReserve);
                        bti.MaxReserveQuantity = LoadUtils.GetParam(lbs.MaximumReservations, bti.MaxReserveQuantity);
                        bti.ReserveCharge = LoadUtils.GetParam((decimal?)bti.ReserveCharge, bti.ReserveCharge);

                        // The hourly late charge is cast to decimal? before the call. The other
                        // charges are passed as they stand.
                        bti.HourlyOverdueCharge = LoadUtils.GetParam((decimal?)lbs.LatePerHourCharge, bti.HourlyOverdueCharge);
                        bti.DailyOverdueCharge = LoadUtils.GetParam(lbs.LatePerDayCharge, bti.DailyOverdueCharge);
                        bti.WeeklyOverdueCharge = LoadUtils.GetParam(lbs.LatePerWeekCharge, bti.WeeklyOverdueCharge);
                        bti.MaxOverdueCharge = LoadUtils.GetParam(lbs.MaximumLateCharge, bti.MaxOverdueCharge);

                        // As in the other loaders, only rows with a matching StockitemStatsCodes
                        // record reach this line.
                        borrowerTypeItems.Add(bti);
                    }
                } while (lbs.MoveNext());
            }                
        }
    }
}
