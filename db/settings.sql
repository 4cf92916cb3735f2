-- Settings rows the programs need to start, loaded by scripts/db.sh after db/schema.sql.
-- Hosts and ports in them point at 127.0.0.1.

-- circulation
-- Circulation options for every location (DEFAULT): loan rules are the borrower-type rows of location '**',
-- loans may run to the last return date (CheckDaysOpen caps every due date there), and overdue items are fined
-- on return; a reservation met by a return waits 7 days for collection.
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'CIRC_PARAMS_BY_LOC', 'N');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_LAST_RETDATE', '2099-12-31');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_FINE_RETURN', 'Y');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_RES_KEEP_FOR', '7');

-- cataloguing
-- Catalogue options for every location: ISBN (020) and ISSN (022) tags, 245 keeps its non-filing character count
-- in indicator 2, authority changes are audited and new catalogue tags take the editor's library group.
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_ISBN_TAGS', '020');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_ISSN_TAGS', '022');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_STOPLIST_TAGS', '245');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'INST_AUDIT_AUTH', 'Y');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'NEW_CAT_TAG_GROUP', 'L');
-- Catalogue display lines: title, author, ISBN, publisher.
INSERT INTO CATDISPLAY_TAGS (CT_LINE1, CT_LINE2, CT_LINE3, CT_LINE4, CT_TAGLIST1, CT_TAGLIST2, CT_TAGLIST3, CT_TAGLIST4)
    VALUES ('Title', 'Author', 'ISBN', 'Publisher', '245', '100', '020', '260');
-- Words left out of catalogue keywords, and of the first word of an item's title key (line 1).
INSERT INTO KWORD_STOPLIST (KS_STOP) VALUES ('A AN AND OF THE');
INSERT INTO STK_STOPLIST (KS_1, KS_2, KS_3, KS_4, KS_5, KS_6, KS_STOP) VALUES ('Y', 'N', 'N', 'N', 'N', 'N', 'A AN THE');
-- Tag parameters: 008 fixed-length data; 020 ISBN, 245 title and 260 publication held on the record; 100 author and
-- 650 subject as shared authority headings. Keyword codes: I ISBN, A author, T title, P publisher, S subject.
INSERT INTO TAGPARAMETERSVIEW (TAGNUMBER, TAGDESCRIPTION, TAGSEQUENCE, TAGISREPEATABLE, TAGISUNIQUEAUTHORITY, TAGKEYWORDCODE,
    SUBFIELD, SUBFIELDDESCRIPTION, SUBFIELDSEQUENCE, SUBFIELDISREPEATABLE, SUBFIELDISSHAREDAUTHORITY, SUBFIELDUSEDINMARCDISPLAY,
    SUBFIELDUSEDINSEARCHKEY, SUBFIELDCREATEKEYWORDS) VALUES
    (8, 'Fixed-length data elements', 8, 'N', 'N', NULL, 'a', NULL, 10, 'N', 'N', 'Y', 'N', 'N'),
    (20, 'ISBN', 20, 'Y', 'N', 'I', 'a', 'ISBN', 10, 'N', 'N', 'Y', 'Y', 'Y'),
    (20, 'ISBN', 20, 'Y', 'N', 'I', 'c', 'Terms of availability', 20, 'N', 'N', 'Y', 'N', 'N'),
    (100, 'Main entry - personal name', 100, 'N', 'N', 'A', 'a', 'Personal name', 10, 'N', 'Y', 'Y', 'Y', 'Y'),
    (100, 'Main entry - personal name', 100, 'N', 'N', 'A', 'd', 'Dates', 20, 'N', 'Y', 'Y', 'Y', 'N'),
    (245, 'Title statement', 245, 'N', 'N', 'T', 'a', 'Title', 10, 'N', 'N', 'Y', 'Y', 'Y'),
    (245, 'Title statement', 245, 'N', 'N', 'T', 'b', 'Remainder of title', 20, 'N', 'N', 'Y', 'Y', 'Y'),
    (245, 'Title statement', 245, 'N', 'N', 'T', 'c', 'Statement of responsibility', 30, 'N', 'N', 'Y', 'N', 'N'),
    (260, 'Publication', 260, 'Y', 'N', 'P', 'a', 'Place', 10, 'Y', 'N', 'Y', 'Y', 'N'),
    (260, 'Publication', 260, 'Y', 'N', 'P', 'b', 'Publisher', 20, 'Y', 'N', 'Y', 'Y', 'Y'),
    (260, 'Publication', 260, 'Y', 'N', 'P', 'c', 'Date', 30, 'Y', 'N', 'Y', 'Y', 'N'),
    (650, 'Subject - topical term', 650, 'Y', 'N', 'S', 'a', 'Topical term', 10, 'N', 'Y', 'Y', 'Y', 'Y'),
    (650, 'Subject - topical term', 650, 'Y', 'N', 'S', 'x', 'General subdivision', 20, 'Y', 'Y', 'Y', 'Y', 'Y');
-- Inter-library loans: new ILL items take form and stats code ILL and origin ILL, are neither shown in the OPAC nor
-- alerted, need no borrower, and are placed at the requesting library.
INSERT INTO STK_FORMS (STK_ALLOW_LOAN, STK_FLOATING, STK_FORM, STK_FORM_DESC) VALUES ('Y', 'N', 'ILL', 'Inter library loan');
INSERT INTO STK_CODES (STK_ALLOW_LOAN, STK_CODE, STK_CODE_DESC, STK_FLOATING) VALUES ('Y', 'ILL', 'Inter library loan', 'N');
INSERT INTO ILL_DEFAULTS (ILL_DEF_ALERT, ILL_DEF_CODE, ILL_DEF_FORM, ILL_DEF_LOANTYPE, ILL_DEF_MHBORYN, ILL_DEF_OPAC, ILL_DEF_ORIGIN,
    ILL_DEF_PERM, ILL_DEF_TEMP) VALUES ('N', 'ILL', 'ILL', NULL, 'N', 'N', 'ILL', 'N', 'N');

-- payment links
-- CheckPaymentLinks logs on as operator ADMIN (location MAIN); its balancing debit takes one of the debit types
-- configured by users (any code outside the system types).
INSERT INTO OPERATOR (OPER_NAME, OPER_LOCATION, OPER_FIXED_LOC) VALUES ('ADMIN', 'MAIN', 'N');
INSERT INTO FIN_TYPES (FIN_TYPE, FIN_DESC, FIN_CR_DB) VALUES ('SUNDRY', 'Sundry charge', 'DB'), ('ADJUST', 'Balance adjustment', 'DB');

-- SIP2
-- The SIP2 server (TalratixSIP2Service): a kiosk on 127.0.0.1 is served by instance 1 as user
-- SIP2 of location MAIN. Each request the instance answers, and its reply, is a message of the instance; a reply's
-- fields say where each value comes from (field TYPE: 0 database table and columns, 1 parameters, 2 the request's
-- field, 3 a constant, 4 an action, 5 the server itself). ParametersToCheck lists the parameters a reply needs to
-- pass first: 1 the patron exists, 2 the item exists. Block Patron (01) is answered with the patron status reply
-- (24) and Renew All (65) with 66. Messages 19 and 25 are not configured: they get 96.
INSERT INTO OPERATOR (OPER_NAME, OPER_LOCATION, OPER_FIXED_LOC) VALUES ('SIP2', 'MAIN', 'N');
INSERT INTO SIP2LISTENER (CLIENTADDRESS, INSTANCEID, OPER, STATSLOCCODE, LISTENERID) VALUES ('127.0.0.1', 1, 'SIP2', 'MAIN', 1);
INSERT INTO SIP2INSTANCES (INSTANCEID, DESCRIPTION) VALUES (1, 'Self-check kiosk');
INSERT INTO SIP2PARAMETERS (PARAMETERID, INSTANCEID, DESCRIPTION, MESSAGETEXT, TYPE, SOURCETYPE, OPERATORTYPE, TARGETTYPE,
    SOURCEVALUEFLAG) VALUES
    (1, 1, 'Patron exists', 'Patron not found', 0, 1, 8, 5, 0),
    (2, 1, 'Item exists', 'Item not found', 1, 1, 8, 5, 0);
INSERT INTO SIP2PARAMETERSOURCES (PARAMETERID, INSTANCEID, SEQUENCE, VALUE) VALUES
    (1, 1, 1, 'PatronIdentifier'),
    (2, 1, 1, 'ItemIdentifier');
INSERT INTO SIP2INSTANCEMESSAGES (INSTANCEID, MESSAGENUMBER) VALUES
    (1, 99), (1, 98), (1, 93), (1, 94), (1, 23), (1, 24), (1, 63), (1, 64), (1, 11), (1, 12), (1, 29), (1, 30),
    (1, 9), (1, 10), (1, 15), (1, 16), (1, 37), (1, 38), (1, 17), (1, 18), (1, 35), (1, 36), (1, 1), (1, 65), (1, 66);
INSERT INTO SIP2INSTANCEFIELDS (INSTANCEID, MESSAGENUMBER, NAME, TYPE) VALUES
    (1, 99, 'StatusCode', 5), (1, 93, 'LoginUserId', 5), (1, 23, 'PatronIdentifier', 5), (1, 63, 'PatronIdentifier', 5),
    (1, 11, 'ItemIdentifier', 5), (1, 29, 'ItemIdentifier', 5), (1, 9, 'ItemIdentifier', 5), (1, 15, 'ItemIdentifier', 5),
    (1, 37, 'FeeAmount', 5), (1, 17, 'ItemIdentifier', 5), (1, 35, 'PatronIdentifier', 5), (1, 1, 'PatronIdentifier', 5),
    (1, 65, 'PatronIdentifier', 5),
    (1, 98, 'OnLineStatus', 5), (1, 98, 'CheckInOk', 5), (1, 98, 'CheckOutOk', 5), (1, 98, 'ACSRenewalPolicy', 5),
    (1, 98, 'StatusUpdateOk', 5), (1, 98, 'OffLineOk', 5), (1, 98, 'TimeoutPeriod', 3), (1, 98, 'RetriesAllowed', 3),
    (1, 98, 'DateTimeSync', 5), (1, 98, 'ProtocolVersion', 5), (1, 98, 'InstitutionId', 3), (1, 98, 'SupportedMessages', 5),
    (1, 94, 'Ok', 5),
    (1, 24, 'ParametersToCheck', 1), (1, 24, 'PatronStatus', 5), (1, 24, 'Language', 3), (1, 24, 'TransactionDate', 5),
    (1, 24, 'InstitutionId', 2), (1, 24, 'PatronIdentifier', 2), (1, 24, 'PersonalName', 0), (1, 24, 'ValidPatron', 1),
    (1, 24, 'FeeAmount', 5), (1, 24, 'ScreenMessage', 5),
    (1, 64, 'ParametersToCheck', 1), (1, 64, 'PatronStatus', 5), (1, 64, 'Language', 3), (1, 64, 'TransactionDate', 5),
    (1, 64, 'HoldItemsCount', 4), (1, 64, 'OverdueItemsCount', 4), (1, 64, 'ChargedItemsCount', 4),
    (1, 64, 'FineItemsCount', 4), (1, 64, 'RecallItemsCount', 3), (1, 64, 'UnavailableHoldsCount', 4),
    (1, 64, 'InstitutionId', 2), (1, 64, 'PatronIdentifier', 2), (1, 64, 'PersonalName', 0), (1, 64, 'ValidPatron', 1),
    (1, 64, 'FeeAmount', 5), (1, 64, 'ScreenMessage', 5),
    (1, 12, 'ParametersToCheck', 1), (1, 12, 'Ok', 5), (1, 12, 'RenewalOk', 5), (1, 12, 'MagneticMedia', 3),
    (1, 12, 'Desensitize', 5), (1, 12, 'TransactionDate', 5), (1, 12, 'InstitutionId', 2), (1, 12, 'PatronIdentifier', 2),
    (1, 12, 'ItemIdentifier', 2), (1, 12, 'TitleIdentifier', 0), (1, 12, 'DueDate', 5), (1, 12, 'ScreenMessage', 5),
    (1, 30, 'ParametersToCheck', 1), (1, 30, 'Ok', 5), (1, 30, 'RenewalOk', 5), (1, 30, 'MagneticMedia', 3),
    (1, 30, 'Desensitize', 5), (1, 30, 'TransactionDate', 5), (1, 30, 'InstitutionId', 2), (1, 30, 'PatronIdentifier', 2),
    (1, 30, 'ItemIdentifier', 2), (1, 30, 'TitleIdentifier', 0), (1, 30, 'DueDate', 5), (1, 30, 'ScreenMessage', 5),
    (1, 10, 'ParametersToCheck', 1), (1, 10, 'Ok', 5), (1, 10, 'Resensitize', 5), (1, 10, 'MagneticMedia', 3),
    (1, 10, 'Alert', 4), (1, 10, 'TransactionDate', 5), (1, 10, 'InstitutionId', 2), (1, 10, 'ItemIdentifier', 2),
    (1, 10, 'PermanentLocation', 0), (1, 10, 'TitleIdentifier', 0), (1, 10, 'ScreenMessage', 5),
    (1, 16, 'ParametersToCheck', 1), (1, 16, 'Ok', 5), (1, 16, 'Available', 5), (1, 16, 'TransactionDate', 5),
    (1, 16, 'InstitutionId', 2), (1, 16, 'PatronIdentifier', 2), (1, 16, 'ItemIdentifier', 2), (1, 16, 'ScreenMessage', 5),
    (1, 38, 'ParametersToCheck', 1), (1, 38, 'PaymentAccepted', 5), (1, 38, 'TransactionDate', 5),
    (1, 38, 'InstitutionId', 2), (1, 38, 'PatronIdentifier', 2), (1, 38, 'TransactionId', 5), (1, 38, 'ScreenMessage', 5),
    (1, 18, 'ParametersToCheck', 1), (1, 18, 'CirculationStatus', 4), (1, 18, 'SecurityMarker', 3), (1, 18, 'FeeType', 3),
    (1, 18, 'TransactionDate', 5), (1, 18, 'DueDate', 5), (1, 18, 'ItemIdentifier', 2), (1, 18, 'TitleIdentifier', 0),
    (1, 18, 'PermanentLocation', 0), (1, 18, 'ScreenMessage', 5),
    (1, 36, 'ParametersToCheck', 1), (1, 36, 'EndSession', 5), (1, 36, 'TransactionDate', 5), (1, 36, 'InstitutionId', 2),
    (1, 36, 'PatronIdentifier', 2), (1, 36, 'ScreenMessage', 5),
    (1, 66, 'ParametersToCheck', 1), (1, 66, 'Ok', 5), (1, 66, 'RenewedCount', 5), (1, 66, 'UnrenewedCount', 5),
    (1, 66, 'TransactionDate', 5), (1, 66, 'InstitutionId', 2), (1, 66, 'RenewedItems', 5), (1, 66, 'UnrenewedItems', 5),
    (1, 66, 'ScreenMessage', 5);
INSERT INTO SIP2INSTANCEVALUES (INSTANCEID, MESSAGENUMBER, FIELDNAME, SEQUENCE, VALUE, VALUETYPE) VALUES
    (1, 98, 'TimeoutPeriod', 1, '030', 0), (1, 98, 'RetriesAllowed', 1, '003', 0), (1, 98, 'InstitutionId', 1, 'MAIN', 0),
    (1, 24, 'ParametersToCheck', 1, '1', 0), (1, 24, 'Language', 1, '001', 0), (1, 24, 'InstitutionId', 1, 'InstitutionId', 0),
    (1, 24, 'PatronIdentifier', 1, 'PatronIdentifier', 0), (1, 24, 'PersonalName', 1, 'Borrower', 0),
    (1, 24, 'PersonalName', 2, 'GivenName', 0), (1, 24, 'PersonalName', 3, ' ', 0), (1, 24, 'PersonalName', 4, 'Surname', 0),
    (1, 24, 'ValidPatron', 1, 'ParametersToCheck', 0),
    (1, 64, 'ParametersToCheck', 1, '1', 0), (1, 64, 'Language', 1, '001', 0),
    (1, 64, 'HoldItemsCount', 1, 'BorrowerAvailableHoldCount', 0), (1, 64, 'OverdueItemsCount', 1, 'BorrowerOverduesCount', 0),
    (1, 64, 'ChargedItemsCount', 1, 'BorrowerIssuesCount', 0), (1, 64, 'FineItemsCount', 1, 'BorrowerOutstandingFinesCount', 0),
    (1, 64, 'RecallItemsCount', 1, '0', 0), (1, 64, 'UnavailableHoldsCount', 1, 'BorrowerUnavailableHoldCount', 0),
    (1, 64, 'InstitutionId', 1, 'InstitutionId', 0), (1, 64, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 64, 'PersonalName', 1, 'Borrower', 0), (1, 64, 'PersonalName', 2, 'GivenName', 0), (1, 64, 'PersonalName', 3, ' ', 0),
    (1, 64, 'PersonalName', 4, 'Surname', 0), (1, 64, 'ValidPatron', 1, 'ParametersToCheck', 0),
    (1, 12, 'ParametersToCheck', 1, '1', 0), (1, 12, 'ParametersToCheck', 2, '2', 0), (1, 12, 'MagneticMedia', 1, 'N', 0),
    (1, 12, 'InstitutionId', 1, 'InstitutionId', 0), (1, 12, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 12, 'ItemIdentifier', 1, 'ItemIdentifier', 0), (1, 12, 'TitleIdentifier', 1, 'Stockitem', 0),
    (1, 12, 'TitleIdentifier', 2, 'Line1', 0),
    (1, 30, 'ParametersToCheck', 1, '1', 0), (1, 30, 'ParametersToCheck', 2, '2', 0), (1, 30, 'MagneticMedia', 1, 'N', 0),
    (1, 30, 'InstitutionId', 1, 'InstitutionId', 0), (1, 30, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 30, 'ItemIdentifier', 1, 'ItemIdentifier', 0), (1, 30, 'TitleIdentifier', 1, 'Stockitem', 0),
    (1, 30, 'TitleIdentifier', 2, 'Line1', 0),
    (1, 10, 'ParametersToCheck', 1, '2', 0), (1, 10, 'MagneticMedia', 1, 'N', 0), (1, 10, 'Alert', 1, 'CheckinAlertTypeLocation', 0),
    (1, 10, 'InstitutionId', 1, 'InstitutionId', 0), (1, 10, 'ItemIdentifier', 1, 'ItemIdentifier', 0),
    (1, 10, 'PermanentLocation', 1, 'Stockitem', 0), (1, 10, 'PermanentLocation', 2, 'PermanentLocationCode', 0),
    (1, 10, 'TitleIdentifier', 1, 'Stockitem', 0), (1, 10, 'TitleIdentifier', 2, 'Line1', 0),
    (1, 16, 'ParametersToCheck', 1, '1', 0), (1, 16, 'ParametersToCheck', 2, '2', 0),
    (1, 16, 'InstitutionId', 1, 'InstitutionId', 0), (1, 16, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 16, 'ItemIdentifier', 1, 'ItemIdentifier', 0),
    (1, 38, 'ParametersToCheck', 1, '1', 0), (1, 38, 'InstitutionId', 1, 'InstitutionId', 0),
    (1, 38, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 18, 'ParametersToCheck', 1, '2', 0), (1, 18, 'CirculationStatus', 1, 'ItemCirculationStatus', 0),
    (1, 18, 'SecurityMarker', 1, '01', 0), (1, 18, 'FeeType', 1, '01', 0), (1, 18, 'ItemIdentifier', 1, 'ItemIdentifier', 0),
    (1, 18, 'TitleIdentifier', 1, 'Stockitem', 0), (1, 18, 'TitleIdentifier', 2, 'Line1', 0),
    (1, 18, 'PermanentLocation', 1, 'Stockitem', 0), (1, 18, 'PermanentLocation', 2, 'PermanentLocationCode', 0),
    (1, 36, 'ParametersToCheck', 1, '1', 0), (1, 36, 'InstitutionId', 1, 'InstitutionId', 0),
    (1, 36, 'PatronIdentifier', 1, 'PatronIdentifier', 0),
    (1, 66, 'ParametersToCheck', 1, '1', 0), (1, 66, 'InstitutionId', 1, 'InstitutionId', 0);
-- SIP2 payment types (37 Fee Paid): 00 cash, 01 VISA, 02 credit card.
INSERT INTO PAYMENT_TYPE (TYPE, DESCRIPTION) VALUES (0, 'Cash'), (1, 'VISA'), (2, 'Credit card');

-- VDX e-mail
-- The VDX e-mail service (AlveRel: operator ADMIN at location MAIN, scripts/TalratixConfig.xml) needs database
-- version 5.3 or later. Location MAIN reads its ILL request e-mails from the local POP3 mailbox vdxill and mails
-- alerts on errors and on requests (level B) to vdxalert through the local SMTP server (scripts/mail.sh).
INSERT INTO LIB_LOCATIONS (LL_CODE, LL_GROUP, LL_NAME) VALUES ('MAIN', 'MAIN', 'Main library');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'TALRATIX_VERSION', '5.3');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('MAIN', 'POP_SERVER', '127.0.0.1'), ('MAIN', 'POP_LOGIN', 'vdxill'),
    ('MAIN', 'POP_PASSWORD', 'talratix'), ('MAIN', 'POP_ALERT_LEVEL', 'B'), ('MAIN', 'POP_ALERT_EMAIL', 'vdxalert@localhost'),
    ('MAIN', 'SMTP_SERVER', '127.0.0.1'), ('MAIN', 'SMTP_REQUIRE_LOGIN', 'N'), ('MAIN', 'SMTP_SENDER_ADDRESS', 'talratix@localhost');

-- SMTP e-mail test (SMTPEmailTest): location MAIN sends its e-mail through SMTP (EMAIL_CLIENT S).
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('MAIN', 'EMAIL_CLIENT', 'S');

-- OPEN
-- The OPEN web service (TalratixOPENService) works as operator ADMIN at location MAIN (scripts/TalratixConfig.xml);
-- MAIN is a location where borrowers are valid, so GetAllLocations lists it. The catalogue export takes each field
-- from the MARC tags (and subfield) set here.
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('MAIN', 'VALID_BOR', 'Y');
INSERT INTO OPEN_OPAC_PARAMS (OOP_KEY, OOP_VALUE) VALUES ('Title', '245a 245b'), ('Authors', '100a'), ('Contributors', '700a'),
    ('Isbn', '020a'), ('Issn', '022a'), ('Languages', '041a'), ('Notes', '500a'), ('OtherLinks', '856u'),
    ('PhysicalDescription', '300a'), ('PublicationDate', '260c'), ('Publisher', '260b'), ('Subjects', '650a'),
    ('Summary', '520a'), ('Series', '490a');
-- Borrowers who join through the OPEN web service (CreatePatron) take type WEB and status CUR. The service counts its
-- searches (600-602), borrower look-ups (603), inter-library loan and other requests (606, 608), joins (607) and
-- changes of details and PIN (609, 610) as these statistics types, by day and location.
INSERT INTO BOR_TYPES (BT_TYPE, BT_NAME, BT_MAX_ITEMS, BT_MAX_RESERVES, BT_KEEP_HISTORY, BT_STATS) VALUES ('WEB', 'Joined online', 5, 5, 'Y', 'Y');
INSERT INTO BOR_STATUS (BS_TYPE, BS_NAME, BS_BANNED) VALUES ('CUR', 'Current', 'N');
INSERT INTO LIB_OPTIONS (LL_CODE, LO_CODE, LO_VALUE) VALUES ('DEFAULT', 'OPEN_DEFAULT_BOR_TYPE', 'WEB'),
    ('DEFAULT', 'OPEN_DEFAULT_BOR_STATUS', 'CUR');
INSERT INTO STATS_CODES (STATS_TYPE, STATS_DESCRIPTION, STATS_COUNT, STATS_MONEY, STATS_YEAR, STATS_MONTH, STATS_DAY, STATS_HOUR,
    STATS_BORROWER, STATS_GROUP, STATS_CLASS, STATS_SUBURB, STATS_WARD, STATS_AREA, STATS_LOCATION, STATS_FORM, STATS_STOCK_CODE) VALUES
    (600, 'OPEN search', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (601, 'OPEN saved search', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (602, 'OPEN new items search', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (603, 'OPEN borrower', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (606, 'OPEN inter library loan', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (607, 'OPEN join online', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (608, 'OPEN request', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (609, 'OPEN change details', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N'),
    (610, 'OPEN change PIN', 'Y', 'N', 'Y', 'Y', 'Y', 'N', 'Y', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N');
