/*
 * Reads configuration values stored by parameter code and location code, and returns them as
 * strings, numbers, booleans, dates or enum members. Every public getter goes through
 * GetParameter, which works in three steps. First it resolves the location: the argument, then
 * CurrentLocationCode, then "DEFAULT". Next it resets the query state inherited from
 * _LibraryOptions and loads the matching row. Finally it falls back to the "DEFAULT" row when the
 * location-specific row is missing or blank. The To* helpers and the enum switches then convert
 * the text: the numeric and date helpers return null on blank or unparsable input, ToBool is true
 * only for "Y", and the enum getters return NoValue for unknown codes. Each lookup overwrites the
 * instance's filters and loaded data, so every call shares, and replaces, that one piece of state.
 */
namespace Talratix.Business
{
    using System;
    using Talratix.Data;

    /// <summary>
    /// Derived class of _LibraryOptions.
    /// </summary>
    public partial class LibraryOptions : _LibraryOptions
    {
        #region Fields
        /// <summary>
        /// Location used by every overload that takes no locationCode argument. Empty means "use
        /// DEFAULT" when GetParameter resolves the location.
        /// </summary>
        private string currentLocation;
        /// <summary>
        /// Location code of the fallback rows. It is also what an empty location resolves to, and
        /// it is compared by value to decide whether a second lookup is needed.
        /// </summary>
        private string DEFAULT_LOCATION = "DEFAULT";
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Starting with an empty location sends all lookups to the DEFAULT rows until
        /// CurrentLocationCode is set.
        /// </summary>
        public LibraryOptions() : base()
        {
            currentLocation = string.Empty;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Not validated. Setting null or empty makes later parameterless lookups resolve to
        /// DEFAULT again. Any other text is used as-is as the location filter.
        /// </summary>
        public string CurrentLocationCode
        {
            get
            {
                return currentLocation;
            }
            set
            {
                currentLocation = value;
            }
        }
        #endregion Properties

        #region Business
        /// <summary>
        /// Returns the stored text for a code at a location, falling back to the DEFAULT location.
        /// For example, with locationCode empty and currentLocation "MAIN", it first queries code +
        /// "MAIN". If that row is missing or its Value is empty, it queries code + "DEFAULT" and
        /// returns that row's Value. It returns string.Empty when nothing loads, or when the
        /// resolved location was already DEFAULT and its row is absent or blank.
        /// </summary>
        private string GetParameter(string parameterCode, string locationCode)
        {
            string value = string.Empty;
            // Because the parameterless overloads pass currentLocation itself, an empty or null
            // explicit location behaves exactly like omitting it.
            if (string.IsNullOrEmpty(locationCode))
            {
                if (string.IsNullOrEmpty(currentLocation))
                {
                    locationCode = DEFAULT_LOCATION;
                }
                else
                {
                    locationCode = currentLocation;
                }
            }
            // Translates the one enum member whose stored code cannot be spelled as an identifier.
            // Callers can pass the plain name and still reach the stored row.
            if (parameterCode.Equals("STK_PRICE_INCL_GST"))
            {
                parameterCode = "STK_PRICE_INCL_10%GST";
            }
            // Resets the filters and loaded row left by any earlier lookup on this instance, so
            // only the code and location set next restrict the query.
            Clear();
            Where.Code.Value = parameterCode;
            Where.LocationCode.Value = locationCode;
            // Both conditions matter: an existing row with an empty Value counts as unset and
            // falls through to the DEFAULT lookup.
            if (Query.Load() && !string.IsNullOrEmpty(Value))
            {
                value = Value;
            }
            else if (locationCode != DEFAULT_LOCATION)
            {
                // Runs only when the first lookup was not already against DEFAULT, so a DEFAULT
                // lookup is never repeated. The state is cleared again because the first query's
                // filters and any loaded row are still in place.
                Clear();
                Where.Code.Value = parameterCode;
                Where.LocationCode.Value = DEFAULT_LOCATION;
                // Unlike the first lookup, this takes the DEFAULT row's Value without checking it
                // for emptiness.
                if (Query.Load())
                {
                    value = Value;
                }
            }
            return value;
        }

        /// <summary>
        /// Empties the loaded data and removes the where and aggregate parameters held by the
        /// inherited query. GetParameter calls it before each load.
        /// </summary>
        public void Clear()
        {
            FlushData();
            Query.FlushWhereParameters();
            Query.FlushAggregateParameters();
        }

        /// <summary>
        /// The string getters return the resolved text unchanged, with no trimming or case change.
        /// An empty result means neither the location nor DEFAULT had a non-empty value, or
        /// DEFAULT's value was empty. Each enum group has a parameterless overload, which uses
        /// CurrentLocationCode, and an explicit-location overload.
        /// </summary>
        public string GetStringParameter(BorrowerParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(BorrowerParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        public string GetStringParameter(CatalogueParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(CatalogueParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        public string GetStringParameter(CirculationParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(CirculationParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        public string GetStringParameter(StockitemParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(StockitemParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        public string GetStringParameter(OtherParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(OtherParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        public string GetStringParameter(SystemParameterType parameterType)
        {
            return GetParameter(parameterType.ToString(), currentLocation);
        }
        public string GetStringParameter(SystemParameterType parameterType, string locationCode)
        {
            return GetParameter(parameterType.ToString(), locationCode);
        }

        /// <summary>
        /// Returns null for blank text or when Convert.ToInt32 throws. For example, "12" gives 12,
        /// while "abc" and "1.5" give null (format errors), and "99999999999" gives null
        /// (overflow). Every exception is swallowed, so callers only ever see null.
        /// </summary>
        private int? ToInt(string value)
        {
            int? returnValue = null;
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    returnValue = Convert.ToInt32(value);
                }
                catch
                { }
            }
            return returnValue;
        }

        /// <summary>
        /// A null result means the parameter is missing, blank or not an integer. Callers can
        /// therefore tell an unset parameter from a stored 0.
        /// </summary>
        public int? GetIntParameter(BorrowerParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(BorrowerParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        public int? GetIntParameter(CatalogueParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(CatalogueParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        public int? GetIntParameter(CirculationParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(CirculationParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        public int? GetIntParameter(StockitemParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(StockitemParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        public int? GetIntParameter(OtherParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(OtherParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        public int? GetIntParameter(SystemParameterType parameterType)
        {
            return ToInt(GetParameter(parameterType.ToString(), currentLocation));
        }
        public int? GetIntParameter(SystemParameterType parameterType, string locationCode)
        {
            return ToInt(GetParameter(parameterType.ToString(), locationCode));
        }

        /// <summary>
        /// Only "Y" or "y" give true. Every other text, including "YES", "1", "TRUE", "N" and the
        /// empty string returned for a missing parameter, gives false.
        /// </summary>
        private bool ToBool(string value)
        {
            return value.ToUpper().Equals("Y");
        }

        /// <summary>
        /// A missing parameter reads as false, exactly like a stored "N", so the two cannot be told
        /// apart through these getters.
        /// </summary>
        public bool GetBoolParameter(BorrowerParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(BorrowerParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        public bool GetBoolParameter(CatalogueParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(CatalogueParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        public bool GetBoolParameter(CirculationParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(CirculationParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        public bool GetBoolParameter(StockitemParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(StockitemParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        public bool GetBoolParameter(OtherParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(OtherParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        public bool GetBoolParameter(SystemParameterType parameterType)
        {
            return ToBool(GetParameter(parameterType.ToString(), currentLocation));
        }
        public bool GetBoolParameter(SystemParameterType parameterType, string locationCode)
        {
            return ToBool(GetParameter(parameterType.ToString(), locationCode));
        }

        /// <summary>
        /// Convert.ToDecimal parses using the current culture's number format, so the decimal
        /// separator expected depends on the thread culture. Blank or unparsable text, or a value
        /// out of decimal range, gives null.
        /// </summary>
        private decimal? ToDecimal(string value)
        {
            decimal? returnValue = null;
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    returnValue = Convert.ToDecimal(value);
                }
                catch
                { }
            }
            return returnValue;
        }

        /// <summary>
        /// A null result means missing, blank or not parsable as a decimal. Stored text is never
        /// rounded here.
        /// </summary>
        public decimal? GetDecimalParameter(BorrowerParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(BorrowerParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        public decimal? GetDecimalParameter(CatalogueParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(CatalogueParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        public decimal? GetDecimalParameter(CirculationParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(CirculationParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        public decimal? GetDecimalParameter(StockitemParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(StockitemParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        public decimal? GetDecimalParameter(OtherParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(OtherParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        public decimal? GetDecimalParameter(SystemParameterType parameterType)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), currentLocation));
        }
        public decimal? GetDecimalParameter(SystemParameterType parameterType, string locationCode)
        {
            return ToDecimal(GetParameter(parameterType.ToString(), locationCode));
        }

        /// <summary>
        /// Convert.ToDateTime parses with the current culture, so the same stored text can yield
        /// different dates, or null, under different cultures. Blank or unparsable text gives null.
        /// </summary>
        private DateTime? ToDateTime(string value)
        {
            DateTime? returnValue = null;
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    returnValue = Convert.ToDateTime(value);
                }
                catch
                { }
            }
            return returnValue;
        }

        /// <summary>
        /// A null result means the parameter is missing, blank or not a date the current culture
        /// can parse.
        /// </summary>
        public DateTime? GetDateTimeParameter(BorrowerParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(BorrowerParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        public DateTime? GetDateTimeParameter(CatalogueParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(CatalogueParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        public DateTime? GetDateTimeParameter(CirculationParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(CirculationParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        public DateTime? GetDateTimeParameter(StockitemParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(StockitemParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        public DateTime? GetDateTimeParameter(OtherParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(OtherParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        public DateTime? GetDateTimeParameter(SystemParameterType parameterType)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), currentLocation));
        }
        public DateTime? GetDateTimeParameter(SystemParameterType parameterType, string locationCode)
        {
            return ToDateTime(GetParameter(parameterType.ToString(), locationCode));
        }

        /// <summary>
        /// Like every enum getter, the parameterless form passes CurrentLocationCode, which
        /// GetParameter turns into DEFAULT when empty.
        /// </summary>
        public ACMAddress2MappingType GetACMAddress2Mapping()
        {
            return GetACMAddress2Mapping(currentLocation);
        }
        public ACMAddress2MappingType GetACMAddress2Mapping(string locationCode)
        {
            ACMAddress2MappingType returnValue = ACMAddress2MappingType.NoValue;
            int? value = ToInt(GetParameter(BorrowerParameterType.ACM_ADDRESS2.ToString(), locationCode));
            // A null result from ToInt becomes -1, which matches no case, so missing or
            // non-numeric values land on NoValue. A stored "2" also gives NoValue.
            switch (value ?? -1)
            {
                case 1: returnValue = ACMAddress2MappingType.Address1; break;
                case 3: returnValue = ACMAddress2MappingType.Address3; break;
                default: returnValue = ACMAddress2MappingType.NoValue; break;
            }
            return returnValue;
        }

        public AddressCheckMappingType GetAddressCheckMapping(AddressCheckParameterType parameterType)
        {
            return GetAddressCheckMapping(parameterType, currentLocation);
        }
        public AddressCheckMappingType GetAddressCheckMapping(AddressCheckParameterType parameterType, string locationCode)
        {
            AddressCheckMappingType returnValue = AddressCheckMappingType.NoValue;
            // Upper-casing lets "line1" match "LINE1". A missing parameter yields string.Empty,
            // which falls to NoValue.
            string parameter = GetParameter(parameterType.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "LINE1": returnValue = AddressCheckMappingType.Line1; break;
                case "LINE2": returnValue = AddressCheckMappingType.Line2; break;
                case "LINE3": returnValue = AddressCheckMappingType.Line3; break;
                case "LINE4": returnValue = AddressCheckMappingType.Line4; break;
                case "POSTALCODE": returnValue = AddressCheckMappingType.PostalCode; break;
                case "STATE": returnValue = AddressCheckMappingType.State; break;
                case "SUBURB": returnValue = AddressCheckMappingType.Suburb; break;
                case "DBPBARCODE": returnValue = AddressCheckMappingType.DBPBarcode; break;
                default: returnValue = AddressCheckMappingType.NoValue; break;
            }
            return returnValue;
        }

        public AutoOrderFinancialsType GetAutoOrderFinancials()
        {
            return GetAutoOrderFinancials(currentLocation);
        }
        public AutoOrderFinancialsType GetAutoOrderFinancials(string locationCode)
        {
            AutoOrderFinancialsType returnValue = AutoOrderFinancialsType.NoValue;
            // The switch accepts two spellings per outcome. For example, a stored "y" is
            // upper-cased to "Y" and gives Automatically, and "n" gives Manually.
            string parameter = GetParameter(OtherParameterType.INST_AUTO_ORDFIN.ToString(), locationCode).ToUpper();
            switch (parameter.ToUpper())
            {
                case "A": returnValue = AutoOrderFinancialsType.Automatically; break;
                case "Y": returnValue = AutoOrderFinancialsType.Automatically; break;
                case "M": returnValue = AutoOrderFinancialsType.Manually; break;
                case "N": returnValue = AutoOrderFinancialsType.Manually; break;
                case "D": returnValue = AutoOrderFinancialsType.Disable; break;
                default: returnValue = AutoOrderFinancialsType.NoValue; break;
            }
            return returnValue;
        }

        public BorrowerOrItemChargesType GetBorrowerOrItemCharges()
        {
            return GetBorrowerOrItemCharges(currentLocation);
        }
        public BorrowerOrItemChargesType GetBorrowerOrItemCharges(string locationCode)
        {
            BorrowerOrItemChargesType returnValue = BorrowerOrItemChargesType.NoValue;
            string parameter = GetParameter(CirculationParameterType.INST_CHECKIORB.ToString(), locationCode).ToUpper();
            switch (parameter.ToUpper())
            {
                case "B": returnValue = BorrowerOrItemChargesType.Borrower; break;
                case "I": returnValue = BorrowerOrItemChargesType.Item; break;
                default: returnValue = BorrowerOrItemChargesType.NoValue; break;
            }
            return returnValue;
        }

        public CatalogueDeletionLevelType GetCatalogueDeletionLevel()
        {
            return GetCatalogueDeletionLevel(currentLocation);
        }
        public CatalogueDeletionLevelType GetCatalogueDeletionLevel(string locationCode)
        {
            CatalogueDeletionLevelType returnValue = CatalogueDeletionLevelType.NoValue;
            // A null result (missing or non-numeric) becomes 0, which matches no case, so it gives
            // NoValue just like a stored 0 or 5.
            int? value = ToInt(GetParameter(CatalogueParameterType.CAT_DELETE_AUTH_LEVEL.ToString(), locationCode));
            switch (value ?? 0)
            {
                case 1: returnValue = CatalogueDeletionLevelType.Level1; break;
                case 2: returnValue = CatalogueDeletionLevelType.Level2; break;
                case 3: returnValue = CatalogueDeletionLevelType.Level3; break;
                case 4: returnValue = CatalogueDeletionLevelType.Level4; break;
                default: returnValue = CatalogueDeletionLevelType.NoValue; break;
            }
            return returnValue;
        }

        public CircParamsByLocationType GetCircParamsByLocation()
        {
            return GetCircParamsByLocation(currentLocation);
        }
        public CircParamsByLocationType GetCircParamsByLocation(string locationCode)
        {
            CircParamsByLocationType returnValue = CircParamsByLocationType.NoValue;
            // A single letter, in either case, selects the member. A blank value or any other text
            // gives NoValue.
            string parameter = GetParameter(CirculationParameterType.CIRC_PARAMS_BY_LOC.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "Y": returnValue = CircParamsByLocationType.Yes; break;
                case "N": returnValue = CircParamsByLocationType.No; break;
                case "G": returnValue = CircParamsByLocationType.Group; break;
                default: returnValue = CircParamsByLocationType.NoValue; break;
            }
            return returnValue;
        }

        public EmailClientType GetEmailClient()
        {
            return GetEmailClient(currentLocation);
        }
        public EmailClientType GetEmailClient(string locationCode)
        {
            EmailClientType returnValue = EmailClientType.NoValue;
            // Upper-casing lets a stored "s" select SMTP. Unknown letters give NoValue.
            string parameter = GetParameter(OtherParameterType.EMAIL_CLIENT.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "M": returnValue = EmailClientType.MAPI; break;
                case "I": returnValue = EmailClientType.Internal; break;
                case "S": returnValue = EmailClientType.SMTP; break;
                case "D": returnValue = EmailClientType.Dll; break;
                default: returnValue = EmailClientType.NoValue; break;
            }
            return returnValue;
        }

        public MemoReserveType GetMemoReserve()
        {
            return GetMemoReserve(currentLocation);
        }
        public MemoReserveType GetMemoReserve(string locationCode)
        {
            MemoReserveType returnValue = MemoReserveType.NoValue;
            // Stored Y, N or F in either case select the member. Anything else gives NoValue.
            string parameter = GetParameter(CirculationParameterType.INST_MEMO_RESERVE.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "Y": returnValue = MemoReserveType.Yes; break;
                case "N": returnValue = MemoReserveType.No; break;
                case "F": returnValue = MemoReserveType.Foreign; break;
                default: returnValue = MemoReserveType.NoValue; break;
            }
            return returnValue;
        }

        public NewCatalogueTagGroupType GetNewCatalogueTagGroup()
        {
            return GetNewCatalogueTagGroup(currentLocation);
        }
        public NewCatalogueTagGroupType GetNewCatalogueTagGroup(string locationCode)
        {
            NewCatalogueTagGroupType returnValue = NewCatalogueTagGroupType.NoValue;
            // A stored C selects Catalogue and L selects Login. Anything else, including blank,
            // gives NoValue.
            string parameter = GetParameter(CatalogueParameterType.NEW_CAT_TAG_GROUP.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "C": returnValue = NewCatalogueTagGroupType.Catalogue; break;
                case "L": returnValue = NewCatalogueTagGroupType.Login; break;
                default: returnValue = NewCatalogueTagGroupType.NoValue; break;
            }
            return returnValue;
        }

        public ReportViewType GetReportView()
        {
            return GetReportView(currentLocation);
        }
        public ReportViewType GetReportView(string locationCode)
        {
            ReportViewType returnValue = ReportViewType.NoValue;
            // The four codes A, G, L and O are accepted in either case. Unmatched text gives
            // NoValue.
            string parameter = GetParameter(OtherParameterType.REP_VIEW_TYPE.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "A": returnValue = ReportViewType.All; break;
                case "G": returnValue = ReportViewType.Group; break;
                case "L": returnValue = ReportViewType.Location; break;
                case "O": returnValue = ReportViewType.Operator; break;
                default: returnValue = ReportViewType.NoValue; break;
            }
            return returnValue;
        }

        public SystemLanguageType GetSystemLanguage()
        {
            return GetSystemLanguage(currentLocation);
        }
        public SystemLanguageType GetSystemLanguage(string locationCode)
        {
            SystemLanguageType returnValue = SystemLanguageType.NoValue;
            // Whole words are compared after upper-casing, so "English" matches. Abbreviations
            // such as "EN" give NoValue.
            string parameter = GetParameter(OtherParameterType.INST_NAME.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "ENGLISH": returnValue = SystemLanguageType.English; break;
                case "RUSSIAN": returnValue = SystemLanguageType.Russian; break;
                default: returnValue = SystemLanguageType.NoValue; break;
            }
            return returnValue;
        }

        public POPEmailAlertLevel GetPOPEmailAlertLevel()
        {
            return GetPOPEmailAlertLevel(currentLocation);
        }
        public POPEmailAlertLevel GetPOPEmailAlertLevel(string locationCode)
        {
            POPEmailAlertLevel returnValue = POPEmailAlertLevel.NoValue;
            // N, E, S and B are accepted in either case. Blank or unknown text gives NoValue,
            // which is distinct from the None member selected by N.
            string parameter = GetParameter(OtherParameterType.POP_ALERT_LEVEL.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "N": returnValue = POPEmailAlertLevel.None; break;
                case "E": returnValue = POPEmailAlertLevel.Error; break;
                case "S": returnValue = POPEmailAlertLevel.Success; break;
                case "B": returnValue = POPEmailAlertLevel.Both; break;
                default: returnValue = POPEmailAlertLevel.NoValue; break;
            }
            return returnValue;
        }

        public OPENReserveAllOrFirstType GetOPENReserveAllOrFirst()
        {
            return GetOPENReserveAllOrFirst(currentLocation);
        }
        public OPENReserveAllOrFirstType GetOPENReserveAllOrFirst(string locationCode)
        {
            OPENReserveAllOrFirstType returnValue = OPENReserveAllOrFirstType.NoValue;
            // A selects All and F selects First, in either case. Anything else gives NoValue.
            string parameter = GetParameter(OtherParameterType.OPEN_RES_ALL_OR_FIRST.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "A": returnValue = OPENReserveAllOrFirstType.All; break;
                case "F": returnValue = OPENReserveAllOrFirstType.First; break;
                default: returnValue = OPENReserveAllOrFirstType.NoValue; break;
            }
            return returnValue;
        }

        public SMTPTransportSecurity GetSMTPTransportSecurity()
        {
            return GetSMTPTransportSecurity(currentLocation);
        }
        public SMTPTransportSecurity GetSMTPTransportSecurity(string locationCode)
        {
            SMTPTransportSecurity returnValue = SMTPTransportSecurity.NoValue;
            // S selects SSL and T selects TLS, in either case. Blank or unknown text gives
            // NoValue.
            string parameter = GetParameter(OtherParameterType.SMTP_SECURITY.ToString(), locationCode).ToUpper();
            switch (parameter)
            {
                case "S": returnValue = SMTPTransportSecurity.SSL; break;
                case "T": returnValue = SMTPTransportSecurity.TLS; break;
                default: returnValue = SMTPTransportSecurity.NoValue; break;
            }
            return returnValue;
        }
        #endregion
    }
}
