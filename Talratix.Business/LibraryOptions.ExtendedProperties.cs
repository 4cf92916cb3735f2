/*
 * Declares the nested enums of LibraryOptions, which fall into two groups. The first group is the
 * seven parameter-key enums (the ones ending in ParameterType). Their member names, taken through
 * ToString(), are the codes that GetParameter in LibraryOptions.cs looks up in storage. The second
 * group is the result enums. The typed getters translate the short stored codes into these, and
 * each enum that has a getter ends in NoValue, which the getter returns when the stored text is
 * missing or matches no case.
 */
namespace Talratix.Business
{
    using Talratix.Data;

    /// <summary>
    /// ParameterType Enumerations
    /// </summary>
    public partial class LibraryOptions : _LibraryOptions
    {
        /// <summary>
        /// Result of GetACMAddress2Mapping, which reads BorrowerParameterType.ACM_ADDRESS2 as an
        /// integer. A stored 1 gives Address1, a stored 3 gives Address3, and anything else gives
        /// NoValue, including 2, blank or non-numeric text. The mapping is a switch on the integer,
        /// so changing these numbers does not change how stored values are read.
        /// </summary>
        public enum ACMAddress2MappingType
        {
            Address1 = 1,
            Address3 = 3,
            NoValue = 4
        }

        /// <summary>
        /// Result of GetAddressCheckMapping. The stored text is upper-cased and compared with the
        /// literals LINE1 to LINE4, POSTALCODE, STATE, SUBURB and DBPBARCODE. Any other text gives
        /// NoValue.
        /// </summary>
        public enum AddressCheckMappingType
        {
            Line1 = 0,
            Line2 = 1,
            Line3 = 2,
            Line4 = 3,
            PostalCode = 4,
            State = 5,
            Suburb = 6,
            DBPBarcode = 7,
            NoValue = 8
        }

        /// <summary>
        /// Keys read only through GetAddressCheckMapping, so each stored value is interpreted as an
        /// AddressCheckMappingType word. The member name itself is the stored code, so renaming a
        /// member changes which row is read.
        /// </summary>
        public enum AddressCheckParameterType
        {
            ACM_AMLINE1,
            ACM_AMLINE2,
            ACM_AMLINE3,
            ACM_AMLINE4,
            ACM_AMAREA,
            ACM_AMSUBURB,
            ACM_AMWARD,
            ACM_AMPCODE,
            ACM_AMDPBARCODE,
            ACM_AM3LINE1,
            ACM_AM3LINE2,
            ACM_AM3LINE3,
            ACM_AM3LINE4,
            ACM_AM3PCODE,
            ACM_AM3DPBARCODE,
        }

        /// <summary>
        /// Result of GetAutoOrderFinancials, read from OtherParameterType.INST_AUTO_ORDFIN. Two
        /// codes map to each of the first two members: A or Y give Automatically, and M or N give
        /// Manually. D gives Disable.
        /// </summary>
        public enum AutoOrderFinancialsType
        {
            Automatically = 0,
            Manually = 1,
            Disable = 2,
            NoValue = 3
        }

        public enum BorrowerOrItemChargesType
        {
            Borrower= 0,
            Item = 1,
            NoValue = 2
        }

        /// <summary>
        /// Member names are used verbatim as parameter codes, so the spelling must match the stored
        /// code exactly. Member order and the implicit numbers play no part in any lookup.
        /// </summary>
        public enum BorrowerParameterType
        {
            INST_BOR_ADDR1,
            INST_BOR_ADDR2,
            INST_BOR_ADDR3,
            INST_BOR_REF1,
            INST_BOR_REF2,
            INST_REG_END,
            INST_REG_PERIOD,
            INST_NEED_ADDRESS,
            INST_DEF_BOR_TYPE,
            INST_DEF_BOR_GROUP,
            INST_DEF_BOR_CLASS,
            INST_DEF_STATUS,
            INST_BOR_MEMO_EXP,
            INST_ITE_START,
            LOCK_CORP_BOR_DATA,
            AUTO_MEMO_POPUP_BOR,
            ACM_ADDRCHECKPROV,
            QAS_CAPTION,
            QAS_INIPATH,
            QAS_COUNTRY,
            QAS_LAYOUT,
            QAS_HIDELICDIALOG,
            QAS_READONLY,
            QAS_NOHELP,
            QAS_NOPROBMP,
            ACM_ADDRESS2,
            CIRC_BOR_COLLECTION_STATUS,
        }

        /// <summary>
        /// Result of GetCatalogueDeletionLevel, read from
        /// CatalogueParameterType.CAT_DELETE_AUTH_LEVEL as an integer. Stored 1 to 4 give Level1 to
        /// Level4. A value of 0 or 5 and above, a blank value or non-numeric text gives NoValue.
        /// </summary>
        public enum CatalogueDeletionLevelType
        {
            Level1 = 1,
            Level2 = 2,
            Level3 = 3,
            Level4 = 4,
            NoValue = 5
        }

        /// <summary>
        /// Member names are the stored codes. CAT_DELETE_AUTH_LEVEL and NEW_CAT_TAG_GROUP also have
        /// dedicated enum getters.
        /// </summary>
        public enum CatalogueParameterType
        {
            INST_ABN_MATCH,
            INST_AOL_MATCH,
            INST_AOL_TAGS,
            INST_ISBN_TAGS,
            INST_ISSN_TAGS,
            INST_STOPLIST_TAGS,
            INST_ITE_MOD,
            CAT_SHOW_TAG_DESC,
            CAT_IMPORT_ORD_EXACT_LOC,
            CAT_IMPORT_REPL_DONT_DELETE,
            CAT_IMPORT_REPL_DONT_IMPORT,
            MARC_STOPLIST_TAGS_IND1,
            CAT_DELETE_AUTH_LEVEL,
            CAT_WORKSHEET,
            CAT_SHOW_AS_DEFAULT,
            CAT_IMPORT_PRICE_PRECISION,
            CAT_VIEW_RESTRICT,
            CAT_ANY_SEQUENCE,
            CAT_OPAC_RESTRICT,
            NEW_CAT_TAG_GROUP,
        }

        /// <summary>
        /// Result of GetCircParamsByLocation, read from
        /// CirculationParameterType.CIRC_PARAMS_BY_LOC: Y gives Yes, N gives No and G gives Group.
        /// </summary>
        public enum CircParamsByLocationType
        {
            Yes = 0,
            No = 1,
            Group = 2,
            NoValue = 3
        }

        /// <summary>
        /// Member names are the stored codes. INST_CHECKIORB, INST_MEMO_RESERVE and
        /// CIRC_PARAMS_BY_LOC also have dedicated enum getters.
        /// </summary>
        public enum CirculationParameterType
        {
            INST_BOR_STATS,
            INST_CHECKIORB,
            INST_CNT_LAST_BOR,
            INST_CONF_CREDIT,
            INST_DUE_ADJUST,
            INST_MEMO_RESERVE,
            INST_MEMO_RETURN,
            INST_RES_KEEP_FOR,
            RES_LIST_SEQUENCE,
            INST_LAST_RETDATE,
            INST_STATS_CACHE,
            INST_OVERNIGHT,
            INST_OPEN_ADJUST,
            INST_GRACE_FINE,
            INST_FINE_CHUTE,
            INST_FINE_RETURN,
            INST_FORLOC_RETURN,
            INST_ILL_RETURN,
            INST_RETN_COLLECT,
            INST_ISSUE_COLLECT,
            INST_ITE_END,
            ISSUES_RPT_FULL,
            ISSUES_RPT_ISS,
            ISSUES_RPT_NEWISS,
            ATOP_CHUTE_RETURNS,
            CIRC_BOR_HIST_MAX,
            CIRC_MAX_FINE_COST,
            CLDR_CLOSED_DAYS,
            CIRC_END_OF_TERM,
            CIRC_END_OF_SEMESTER,
            CIRC_END_OF_YEAR,
            CIRC_ISS_EXCEED_ILL_DATE,
            CIRC_REN_EXCEED_ILL_DATE,
            CIRC_PARAMS_BY_LOC,
            CLDR_PARAMS_BY_LOC,
            CIRC_IMAGE_CHECK,
            CIRC_BOOK_DEF,
            SHOW_SUBS_ON_RETURN,
            ALLOW_RENEW_IF_OVERDUE,
            FINE_CLOSED_DAYS,
            RENEW_FROM_DUE_DATE,
            CLAIM_RET_PROCESS,
        }

        /// <summary>
        /// Numbered in the same order as System.DayOfWeek, Sunday = 0 through Saturday = 6.
        /// </summary>
        public enum ClosedDaysType
        {
            Sunday = 0,
            Monday = 1,
            Tuesday = 2,
            Wednesday = 3,
            Thursday = 4,
            Friday = 5,
            Saturday = 6
        }

        /// <summary>
        /// Result of GetEmailClient, read from OtherParameterType.EMAIL_CLIENT. The codes M, I, S
        /// and D give MAPI, Internal, SMTP and Dll respectively.
        /// </summary>
        public enum EmailClientType
        {
            MAPI = 0,
            Internal = 1,
            SMTP = 2,
            Dll = 3,
            NoValue = 4
        }

        /// <summary>
        /// Result of GetMemoReserve, read from CirculationParameterType.INST_MEMO_RESERVE: Y gives
        /// Yes, N gives No and F gives Foreign.
        /// </summary>
        public enum MemoReserveType
        {
            Yes = 0,
            No = 1,
            Foreign = 2,
            NoValue = 3
        }

        /// <summary>
        /// Result of GetNewCatalogueTagGroup. L gives Login and C gives Catalogue, so the code
        /// letters are not in member order.
        /// </summary>
        public enum NewCatalogueTagGroupType
        {
            Login = 0,
            Catalogue = 1,
            NoValue = 2
        }

        /// <summary>
        /// Result of GetOPENReserveAllOrFirst, read from OtherParameterType.OPEN_RES_ALL_OR_FIRST:
        /// A gives All and F gives First.
        /// </summary>
        public enum OPENReserveAllOrFirstType
        {
            All = 0,
            First = 1,
            NoValue = 2
        }

        /// <summary>
        /// Member names are the stored codes. Several of them also feed enum getters:
        /// INST_AUTO_ORDFIN, EMAIL_CLIENT, REP_VIEW_TYPE, POP_ALERT_LEVEL, OPEN_RES_ALL_OR_FIRST,
        /// SMTP_SECURITY and INST_NAME.
        /// </summary>
        public enum OtherParameterType
        {
            TALRATIX_VERSION,
            INST_NAME,
            INST_AUDIT_AUTH,
            INST_AUDIT_BOR,
            INST_AUDIT_ISSUE,
            INST_AUDIT_ITEM,
            INST_AUTO_ORDER_NO,
            INST_AUTO_ORDFIN,
            INST_CHANGE_PW,
            INST_SSHEET,
            INST_SSHEET_EXE,
            SAVED_FILE_SECURITY,
            REP_VIEW_TYPE,
            SYS_USE_WIN_SHORTCUTS,
            EMAIL_CLIENT,
            SMTP_SERVER,
            SMTP_BCC_ADDRESS,
            SMTP_SENDER_ADDRESS,
            SMTP_REQUIRE_LOGIN,
            SMTP_LOGIN,
            SMTP_PASSWORD,
            CIRC_BAR_CODE,
            FIN_DEPR_ACCNO,
            FIN_DEPR_ALLOC,
            FIN_EAN,
            FIN_SAN,
            HELP_REF,
            ILL_HTMLFILE,
            ILL_HTMLPWORD,
            ILL_HTMLUSER,
            PICTURES,
            SOUND,
            VALID_BOR,
            VALID_ENQ,
            VALID_STK,
            ORD_TAG_NOTE,
            ORD_RES_PLACE,
            ORD_RES_RECEIVE,
            ISSUE_AUDIT_DEF,
            EMAIL_MAX_ATTACHMENT_SIZE,
            EMAIL_ATTACHMENT_PATH,
            PER_COPIES_VIEW,
            PER_CAT_EDIT_MODE,
            STATS_UNIQUE,
            POP_SERVER,
            POP_LOGIN,
            POP_PASSWORD,
            POP_ALERT_EMAIL,
            POP_ALERT_EMAILCC,
            POP_ALERT_LEVEL,
            OPEN_ENABLE,
            OPEN_PIN_REQUIRED,
            OPEN_MAX_AMOUNT_OWING,
            OPEN_MAX_OVERDUE_DAYS,
            OPEN_RESERVE_ONLOAN_ONLY,
            OPEN_RES_ALL_OR_FIRST,
            OPEN_DEFAULT_BOR_STATUS,
            OPEN_DEFAULT_BOR_TYPE,
            OPEN_RESRET_WAIT,
            OPEN_SEARCH_LOGGING,
            SIP_LICENCE_CODE,
            SMTP_PORT,
            SMTP_SECURITY,
        }

        /// <summary>
        /// Result of GetPOPEmailAlertLevel: N gives None, E gives Error, S gives Success and B
        /// gives Both.
        /// </summary>
        public enum POPEmailAlertLevel
        {
            None = 0,
            Error = 1,
            Success = 2,
            Both = 3,
            NoValue = 4
        }

        /// <summary>
        /// Result of GetReportView. The codes are L for Location, G for Group, O for Operator and A
        /// for All.
        /// </summary>
        public enum ReportViewType
        {
            Location = 0,
            Group = 1,
            Operator = 2,
            All = 3,
            NoValue = 4
        }

        public enum StockitemLinesType
        {
            Line1 = 1,
            Line2 = 2,
            Line3 = 3,
            Line4 = 4,
            Line5 = 5,
            Line6 = 6
        }

        /// <summary>
        /// Member names are the stored codes, resolved per location like every other key.
        /// </summary>
        public enum StockitemParameterType
        {
            INST_STK_CONV_VAL,
            INST_STK_DESC,
            ITEM_LIST_SEQUENCE,
            INST_DEF_FORM,
            INST_DEF_STK_CODE,
            INST_STK_MEMO_EXP,
            INST_DEPR_HIST,
            INST_BOR_END,
            STRAIGHT_LINE_DEPRECIATION,
            AUTO_MEMO_POPUP_STO,
            PROCESS_DESC,
        }

        /// <summary>
        /// Result of GetSystemLanguage, which compares the upper-cased stored text with the words
        /// ENGLISH and RUSSIAN.
        /// </summary>
        public enum SystemLanguageType
        {
            English = 0,
            Russian = 1,
            NoValue = 2
        }

        public enum SystemParameterType
        {
            INST_DB_CAT,
            INST_DB_LOCAL,
            INST_DB_STATS,
            INST_MAINTDB,
            INST_RO_CACHE,
            INST_RO_OPAC,
            SYS_USE_GLOBAL_MEM,
            SYS_DBA_CREATE_USER,
            SYS_NET_CACHE_SIZE,
            CIRC_FIN_PROHIBIT_UPDATES,
            /// <summary>
            /// GetParameter replaces this member's name with the stored code
            /// "STK_PRICE_INCL_10%GST", because a percent sign cannot appear in an enum member
            /// name.
            /// </summary>
            STK_PRICE_INCL_GST,
            CLIENT_DATE_DIFFERENCE,
            CIRC_FIN_PRINT_RECEIPT,
            AUTO_RECEIPT_NO,
            FIN_ITEM_COST,
            FIXED_WINDOW_POS,
            LIB_GROUP_RESTRICT,
            LIB_GROUP_SUPER,
            CAT_SECURITY_DEFAULT,
            AUT_SECURITY_DEFAULT,
            ATT_SECURITY_DEFAULT,
            TAG_SECURITY_DEFAULT,
            SYS_WINDOWS_AUTHENTICATION,
            SYS_CHECK_MESSAGE,
            SYS_NOTEPAD_SOUND,
        }

        /// <summary>
        /// Result of GetSMTPTransportSecurity, read from OtherParameterType.SMTP_SECURITY: S gives
        /// SSL and T gives TLS.
        /// </summary>
        public enum SMTPTransportSecurity
        {
            SSL = 0,
            TLS = 1,
            NoValue = 2
        }
    }
}
