/*
 * Builds named, typed and sized database parameters for borrower import columns, one static
 * factory property per column, in two parallel sets: one for OleDb and one for the Oracle managed
 * client. Where a column appears in both sets, the two use the same parameter name and length. The
 * types map one to one: VarWChar to NVarchar2, DBTimeStamp to Date, and Integer to Int32. Each
 * getter constructs a new parameter object on every access, so the caller adds it to a command and
 * then sets its Value. A code-values class carries four connection strings into properties it
 * inherits from DataEntityCodes.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

using Talratix.Data.Core;

namespace Talratix.Data
{
    public abstract partial class _BorrowerImport : DataEntity
    {
        protected partial class Parameters
        {
            public static OleDbParameter Given { get { return new OleDbParameter("@BOR_GIVEN", OleDbType.VarWChar, 20); } }
            public static OleDbParameter BorrowerGroupCode { get { return new OleDbParameter("@BOR_GROUP", OleDbType.VarWChar, 10); } }
            /// <summary>
            /// Initials allows 25, more than Given's 20. Sizes are chosen per column, so when the
            /// column changes, copy the length from the column itself rather than from a
            /// neighbouring parameter.
            /// </summary>
            public static OleDbParameter Initials { get { return new OleDbParameter("@BOR_INIT", OleDbType.VarWChar, 25); } }
            public static OleDbParameter LocationCode { get { return new OleDbParameter("@BOR_LOCATION", OleDbType.VarWChar, 20); } }
            /// <summary>
            /// Size 1 makes this a single-character flag, so whatever value the caller sets must
            /// fit in one character. UseEmailForNotices and Sex follow the same pattern.
            /// </summary>
            public static OleDbParameter UseMobileForNotices { get { return new OleDbParameter("@BOR_MOB_USFN", OleDbType.VarWChar, 1); } }
            public static OleDbParameter MobileTelephone { get { return new OleDbParameter("@BOR_MOBILE_TEL", OleDbType.VarWChar, 25); } }
            /// <summary>
            /// Integer is fixed width, so only the name and type are passed and the provider takes
            /// the size from the type. The Value should be set to an int, or to DBNull when there
            /// is no number.
            /// </summary>
            public static OleDbParameter OpacId { get { return new OleDbParameter("@BOR_OUCR_NO", OleDbType.Integer); } }
            /// <summary>
            /// Postcode1 to Postcode3 differ only in name and share length 12. A change of size
            /// belongs on all three, and on the matching Oracle properties, to keep both sets in
            /// step.
            /// </summary>
            public static OleDbParameter Postcode1 { get { return new OleDbParameter("@BOR_PCODE1", OleDbType.VarWChar, 12); } }
            public static OleDbParameter Postcode2 { get { return new OleDbParameter("@BOR_PCODE2", OleDbType.VarWChar, 12); } }
            public static OleDbParameter Postcode3 { get { return new OleDbParameter("@BOR_PCODE3", OleDbType.VarWChar, 12); } }
            /// <summary>
            /// PIN is an ordinary VarWChar of length 25 here, and nothing in this property
            /// transforms the value before it is sent.
            /// </summary>
            public static OleDbParameter PIN { get { return new OleDbParameter("@BOR_PIN", OleDbType.VarWChar, 25); } }
            public static OleDbParameter Reference1 { get { return new OleDbParameter("@BOR_REF1", OleDbType.VarWChar, 20); } }
            public static OleDbParameter Reference2 { get { return new OleDbParameter("@BOR_REF2", OleDbType.VarWChar, 20); } }
            /// <summary>
            /// DBTimeStamp carries a DateTime with both date and time of day. Its Oracle
            /// counterpart uses OracleDbType.Date instead.
            /// </summary>
            public static OleDbParameter RegistrationDate { get { return new OleDbParameter("@BOR_REGDATE", OleDbType.DBTimeStamp); } }
            public static OleDbParameter Sex { get { return new OleDbParameter("@BOR_SEX", OleDbType.VarWChar, 1); } }
            /// <summary>
            /// StartLocationCode allows 25 characters, while LocationCode allows only 20. The two
            /// lengths are kept independently.
            /// </summary>
            public static OleDbParameter StartLocationCode { get { return new OleDbParameter("@BOR_START_LOCATION", OleDbType.VarWChar, 25); } }
            public static OleDbParameter StartMembershipDate { get { return new OleDbParameter("@BOR_START_MSHIP", OleDbType.DBTimeStamp); } }
            public static OleDbParameter Status { get { return new OleDbParameter("@BOR_STATUS", OleDbType.VarWChar, 10); } }
            /// <summary>
            /// Suburb codes allow only 4 characters, the same as WardCode. A value such as "ABCDE"
            /// is longer than the declared size.
            /// </summary>
            public static OleDbParameter Suburb1 { get { return new OleDbParameter("@BOR_SUBURB1", OleDbType.VarWChar, 4); } }
            public static OleDbParameter Suburb2 { get { return new OleDbParameter("@BOR_SUBURB2", OleDbType.VarWChar, 4); } }
            public static OleDbParameter Suburb3 { get { return new OleDbParameter("@BOR_SUBURB3", OleDbType.VarWChar, 4); } }
            public static OleDbParameter Surname { get { return new OleDbParameter("@BOR_SURNAME", OleDbType.VarWChar, 40); } }
            /// <summary>
            /// The three telephone parameters share length 30, while MobileTelephone is declared
            /// with 25.
            /// </summary>
            public static OleDbParameter Telephone1 { get { return new OleDbParameter("@BOR_TELEPHONE1", OleDbType.VarWChar, 30); } }
            public static OleDbParameter Telephone2 { get { return new OleDbParameter("@BOR_TELEPHONE2", OleDbType.VarWChar, 30); } }
            public static OleDbParameter Telephone3 { get { return new OleDbParameter("@BOR_TELEPHONE3", OleDbType.VarWChar, 30); } }
            public static OleDbParameter Title { get { return new OleDbParameter("@BOR_TITLE", OleDbType.VarWChar, 25); } }
            /// <summary>
            /// TypeCode is limited to 3 characters, the shortest code in this set after the
            /// one-character flags.
            /// </summary>
            public static OleDbParameter TypeCode { get { return new OleDbParameter("@BOR_TYPE", OleDbType.VarWChar, 3); } }
            public static OleDbParameter UseEmailForNotices { get { return new OleDbParameter("@BOR_USE_EMAIL", OleDbType.VarWChar, 1); } }
            public static OleDbParameter WardCode { get { return new OleDbParameter("@BOR_WARD_CD", OleDbType.VarWChar, 4); } }
            /// <summary>
            /// ExternalId and Sequence are the only names here without the BOR_ prefix. Their names
            /// must still match the placeholders used in the command text that receives them.
            /// </summary>
            public static OleDbParameter ExternalId { get { return new OleDbParameter("@EXTERNAL_ID", OleDbType.VarWChar, 50); } }
            /// <summary>
            /// Sequence is an Integer like OpacId, so no size is given.
            /// </summary>
            public static OleDbParameter Sequence { get { return new OleDbParameter("@SEQ_NO", OleDbType.Integer); } }
        }

        /// <summary>
        /// This class mirrors Parameters for the Oracle managed client, using the same "@" names
        /// and the same lengths, and it also declares address, area, barcode, class, email and date
        /// columns. The Oracle types are written with their full namespace because the file imports
        /// no Oracle namespace.
        /// </summary>
        protected class ParametersOracle
        {
            /// <summary>
            /// The OracleParameter constructor takes the name, the OracleDbType and the size. Each
            /// of the twelve address-line parameters is declared as NVarchar2 with size 100, four
            /// lines for each of three addresses.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Line1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR11", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Line2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR12", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Line3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR13", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Line4 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR14", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address21Line1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR21", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address2Line2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR22", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address2Line3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR23", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address2Line4 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR24", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Line1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR31", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Line2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR32", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Line3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR33", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Line4 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR34", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
            /// <summary>
            /// AreaCode allows 8 characters, twice the 4 allowed for WardCode and the suburb codes.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter AreaCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_AREA_CD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            /// <summary>
            /// ChangeType and Complete are single-character NVarchar2 flags, like the notice and
            /// sex flags further down.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter ChangeType { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_CHANGE_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ClassCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_CLASS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Complete { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_COMPLETE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            /// <summary>
            /// OracleDbType.Date holds a date with time to the second. DateModified, DateOfBirth,
            /// RegistrationDate and StartMembershipDate all use it.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter DateModified { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DATE_MODIFIED", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter DateOfBirth { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DOB", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            /// <summary>
            /// The three DPBarcode parameters allow 254 characters each, far more than
            /// BorrowerBarcode's 25.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter DPBarcode1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DPBARCODE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter DPBarcode2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DPBARCODE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter DPBarcode3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DPBARCODE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254); } }
            /// <summary>
            /// Email allows 75 characters, and UseEmailForNotices (size 1) is a separate flag.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter Email { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 75); } }
            /// <summary>
            /// From Given down to Sequence, each property repeats the OleDb property of the same
            /// name with the same name and length. Only the type enum differs, for example VarWChar
            /// 20 becomes NVarchar2 20.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter Given { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GIVEN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGroupCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Initials { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_INIT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter UseMobileForNotices { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOB_USFN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter MobileTelephone { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOBILE_TEL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            /// <summary>
            /// Int32 is the counterpart of OleDbType.Integer, so no size is given.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter OpacId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_OUCR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Postcode1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PCODE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Postcode2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PCODE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Postcode3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PCODE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter PIN { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PIN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Reference1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Reference2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); } }
            /// <summary>
            /// Date here stands in for DBTimeStamp in the OleDb set. Both accept a DateTime value.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter RegistrationDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REGDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Sex { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SEX", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter StartLocationCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter StartMembershipDate { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_MSHIP", Oracle.ManagedDataAccess.Client.OracleDbType.Date); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Status { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Suburb1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SUBURB1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Suburb2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SUBURB2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Suburb3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SUBURB3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Surname { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SURNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 40); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Telephone1 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TELEPHONE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Telephone2 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TELEPHONE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Telephone3 { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TELEPHONE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Title { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25); } }
            /// <summary>
            /// TypeCode keeps the same 3-character limit as its OleDb counterpart.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter TypeCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter UseEmailForNotices { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_USE_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); } }
            public static Oracle.ManagedDataAccess.Client.OracleParameter WardCode { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_WARD_CD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4); } }
            /// <summary>
            /// ExternalId keeps length 50, matching the OleDb definition.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter ExternalId { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@EXTERNAL_ID", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50); } }
            /// <summary>
            /// Sequence is Int32 with no size, the counterpart of the OleDb Integer parameter.
            /// </summary>
            public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SEQ_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
        }

        /// <summary>
        /// This class declares no members, so an instance carries no state and exposes nothing
        /// beyond what object provides.
        /// </summary>
        public class _BorrowerImportCodes
        {

        }

        /// <summary>
        /// This class holds the connection strings used by the code-value logic in DataEntityCodes.
        /// The four-argument constructor fills them, while the parameterless one leaves them at
        /// whatever DataEntityCodes sets.
        /// </summary>
        public class _BorrowerImportCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The field is initialised to empty here, and both constructors assign empty again, so
            /// db is empty after either constructor runs.
            /// </summary>
            private string db = string.Empty;

            /// <summary>
            /// No connection strings are assigned here, so the inherited ConnectString properties
            /// keep the values the base class gives them.
            /// </summary>
            public _BorrowerImportCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// All four arguments are strings and are stored by position (CAT, LIB, LOCAL, then
            /// STATS). Swapping two arguments still compiles but points each property at the wrong
            /// connection.
            /// </summary>
            public _BorrowerImportCodeValues(string connectionStringCAT,
                                             string connectionStringLIB,
                                             string connectionStringLOCAL,
                                             string connectionStringSTATS)
            {
                // This repeats the parameterless constructor's assignment, so db starts empty
                // whichever constructor is used.
                this.db = string.Empty;

                // Each argument is assigned as given, with no null or empty check in this
                // constructor, so a null argument yields a null inherited property unless the base
                // property setter handles it.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                // STATS is assigned last, but the four assignments are independent and do not
                // depend on their order.
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
