-- Talratix schema for PostgreSQL, standing in for the Oracle server (../shared/DESIGN.md, "The database").
-- Tables of the generated classes of Talratix.Data: columns and types from each class's ColumnNames and
-- ParametersOracle (Parameters for the OLE DB-only SIP2 classes): NVarchar2/Varchar2 -> varchar(size),
-- Long/NClob -> text, Int32 -> integer, Decimal -> numeric, Date/TimeStamp -> timestamp, Raw -> bytea.
-- Loaded into a fresh database by scripts/db.sh.

-- _Account
CREATE TABLE ACCOUNT (
    ACCNO varchar(30),
    ACCNO_CODE1 varchar(10),
    ACCNO_CODE2 varchar(10),
    ACCNO_CODE3 varchar(10),
    ACCNO_CODE4 varchar(10),
    ACCNO_DESC varchar(100),
    ACCNO_LIB_GROUP varchar(30),
    ACCNO_STOP integer,
    ACCNO_TYPE varchar(1)
);
-- _AccountBudget
CREATE TABLE ACCOUNT_BUDGET (
    ACB_ACCOUNT varchar(30),
    ACB_BUDGET numeric(10,2),
    ACB_LIB_GROUP varchar(30),
    ACB_YEAR integer
);
-- _AccountNumberGroup
CREATE TABLE ACCNO_GROUP (
    ACCNO_CODE varchar(10),
    ACCNO_CODE_DESC varchar(50),
    ACCNO_CODE_LEVEL integer,
    ACCNO_LIB_GROUP varchar(30),
    ACCNO_STOP integer
);
-- _AccountNumberHeader
CREATE TABLE ACCNO_HDR (
    ANH_ACTUAL numeric(10,2),
    ANH_BUDGET numeric(10,2),
    ANH_COMMIT numeric(10,2),
    ANH_DESC varchar(50),
    ANH_GROUP1 varchar(10),
    ANH_GROUP2 varchar(10),
    ANH_GROUP3 varchar(10),
    ANH_GROUP4 varchar(10),
    ANH_LIB_GROUP varchar(30),
    ANH_UNIQUE integer,
    ANH_YEAR integer
);
-- _ActiveDirectoryMap
CREATE TABLE OPER_DOMAINUSER (
    DOMAIN_USERNAME varchar(254),
    OPER_NAME varchar(25)
);
-- _AuthorityEnquiryOptions
CREATE TABLE TAG_NICE (
    TN_DESC varchar(50),
    TN_STOPLIST varchar(1),
    TN_TAGNO integer,
    TN_WHERE varchar(200)
);
-- _AuthorityFileImportHeader
CREATE TABLE AUTH_FILE_IMPORT_HDR (
    AFIH_DATE timestamp,
    AFIH_HEADER text,
    AFIH_NO integer,
    AFIH_ORIGINAL varchar(1),
    AFIH_USER_SERIAL integer
);
-- _AuthorityFileImportList
CREATE TABLE AUTH_FILE_IMPORT_LIST (
    AFIL_DATE timestamp,
    AFIL_LIST text,
    AFIL_NO integer,
    AFIL_ORIGINAL varchar(1),
    AFIL_USER_SERIAL integer
);
-- _AuthorityKeyword
CREATE TABLE AUTH_KEYWORD (
    AUTH_NO integer,
    KW_KEYWORD varchar(100),
    KW_POSITION integer,
    KW_TYPE varchar(1),
    UNIQUE_SF_NO integer
);
-- _AuthorityNote
CREATE TABLE AUTH_NOTE (
    AUTH_NOTE_DATA text,
    AUTH_NOTE_DATETIME timestamp,
    AUTH_NOTE_DIACRIT varchar(1),
    AUTH_NOTE_NO integer,
    AUTH_NOTE_OPER varchar(25)
);
-- _AuthoritySeeAlso
CREATE TABLE AUTH_SEE_ALSO (
    AUTH_DATETIME timestamp,
    AUTH_NO integer,
    AUTH_OPER varchar(25),
    AUTH_SA_TERM varchar(1),
    AUTH_SEE_ALSO integer
);
-- _AuthoritySubfield
CREATE TABLE SF_DATA (
    SF varchar(1),
    SF_AUTH_NO integer,
    SF_DATA varchar(254),
    SF_DIACRITIC varchar(1),
    SF_SEQUENCE integer,
    SF_UNIQUE_NO integer
);
-- _BorrowerArea
CREATE TABLE AREA (
    AREA_CODE varchar(10),
    AREA_NAME varchar(25)
);
-- _BorrowerAudit
CREATE TABLE AD_BORROWER (
    AUDIT_TYPE varchar(1),
    BOR_ADDR1_NO integer,
    BOR_ADDR1_TXT varchar(85),
    BOR_ADDR2_NO integer,
    BOR_ADDR2_TXT varchar(85),
    BOR_ADDR3_NO integer,
    BOR_ADDR3_TXT varchar(85),
    BOR_BAR_NO varchar(25),
    BOR_CLASS varchar(10),
    BOR_DATETIME timestamp,
    BOR_DOB timestamp,
    BOR_EMAIL varchar(75),
    BOR_GIVEN varchar(20),
    BOR_GROUP varchar(10),
    BOR_INIT varchar(25),
    BOR_LASTACTIVE timestamp,
    BOR_LIB_GROUP varchar(30),
    BOR_LOCATION varchar(20),
    BOR_MOB_USFN varchar(1),
    BOR_MOBILE_TEL varchar(25),
    BOR_NO integer,
    BOR_NO_LOANS integer,
    BOR_NO_OPACS integer,
    BOR_NO_RENEWS integer,
    BOR_NO_RESERVES integer,
    BOR_NO_VISITS integer,
    BOR_OPER varchar(25),
    BOR_OWING numeric(10,2),
    BOR_PIN varchar(25),
    BOR_REF1 varchar(20),
    BOR_REF2 varchar(20),
    BOR_REGDATE timestamp,
    BOR_SECURITY integer,
    BOR_SEX varchar(1),
    BOR_SOUNDEX varchar(35),
    BOR_START_LOCATION varchar(25),
    BOR_START_MSHIP timestamp,
    BOR_STATUS varchar(10),
    BOR_SURNAME varchar(40),
    BOR_SURNAME_KEY varchar(50),
    BOR_TITLE varchar(25),
    BOR_TYPE varchar(3),
    BOR_USE_EMAIL varchar(1),
    BOR_ALLOW_SP_NOTICES varchar(1)
);
-- _BorrowerCircWork
CREATE TABLE BOR_CIRC_WORK (
    BCW_BOR_BAR_NO varchar(25)
);
-- _BorrowerClasses
CREATE TABLE BOR_CLASSES (
    BC_CLASS varchar(10),
    BC_NAME varchar(25)
);
-- _BorrowerFileMap
CREATE TABLE BOR_FILE_MAP (
    BFM_TALRATIX_CODE varchar(20),
    BFM_COLUMN varchar(50),
    BFM_DATE_CREATED timestamp,
    BFM_IMPORT_CODE varchar(50)
);
-- _BorrowerGroups
CREATE TABLE BOR_GROUPS (
    BG_GROUP varchar(10),
    BG_NAME varchar(25)
);
-- _BorrowerImport
CREATE TABLE BOR_IMPORT (
    BOR_ADDR11 varchar(100),
    BOR_ADDR12 varchar(100),
    BOR_ADDR13 varchar(100),
    BOR_ADDR14 varchar(100),
    BOR_ADDR21 varchar(100),
    BOR_ADDR22 varchar(100),
    BOR_ADDR23 varchar(100),
    BOR_ADDR24 varchar(100),
    BOR_ADDR31 varchar(100),
    BOR_ADDR32 varchar(100),
    BOR_ADDR33 varchar(100),
    BOR_ADDR34 varchar(100),
    BOR_AREA_CD varchar(8),
    BOR_BAR_NO varchar(25),
    BOR_CHANGE_TYPE varchar(1),
    BOR_CLASS varchar(10),
    BOR_COMPLETE varchar(1),
    BOR_DATE_MODIFIED timestamp,
    BOR_DOB timestamp,
    BOR_DPBARCODE1 varchar(254),
    BOR_DPBARCODE2 varchar(254),
    BOR_DPBARCODE3 varchar(254),
    BOR_EMAIL varchar(75),
    BOR_GIVEN varchar(20),
    BOR_GROUP varchar(10),
    BOR_INIT varchar(25),
    BOR_LOCATION varchar(20),
    BOR_MOB_USFN varchar(1),
    BOR_MOBILE_TEL varchar(25),
    BOR_OUCR_NO integer,
    BOR_PCODE1 varchar(12),
    BOR_PCODE2 varchar(12),
    BOR_PCODE3 varchar(12),
    BOR_PIN varchar(25),
    BOR_REF1 varchar(20),
    BOR_REF2 varchar(20),
    BOR_REGDATE timestamp,
    BOR_SEX varchar(1),
    BOR_START_LOCATION varchar(25),
    BOR_START_MSHIP timestamp,
    BOR_STATUS varchar(10),
    BOR_SUBURB1 varchar(4),
    BOR_SUBURB2 varchar(4),
    BOR_SUBURB3 varchar(4),
    BOR_SURNAME varchar(40),
    BOR_TELEPHONE1 varchar(30),
    BOR_TELEPHONE2 varchar(30),
    BOR_TELEPHONE3 varchar(30),
    BOR_TITLE varchar(25),
    BOR_TYPE varchar(3),
    BOR_USE_EMAIL varchar(1),
    BOR_WARD_CD varchar(4),
    EXTERNAL_ID varchar(50),
    SEQ_NO integer
);
-- _BorrowerInterestWork
CREATE TABLE BOR_INTEREST_WORK (
    BI_AUTH_MARC varchar(250),
    BI_BOR_BAR_NO varchar(25),
    BI_CAT_NO integer
);
-- _BorrowerMemos
CREATE TABLE BOR_MEMOS (
    BM_BOR_BAR_NO varchar(25),
    BM_BOR_NO integer,
    BM_DATA text,
    BM_DISPLAY varchar(1),
    BM_EFF_DATE timestamp,
    BM_END_DATE timestamp,
    BM_STK_ITEM_NO varchar(25),
    BM_TYPE varchar(10),
    BM_UNIQUE_NO varchar(35)
);
-- _BorrowerPictureImport
CREATE TABLE BOR_PIC_IMPORT (
    BPI_FILE_NAME varchar(254),
    BPI_FILE_NO integer,
    BPI_IMPORT_KEY varchar(50)
);
-- _BorrowerStatus
CREATE TABLE BOR_STATUS (
    BS_BANNED varchar(1),
    BS_NAME varchar(20),
    BS_OVERRIDE varchar(1),
    BS_TYPE varchar(6)
);
-- _BorrowerStreet
CREATE TABLE BOR_STREET (
    BS_END_NO integer,
    BS_ODD_EVEN varchar(1),
    BS_START_NO integer,
    BS_STREET varchar(75),
    BS_WARD varchar(3)
);
-- _BorrowerSubjects
CREATE TABLE BOR_SUBJECTS (
    AUTH_NO integer,
    BOR_BAR_NO varchar(25)
);
-- _BorrowerSuburb
CREATE TABLE SUBURB (
    SUBURB_CODE varchar(3),
    SUBURB_LL_CODE varchar(20),
    SUBURB_NAME varchar(25),
    SUBURB_POSTCODE varchar(8)
);
-- _BorrowerTitles
CREATE TABLE BOR_TITLES (
    BT_SEX varchar(1),
    BT_TITLE varchar(25)
);
-- _BorrowerTypes
CREATE TABLE BOR_TYPES (
    BT_AGE_FROM integer,
    BT_AGE_TO integer,
    BT_EXP_DATE timestamp,
    BT_EXP_DAYS integer,
    BT_GROUP varchar(10),
    BT_KEEP_HISTORY varchar(1),
    BT_MAX_ITEMS integer,
    BT_MAX_RESERVES integer,
    BT_NAME varchar(20),
    BT_RETURN_DATE timestamp,
    BT_STATS varchar(1),
    BT_TYPE varchar(3)
);
-- _BorrowerWard
CREATE TABLE WARD (
    WARD_CODE varchar(3),
    WARD_NAME varchar(25)
);
-- _Calendar
CREATE TABLE CALENDAR (
    CA_DESC varchar(25),
    CA_INVALID_DATE timestamp,
    LL_CODE varchar(20)
);
-- _CatalogueAllWords
CREATE TABLE CAT_ALLWORDS (
    CA_AUTH_NO integer,
    CA_CAT_NO integer,
    CA_CATTAG_NO integer,
    CA_KEYWORD varchar(100),
    CA_POSITION integer,
    CA_TAG_NO integer,
    CA_TITLE_KEY varchar(1),
    CA_TYPE varchar(1),
    CA_UNIQUE_SF_NO integer
);
-- _CatalogueDisplayTags
CREATE TABLE CATDISPLAY_TAGS (
    CT_LINE1 varchar(20),
    CT_LINE2 varchar(20),
    CT_LINE3 varchar(20),
    CT_LINE4 varchar(20),
    CT_TAGLIST1 varchar(60),
    CT_TAGLIST2 varchar(60),
    CT_TAGLIST3 varchar(60),
    CT_TAGLIST4 varchar(60)
);
-- _CatalogueEnquiryOptions
CREATE TABLE TAG_CAT_NICE (
    TN_DESC varchar(50),
    TN_STOPLIST varchar(1),
    TN_TAGNO integer,
    TN_WHERE varchar(100)
);
-- _CatalogueLong
CREATE TABLE CAT_LONG (
    CL_DATA text,
    CL_TYPE varchar(1),
    CL_UNIQUE_NO integer
);
-- _CatalogueSubfield
CREATE TABLE CAT_SF (
    CAT_SF varchar(1),
    CAT_SF_DATA varchar(250),
    CAT_SF_DIACRITIC varchar(1),
    CAT_SF_LONG_NO integer,
    CAT_SF_SEQUENCE integer,
    CAT_SF_UNIQUE_NO integer,
    CAT_TAG_NO integer,
    CAT_TAG_UNIQUE_NO integer
);
-- _CatalogueTag
CREATE TABLE CAT_TAG (
    TAG_DATETIME timestamp,
    TAG_IND1 varchar(1),
    TAG_IND2 varchar(1),
    TAG_LIB_GROUP varchar(30),
    TAG_MARC varchar(250),
    TAG_NO integer,
    TAG_OPER varchar(25),
    TAG_SECURITY numeric(2,0),
    TAG_UNIQUE_NO integer
);
-- _CheckDigits
CREATE TABLE CHECKDIGITS (
    CD_END_CHARS integer,
    CD_LEADING varchar(10),
    CD_LENGTH integer,
    CD_MODULUS integer,
    CD_START_CHARS integer,
    CD_TRAILING varchar(10),
    CD_TYPE varchar(1),
    CD_UNIQUE integer,
    CD_UNUSUAL varchar(1),
    CD_USE varchar(25),
    CD_WEIGHTS varchar(100)
);
-- _ConvertFiles
CREATE TABLE CONVERTFILES (
    CONV_AVEPRICE varchar(1),
    CONV_DEPRITEM varchar(1),
    CONV_DONE integer,
    CONV_DOTHISMANY integer,
    CONV_ENDTIME timestamp,
    CONV_INPROCESS varchar(1),
    CONV_ITEMONLY varchar(1),
    CONV_ORDER varchar(1),
    CONV_STARTFROM integer,
    CONV_STARTTIME timestamp,
    CONVFILENAME varchar(76),
    CONVPATH varchar(50)
);
-- _DataTransfer
CREATE TABLE CAT_MAINT (
    CM_AUTH_CAT varchar(1),
    CM_CHANGE_TYPE varchar(1),
    CM_DATE timestamp,
    CM_UNIQUE_NO integer
);
-- _DcDataMap
CREATE TABLE DCDATAMAP (
    ADDRESS integer,
    AMLIBCOLUMN varchar(30),
    ELEMENT varchar(50),
    ID integer,
    LOCATION varchar(20),
    PROCESSID integer
);
-- _DcFee
CREATE TABLE DCFEE (
    FEE numeric(7,2),
    HIGH numeric(7,2),
    ID integer,
    LOCATION varchar(20),
    LOW numeric(7,2),
    TYPE integer
);
-- _DcProcessArchive
CREATE TABLE DCPROCESSARCHIVE (
    BORNO integer,
    DATECLOSED timestamp,
    ORIGINALSTATUS varchar(6),
    PROCESSID integer,
    PROCESSRUNID integer,
    RUNDATE timestamp
);
-- _DcProcessLog
CREATE TABLE DCPROCESSLOG (
    FILENAME varchar(254),
    ID integer,
    MESSAGE varchar(254),
    PROCESS integer,
    PROCESSID integer,
    RUNDATE timestamp,
    STATUS integer
);
-- _DcProcessQuery
CREATE TABLE DCPROCESSQUERY (
    ID integer,
    PROCESSID integer,
    QUERY text
);
-- _DcProcessRun
CREATE TABLE DCPROCESSRUN (
    BORNO integer,
    ID integer,
    ORIGINALSTATUS varchar(6),
    PROCESSID integer,
    RUNDATE timestamp
);
-- _DcProcessSpecial
CREATE TABLE DCPROCESSSPECIAL (
    COLUMNNAME varchar(30),
    ID integer,
    OPERATOR varchar(1),
    PERIOD integer,
    PROCESSID integer,
    SEQUENCE integer,
    VALUE integer
);
-- _DcProcessTransaction
CREATE TABLE DCPROCESSTRANSACTION (
    FINTRANNO integer,
    ID integer,
    PAID numeric(7,2),
    PROCESSRUNID integer,
    TYPE varchar(8),
    VALUE numeric(7,2)
);
-- _DcProcessTransactionArchive
CREATE TABLE DCPROCESSTRANSACTIONARCHIVE (
    FINTRANNO integer,
    PAID numeric(7,2),
    PROCESSRUNID integer,
    TRANSACTIONID integer,
    TYPE varchar(8),
    VALUE numeric(7,2)
);
-- _DiyParameters
CREATE TABLE DIY_FLAGS (
    DIY_COMMENT varchar(30),
    DIY_MESSAGE varchar(250),
    DIY_NUMBER integer,
    DIY_PARAM_NUMBER integer,
    DIY_PROCEED varchar(1),
    DIY_SOUND integer,
    DIY_TYPE varchar(1)
);
-- _FileCatData
CREATE TABLE FILE_CAT_DATA (
    FILE_NITEM integer,
    FILE_NUMBER integer,
    FILE_SEQUENCE integer
);
-- _FileCatNames
CREATE TABLE FILE_CAT_NAMES (
    FILE_DATE timestamp,
    FILE_DESC varchar(100),
    FILE_KEY varchar(100),
    FILE_MAX_SEQUENCE integer,
    FILE_NUMBER integer,
    FILE_OPER varchar(25),
    FILE_OPER_ACCESS varchar(20),
    FILE_QTY integer,
    FILE_TYPE varchar(1)
);
-- _FileKeyword
CREATE TABLE FILE_KEYWORD (
    FK_FILE_NO integer,
    FK_UNIQUE_NO integer
);
-- _FileKeywordUser
CREATE TABLE FILE_KW_OPER (
    FO_DATETIME timestamp,
    FO_FILE_NO integer,
    FO_OPER_NAME varchar(25)
);
-- _FileSetData
CREATE TABLE FILE_SET_DATA (
    FILE_ITEM varchar(25),
    FILE_NITEM integer,
    FILE_NUMBER integer,
    FILE_SEQUENCE integer
);
-- _FileSetNames
CREATE TABLE FILE_SET_NAMES (
    FILE_DATE timestamp,
    FILE_DESC varchar(100),
    FILE_KEY varchar(100),
    FILE_MAX_SEQUENCE integer,
    FILE_NUMBER integer,
    FILE_OPER varchar(25),
    FILE_OPER_ACCESS varchar(20),
    FILE_QTY integer,
    FILE_TYPE varchar(1)
);
-- _FileWhere
CREATE TABLE FILE_WHERE (
    FW_DESC varchar(100),
    FW_OPER varchar(25),
    FW_ORDER varchar(250),
    FW_TYPE varchar(1),
    FW_UNIQUE_NO integer,
    FW_WHERE text
);
-- _FinancialAllocationCodes
CREATE TABLE FIN_ALLOC (
    FA_CODE varchar(20),
    FA_DESC varchar(50),
    FA_LIB_GROUP varchar(30)
);
-- _FinancialOwingWork
CREATE TABLE FIN_OWING_WORK (
    W_BOR_BAR_NO varchar(25),
    W_LOAN_COUNT integer,
    W_OPER varchar(20),
    W_OWING numeric(10,2)
);
-- _FinancialStandardJournal
CREATE TABLE FIN_STD_JNL (
    FIN_AMOUNT numeric(10,2),
    FIN_DESC varchar(50),
    FIN_REPORT varchar(250)
);
-- _FinancialTaxAccount
CREATE TABLE FIN_TAX_ACCOUNT (
    FTA_ACCNO varchar(30),
    FTA_CODE varchar(4),
    FTA_LIB_GROUP varchar(30)
);
-- _FinancialTaxCodes
CREATE TABLE FIN_TAX_CODES (
    FTC_CODE varchar(4),
    FTC_DESC varchar(50),
    FTC_RATE numeric(10,4)
);
-- _FinancialTypes
CREATE TABLE FIN_TYPES (
    FIN_ACCNO varchar(8),
    FIN_CR_BF numeric(10,2),
    FIN_CR_COUNT_BF integer,
    FIN_DB_BF numeric(10,2),
    FIN_DB_COUNT_BF integer,
    FIN_DESC varchar(25),
    FIN_INCLUDE_PERCENT numeric(10,2),
    FIN_STD_CHARGE numeric(10,2),
    FIN_TYPE varchar(8),
    FIN_CR_DB varchar(2),
    FIN_CR_TYPE varchar(8)
);
-- _FinancialYear
CREATE TABLE FIN_YEAR (
    FY_CUR_USED varchar(1),
    FY_END timestamp,
    FY_LIB_GROUP varchar(30),
    FY_START timestamp,
    FY_YEAR integer
);
-- _FinPaymentsLink
CREATE TABLE FIN_PAYMENTS_LINK (
    CREDIT_ID integer,
    DEBIT_ID integer,
    BOR_BARCODE varchar(25),
    AMOUNT_OUTSTANDING numeric(10,2)
);
-- _FixedTagParameters
CREATE TABLE TAG_FIXED_PARAMS (
    TFP_DESC varchar(100),
    TFP_LENGTH integer,
    TFP_MATERIAL_TYPE varchar(20),
    TFP_OPTION_CODE varchar(4),
    TFP_OPTION_DESC varchar(50),
    TFP_OPTION_SEQ integer,
    TFP_POS integer,
    TFP_TAGNO integer,
    TFP_UNIQUE_NO integer,
    TFP_YEARFR integer,
    TFP_YEARTO integer
);
-- _ForeignCurrency
CREATE TABLE FIN_CURRENCY (
    FC_CODE varchar(4),
    FC_DATE timestamp,
    FC_DESC varchar(50),
    FC_RATE numeric(10,4),
    FC_SYMBOL varchar(10)
);
-- _FuzzyMatch
CREATE TABLE M_WORDS (
    M_CHANGETO varchar(25),
    M_CHARCOUNT integer,
    M_ID integer,
    M_LOOKFOR varchar(25),
    M_NOTES varchar(250),
    M_TYPE integer
);
-- _ILLStockDefaults
CREATE TABLE ILL_DEFAULTS (
    ILL_DEF_ALERT varchar(1),
    ILL_DEF_CODE varchar(6),
    ILL_DEF_FORM varchar(3),
    ILL_DEF_LOANTYPE varchar(3),
    ILL_DEF_MHBORYN varchar(1),
    ILL_DEF_OPAC varchar(1),
    ILL_DEF_ORIGIN varchar(3),
    ILL_DEF_PERM varchar(1),
    ILL_DEF_TEMP varchar(1)
);
-- _ImageTable
CREATE TABLE IMAGE_TABLE (
    BOR_NO integer,
    CAT_NO integer,
    PICTURE_NO integer,
    PICTURE_STRING text,
    PICTURE_TITLE varchar(25),
    UNIQUE_ITEM_NO integer
);
-- _IssueAudit
CREATE TABLE ISSUE_AUDIT (
    ISSUE_BORROWER varchar(25),
    ISSUE_DATE timestamp,
    ISSUE_ITEM varchar(25),
    ISSUE_LOCATION varchar(20),
    ISSUE_MESSAGES text,
    ISSUE_OPER varchar(25)
);
-- _KeyWordDescriptions
CREATE TABLE KWORD_DESCRIPTIONS (
    KD_CODE varchar(1),
    KD_DESC varchar(50)
);
-- _KeywordStoplist
CREATE TABLE KWORD_STOPLIST (
    KS_STOP text
);
-- _LibraryFloorLocations
CREATE TABLE LIB_LOC_FLOOR (
    LLF_CODE varchar(20)
);
-- _LibraryGroupPermits
CREATE TABLE LIB_GROUP_PERMITS (
    LGP_ACTION varchar(1),
    LGP_GIVEFROM_GROUP varchar(30),
    LGP_GIVETO_GROUP varchar(30),
    LGP_TABLE varchar(1)
);
-- _LibraryGroups
CREATE TABLE LIB_GROUPS (
    LG_ALLOW_NGRETURN varchar(1),
    LG_GROUP varchar(30),
    LG_MSG_GRETURN varchar(1),
    LG_RETURN_HERE varchar(1)
);
-- _LibraryLocations
CREATE TABLE LIB_LOCATIONS (
    LL_CODE varchar(20),
    LL_GROUP varchar(30),
    LL_NAME varchar(50)
);
-- _LibraryOptions
CREATE TABLE LIB_OPTIONS (
    LL_CODE varchar(20),
    LO_CODE varchar(32),
    LO_VALUE varchar(254)
);
-- _LoadedApps
CREATE TABLE LOADED_APPS (
    APPNAME varchar(3),
    OPNAME varchar(25)
);
-- _LoanParametersByForm
CREATE TABLE STK_FORM_BOR (
    BT_ALLOW_LOAN varchar(1),
    BT_ALLOW_RENEW varchar(1),
    BT_ALLOW_RESERVE varchar(1),
    BT_DAYS integer,
    BT_GRACE_DAYS integer,
    BT_GRACE_HOURS integer,
    BT_HOURS numeric(10,2),
    BT_ISS_CHARGE numeric(10,2),
    BT_LATE_MAX numeric(10,2),
    BT_LATE_PDAY numeric(10,2),
    BT_LATE_PHOUR numeric(10,2),
    BT_LATE_PWEEK numeric(10,2),
    BT_NAME varchar(25),
    BT_QTY integer,
    BT_QTY_RENEW integer,
    BT_QTY_RES integer,
    BT_REN_CHARGE numeric(10,2),
    BT_RES_CHARGE numeric(10,2),
    BT_TYPE varchar(3),
    LL_CODE varchar(20),
    STK_FORM varchar(3)
);
-- _LocationHours
CREATE TABLE LOC_HOURS (
    LH_CLOSE_HOUR integer,
    LH_CLOSE_MINUTE integer,
    LH_DAY varchar(10),
    LH_LOCATION varchar(20),
    LH_OPEN_HOUR integer,
    LH_OPEN_MINUTE integer
);
-- _LocationMaps
CREATE TABLE LOC_MAPS (
    LOC_CODE varchar(20),
    LOC_MAP_CODE varchar(10),
    LOC_MAP_DESC varchar(25),
    LOC_MAP_FILE varchar(75),
    LOC_MAP_X integer,
    LOC_MAP_Y integer
);
-- _LocationReportSMTP
CREATE TABLE LOC_REP_SMTP (
    LRS_BCC_EMAIL varchar(75),
    LRS_LL_CODE varchar(20),
    LRS_REP_SCREEN varchar(35),
    LRS_RTYPE integer,
    LRS_SENDER_EMAIL varchar(75)
);
-- _LocationShelfMaps
CREATE TABLE LOC_SHELF_MAPS (
    LOC_SM_CALL_FROM varchar(25),
    LOC_SM_CALL_TO varchar(25),
    LOC_SM_CODE varchar(20),
    LOC_SM_MAP_CODE varchar(10),
    LOC_SM_MAP_XEND integer,
    LOC_SM_MAP_XSTART integer,
    LOC_SM_MAP_YEND integer,
    LOC_SM_MAP_YSTART integer
);
-- _MainMenuApplications
CREATE TABLE MAIN_MENU_APPS (
    MMA_FILENAME varchar(15),
    MMA_LOCATION varchar(20),
    MMA_PATH varchar(75),
    MMA_TEXT varchar(50),
    MMA_UNIQUE integer
);
-- _MemoTypes
CREATE TABLE LIB_MEMOS (
    LM_DAYS integer,
    LM_DESC varchar(250),
    LM_SHOW varchar(1),
    LM_TYPE varchar(10),
    LM_VALID_BOR varchar(1),
    LM_VALID_STK varchar(1)
);
-- _NcipDataElements
CREATE TABLE NCIP_DATA_ELEMENTS (
    NDE_ID integer,
    NDE_IS_CLOSED_TYPE integer,
    NDE_NAME varchar(254),
    NDE_VERSION_ID integer
);
-- _NcipIndexCache
CREATE TABLE NCIP_INDEX_CACHE (
    NIC_ID varchar(30),
    NIC_INDEXES text,
    NIC_ITEM varchar(254),
    NIC_ORDER integer
);
-- _NcipMessageAttribute
CREATE TABLE NCIP_MSG_ATTR (
    NMA_ATTRIBUTE varchar(254),
    NMA_ID integer,
    NMA_IS_MESSAGE_ID integer,
    NMA_ITEM_ID integer,
    NMA_TYPE varchar(3),
    NMA_VALUE varchar(254)
);
-- _NcipMessageHistory
CREATE TABLE NCIP_MSG_HISTORY (
    NMH_APP integer,
    NMH_DATE timestamp,
    NMH_DIRECTION integer,
    NMH_ERRORS varchar(254),
    NMH_ID integer,
    NMH_IP_ADDRESS varchar(20),
    NMH_MESSAGE varchar(254),
    NMH_PROTOCOL varchar(5),
    NMH_XML text
);
-- _NcipMessages
CREATE TABLE NCIP_MESSAGES (
    NM_CACHED integer,
    NM_ID integer,
    NM_MESSAGE varchar(100),
    NM_VERSION_ID integer
);
-- _NcipSchemeRefs
CREATE TABLE NCIP_SCHEME_REFS (
    NSR_DATA_ELEMENT_ID integer,
    NSR_SCHEME_ID integer
);
-- _NcipSchemes
CREATE TABLE NCIP_SCHEMES (
    NS_COMMON_NAME varchar(254),
    NS_ID integer,
    NS_SCHEME varchar(254)
);
-- _NcipSchemeValues
CREATE TABLE NCIP_SCHEME_VALUES (
    NSV_DESC varchar(254),
    NSV_ID integer,
    NSV_SCHEME_ID integer,
    NSV_VALUE varchar(254)
);
-- _NcipServerStatus
CREATE TABLE NCIP_SERVER_STATUS (
    NSS_APP integer,
    NSS_IP_ADDRESS varchar(20),
    NSS_MESSAGE varchar(254),
    NSS_STATE integer,
    NSS_STATUS integer
);
-- _NcipStatus
CREATE TABLE NCIP_STATUS (
    DESCRIPTION varchar(250),
    STATUS_NO integer
);
-- _NcipTransactionArchive
CREATE TABLE NCIP_TRANS_ARCHIVE (
    NC_ACTION integer,
    NC_TALRATIX_ITEM_BC varchar(25),
    NC_BORROWER varchar(254),
    NC_COLLECT_LOCATION varchar(20),
    NC_COMMENTS varchar(200),
    NC_DATE_DUE timestamp,
    NC_DATE_DUE_LENDER timestamp,
    NC_ENDUSER_BC varchar(25),
    NC_FROM_AGENCY varchar(100),
    NC_ITEM_DETAILS text,
    NC_LIBRARYBOR_BC varchar(25),
    NC_LOCK_DATE timestamp,
    NC_LOCK_OWNER integer,
    NC_ONBEHALF_AGENCY varchar(100),
    NC_ORIG_DATETIME timestamp,
    NC_REQUEST_ID varchar(200),
    NC_REQUEST_LOCATION varchar(20),
    NC_RES_CHARGE numeric(10,2),
    NC_RESNO_FROM integer,
    NC_RESNO_TO integer,
    NC_STATUS_NO integer,
    NC_TO_AGENCY varchar(100),
    NC_TO_ITEM_BC varchar(50),
    NC_UPDATE_DATETIME timestamp,
    NCIP_NO integer,
    NCIP_TO_NO integer,
    WEB_SERIAL_NO integer
);
-- _NcipVersions
CREATE TABLE NCIP_VERSIONS (
    NV_ID integer,
    NV_VALID integer,
    NV_VERSION varchar(30),
    NV_VERSION_DTD varchar(254),
    NV_VERSION_XSD varchar(254)
);
-- _NcipXpathParams
CREATE TABLE NCIP_XPATH_PARAMS (
    NXP_ID integer,
    NXP_PARAM varchar(254),
    NXP_PARAM_GROUP integer,
    NXP_PARAM_TYPE integer,
    NXP_XPATH_ID integer
);
-- _NcipXpaths
CREATE TABLE NCIP_XPATHS (
    NX_CG_IS_OPTIONAL integer,
    NX_CHOICE_GROUP_ID integer,
    NX_CHOICE_OPTION varchar(30),
    NX_DATA_TYPE varchar(30),
    NX_ID integer,
    NX_IS_CHOICE integer,
    NX_IS_OPTIONAL integer,
    NX_IS_REPEATABLE integer,
    NX_MESSAGE_ID integer,
    NX_PARENT_ID integer,
    NX_PROBLEM_TYPE integer,
    NX_XPATH varchar(248)
);
-- _NetworkRestrictions
CREATE TABLE NET_RESTRICT (
    NET_DAY integer,
    NET_ENT_CODE varchar(25),
    NET_HOUR_FROM integer,
    NET_HOUR_TO integer,
    NET_LL_CODE varchar(20),
    NET_LOW_LOGINS integer,
    NET_LOW_QTY integer,
    NET_QTY integer
);
-- _OpacButtons
CREATE TABLE OPAC_BUTTONS (
    OB_BUTTON_NAME varchar(20),
    OB_FILE_NAME varchar(75),
    OB_POSITION integer,
    OB_POSX integer,
    OB_POSY integer,
    OB_SCREEN_NAME varchar(25),
    OB_TITLE varchar(15),
    OB_USE_FOR varchar(20),
    OB_VISIBLE varchar(1)
);
-- _OpacFormStats
CREATE TABLE OPAC_FORM_STATS (
    OFS_DESCRIPTION varchar(50),
    OFS_FORM varchar(3),
    OFS_STATS_CODE varchar(6)
);
-- _OpacMainMenu
CREATE TABLE OPAC_MAIN_MENU (
    OPAC_BG_COLOUR integer,
    OPAC_DESC varchar(150),
    OPAC_FG_COLOUR integer,
    OPAC_FUNCTION integer,
    OPAC_TITLE varchar(25)
);
-- _OpacMessages
CREATE TABLE OPAC_MESSAGES (
    OM_DESCRIPTION varchar(250),
    OM_MSG_NUMBER integer
);
-- _OpacOther
CREATE TABLE OPAC_OTHER (
    OP_COMMAND varchar(250),
    OP_DESC varchar(150),
    OP_NO integer,
    OP_OPERLIST varchar(240),
    OP_SECURITY varchar(1),
    OP_SEQ_NUM integer
);
-- _OpacParameters
CREATE TABLE OPAC_PARAMS (
    OP_DESC varchar(100),
    OP_UNIQUE integer,
    OP_VALUE varchar(50)
);
-- _OpacRestrict
CREATE TABLE OPAC_RESTRICT (
    OR_DESC varchar(100),
    OR_SEQUENCE integer,
    OR_UNIQUE integer,
    OR_WHERE text
);
-- _OpacTagDefinitions
CREATE TABLE OPAC_TAGDEF (
    TT_TAGDESC varchar(100),
    TT_TAGNO integer
);
-- _OpacUserAction
CREATE TABLE OPACUSERACTION (
    OUCA_ACTION text,
    OUCA_DATE timestamp,
    OUCA_NO integer,
    OUCA_OPER varchar(25)
);
-- _OpacUserQuery
CREATE TABLE OPACUSERQUERY (
    OUQ_DATE timestamp,
    OUQ_LOCATION varchar(20),
    OUQ_QUERYDATA varchar(100),
    OUQ_RESPONSE varchar(1),
    OUQ_TYPE varchar(3)
);
-- _OpacUserReply
CREATE TABLE OPACUSERREPLY (
    OUCR_BORROWER varchar(25),
    OUCR_DATE timestamp,
    OUCR_LIBDATE timestamp,
    OUCR_LIBRESPONSE text,
    OUCR_LOCATION varchar(20),
    OUCR_NO integer,
    OUCR_OPER varchar(25),
    OUCR_RESPONSE varchar(1),
    OUCR_TYPE varchar(1)
);
-- _OpacUsers
CREATE TABLE OPAC_OPERATOR (
    OPER_CDROM varchar(1),
    OPER_NAME varchar(25),
    OPER_PRINTER varchar(1),
    OPER_THIS_LOC varchar(1),
    OPER_WEB varchar(76)
);
-- _OpenAlert
CREATE TABLE OPEN_ALERT (
    EMAILADDRESS varchar(254),
    ID integer,
    NAME varchar(254),
    OPENTARGETID integer
);
-- _OpenOpacParams
CREATE TABLE OPEN_OPAC_PARAMS (
    OOP_KEY varchar(254),
    OOP_VALUE varchar(254)
);
-- _OpenTarget
CREATE TABLE OPEN_TARGET (
    ID integer,
    LIBRARYGROUPCODE varchar(30),
    TARGET varchar(254),
    URL varchar(254),
    BINDINGTYPE varchar(20)
);
-- _OpenTransaction
CREATE TABLE OPEN_TRANSACTION (
    CATALOGUEID integer,
    CATALOGUELINE1 varchar(100),
    CATALOGUELINE2 varchar(100),
    CATALOGUELINE3 varchar(100),
    CATALOGUELINE4 varchar(100),
    DATECREATED timestamp,
    ID integer,
    OPENTARGETID integer,
    STOCKITEMID integer,
    OPENEVENTID integer
);
-- _OrderCondition
CREATE TABLE ORD_CONDITION (
    OC_CODE varchar(10),
    OC_DESC varchar(50)
);
-- _OrderConversionForm
CREATE TABLE ORD_CONV_FORM (
    CF_FORM varchar(3),
    CF_FORMAT varchar(25)
);
-- _OrderGroup
CREATE TABLE ORD_GROUP (
    OG_DATETIME timestamp,
    OG_DESCRIPTION varchar(254),
    OG_GROUP_NO varchar(25),
    OG_KEY varchar(100),
    OG_OPER varchar(25),
    OG_SUMMARY varchar(100)
);
-- _OrderLine
CREATE TABLE ORD_COMPONENT (
    OC_ACCNO varchar(30),
    OC_ALLOC varchar(10),
    OC_CAT_REF integer,
    OC_COMP_NO integer,
    OC_COST numeric(10,2),
    OC_DISCOUNT numeric(10,2),
    OC_DISCOUNT_IND varchar(1),
    OC_FIN_YEAR integer,
    OC_FORM varchar(3),
    OC_GROUP_NO varchar(25),
    OC_ISBN varchar(25),
    OC_ISSN varchar(13),
    OC_KEY1 varchar(100),
    OC_KEY2 varchar(100),
    OC_KEY3 varchar(100),
    OC_KEY4 varchar(100),
    OC_KEY5 varchar(100),
    OC_KEY6 varchar(100),
    OC_LIB_GROUP varchar(30),
    OC_LINE1 varchar(100),
    OC_LINE2 varchar(100),
    OC_LINE3 varchar(100),
    OC_LINE4 varchar(100),
    OC_LINE5 varchar(100),
    OC_LINE6 varchar(100),
    OC_NOTES varchar(250),
    OC_ORDER_LNO integer,
    OC_ORDER_NO varchar(25),
    OC_PROCESS varchar(25),
    OC_PUB_NUMBER varchar(50),
    OC_QTY_INVOICED integer,
    OC_QTY_ORDERED numeric(10,2),
    OC_QTY_RECD numeric(10,2),
    OC_STATS_CODE varchar(6),
    OC_STOCKITEM varchar(1),
    OC_STOCKITEMYN varchar(1),
    OC_SUPP_NO varchar(25),
    OC_TAX_ACCNO varchar(30),
    OC_TAX_CODE varchar(4),
    OC_TAX_RATE numeric(10,4),
    OC_TOTAL numeric(10,2),
    OC_TRAN_NO integer
);
-- _OrderStockitem
CREATE TABLE ORD_STK_ITEM (
    OS_ACCESSION_NO varchar(25),
    OS_COMP_NO integer,
    OS_DATE_ORDERED timestamp,
    OS_INSTRUCTIONS varchar(100),
    OS_INV_NO integer,
    OS_INVOICE_COMP_NO integer,
    OS_INVOICE_DATE timestamp,
    OS_INVOICEDYN varchar(1),
    OS_LL_CODE varchar(20),
    OS_NEW_ITEM_NO varchar(25),
    OS_STATUS varchar(15),
    OS_STATUS_DATE timestamp,
    OS_STK_ITEM_NO varchar(25)
);
-- _OrderType
CREATE TABLE ORD_TYPE (
    OT_CODE varchar(10),
    OT_DESC varchar(50)
);
-- _ParameterChange
CREATE TABLE PARAMETER_CHANGE (
    LastChange timestamp,
    TableName varchar(255)
);
-- _PaymentType
CREATE TABLE PAYMENT_TYPE (
    DESCRIPTION varchar(50),
    TYPE integer
);
-- _PeriodicalCodes
CREATE TABLE PER_CODES (
    PC_CODE varchar(3),
    PC_DESC varchar(50),
    PC_UNIT varchar(5),
    PC_UNIT_LENGTH numeric(10,4)
);
-- _PeriodicalList
CREATE TABLE PER_LIST (
    PL_CIRC_LIST integer,
    PL_COPY_NO integer,
    PL_PER_NO integer,
    PL_SUBS_NO integer
);
-- _PeriodicalSubscriptionInstructions
CREATE TABLE PER_SUBS_INSTRUCTS (
    PS_COPY_NO integer,
    PS_INSTRUCTIONS varchar(100),
    PS_PER_NO integer,
    PS_SUBS_NO integer
);
-- _Report
CREATE TABLE REPORTW (
    REP_CREATE_HISTORY varchar(1),
    REP_DATETIME timestamp,
    REP_DESC varchar(100),
    REP_FILE_NO integer,
    REP_LL_CODE varchar(20),
    REP_NUMBER integer,
    REP_OPER varchar(25),
    REP_ORDER_NO integer,
    REP_STATS_CODE integer,
    REP_SUB_STATS integer,
    REP_UPDATE varchar(1),
    REP_WHERE_NO integer
);
-- _ReportControl
CREATE TABLE REPORT_CONTROL (
    RC_FIELD_NUMBER integer,
    RC_ORIG_REP_NO integer,
    RC_PARAM1 varchar(50),
    RC_PARAM2 varchar(50),
    RC_PARAM3 varchar(50),
    RC_PARAM4 varchar(50),
    RC_REP_NUMBER integer,
    RC_REP_PRINT_NO integer
);
-- _ReportEmailAttachment
CREATE TABLE REPORT_EMAIL_ATTACHMENT (
    REA_FILE_NAME varchar(254),
    REA_REP_NUMBER integer
);
-- _ReportFiles
CREATE TABLE REPORT_FILES (
    REPORT_MESSAGE varchar(120),
    RF_CREATE_HISTORY varchar(1),
    RF_DESC varchar(100),
    RF_FILE_NO integer,
    RF_FILENAME varchar(75),
    RF_LL_CODE varchar(20),
    RF_MESSAGE varchar(120),
    RF_SCREEN varchar(35),
    RF_STATS_CODE integer,
    RF_SUB_STATS integer,
    RF_TYPE integer,
    RF_UPDATE varchar(1)
);
-- _ReportOrder
CREATE TABLE REP_ORDER (
    RO_COL_NAME varchar(30),
    RO_COLUMN integer,
    RO_ORDER integer,
    RO_ORDER_NO integer,
    RO_SORT_ORDER varchar(4)
);
-- _ReportPrintFormVars
CREATE TABLE REP_PRINTF (
    REPF_FORM_VARS text,
    REPF_PRINT_NO integer
);
-- _ReportPrintSql
CREATE TABLE REP_PRINTS (
    REPS_EXTRAWHERE varchar(254),
    REPS_PRINT_NO integer,
    REPS_SQL text
);
-- _ReportText
CREATE TABLE REPORT_NO_TEXT (
    RNT_LL_CODE varchar(20),
    RNT_REP_NUMBER integer,
    RNT_REP_TEXT text
);
-- _ReportTypeDefinition
CREATE TABLE REP_TYPE_DEF (
    RTD_RTYPE integer,
    RTD_RTYPE_DESC varchar(254),
    RTD_SCREEN varchar(35),
    RTD_USER_NAME varchar(25)
);
-- _ReportWhere
CREATE TABLE REP_WHERE (
    REP_ADD_RIGHT varchar(250),
    REP_COL_NAME varchar(30),
    REP_DESCRIPTION varchar(100),
    REP_LEFTBRACKET varchar(10),
    REP_OPER_EQUAL varchar(20),
    REP_OPER_JOIN varchar(5),
    REP_ORDER integer,
    REP_RIGHTBRACKET varchar(10),
    REP_WHERE_NO integer
);
-- _Sip2InstanceFields
CREATE TABLE SIP2INSTANCEFIELDS (
    INSTANCEID integer,
    MESSAGENUMBER integer,
    NAME varchar(250),
    TYPE integer
);
-- _Sip2InstanceMessages
CREATE TABLE SIP2INSTANCEMESSAGES (
    INSTANCEID integer,
    MESSAGENUMBER integer
);
-- _Sip2Instances
CREATE TABLE SIP2INSTANCES (
    DESCRIPTION varchar(250),
    INSTANCEID integer
);
-- _Sip2InstanceValues
CREATE TABLE SIP2INSTANCEVALUES (
    FIELDNAME varchar(250),
    INSTANCEID integer,
    MESSAGENUMBER integer,
    SEQUENCE integer,
    VALUE varchar(250),
    VALUETYPE integer
);
-- _Sip2Listener
CREATE TABLE SIP2LISTENER (
    CLIENTADDRESS varchar(250),
    INSTANCEID integer,
    OPER varchar(25),
    STATSLOCCODE varchar(20),
    ListenerId integer
);
-- _Sip2MasterFields
CREATE TABLE SIP2MASTERFIELDS (
    DESCRIPTION varchar(250),
    NAME varchar(50),
    TYPE integer,
    MESSAGENUMBER integer
);
-- _Sip2MasterMessages
CREATE TABLE SIP2MASTERMESSAGES (
    DESCRIPTION varchar(250),
    TYPE integer,
    MESSAGEPARTNER integer,
    MESSAGENUMBER integer
);
-- _Sip2Parameters
CREATE TABLE SIP2PARAMETERS (
    DESCRIPTION varchar(250),
    MESSAGETEXT varchar(250),
    OPERATORTYPE integer,
    SOURCETYPE integer,
    TARGETTYPE integer,
    TYPE integer,
    PARAMETERID integer,
    INSTANCEID integer,
    SOURCEVALUEFLAG integer
);
-- _Sip2ParameterSources
CREATE TABLE SIP2PARAMETERSOURCES (
    PARAMETERID integer,
    SEQUENCE integer,
    VALUE varchar(250),
    INSTANCEID integer
);
-- _Sip2ParameterTargets
CREATE TABLE SIP2PARAMETERTARGETS (
    PARAMETERID integer,
    SEQUENCE integer,
    VALUE varchar(250),
    INSTANCEID integer
);
-- _SmartPhoneMessages
CREATE TABLE SP_MESSAGES (
    MESSAGE varchar(254),
    METHODID integer,
    RESULTID integer
);
-- _SmartPhoneVerifyParameters
CREATE TABLE SP_VERIFY_PARAMS (
    CODECOLUMNID integer,
    EXCLUDECODES varchar(254)
);
-- _SoundTable
CREATE TABLE SOUND_TABLE (
    ST_ACTIVATED varchar(1),
    ST_EVENT varchar(100),
    ST_FILE_NAME varchar(25),
    ST_PATH varchar(50),
    ST_UNIQUE_NO integer
);
-- _SruActions
CREATE TABLE SRU_ACTIONS (
    ACTIONURI varchar(254),
    ID integer
);
-- _SruAlert
CREATE TABLE SRU_ALERT (
    EMAILADDRESS varchar(254),
    ID integer,
    NAME varchar(254),
    SRUTARGETID integer
);
-- _SruDeletedRecords
CREATE TABLE SRU_DELETED_RECORDS (
    ID integer,
    SRUTRANSACTIONID integer,
    RECORDDATA text,
    RECORDTYPE varchar(1),
    UNIQUEID integer
);
-- _SruEventActions
CREATE TABLE SRU_EVENT_ACTIONS (
    ACTIONID integer,
    EVENTID integer,
    ID integer,
    MARCRECORDSTATUS varchar(1),
    SRUTARGETID integer
);
-- _SruFail
CREATE TABLE SRU_FAIL (
    DIAGNOSTICS text,
    FAILDATE timestamp,
    ID integer,
    MESSAGE varchar(254),
    SRUTRANSACTIONID integer
);
-- _SruHistory
CREATE TABLE SRU_HISTORY (
    CATALOGUEID integer,
    CATALOGUELINE1 varchar(100),
    CATALOGUELINE2 varchar(100),
    CATALOGUELINE3 varchar(100),
    CATALOGUELINE4 varchar(100),
    DATEUPLOADED timestamp,
    ID integer,
    SRUTARGETID integer,
    EVENTID integer,
    STOCKITEMID integer
);
-- _SruTarget
CREATE TABLE SRU_TARGET (
    ACTIVE varchar(1),
    AUTOMATICUPLOAD varchar(1),
    ID integer,
    MAXRETRY integer,
    SRUUPDATEVERSION varchar(10),
    TARGET varchar(254),
    URL varchar(254),
    CLASSNAME varchar(254),
    ASSEMBLYNAME varchar(254),
    LIBRARYGROUPCODE varchar(30)
);
-- _SruTargetHoldingTags
CREATE TABLE SRU_TARGET_HOLDING_TAGS (
    ID integer,
    SOURCEFIELD integer,
    SRUTARGETID integer,
    SUBFIELD varchar(1),
    TAG integer
);
-- _SruTargetParameters
CREATE TABLE SRU_TARGET_PARAMS (
    CODE varchar(100),
    ID integer,
    SRUTARGETID integer,
    VALUE varchar(254)
);
-- _SruTransaction
CREATE TABLE SRU_TRANSACTION (
    CATALOGUEID integer,
    CATALOGUELINE1 varchar(100),
    CATALOGUELINE2 varchar(100),
    CATALOGUELINE3 varchar(100),
    CATALOGUELINE4 varchar(100),
    DATECREATED timestamp,
    ID integer,
    SRUTARGETID integer,
    TRYCOUNT integer,
    UPLOADSTATUS integer,
    LOCKED varchar(1),
    EVENTID integer,
    STOCKITEMID integer
);
-- _StockFormCatalgoue
CREATE TABLE STK_FORM_CAT (
    SF_EXCLUDE varchar(30),
    SF_FORM varchar(3),
    SF_INCLUDE varchar(30),
    SF_TAG integer
);
-- _StockitemAudit
CREATE TABLE AD_STK_ITEM (
    AUDIT_TYPE varchar(1),
    STK_CAT_REF integer,
    STK_CONVERT_VALUE varchar(50),
    STK_COST numeric(10,2),
    STK_DATE_ACC timestamp,
    STK_DATE_DUE timestamp,
    STK_DATE_RECD timestamp,
    STK_DATETIME timestamp,
    STK_DESCRIPTION varchar(100),
    STK_EDITION varchar(8),
    STK_FOR_LOAN varchar(1),
    STK_FORM varchar(3),
    STK_IS_ON_LOAN varchar(1),
    STK_IS_ON_ORDER varchar(1),
    STK_IS_RESERVED integer,
    STK_ITEM_NO varchar(25),
    STK_KEY1 varchar(200),
    STK_KEY2 varchar(200),
    STK_KEY3 varchar(200),
    STK_KEY4 varchar(200),
    STK_KEY5 varchar(200),
    STK_KEY6 varchar(200),
    STK_LAST_RESNO integer,
    STK_LAST_TAKE timestamp,
    STK_LASTACTIVE timestamp,
    STK_LIB_GROUP varchar(30),
    STK_LINE1 varchar(250),
    STK_LINE2 varchar(250),
    STK_LINE3 varchar(250),
    STK_LINE4 varchar(250),
    STK_LINE5 varchar(250),
    STK_LINE6 varchar(250),
    STK_LOC_FLOOR varchar(20),
    STK_LOC_PERM varchar(20),
    STK_LOC_TEMP varchar(20),
    STK_OPER varchar(25),
    STK_ORIG_COST numeric(10,2),
    STK_STATS_CODE varchar(6),
    STK_STOCK_TAKE varchar(1),
    STK_TIMES_BORROWED integer,
    STK_TIMES_RENEWED integer,
    STK_TIMES_RESERVED integer,
    STK_VOLUME varchar(8),
    UNIQUE_ITEM_NO integer
);
-- _StockitemCallSets
CREATE TABLE STK_CALL_SETS (
    SC_CALL_FROM varchar(20),
    SC_CALL_TO varchar(20),
    SC_CODE_REF varchar(6),
    SC_DESC varchar(50),
    SC_LINE_NO integer
);
-- _StockitemForms
CREATE TABLE STK_FORMS (
    STK_ALLOW_LOAN varchar(1),
    STK_FLOATING varchar(1),
    STK_FORM varchar(3),
    STK_FORM_DESC varchar(25),
    STK_MEDIA_TYPE varchar(3)
);
-- _StockitemHistory
CREATE TABLE STK_HISTORY (
    SH_BOR_NO varchar(25),
    SH_COMMENTS varchar(254),
    SH_DATE timestamp,
    SH_RES_NO integer,
    SH_STK_ITEM_NO varchar(25),
    SH_TYPE varchar(10),
    SH_VALUE numeric(10,2)
);
-- _StockitemLoanTypes
CREATE TABLE STK_LOAN_TYPES (
    STL_ALLOW_RENEW varchar(1),
    STL_DEFAULT_DAYS integer,
    STL_DEFAULT_HOURS integer,
    STL_LOAN_DESC varchar(25),
    STL_LOAN_QTY integer,
    STL_LOAN_TYPE varchar(3),
    STL_NEVER_FOR_LOAN varchar(1),
    STL_OVERNIGHT_ONLY varchar(1),
    STL_TIMES_RENEW integer
);
-- _StockitemMemos
CREATE TABLE STK_MEMOS (
    SM_BOR_BAR_NO varchar(25),
    SM_DATA text,
    SM_DISPLAY varchar(1),
    SM_EFF_DATE timestamp,
    SM_END_DATE timestamp,
    SM_STK_ITEM_NO varchar(25),
    SM_TYPE varchar(10),
    SM_UNIQUE_ITEM_NO integer,
    SM_UNIQUE_NO varchar(35)
);
-- _StockitemOrigins
CREATE TABLE STK_ITEM_ORIGINS (
    STO_ALLOW_DEPR varchar(1),
    STO_ITEM_ORIGIN varchar(3),
    STO_KEEP_DEPR_HIST varchar(1),
    STO_NEAREST_DOLL numeric(10,2),
    STO_ORIGIN_DESC varchar(50),
    STO_ROUND_DOWN varchar(1),
    STO_ROUND_UP varchar(1)
);
-- _StockitemProcessCodes
CREATE TABLE STK_PROCESS (
    SP_FOR_LOAN varchar(1),
    SP_OPAC_SHOW varchar(1),
    SP_OPER_ALERT varchar(1),
    SP_PROCESS varchar(20),
    SP_RET_REMOVE varchar(1)
);
-- _StockitemReviews
CREATE TABLE STK_REVIEWS (
    SR_BOR_BAR_NO varchar(25),
    SR_CAT_NO integer,
    SR_ID integer,
    SR_ITEM_RATING integer,
    SR_REVIEW text,
    SR_REVIEW_APPROVED varchar(1),
    SR_REVIEW_DATE timestamp,
    SR_REVIEW_RATING integer
);
-- _StockitemStatsCodes
CREATE TABLE STK_CODES (
    STK_ALLOW_LOAN varchar(1),
    STK_CODE varchar(6),
    STK_CODE_DESC varchar(50),
    STK_FLOATING varchar(1),
    STK_GROUP varchar(3)
);
-- _StockitemStatsGroups
CREATE TABLE STK_STATS_GROUP (
    STK_DEPR_ACCOUNT varchar(8),
    STK_GROUP varchar(3),
    STK_GROUP_DESC varchar(50)
);
-- _StockitemStopList
CREATE TABLE STK_STOPLIST (
    KS_1 varchar(1),
    KS_2 varchar(1),
    KS_3 varchar(1),
    KS_4 varchar(1),
    KS_5 varchar(1),
    KS_6 varchar(1),
    KS_STOP text
);
-- _StockStatsCatalogue
CREATE TABLE STK_STATS_CAT (
    SC_EXCLUDE varchar(30),
    SC_INCLUDE varchar(30),
    SC_NUMBER varchar(1),
    SC_STARTS_WITH varchar(1),
    SC_STK_CODE varchar(6),
    SC_TAG integer
);
-- _StockStatsCost
CREATE TABLE STK_STATS_COST (
    STK_ACC_STR varchar(250),
    STK_AVG_YEAR integer,
    STK_DEPRECIATION numeric(10,4),
    STK_FIRST_YEAR integer,
    STK_FORM varchar(3),
    STK_GROUP varchar(3),
    STK_LAST_YEAR integer,
    STK_MIN_COST numeric(10,2)
);
-- _StockTakeMissing
CREATE TABLE STK_CHECK_MISS (
    STK_DATE timestamp,
    STK_ITEM_NO varchar(25)
);
-- _StockTakes
CREATE TABLE STOCK_TAKES (
    ST_ACTUAL_COUNT integer,
    ST_CALL_FROM varchar(100),
    ST_CALL_TO varchar(100),
    ST_CLOSED varchar(1),
    ST_DATE_END timestamp,
    ST_DATE_START timestamp,
    ST_LAST_CALL varchar(100),
    ST_LAST_ITEM varchar(25),
    ST_LINE integer,
    ST_TAKE_NO integer,
    ST_THEORY_COUNT integer
);
-- _SupplierResponse
CREATE TABLE SUPPLIER_RESPONSE (
    SUR_RESP_CODE varchar(3),
    SUR_RESP_TEXT varchar(100)
);
-- _SupplierStatus
CREATE TABLE SUPPLIER_STATUS (
    SUT_CODE varchar(3),
    SUT_DESC varchar(100)
);
-- _TagDefinitions
CREATE TABLE TAG_TAGDEF (
    TT_ALLOW_CROSSREF varchar(60),
    TT_AUTHTAGNO integer,
    TT_KD_CODE varchar(1),
    TT_KEEPTAG integer,
    TT_REPEATABLE varchar(1),
    TT_SFFORMAT varchar(200),
    TT_TAGDESC varchar(100),
    TT_TAGFORMAT varchar(200),
    TT_TAGIND1 integer,
    TT_TAGIND2 integer,
    TT_TAGNO integer,
    TT_UNIQUE_AUTH varchar(1)
);
-- _TagGroups
CREATE TABLE TAG_GROUP (
    TG_GROUP_NO varchar(3),
    TG_TAGNO integer
);
-- _TagItemDefaults
CREATE TABLE TAG_ITEMDEF (
    TI_LENGTH integer,
    TI_LOAD_TYPE varchar(1),
    TI_MARC_TYPE varchar(1),
    TI_MARC_VERIFY varchar(1),
    TI_OFFSET integer,
    TI_SUBFIELD varchar(1),
    TI_TAG_NO integer,
    TI_UNIQUE integer
);
-- _TagSubfieldDefinitions
CREATE TABLE TAG_SFDEF (
    TS_ADD_SF varchar(1),
    TS_ADD_TAG integer,
    TS_KEY varchar(1),
    TS_KEYWORD varchar(1),
    TS_MARC varchar(1),
    TS_REPEATABLE varchar(1),
    TS_SEQUENCE integer,
    TS_SF varchar(1),
    TS_SF_DESC varchar(150),
    TS_SHARED varchar(1),
    TS_TAGNO integer,
    TS_UNIQUE varchar(1)
);
-- _TalratixMedchief
CREATE TABLE TALRATIX_MEDCHIEF (
    AMC_UNIQUE integer
);
-- _TalratixMedia
CREATE TABLE TALRATIX_MEDIA (
    AS_BRIEF varchar(50),
    AS_DATE timestamp,
    AS_ENTITY integer,
    AS_FILENAME varchar(50),
    AS_GROUP varchar(3),
    AS_LIB_GROUP varchar(30),
    AS_PLAY_VIA varchar(50),
    AS_SECURITY numeric(2,0),
    AS_SEQUENCE integer,
    AS_TYPE varchar(1),
    AS_WHO varchar(25)
);
-- _UpdateLog
CREATE TABLE UPDATE_LOG (
    TALRATIX_VERSION varchar(5),
    DATE_COMPLETED timestamp,
    DATE_STARTED timestamp,
    EXTRA_DATA text,
    PROCESS_ID integer,
    PROCESS_NAME varchar(254),
    STATUS varchar(1)
);
-- _UserAccess
CREATE TABLE USER_ACCESS (
    UA_DATETIME timestamp,
    UA_IP_ADDRESS varchar(36),
    UA_LOCATION varchar(20),
    UA_MODULE varchar(20),
    UA_OBJECT_DETAILS varchar(245),
    UA_OBJECT_SECURITY numeric(2,0),
    UA_OPER_NAME varchar(25),
    UA_OPER_SECURITY numeric(3,0)
);
-- _UserLogons
CREATE TABLE USER_LOGONS (
    UL_DATETIME timestamp,
    UL_IP_ADDRESS varchar(36),
    UL_LOCATION varchar(20),
    UL_MODULE varchar(20),
    UL_OPER_NAME varchar(25)
);
-- _UserMenuSecurity
CREATE TABLE OPER_MENU_SECURITY (
    OPER_NAME varchar(25),
    OPER_SEC varchar(50),
    OPER_TYPE varchar(3)
);
-- _UserMessage
CREATE TABLE OPER_MESSAGE (
    OM_MESSAGE text,
    OM_OPER_FROM varchar(25),
    OM_OPER_TO varchar(25),
    OM_REFERENCE varchar(25),
    OM_SEEN varchar(1),
    OM_SUBJECT varchar(30),
    OM_TIME_TO_SHOW timestamp,
    OM_UNIQUE integer
);
-- _UserSearch
CREATE TABLE USER_SEARCH (
    US_DATETIME timestamp,
    US_IP_ADDRESS varchar(36),
    US_LOCATION varchar(20),
    US_MODULE varchar(20),
    US_OPER_NAME varchar(25),
    US_OPER_SECURITY numeric(3,0),
    US_SEARCH_TERMS varchar(245),
    US_SEARCH_TYPE varchar(80)
);
-- _UserSecurity
CREATE TABLE OPER_SECURITY (
    OPER_NAME varchar(25),
    OPER_SEC varchar(250),
    OPER_TYPE varchar(3)
);
-- _WebAppData
CREATE TABLE WEB_APP_DATA (
    WEB_APP varchar(3),
    WEB_DATE timestamp,
    WEB_SERIAL integer,
    WEB_SET varchar(12),
    WEB_STRING varchar(240)
);
-- _WebAppDataLong
CREATE TABLE WEB_APP_DATA_LONG (
    WEB_APP varchar(3),
    WEB_DATE timestamp,
    WEB_SERIAL integer,
    WEB_SET varchar(12),
    WEB_STRING text
);
-- _WebApplications
CREATE TABLE WEB_APPS (
    WEB_A_APP varchar(3),
    WEB_A_APP_DESC varchar(75),
    WEB_A_HTTP varchar(75),
    WEB_A_SCRCOUNT integer
);
-- _WebAppSession
CREATE TABLE WEB_APP_SESSION (
    WEB_APP varchar(3),
    WEB_APP_CLOSED varchar(1),
    WEB_DATE timestamp,
    WEB_ID varchar(110),
    WEB_RELOAD varchar(1),
    WEB_SESSION integer,
    WEB_START_SESSION timestamp
);
-- _WebButtonPermissions
CREATE TABLE WEB_BUTTON_ALLOW (
    WBA_ALLOW_USE varchar(1),
    WBA_APP varchar(3),
    WBA_BUTTON_NO integer,
    WBA_SCREEN_NUMBER integer,
    WBA_USER_NAME varchar(25)
);
-- _WebButtons
CREATE TABLE WEB_BUTTON_PROGRAM (
    WBP_APP varchar(3),
    WBP_BUTTON_NO integer,
    WBP_PROG_TEXT varchar(32),
    WBP_SCREEN_NUMBER integer
);
-- _WebButtonsUser
CREATE TABLE WEB_BUTTON_USER (
    WBU_APP varchar(3),
    WBU_BUTTON_NO integer,
    WBU_SCREEN_NUMBER integer,
    WBU_USER_NAME varchar(25),
    WBU_USER_TEXT varchar(32)
);
-- _WebData
CREATE TABLE WEB_DATA (
    WEB_DATE timestamp,
    WEB_SEQ_START integer,
    WEB_SERIAL integer,
    WEB_SET varchar(12),
    WEB_STRING varchar(240)
);
-- _WebMenuPermissions
CREATE TABLE WEB_MENU_PERMITS (
    WMP_ALLOW_USE varchar(1),
    WMP_APP varchar(3),
    WMP_PROG_MENU varchar(32),
    WMP_SCREEN_NUMBER integer,
    WMP_USER_NAME varchar(25)
);
-- _WebMenus
CREATE TABLE WEB_MENUS (
    WM_APP varchar(3),
    WM_PROG_MENU varchar(32),
    WM_SEQ integer
);
-- _WebMenuUser
CREATE TABLE WEB_USER_MENUS (
    WUM_APP varchar(3),
    WUM_PROG_MENU varchar(32),
    WUM_SCREEN_NUMBER integer,
    WUM_USER_MENU varchar(32),
    WUM_USER_NAME varchar(25)
);
-- _WebMessages
CREATE TABLE WEB_APP_MSG (
    WAM_APP varchar(3),
    WAM_DESC varchar(254),
    WAM_MSG_NO integer,
    WAM_SCREEN_NO integer,
    WAM_TEXT text,
    WAM_USER varchar(25)
);
-- _WebTask
CREATE TABLE WEB_TASK (
    TASK_DESCRIPTION varchar(100),
    TASK_FINISH_DATE timestamp,
    TASK_ITEMS_PROCESSED integer,
    TASK_MAX_ITEMS integer,
    TASK_NEXT_ID integer,
    TASK_NO integer,
    TASK_PARAMS text,
    TASK_SAVED_FILE_NO integer,
    TASK_SERIAL integer,
    TASK_START_DATE timestamp,
    TASK_STATUS varchar(1),
    TASK_TYPE varchar(50)
);
-- _Z3950AttributeLink
CREATE TABLE Z3950_ATTR_LINK (
    ZAL_ATTR_NO integer,
    ZAL_ATTR1 integer,
    ZAL_ATTR2 integer,
    ZAL_ATTR3 integer,
    ZAL_ATTR4 integer,
    ZAL_ATTR5 integer,
    ZAL_ATTR6 integer,
    ZAL_SERVER_NO integer
);
-- _Z3950Attributes
CREATE TABLE Z3950_ATTR (
    ZA_ATTR1 integer,
    ZA_ATTR2 integer,
    ZA_ATTR3 integer,
    ZA_ATTR4 integer,
    ZA_ATTR5 integer,
    ZA_ATTR6 integer,
    ZA_DESCRIPTION varchar(100),
    ZA_SEQUENCE integer,
    ZA_TYPE varchar(20),
    ZA_UNIQUE_NO integer
);
-- _Z3950Group
CREATE TABLE Z3950_GROUP (
    ZG_DESCRIPTION varchar(100),
    ZG_SEQUENCE integer,
    ZG_TYPE varchar(1),
    ZG_UNIQUE_NO integer
);
-- _Z3950Options
CREATE TABLE Z3950_OPTIONS (
    ZO_CODE varchar(32),
    ZO_VALUE varchar(100)
);
-- _Z3950ServerLink
CREATE TABLE Z3950_SERVER_LINK (
    ZSL_GROUP_NO integer,
    ZSL_SERVER_NO integer
);
-- _ZOpacOperator
CREATE TABLE ZOPAC_OPERATOR (
    ZO_AUTHLIST_SIZE integer,
    ZO_DESCRIPTION varchar(100),
    ZO_LOGIN_ID varchar(25),
    ZO_PASSWORD varchar(25),
    ZO_SEARCH_SIZE integer,
    ZO_STYLE integer,
    ZO_UNIQUE_NO integer
);
-- _ZOpacOperatorAttributes
CREATE TABLE ZOPAC_OPER_ATTR (
    ZOA_ATTR_NO integer,
    ZOA_OPERATOR_NO integer,
    ZOA_SEQUENCE integer
);
-- _ZOpacOperatorServer
CREATE TABLE ZOPAC_OPER_SERVER (
    ZOS_OPERATOR_NO integer,
    ZOS_SEQUENCE integer,
    ZOS_SERVER_NO integer
);
-- _ZWebCache
CREATE TABLE ZWEB_CACHE (
    ZC_DATA text,
    ZC_DATETIME timestamp,
    ZC_TYPE varchar(10),
    ZC_UNIQUE_ID varchar(100)
);
-- _ZWebMarcData
CREATE TABLE ZWEB_MARC_DATA (
    ZMD_DATETIME timestamp,
    ZMD_MARC text,
    ZMD_QUERY_ID varchar(100),
    ZMD_RECORD integer,
    ZMD_SERVER_ID integer
);
-- _ZWebOptions
CREATE TABLE ZWEB_OPTIONS (
    ZO_CODE varchar(50),
    ZO_VALUE varchar(50)
);
-- _ZWebPageCache
CREATE TABLE ZWEB_PAGE_CACHE (
    ZPC_DATETIME timestamp,
    ZPC_HTML text,
    ZPC_PAGE_ID varchar(100)
);
-- _ZWebQuery
CREATE TABLE ZWEB_QUERY (
    ZQ_DATA text,
    ZQ_DATETIME timestamp,
    ZQ_QUERY_ID varchar(100)
);
-- _ZWebScanCache
CREATE TABLE ZWEB_SCAN_CACHE (
    ZS_ATTR_ID integer,
    ZS_DATETIME timestamp,
    ZS_DISPLAY varchar(254),
    ZS_FOUND integer,
    ZS_KEY varchar(254),
    ZS_SERVER_DESCRIPTION varchar(254),
    ZS_SERVER_ID integer,
    ZS_UNIQUE_ID varchar(100)
);
-- _Sip2ParameterValues
CREATE TABLE SIP2PARAMETERVALUES (
    ID integer,
    VALUE varchar(250)
);
-- _Sip2VendorFields
CREATE TABLE SIP2VENDORFIELDS (
    ID integer,
    NAME varchar(250),
    NUMBER integer,
    TYPE varchar(1)
);
-- _Sip2VendorMessages
CREATE TABLE SIP2VENDORMESSAGES (
    ID integer,
    NUMBER integer
);
-- _Sip2Vendors
CREATE TABLE SIP2VENDORS (
    DESCRIPTION varchar(250),
    ID integer
);
-- _Sip2VendorValues
CREATE TABLE SIP2VENDORVALUES (
    ID integer,
    NAME varchar(250),
    NUMBER integer,
    VALUE varchar(250)
);

-- Counter tables of DataEntity.GetUniqueId: one row, one column per counter; GetUniqueId adds the row
-- and sets a null counter to 1 on first use.
CREATE TABLE AU_SYSTAB (AUTH_NO integer);
CREATE TABLE BO_SYSTAB (BOR_NO integer);
CREATE TABLE CHECK_SYSTAB (UNIQUE_NO integer);
CREATE TABLE DC_SYSTAB (DATAMAPID integer, FEEID integer, PROCESSLOGID integer, PROCESSQUERYID integer, PROCESSRUNID integer,
    PROCESSSPECIALID integer, PROCESSTRANSACTIONID integer);
CREATE TABLE FILE_CAT_SYSTAB (FILE_NUMBER integer);
CREATE TABLE FILE_SET_SYSTAB (FILE_NUMBER integer);
CREATE TABLE FIN_SYSTAB (FIN_NUMBER integer, FIN_RECEIPT_NO integer);
CREATE TABLE LIB_SYSTAB (UPDATE_LOG_ID integer);
CREATE TABLE LOCAL_SYSTAB (UNIQUE_NO integer);
CREATE TABLE NCIP_SYSTAB (NDE_ID integer, NMA_ID integer, NM_ID integer, NSV_ID integer, NS_ID integer, NV_ID integer,
    NXP_ID integer, NX_ID integer);
CREATE TABLE OPEN_SYSTAB (OPENALERTID integer, OPENTARGETID integer, OPENTRANSACTIONID integer);
CREATE TABLE ORD_SYSTAB (COMP_NUMBER integer);
CREATE TABLE REP_SYSTAB (REP_FILE_NO integer, REP_NUMBER integer);
CREATE TABLE RES_SYSTAB (RES_NUMBER integer);
CREATE TABLE SF_SYSTAB (SF_UNIQUE_NO integer);
CREATE TABLE SIP2_SYSTAB (INSTANCEID integer, LISTENERID integer, PARAMETERID integer, VENDORID integer);
CREATE TABLE SRU_SYSTAB (SRUACTIONID integer, SRUALERTID integer, SRUDELETEDRECORDID integer, SRUEVENTACTIONID integer,
    SRUFAILID integer, SRUHISTORYID integer, SRUHOLDINGTAGID integer, SRUPARAMETERID integer, SRUTARGETID integer,
    SRUTRANSACTIONID integer);
CREATE TABLE SR_SYSTAB (SR_ID integer);
CREATE TABLE SYSTAB (SYSLAST integer);
CREATE TABLE SYS_HEADER (INST_OPER_MSG integer);
CREATE TABLE WEB_TASK_SYSTAB (TASK_NO integer);
CREATE TABLE Z3950_SYSTAB (UNIQUE_NO integer);

-- tables of the generated base classes written from their callers
-- _Borrower
CREATE TABLE BORROWER (
    BOR_ADDR1_NO integer,
    BOR_ADDR1_TXT varchar(85),
    BOR_ADDR2_NO integer,
    BOR_ADDR2_TXT varchar(85),
    BOR_ADDR3_NO integer,
    BOR_ADDR3_TXT varchar(85),
    BOR_BAR_NO varchar(25),
    BOR_CLASS varchar(10),
    BOR_DATETIME timestamp,
    BOR_DOB timestamp,
    BOR_EMAIL varchar(75),
    BOR_GIVEN varchar(20),
    BOR_GROUP varchar(10),
    BOR_INIT varchar(25),
    BOR_LASTACTIVE timestamp,
    BOR_LIB_GROUP varchar(30),
    BOR_LOCATION varchar(20),
    BOR_MOB_USFN varchar(1),
    BOR_MOBILE_TEL varchar(25),
    BOR_NO integer,
    BOR_NO_LOANS integer,
    BOR_NO_OPACS integer,
    BOR_NO_RENEWS integer,
    BOR_NO_RESERVES integer,
    BOR_NO_VISITS integer,
    BOR_OPER varchar(25),
    BOR_OWING numeric(10,2),
    BOR_PIN varchar(25),
    BOR_REF1 varchar(20),
    BOR_REF2 varchar(20),
    BOR_REGDATE timestamp,
    BOR_SECURITY integer,
    BOR_SEX varchar(1),
    BOR_SOUNDEX varchar(35),
    BOR_START_LOCATION varchar(25),
    BOR_START_MSHIP timestamp,
    BOR_STATUS varchar(10),
    BOR_SURNAME varchar(40),
    BOR_SURNAME_KEY varchar(50),
    BOR_TITLE varchar(25),
    BOR_TYPE varchar(3),
    BOR_USE_EMAIL varchar(1),
    BOR_DC_EXCLUDE varchar(1),
    BOR_STATUS_DATE timestamp,
    BOR_ALLOW_SP_NOTICES varchar(1)
);
-- _Stockitem
CREATE TABLE STK_ITEM (
    UNIQUE_ITEM_NO integer,
    STK_ITEM_NO varchar(25),
    STK_BOR_NO varchar(25),
    STK_BOR_NAME varchar(100),
    STK_CAT_REF integer,
    STK_CONVERT_VALUE varchar(50),
    STK_COST numeric(10,2),
    STK_DATETIME timestamp,
    STK_DATE_DUE timestamp,
    STK_DATE_RECD timestamp,
    STK_DESCRIPTION varchar(100),
    STK_EDITION varchar(8),
    STK_LOC_FLOOR varchar(20),
    STK_FOR_LOAN varchar(1),
    STK_FORM varchar(3),
    STK_ILL_DUE timestamp,
    STK_ILL_RENEW varchar(1),
    STK_ILL_SUPP varchar(10),
    STK_IS_ON_LOAN varchar(1),
    STK_IS_ON_ORDER varchar(1),
    STK_IS_RESERVED integer,
    STK_ISS_DATE timestamp,
    STK_ISS_DUE timestamp,
    STK_ISS_LOC varchar(20),
    STK_ISSUE_TYPE varchar(1),
    STK_ITEM_ORIGIN varchar(3),
    STK_ITEM_TYPE varchar(1),
    STK_KEY1 varchar(200),
    STK_KEY2 varchar(200),
    STK_KEY3 varchar(200),
    STK_KEY4 varchar(200),
    STK_KEY5 varchar(200),
    STK_KEY6 varchar(200),
    STK_LASTACTIVE timestamp,
    STK_LAST_TAKE timestamp,
    STK_LIB_GROUP varchar(30),
    STK_LINE1 varchar(250),
    STK_LINE2 varchar(250),
    STK_LINE5 varchar(250),
    STK_LINE6 varchar(250),
    STK_LOAN_TYPE varchar(3),
    STK_ISS_RENEWED integer,
    STK_LOC_PERM varchar(20),
    STK_PROCESS varchar(20),
    STK_RELATED_NO integer,
    STK_OPAC_SHOW varchar(1),
    STK_STATS_CODE varchar(6),
    STK_LOC_TEMP varchar(20),
    STK_TIMES_BORROWED integer,
    STK_TIMES_BORPR integer,
    STK_TIMES_RENEWED integer,
    STK_TIMES_RENPR integer,
    STK_TIMES_RESERVED integer,
    STK_TIMES_RESVPR integer,
    STK_OPER varchar(25),
    STK_OPER_ALERT varchar(1)
);
-- _Reservation
CREATE TABLE RESERVATION (
    RES_NUMBER integer,
    RES_ALL_SAME varchar(1),
    RES_ALL_OR_FIRST varchar(1),
    RES_BOOKING varchar(1),
    RES_BOR_NO varchar(25),
    RES_COLL_LOC varchar(20),
    RES_DATE timestamp,
    RES_PLACED_LOC varchar(20),
    RES_PRIORITY integer,
    RES_EXPIRY timestamp,
    RES_STATUS varchar(15),
    RES_ITEM_NO varchar(25),
    RES_OPER varchar(25)
);
-- _FinancialTransactions
CREATE TABLE FIN_TRANSACTIONS (
    FIN_TRAN_NO integer,
    FIN_BOR varchar(25),
    FIN_COMMENTS varchar(100),
    FIN_CR varchar(2),
    FIN_DATE timestamp,
    FIN_DATE_MOD timestamp,
    FIN_INV_DATE timestamp,
    FIN_INV_NO varchar(12),
    FIN_LOC varchar(20),
    FIN_NAME varchar(100),
    FIN_PAID numeric(10,2),
    FIN_PAYMENT_TYPE integer,
    FIN_QTY numeric(10,2),
    FIN_RECEIPT integer,
    FIN_ITEM varchar(25),
    FIN_TITLE varchar(250),
    FIN_TYPE varchar(8),
    FIN_OPER varchar(20),
    FIN_VALUE numeric(10,2)
);
-- _BorrowerAddress
CREATE TABLE BOR_ADDRESS (
    BA_NO integer,
    BA_AREA_CD varchar(8),
    BA_DATETIME timestamp,
    BA_LINE1 varchar(100),
    BA_LINE2 varchar(100),
    BA_LINE3 varchar(100),
    BA_LINE4 varchar(100),
    BA_POSTCODE varchar(20),
    BA_SUBURB varchar(4),
    BA_TELEPHONE varchar(30),
    BA_OPER varchar(25),
    BA_WARD_CD varchar(4)
);
-- _BorrowerHistory
CREATE TABLE BOR_HISTORY (
    BH_BOR_NO varchar(25),
    BH_STK_ITEM_NO varchar(25),
    BH_DATE timestamp,
    BH_TITLE varchar(100),
    BH_TYPE varchar(8)
);
-- _User
CREATE TABLE OPERATOR (
    OPER_NAME varchar(25),
    OPER_LOCATION varchar(20),
    OPER_FIXED_LOC varchar(1)
);
-- _OpacUserComment
CREATE TABLE OPACUSERCOMMENT (
    OUC_NO integer,
    OUC_ACCEPT_COST varchar(1),
    OUC_BORROWER varchar(25),
    OUC_DATE timestamp,
    OUC_EST_COST numeric(10,2),
    OUC_ISBN varchar(25),
    OUC_LIBDATE timestamp,
    OUC_LINE1 varchar(250),
    OUC_LINE2 varchar(250),
    OUC_LINE3 varchar(250),
    OUC_LINE4 varchar(250),
    OUC_LINE5 varchar(250),
    OUC_LINE6 varchar(250),
    OUC_LOCATION varchar(20),
    OUC_NOTES varchar(250),
    OUC_RESPONSE varchar(1),
    OUC_SHOW_OPAC varchar(1),
    OUC_TYPE varchar(1),
    OUC_OPER varchar(25)
);
-- _StockitemILL
CREATE TABLE STK_ILL (
    ILL_ITEM_NO varchar(25),
    ILL_BOR_NO varchar(25),
    ILL_BOR_NAME varchar(100),
    ILL_COLL_LOC varchar(20),
    ILL_COLL_LOC_NAME varchar(50),
    ILL_COMMENT varchar(250),
    ILL_DATE_LAST timestamp,
    ILL_LOC varchar(20),
    ILL_LOC_NAME varchar(50),
    ILL_STATUS varchar(10),
    ILL_STATUS_DATE timestamp,
    ILL_SUPP1 varchar(10),
    ILL_SUPP2 varchar(10),
    ILL_SUPP3 varchar(10),
    ILL_OPER varchar(25)
);
-- _StatisticsCodes
CREATE TABLE STATS_CODES (
    STATS_TYPE integer,
    STATS_DESCRIPTION varchar(50),
    STATS_COUNT varchar(1),
    STATS_MONEY varchar(1),
    STATS_YEAR varchar(1),
    STATS_MONTH varchar(1),
    STATS_DAY varchar(1),
    STATS_HOUR varchar(1),
    STATS_BORROWER varchar(1),
    STATS_GROUP varchar(1),
    STATS_CLASS varchar(1),
    STATS_SUBURB varchar(1),
    STATS_WARD varchar(1),
    STATS_AREA varchar(1),
    STATS_LOCATION varchar(1),
    STATS_FORM varchar(1),
    STATS_STOCK_CODE varchar(1)
);
-- _StatsNormal
CREATE TABLE STATS_NORMAL (
    SN_TYPE integer,
    SN_YEAR integer,
    SN_MONTH integer,
    SN_DAY integer,
    SN_HOUR integer,
    SN_BOR_TYPE varchar(10),
    SN_BOR_GROUP varchar(10),
    SN_BOR_CLASS varchar(10),
    SN_BOR_SUBURB varchar(10),
    SN_BOR_WARD varchar(10),
    SN_BOR_AREA varchar(10),
    SN_LOCATION varchar(20),
    SN_STK_FORM varchar(10),
    SN_STK_STATS varchar(10),
    SN_COUNT integer,
    SN_AMOUNT numeric(10,2),
    SN_DATE timestamp
);
-- _StatsUnique
CREATE TABLE STATS_UNIQUE (
    SU_UNIQUE varchar(250),
    SU_TYPE integer,
    SU_YEAR integer,
    SU_MONTH integer,
    SU_DAY integer,
    SU_HOUR integer,
    SU_BOR_TYPE varchar(10),
    SU_BOR_GROUP varchar(10),
    SU_BOR_CLASS varchar(10),
    SU_BOR_SUBURB varchar(10),
    SU_BOR_WARD varchar(10),
    SU_BOR_AREA varchar(10),
    SU_LOCATION varchar(20),
    SU_STK_FORM varchar(10),
    SU_STK_STATS varchar(10),
    SU_COUNT integer,
    SU_AMOUNT numeric(10,2),
    SU_DATE timestamp
);
-- _Catalogue
CREATE TABLE CATALOGUE (
    CAT_NO integer,
    CAT_LIB_GROUP varchar(30),
    CAT_RESTRICT varchar(1),
    CAT_LINE1 varchar(250),
    CAT_LINE2 varchar(250),
    CAT_LINE3 varchar(250),
    CAT_LINE4 varchar(250),
    CAT_KEY1 varchar(200),
    CAT_KEY2 varchar(200),
    CAT_KEY3 varchar(200),
    CAT_KEY4 varchar(200),
    CAT_ID1 integer,
    CAT_ID2 integer,
    CAT_ID3 integer,
    CAT_ID4 integer
);
-- _CatalogueReferences
CREATE TABLE CAT_REF (
    CR_CAT_NO integer,
    CR_CATTAG_NO integer,
    CR_AUTH_NO integer,
    CR_AUTH_OCC integer,
    CR_TAG_NO integer,
    CR_SEQUENCE integer
);
-- _Authority
CREATE TABLE AUTHORITY (
    AUTH_NO integer,
    AUTH_TAG_NO integer,
    AUTH_IND1 varchar(1),
    AUTH_IND2 varchar(1),
    AUTH_KEY varchar(250),
    AUTH_MARC varchar(250),
    AUTH_SOUNDEX varchar(35),
    AUTH_OPER varchar(25),
    AUTH_DATETIME timestamp
);
-- _DcProcess
CREATE TABLE DCPROCESS (
    ID integer
);
-- _ClaimCodes
CREATE TABLE CLAIM_CODES (
    CLAIM_CODE varchar(10),
    CLAIM_NAME varchar(50)
);
-- _ILLLibrary
CREATE TABLE ILL_LIBRARY (
    ILL_LIB_CODE varchar(10),
    ILL_LIB_NAME varchar(50)
);
-- _LoanParametersByLoanType
CREATE TABLE STK_LOANT_BOR (
    BT_ALLOW_LOAN varchar(1),
    BT_ALLOW_RENEW varchar(1),
    BT_ALLOW_RESERVE varchar(1),
    BT_DAYS integer,
    BT_GRACE_DAYS integer,
    BT_GRACE_HOURS integer,
    BT_HOURS numeric(10,2),
    BT_ISS_CHARGE numeric(10,2),
    BT_LATE_MAX numeric(10,2),
    BT_LATE_PDAY numeric(10,2),
    BT_LATE_PHOUR numeric(10,2),
    BT_LATE_PWEEK numeric(10,2),
    BT_NAME varchar(25),
    BT_QTY integer,
    BT_QTY_RENEW integer,
    BT_QTY_RES integer,
    BT_REN_CHARGE numeric(10,2),
    BT_RES_CHARGE numeric(10,2),
    BT_TYPE varchar(3),
    LL_CODE varchar(20),
    STK_LOAN_TYPE varchar(3)
);
-- _LoanParametersByStats
CREATE TABLE STK_STATS_BOR (
    BT_ALLOW_LOAN varchar(1),
    BT_ALLOW_RENEW varchar(1),
    BT_ALLOW_RESERVE varchar(1),
    BT_DAYS integer,
    BT_GRACE_DAYS integer,
    BT_GRACE_HOURS integer,
    BT_HOURS numeric(10,2),
    BT_ISS_CHARGE numeric(10,2),
    BT_LATE_MAX numeric(10,2),
    BT_LATE_PDAY numeric(10,2),
    BT_LATE_PHOUR numeric(10,2),
    BT_LATE_PWEEK numeric(10,2),
    BT_NAME varchar(25),
    BT_QTY integer,
    BT_QTY_RENEW integer,
    BT_QTY_RES integer,
    BT_REN_CHARGE numeric(10,2),
    BT_RES_CHARGE numeric(10,2),
    BT_TYPE varchar(3),
    LL_CODE varchar(20),
    STK_STATS_CODE varchar(6)
);
-- Counters of the classes above (DataEntity.GetUniqueId), next to those of the part above.
CREATE TABLE IF NOT EXISTS STK_SYSTAB (UNIQUE_ITEM_NO integer);
ALTER TABLE BO_SYSTAB ADD COLUMN IF NOT EXISTS BA_NO integer;
ALTER TABLE AU_SYSTAB ADD COLUMN IF NOT EXISTS CAT_NO integer;
ALTER TABLE OPEN_SYSTAB ADD COLUMN IF NOT EXISTS OPACUSERCOMMENTID integer;
ALTER TABLE DC_SYSTAB ADD COLUMN IF NOT EXISTS PROCESSID integer;

-- cataloguing
-- _AuthorityAudit: a copy of an AUTHORITY row, written when the authority is inserted, updated or deleted.
CREATE TABLE AD_AUTHORITY (
    AD_AUTH_NO integer,
    AD_TAG_NO integer,
    AD_IND1 varchar(1),
    AD_IND2 varchar(1),
    AD_KEY varchar(250),
    AD_MARC varchar(250),
    AD_TYPE varchar(1),
    AD_OPER varchar(25),
    AD_DATETIME timestamp
);
-- _TagParametersView: the tag and subfield parameters, one row per subfield of each tag (a view in Oracle,
-- a table here).
CREATE TABLE TAGPARAMETERSVIEW (
    TAGNUMBER integer,
    TAGDESCRIPTION varchar(100),
    TAGSEQUENCE integer,
    TAGISREPEATABLE varchar(1),
    TAGISUNIQUEAUTHORITY varchar(1),
    TAGKEYWORDCODE varchar(1),
    TAGDEFAULTINDICATOR1 integer,
    TAGDEFAULTINDICATOR2 integer,
    TAGSTANDARDFORMAT varchar(200),
    TAGIMPORTEXPORTFORMAT varchar(200),
    SUBFIELD varchar(1),
    SUBFIELDDESCRIPTION varchar(150),
    SUBFIELDSEQUENCE integer,
    SUBFIELDISREPEATABLE varchar(1),
    SUBFIELDISSHAREDAUTHORITY varchar(1),
    SUBFIELDUSEDINMARCDISPLAY varchar(1),
    SUBFIELDUSEDINSEARCHKEY varchar(1),
    SUBFIELDCREATEKEYWORDS varchar(1),
    SUBFIELDADDSUBFIELD varchar(1),
    SUBFIELDADDTAG integer
);
-- _BorHistoryStockitemview: each borrower history row (BOR_HISTORY) with the item it is for (a view in Oracle); the
-- history has no comments or due date and the items table no lines 3 and 4, so those columns are null.
CREATE VIEW BORHISTORYSTOCKITEMVIEW AS
    SELECT CAST(NULL AS varchar(50)) AS BH_COMMENTS, h.BH_DATE, CAST(NULL AS timestamp) AS BH_DUE_DATE, h.BH_TYPE,
        h.BH_BOR_NO AS BOR_BAR_NO, s.STK_CAT_REF, s.STK_DATE_DUE, s.STK_EDITION, s.STK_FORM, s.STK_ITEM_NO, s.STK_KEY1,
        s.STK_KEY2, s.STK_KEY3, s.STK_KEY4, s.STK_KEY5, s.STK_KEY6, s.STK_LINE1, s.STK_LINE2,
        CAST(NULL AS varchar(250)) AS STK_LINE3, CAST(NULL AS varchar(250)) AS STK_LINE4, s.STK_LINE5, s.STK_LINE6,
        s.STK_LOAN_TYPE, s.STK_LOC_PERM, s.STK_LOC_TEMP, s.STK_STATS_CODE, h.BH_TITLE AS STK_TITLE
    FROM BOR_HISTORY h JOIN STK_ITEM s ON s.STK_ITEM_NO = h.BH_STK_ITEM_NO;
-- _FinancialLinkView: each financial transaction with the payment links it is the debit or the credit of
-- (FIN_PAYMENTS_LINK), one row per link; the name, title and invoice number are never null.
CREATE VIEW FINANCIALLINKVIEW AS
    SELECT t.FIN_TRAN_NO AS ID, l.CREDIT_ID AS CREDITID, l.DEBIT_ID AS DEBITID, l.AMOUNT_OUTSTANDING AS OUTSTANDING,
        COALESCE(t.FIN_BOR, '') AS BORROWERBARCODE, COALESCE(t.FIN_NAME, '') AS BORROWERNAME, t.FIN_COMMENTS AS COMMENTS,
        t.FIN_CR AS CRDB, t.FIN_DATE AS DATEENTERED, t.FIN_DATE_MOD AS DATEMODIFIED, t.FIN_INV_DATE AS INVDATE,
        COALESCE(t.FIN_INV_NO, '') AS INVNUMBER, t.FIN_ITEM AS ITEMBARCODE, COALESCE(t.FIN_TITLE, '') AS ITEMTITLE,
        t.FIN_LOC AS LOCATION, t.FIN_OPER AS OPERATOR, t.FIN_PAID AS PAID, t.FIN_QTY AS QTY, t.FIN_RECEIPT AS RECEIPTNUMBER,
        t.FIN_TYPE AS TYPE, t.FIN_VALUE AS VALUE
    FROM FIN_TRANSACTIONS t LEFT JOIN FIN_PAYMENTS_LINK l ON l.DEBIT_ID = t.FIN_TRAN_NO OR l.CREDIT_ID = t.FIN_TRAN_NO;
-- _Reservationstockitemview: each reservation row with the item it is for (a view in Oracle); the items table has no
-- lines 3 and 4 and reservations no notify date, so those columns are null.
CREATE VIEW RESERVATIONSTOCKITEMVIEW AS
    SELECT r.RES_BOR_NO, r.RES_NUMBER, s.STK_FORM, s.STK_ITEM_NO, s.STK_LOAN_TYPE, s.STK_LOC_PERM, s.STK_LOC_TEMP,
        s.STK_STATS_CODE, r.RES_COLL_LOC, r.RES_STATUS, r.RES_ALL_OR_FIRST, r.RES_DATE, r.RES_EXPIRY,
        CAST(NULL AS timestamp) AS RES_NOTIFY_DATE, r.RES_PLACED_LOC, s.STK_CAT_REF, s.STK_DATE_DUE, s.STK_LINE1,
        s.STK_LINE2, CAST(NULL AS varchar(250)) AS STK_LINE3, CAST(NULL AS varchar(250)) AS STK_LINE4, s.STK_LINE5,
        s.STK_LINE6, r.RES_PRIORITY, s.STK_EDITION, s.STK_KEY1, s.STK_KEY2, s.STK_KEY3, s.STK_KEY4, s.STK_KEY5, s.STK_KEY6
    FROM RESERVATION r JOIN STK_ITEM s ON s.STK_ITEM_NO = r.RES_ITEM_NO;
-- _StkHistoryStockitemview: each item history row (STK_HISTORY) with the item it is for (a view in Oracle); the items
-- table has no lines 3 and 4, so those columns are null.
CREATE VIEW STKHISTORYSTOCKITEMVIEW AS
    SELECT h.SH_BOR_NO, h.SH_COMMENTS, h.SH_DATE, h.SH_TYPE, s.STK_CAT_REF, s.STK_DATE_DUE, s.STK_EDITION, s.STK_FORM,
        s.STK_ITEM_NO, s.STK_KEY1, s.STK_KEY2, s.STK_KEY3, s.STK_KEY4, s.STK_KEY5, s.STK_KEY6, s.STK_LINE1, s.STK_LINE2,
        CAST(NULL AS varchar(250)) AS STK_LINE3, CAST(NULL AS varchar(250)) AS STK_LINE4, s.STK_LINE5, s.STK_LINE6,
        s.STK_LOAN_TYPE, s.STK_LOC_PERM, s.STK_LOC_TEMP, s.STK_STATS_CODE
    FROM STK_HISTORY h JOIN STK_ITEM s ON s.STK_ITEM_NO = h.SH_STK_ITEM_NO;
