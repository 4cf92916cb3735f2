/*
 * Declares the database parameters, code descriptors and cached code lookups for borrower audit
 * records. Each parameter property builds a new parameter carrying the column's name and provider
 * type, plus a maximum length for text. The Oracle class uses the same names with Oracle types.
 * _BorrowerAuditCodes describes each coded column, either as a fixed list of codes or as the table
 * and columns that hold them. _BorrowerAuditCodeValues turns those descriptors into
 * code-to-description dictionaries on first use and keeps each one for later calls on the same
 * instance.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _BorrowerAudit : DataEntity
	{
		#region "Parameters"
		protected partial class Parameters
		{
			/// <summary>
			/// Every getter builds a new OleDbParameter on each access. An OleDbParameter already
			/// held by one command's parameter collection can't be added to another, so each
			/// command gets its own copy. The name, OleDb type and, for text columns, the maximum
			/// length in characters match one audit column.
			/// </summary>
			public static OleDbParameter Address2Id { get { return new OleDbParameter("@BOR_ADDR2_NO", OleDbType.Integer); } }
			public static OleDbParameter Address2Text { get { return new OleDbParameter("@BOR_ADDR2_TXT", OleDbType.VarWChar, 85); } }
			public static OleDbParameter Address3Id { get { return new OleDbParameter("@BOR_ADDR3_NO", OleDbType.Integer); } }
			public static OleDbParameter Address3Text { get { return new OleDbParameter("@BOR_ADDR3_TXT", OleDbType.VarWChar, 85); } }
			public static OleDbParameter BorrowerBarcode { get { return new OleDbParameter("@BOR_BAR_NO", OleDbType.VarWChar, 25); } }
			public static OleDbParameter ClassCode { get { return new OleDbParameter("@BOR_CLASS", OleDbType.VarWChar, 10); } }
			/// <summary>
			/// DBTimeStamp carries both date and time, so the full moment of the audit entry goes
			/// to the database, not just the day.
			/// </summary>
			public static OleDbParameter Date { get { return new OleDbParameter("@BOR_DATETIME", OleDbType.DBTimeStamp); } }
			public static OleDbParameter DateOfBirth { get { return new OleDbParameter("@BOR_DOB", OleDbType.DBTimeStamp); } }
			public static OleDbParameter Email { get { return new OleDbParameter("@BOR_EMAIL", OleDbType.VarWChar, 75); } }
			public static OleDbParameter GivenName { get { return new OleDbParameter("@BOR_GIVEN", OleDbType.VarWChar, 20); } }
			public static OleDbParameter BorrowerGroupCode { get { return new OleDbParameter("@BOR_GROUP", OleDbType.VarWChar, 10); } }
			public static OleDbParameter Initials { get { return new OleDbParameter("@BOR_INIT", OleDbType.VarWChar, 25); } }
			public static OleDbParameter LastActiveDate { get { return new OleDbParameter("@BOR_LASTACTIVE", OleDbType.DBTimeStamp); } }
			public static OleDbParameter LibraryGroupCode { get { return new OleDbParameter("@BOR_LIB_GROUP", OleDbType.VarWChar, 30); } }
			public static OleDbParameter LocationCode { get { return new OleDbParameter("@BOR_LOCATION", OleDbType.VarWChar, 20); } }
			/// <summary>
			/// A one-character flag whose allowed values are listed in
			/// _BorrowerAuditCodes.UseMobileForNotices as "Y" and "N".
			/// </summary>
			public static OleDbParameter UseMobileForNotices { get { return new OleDbParameter("@BOR_MOB_USFN", OleDbType.VarWChar, 1); } }
			public static OleDbParameter MobileTelephone { get { return new OleDbParameter("@BOR_MOBILE_TEL", OleDbType.VarWChar, 25); } }
			/// <summary>
			/// The borrower number is bound as a 32-bit integer, so values must fit between
			/// -2,147,483,648 and 2,147,483,647.
			/// </summary>
			public static OleDbParameter BorrowerId { get { return new OleDbParameter("@BOR_NO", OleDbType.Integer); } }
			public static OleDbParameter LoansCount { get { return new OleDbParameter("@BOR_NO_LOANS", OleDbType.Integer); } }
			public static OleDbParameter OpacsCount { get { return new OleDbParameter("@BOR_NO_OPACS", OleDbType.Integer); } }
			public static OleDbParameter RenewsCount { get { return new OleDbParameter("@BOR_NO_RENEWS", OleDbType.Integer); } }
			public static OleDbParameter ReservesCount { get { return new OleDbParameter("@BOR_NO_RESERVES", OleDbType.Integer); } }
			public static OleDbParameter VisitsCount { get { return new OleDbParameter("@BOR_NO_VISITS", OleDbType.Integer); } }
			public static OleDbParameter User { get { return new OleDbParameter("@BOR_OPER", OleDbType.VarWChar, 25); } }
			/// <summary>
			/// Precision 10 with scale 2 allows ten digits in total, two of them after the point.
			/// The largest magnitude that fits is 99,999,999.99, and an amount such as 12.345 has
			/// more than two decimal places for this column.
			/// </summary>
			public static OleDbParameter AmountOwing { get { return new OleDbParameter("@BOR_OWING", OleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static OleDbParameter PIN { get { return new OleDbParameter("@BOR_PIN", OleDbType.VarWChar, 25); } }
			public static OleDbParameter Reference1 { get { return new OleDbParameter("@BOR_REF1", OleDbType.VarWChar, 20); } }
			public static OleDbParameter Reference2 { get { return new OleDbParameter("@BOR_REF2", OleDbType.VarWChar, 20); } }
			public static OleDbParameter RegistrationDate { get { return new OleDbParameter("@BOR_REGDATE", OleDbType.DBTimeStamp); } }
			public static OleDbParameter SecurityLevel { get { return new OleDbParameter("@BOR_SECURITY", OleDbType.Integer); } }
			/// <summary>
			/// Single-character text, so only the first character of a longer value fits the
			/// declared size.
			/// </summary>
			public static OleDbParameter Sex { get { return new OleDbParameter("@BOR_SEX", OleDbType.VarWChar, 1); } }
			public static OleDbParameter Soundex { get { return new OleDbParameter("@BOR_SOUNDEX", OleDbType.VarWChar, 35); } }
			public static OleDbParameter StartLocationCode { get { return new OleDbParameter("@BOR_START_LOCATION", OleDbType.VarWChar, 25); } }
			public static OleDbParameter StartMembershipDate { get { return new OleDbParameter("@BOR_START_MSHIP", OleDbType.DBTimeStamp); } }
			public static OleDbParameter StatusCode { get { return new OleDbParameter("@BOR_STATUS", OleDbType.VarWChar, 10); } }
			public static OleDbParameter Surname { get { return new OleDbParameter("@BOR_SURNAME", OleDbType.VarWChar, 40); } }
			public static OleDbParameter SurnameKey { get { return new OleDbParameter("@BOR_SURNAME_KEY", OleDbType.VarWChar, 50); } }
			public static OleDbParameter Title { get { return new OleDbParameter("@BOR_TITLE", OleDbType.VarWChar, 25); } }
			public static OleDbParameter TypeCode { get { return new OleDbParameter("@BOR_TYPE", OleDbType.VarWChar, 3); } }
			/// <summary>
			/// A one-character flag validated against the "Y"/"N" list in
			/// _BorrowerAuditCodes.UseEmailForNotices.
			/// </summary>
			public static OleDbParameter UseEmailForNotices { get { return new OleDbParameter("@BOR_USE_EMAIL", OleDbType.VarWChar, 1); } }
			/// <summary>
			/// Another one-character flag column, sized like the other notice flags.
			/// </summary>
			public static OleDbParameter AllowSmartPhoneNotices { get { return new OleDbParameter("@BOR_ALLOW_SP_NOTICES", OleDbType.VarWChar, 1); } }

        #endregion
        }
		#region "ParametersOracle"
		/// <summary>
		/// Oracle counterpart of Parameters, with the same parameter names. Like the OleDb getters,
		/// each property returns a fresh OracleParameter on every access. NVarchar2 sizes and Int32
		/// integers match the OleDb VarWChar and Integer choices column for column.
		/// </summary>
		protected class ParametersOracle
		{
			/// <summary>
			/// Audit action code, one character long. Its allowed values "I", "D" and "U" are
			/// listed in _BorrowerAuditCodes.Type.
			/// </summary>
			public static OracleParameter Type { get { return new OracleParameter("@AUDIT_TYPE", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter Address1Id { get { return new OracleParameter("@BOR_ADDR1_NO", OracleDbType.Int32); } }
			public static OracleParameter Address1Text { get { return new OracleParameter("@BOR_ADDR1_TXT", OracleDbType.NVarchar2, 85); } }
			public static OracleParameter Address2Id { get { return new OracleParameter("@BOR_ADDR2_NO", OracleDbType.Int32); } }
			public static OracleParameter Address2Text { get { return new OracleParameter("@BOR_ADDR2_TXT", OracleDbType.NVarchar2, 85); } }
			public static OracleParameter Address3Id { get { return new OracleParameter("@BOR_ADDR3_NO", OracleDbType.Int32); } }
			public static OracleParameter Address3Text { get { return new OracleParameter("@BOR_ADDR3_TXT", OracleDbType.NVarchar2, 85); } }
			public static OracleParameter BorrowerBarcode { get { return new OracleParameter("@BOR_BAR_NO", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter ClassCode { get { return new OracleParameter("@BOR_CLASS", OracleDbType.NVarchar2, 10); } }
			/// <summary>
			/// OracleDbType.Date holds date and time down to whole seconds, so any fractional
			/// seconds of the audit time are not carried.
			/// </summary>
			public static OracleParameter Date { get { return new OracleParameter("@BOR_DATETIME", OracleDbType.Date); } }
			public static OracleParameter DateOfBirth { get { return new OracleParameter("@BOR_DOB", OracleDbType.Date); } }
			public static OracleParameter Email { get { return new OracleParameter("@BOR_EMAIL", OracleDbType.NVarchar2, 75); } }
			public static OracleParameter GivenName { get { return new OracleParameter("@BOR_GIVEN", OracleDbType.NVarchar2, 20); } }
			public static OracleParameter BorrowerGroupCode { get { return new OracleParameter("@BOR_GROUP", OracleDbType.NVarchar2, 10); } }
			public static OracleParameter Initials { get { return new OracleParameter("@BOR_INIT", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter LastActiveDate { get { return new OracleParameter("@BOR_LASTACTIVE", OracleDbType.Date); } }
			public static OracleParameter LibraryGroupCode { get { return new OracleParameter("@BOR_LIB_GROUP", OracleDbType.NVarchar2, 30); } }
			public static OracleParameter LocationCode { get { return new OracleParameter("@BOR_LOCATION", OracleDbType.NVarchar2, 20); } }
			public static OracleParameter UseMobileForNotices { get { return new OracleParameter("@BOR_MOB_USFN", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter MobileTelephone { get { return new OracleParameter("@BOR_MOBILE_TEL", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter BorrowerId { get { return new OracleParameter("@BOR_NO", OracleDbType.Int32); } }
			public static OracleParameter LoansCount { get { return new OracleParameter("@BOR_NO_LOANS", OracleDbType.Int32); } }
			public static OracleParameter OpacsCount { get { return new OracleParameter("@BOR_NO_OPACS", OracleDbType.Int32); } }
			public static OracleParameter RenewsCount { get { return new OracleParameter("@BOR_NO_RENEWS", OracleDbType.Int32); } }
			public static OracleParameter ReservesCount { get { return new OracleParameter("@BOR_NO_RESERVES", OracleDbType.Int32); } }
			public static OracleParameter VisitsCount { get { return new OracleParameter("@BOR_NO_VISITS", OracleDbType.Int32); } }
			public static OracleParameter User { get { return new OracleParameter("@BOR_OPER", OracleDbType.NVarchar2, 25); } }
			/// <summary>
			/// Same precision and scale as the OleDb AmountOwing, giving a largest magnitude of
			/// 99,999,999.99.
			/// </summary>
			public static OracleParameter AmountOwing { get { return new OracleParameter("@BOR_OWING", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static OracleParameter PIN { get { return new OracleParameter("@BOR_PIN", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter Reference1 { get { return new OracleParameter("@BOR_REF1", OracleDbType.NVarchar2, 20); } }
			public static OracleParameter Reference2 { get { return new OracleParameter("@BOR_REF2", OracleDbType.NVarchar2, 20); } }
			public static OracleParameter RegistrationDate { get { return new OracleParameter("@BOR_REGDATE", OracleDbType.Date); } }
			public static OracleParameter SecurityLevel { get { return new OracleParameter("@BOR_SECURITY", OracleDbType.Int32); } }
			public static OracleParameter Sex { get { return new OracleParameter("@BOR_SEX", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter Soundex { get { return new OracleParameter("@BOR_SOUNDEX", OracleDbType.NVarchar2, 35); } }
			public static OracleParameter StartLocationCode { get { return new OracleParameter("@BOR_START_LOCATION", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter StartMembershipDate { get { return new OracleParameter("@BOR_START_MSHIP", OracleDbType.Date); } }
			public static OracleParameter StatusCode { get { return new OracleParameter("@BOR_STATUS", OracleDbType.NVarchar2, 10); } }
			public static OracleParameter Surname { get { return new OracleParameter("@BOR_SURNAME", OracleDbType.NVarchar2, 40); } }
			public static OracleParameter SurnameKey { get { return new OracleParameter("@BOR_SURNAME_KEY", OracleDbType.NVarchar2, 50); } }
			public static OracleParameter Title { get { return new OracleParameter("@BOR_TITLE", OracleDbType.NVarchar2, 25); } }
			/// <summary>
			/// Three characters at most, matching the short codes read from the borrower types
			/// table.
			/// </summary>
			public static OracleParameter TypeCode { get { return new OracleParameter("@BOR_TYPE", OracleDbType.NVarchar2, 3); } }
			public static OracleParameter UseEmailForNotices { get { return new OracleParameter("@BOR_USE_EMAIL", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter AllowSmartPhoneNotices { get { return new OracleParameter("@BOR_ALLOW_SP_NOTICES", OracleDbType.NVarchar2, 1); } }

        #endregion
        }
        #region "Codes Class"
        /// <summary>
        /// Describes every coded column of the audit record. Each getter returns a newly built
        /// dictionary, so a caller that changes one can't affect later readers. Entries are either
        /// a fixed code-to-label list, or a descriptor naming the database ("Db"), the entity table
        /// and columns ("Table", "Column", "ColumnDesc") and the physical table and columns
        /// ("TableDb", "ColumnDb", "ColumnDescDb").
        /// </summary>
        public class _BorrowerAuditCodes
		{
			/// <summary>
			/// Fixed list mapping each one-letter audit action to its label, for example "U" to
			/// "Update".
			/// </summary>
			public static Dictionary<string, string> Type { get { return new Dictionary<string, string>() { { "I", "Insert" }, { "D", "Delete" }, { "U", "Update" } }; } }
			/// <summary>
			/// A table-backed descriptor. _BorrowerAuditCodeValues.ClassCode reads only ColumnDb
			/// and ColumnDescDb from it, so BC_CLASS supplies the codes and BC_NAME their
			/// descriptions.
			/// </summary>
			public static Dictionary<string, string> ClassCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerClasses" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_CLASSES" }, { "ColumnDb", "BC_CLASS" }, { "ColumnDescDb", "BC_NAME" } }; } }
			public static Dictionary<string, string> BorrowerGroupCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerGroups" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_GROUPS" }, { "ColumnDb", "BG_GROUP" }, { "ColumnDescDb", "BG_NAME" } }; } }
			/// <summary>
			/// Code and description point at the same column, LG_GROUP, so each library group's
			/// description is the code itself.
			/// </summary>
			public static Dictionary<string, string> LibraryGroupCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" } }; } }
			public static Dictionary<string, string> LocationCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; } }
			/// <summary>
			/// Fixed yes/no list in which each key is also its own label.
			/// </summary>
			public static Dictionary<string, string> UseMobileForNotices { get { return new Dictionary<string, string>() { { "Y", "Y" }, { "N", "N" } }; } }
			/// <summary>
			/// Same table and columns as LocationCode, because the starting location is drawn from
			/// the same set of library locations.
			/// </summary>
			public static Dictionary<string, string> StartLocationCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" } }; } }
			/// <summary>
			/// BS_TYPE holds the status code and BS_NAME its description.
			/// </summary>
			public static Dictionary<string, string> StatusCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerStatus" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_STATUS" }, { "ColumnDb", "BS_TYPE" }, { "ColumnDescDb", "BS_NAME" } }; } }
			public static Dictionary<string, string> TypeCode { get { return new Dictionary<string, string>() { { "Db", "LOCAL" }, { "Table", "BorrowerTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_TYPES" }, { "ColumnDb", "BT_TYPE" }, { "ColumnDescDb", "BT_NAME" } }; } }
			public static Dictionary<string, string> UseEmailForNotices { get { return new Dictionary<string, string>() { { "Y", "Y" }, { "N", "N" } }; } }
        }
        #endregion
        #region "Lookups Class"
        public partial class _BorrowerAuditCodeValues : DataEntityCodes
		{
			/// <summary>
			/// Lazily filled caches, one per coded column. Each stays null until its property is
			/// first read and is then reused for the life of this instance.
			/// </summary>
			private Dictionary<object, object> typeValues;
			private Dictionary<object, object> classCodeValues;
			private Dictionary<object, object> borrowerGroupCodeValues;
			private Dictionary<object, object> libraryGroupCodeValues;
			private Dictionary<object, object> locationCodeValues;
			private Dictionary<object, object> useMobileForNoticesValues;
			private Dictionary<object, object> startLocationCodeValues;
			private Dictionary<object, object> statusCodeValues;
			private Dictionary<object, object> typeCodeValues;
			private Dictionary<object, object> useEmailForNoticesValues;

			private string db = string.Empty;

			/// <summary>
			/// Sets no connection strings. Table-backed lookups then depend on whatever the base
			/// class's GetConnectString returns for "LOCAL" on such an instance.
			/// </summary>
			public _BorrowerAuditCodeValues()
			{
				db = string.Empty;
			}
			/// <summary>
			/// Stores the four connection strings on the base class. The lookup properties below
			/// read only the "LOCAL" one through GetConnectString.
			/// </summary>
			public _BorrowerAuditCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;

				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// The audit action codes come from the fixed list, so no database is read for them.
			/// </summary>
			public Dictionary<object, object> Type
			{
				get
				{
					// The null test is the only cache check. If a lookup ever yields null, the
					// next read runs it again instead of returning a stored result.
					if (typeValues == null)
					{
						// Passes the fixed I/D/U list to the base class's GetStaticLookup, which
						// produces the object-keyed dictionary the property returns.
						typeValues = GetStaticLookup(_BorrowerAuditCodes.Type);
					}
					return typeValues;
				}
			}
			/// <summary>
			/// Borrower class codes and their names, read from the local database on first access.
			/// </summary>
			public Dictionary<object, object> ClassCode
			{
				get
				{
					if (classCodeValues == null)
					{
						// The table name is given here as a literal, matching the TableDb entry of
						// _BorrowerAuditCodes.ClassCode rather than being read from it.
						var lookup = new _BorrowerAudit_CodesLookup("BOR_CLASSES");
                        // Only the ColumnDb and ColumnDescDb entries of the descriptor are used.
                        // The database is fixed to "LOCAL" in the call, so editing the
                        // descriptor's Db or TableDb values does not change this query.
                        classCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.ClassCode["ColumnDb"], _BorrowerAuditCodes.ClassCode["ColumnDescDb"]);
					}
					return classCodeValues;
				}
			}
			public Dictionary<object, object> BorrowerGroupCode
			{
				get
				{
					if (borrowerGroupCodeValues == null)
					{
						var lookup = new _BorrowerAudit_CodesLookup("BOR_GROUPS");
                        // Reads BG_GROUP as the code and BG_NAME as its description from
                        // BOR_GROUPS through the local connection string.
                        borrowerGroupCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.BorrowerGroupCode["ColumnDb"], _BorrowerAuditCodes.BorrowerGroupCode["ColumnDescDb"]);
					}
					return borrowerGroupCodeValues;
				}
			}
			public Dictionary<object, object> LibraryGroupCode
			{
				get
				{
					if (libraryGroupCodeValues == null)
					{
						var lookup = new _BorrowerAudit_CodesLookup("LIB_GROUPS");
                        // Both column arguments resolve to LG_GROUP, so each entry's value repeats
                        // its key.
                        libraryGroupCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.LibraryGroupCode["ColumnDb"], _BorrowerAuditCodes.LibraryGroupCode["ColumnDescDb"]);
					}
					return libraryGroupCodeValues;
				}
			}
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if (locationCodeValues == null)
					{
						var lookup = new _BorrowerAudit_CodesLookup("LIB_LOCATIONS");
                        // LL_CODE becomes the key and LL_NAME the value of each entry read from
                        // LIB_LOCATIONS.
                        locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.LocationCode["ColumnDb"], _BorrowerAuditCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
			/// <summary>
			/// Yes/no choices come from the fixed list, so no database is read for them.
			/// </summary>
			public Dictionary<object, object> UseMobileForNotices
			{
				get
				{
					if (useMobileForNoticesValues == null)
					{
						useMobileForNoticesValues = GetStaticLookup(_BorrowerAuditCodes.UseMobileForNotices);
					}
					return useMobileForNoticesValues;
				}
			}
			/// <summary>
			/// Reads the same location table as LocationCode but keeps a separate cache, so the
			/// first access to each property runs its own query.
			/// </summary>
			public Dictionary<object, object> StartLocationCode
			{
				get
				{
					if (startLocationCodeValues == null)
					{
						var lookup = new _BorrowerAudit_CodesLookup("LIB_LOCATIONS");
                        // Same columns as the LocationCode query, so both properties yield
                        // matching code-to-name pairs.
                        startLocationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.StartLocationCode["ColumnDb"], _BorrowerAuditCodes.StartLocationCode["ColumnDescDb"]);
					}
					return startLocationCodeValues;
				}
			}
			/// <summary>
			/// Status codes and their descriptions come from BOR_STATUS through the local
			/// connection string, cached after the first successful read.
			/// </summary>
			public Dictionary<object, object> StatusCode
			{
				get
				{
					if (statusCodeValues == null)
					{
						var lookup = new _BorrowerAudit_CodesLookup("BOR_STATUS");
                        // BS_TYPE supplies the keys and BS_NAME the values.
                        statusCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _BorrowerAuditCodes.StatusCode["ColumnDb"], _BorrowerAuditCodes.StatusCode["ColumnDescDb"]);
					}
					return statusCodeValues;
				}
			}
		}
        #endregion
    }
}
