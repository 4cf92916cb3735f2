/*
 * Supplies the pieces that borrower data access uses to build commands and code lookups. Two
 * parallel factories return a newly built, typed and sized database parameter for each borrower
 * column: one for OLE DB and one for the Oracle managed client. _BorrowerCodes describes where
 * each coded column gets its allowed values. Some entries point at a lookup table and its code and
 * name columns, while others list fixed values. _BorrowerCodeValues reads those descriptions to
 * load the actual code-to-description dictionaries on first access, and then keeps them for later
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _Borrower : Talratix.Data.Core.DataEntity
	{
		#region Fields (1)

		/// <summary>
		/// This class defines the generic parameters available with the entitiy controller
		/// </summary>
		protected partial class Parameters
		{
			#region Properties (32)

			/// <summary>
			/// Each getter in this class builds a new OleDbParameter on every read rather than
			/// handing out a shared one. Each command therefore gets its own instance, and setting
			/// a Value on one command's parameter never touches another's. An OleDbParameter
			/// already held by one command's collection can't be added to a second one.
			/// </summary>
			public static OleDbParameter Address1Text
			{
				get
				{
					// For string parameters the third argument is the Size, which is the maximum
					// length in characters. An address line holds at most 85 characters.
					return new OleDbParameter("@BOR_ADDR1_TXT", OleDbType.VarWChar, 85);
				}
			}

			/// <summary>
			/// Integer parameters pass no size because the type already fixes the width.
			/// </summary>
			public static OleDbParameter Address2Id
			{
				get
				{
					return new OleDbParameter("@BOR_ADDR2_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter Address2Text
			{
				get
				{
					return new OleDbParameter("@BOR_ADDR2_TXT", OleDbType.VarWChar, 85);
				}
			}

			public static OleDbParameter Address3Id
			{
				get
				{
					return new OleDbParameter("@BOR_ADDR3_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter Address3Text
			{
				get
				{
					return new OleDbParameter("@BOR_ADDR3_TXT", OleDbType.VarWChar, 85);
				}
			}

			public static OleDbParameter Barcode
			{
				get
				{
					// Barcodes are stored as text up to 25 characters, not as a number, so leading
					// zeros and letters survive.
					return new OleDbParameter("@BOR_BAR_NO", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter ClassCode
			{
				get
				{
					return new OleDbParameter("@BOR_CLASS", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter Date
			{
				get
				{
					// DBTimeStamp carries both a date and a time of day, not just a calendar date.
					return new OleDbParameter("@BOR_DATETIME", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter DateOfBirth
			{
				get
				{
					return new OleDbParameter("@BOR_DOB", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter Email
			{
				get
				{
					return new OleDbParameter("@BOR_EMAIL", OleDbType.VarWChar, 75);
				}
			}

			public static OleDbParameter GivenName
			{
				get
				{
					return new OleDbParameter("@BOR_GIVEN", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter BorrowerGroupCode
			{
				get
				{
					return new OleDbParameter("@BOR_GROUP", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter Initials
			{
				get
				{
					return new OleDbParameter("@BOR_INIT", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter LastActiveDate
			{
				get
				{
					return new OleDbParameter("@BOR_LASTACTIVE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter LibraryGroupCode
			{
				get
				{
					return new OleDbParameter("@BOR_LIB_GROUP", OleDbType.VarWChar, 30);
				}
			}

			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@BOR_LOCATION", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter UseMobileForNotices
			{
				get
				{
					// This is a one-character flag column. The values it takes are listed in
					// _BorrowerCodes.UseMobileForNotices as "Y" and "N".
					return new OleDbParameter("@BOR_MOB_USFN", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter MobileTelephone
			{
				get
				{
					return new OleDbParameter("@BOR_MOBILE_TEL", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Id
			{
				get
				{
					// The bare @BOR_NO parameter is the borrower's identifier. The @BOR_NO_ names
					// that follow are separate count columns that only share the prefix.
					return new OleDbParameter("@BOR_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter LoansCount
			{
				get
				{
					return new OleDbParameter("@BOR_NO_LOANS", OleDbType.Integer);
				}
			}

			public static OleDbParameter OpacsCount
			{
				get
				{
					return new OleDbParameter("@BOR_NO_OPACS", OleDbType.Integer);
				}
			}

			public static OleDbParameter RenewsCount
			{
				get
				{
					return new OleDbParameter("@BOR_NO_RENEWS", OleDbType.Integer);
				}
			}

			public static OleDbParameter ReservesCount
			{
				get
				{
					return new OleDbParameter("@BOR_NO_RESERVES", OleDbType.Integer);
				}
			}

			public static OleDbParameter VisitsCount
			{
				get
				{
					return new OleDbParameter("@BOR_NO_VISITS", OleDbType.Integer);
				}
			}

			public static OleDbParameter User
			{
				get
				{
					return new OleDbParameter("@BOR_OPER", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter AmountOwing
			{
				get
				{
					// Precision 10 with Scale 2 allows ten digits in total, two of them after the
					// decimal point. That puts the largest magnitude at 99999999.99, and an amount
					// such as 12.345 has more decimals than the declared scale.
					return new OleDbParameter("@BOR_OWING", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OleDbParameter PIN
			{
				get
				{
					// The PIN travels as ordinary text of up to 25 characters, the same as the
					// other VarWChar columns.
					return new OleDbParameter("@BOR_PIN", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Reference1
			{
				get
				{
					return new OleDbParameter("@BOR_REF1", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter Reference2
			{
				get
				{
					return new OleDbParameter("@BOR_REF2", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter RegistrationDate
			{
				get
				{
					return new OleDbParameter("@BOR_REGDATE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter SecurityLevel
			{
				get
				{
					return new OleDbParameter("@BOR_SECURITY", OleDbType.Integer);
				}
			}

			public static OleDbParameter Sex
			{
				get
				{
					// This one-character column takes the values listed in _BorrowerCodes.Sex,
					// which are "M" and "F".
					return new OleDbParameter("@BOR_SEX", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter Soundex
			{
				get
				{
					// This column holds a stored text key of up to 35 characters. Its value is
					// supplied by the caller, because nothing here computes it.
					return new OleDbParameter("@BOR_SOUNDEX", OleDbType.VarWChar, 35);
				}
			}

			public static OleDbParameter StartLocationCode
			{
				get
				{
					return new OleDbParameter("@BOR_START_LOCATION", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter StartMembershipDate
			{
				get
				{
					return new OleDbParameter("@BOR_START_MSHIP", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter StatusCode
			{
				get
				{
					return new OleDbParameter("@BOR_STATUS", OleDbType.VarWChar, 10);
				}
			}

			public static OleDbParameter Surname
			{
				get
				{
					return new OleDbParameter("@BOR_SURNAME", OleDbType.VarWChar, 40);
				}
			}

			public static OleDbParameter SurnameKey
			{
				get
				{
					// The key column is 50 characters wide, wider than the 40 allowed for Surname
					// itself.
					return new OleDbParameter("@BOR_SURNAME_KEY", OleDbType.VarWChar, 50);
				}
			}

			public static OleDbParameter Title
			{
				get
				{
					return new OleDbParameter("@BOR_TITLE", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter TypeCode
			{
				get
				{
					// The type code is at most 3 characters. Codes in the BOR_TYPES table that
					// _BorrowerCodes.TypeCode points at have to fit that width to be stored here.
					return new OleDbParameter("@BOR_TYPE", OleDbType.VarWChar, 3);
				}
			}

			public static OleDbParameter UseEmailForNotices
			{
				get
				{
					return new OleDbParameter("@BOR_USE_EMAIL", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter ExcludeFromDebtCollection
			{
				get
				{
					// This is a one-character flag whose allowed values are listed in
					// _BorrowerCodes.ExcludeFromDebtCollection.
					return new OleDbParameter("@BOR_DC_EXCLUDE", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter StatusDate
			{
				get
				{
					// This date is kept apart from the status code itself, so changing the status
					// and recording when it changed are two separate parameters.
					return new OleDbParameter("@BOR_STATUS_DATE", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter AllowSmartPhoneNotices
			{
				get
				{
					// This is a one-character flag whose allowed values are listed in
					// _BorrowerCodes.AllowSmartPhoneNotices.
					return new OleDbParameter("@BOR_ALLOW_SP_NOTICES", OleDbType.VarWChar, 1);
				}
			}

			#endregion Properties
		}

		/// <summary>
		/// This class defines the generic parameters available with the entitiy controller
		/// </summary>
		protected class ParametersOracle
		{
			#region Properties (31)

			/// <summary>
			/// The Oracle factory uses the same parameter names and sizes as Parameters, with the
			/// Oracle type in place of each OLE DB one. Int32 stands for Integer, NVarchar2 for
			/// VarWChar, and Date for DBTimeStamp. Like the OLE DB class, each read returns a new
			/// OracleParameter.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR1_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Address1Text
			{
				get
				{
					// The size stays at 85 characters so that a value accepted by the OLE DB path
					// also fits here.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR1_TXT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 85);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Address2Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR2_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Address2Text
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR2_TXT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 85);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR3_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Address3Text
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ADDR3_TXT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 85);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Barcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ClassCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_CLASS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Date
			{
				get
				{
					// The Oracle Date type stands where the OLE DB side uses DBTimeStamp for the
					// same column.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DATETIME", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter DateOfBirth
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DOB", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Email
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 75);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter GivenName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GIVEN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerGroupCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Initials
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_INIT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LastActiveDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LASTACTIVE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroupCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LIB_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter UseMobileForNotices
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOB_USFN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter MobileTelephone
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_MOBILE_TEL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LoansCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_LOANS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter OpacsCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_OPACS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter RenewsCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_RENEWS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ReservesCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_RESERVES", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter VisitsCount
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_NO_VISITS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter User
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter AmountOwing
			{
				get
				{
					// The precision and scale match the OLE DB AmountOwing, so both paths accept
					// the same range of amounts, up to 99999999.99.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_OWING", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter PIN
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_PIN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Reference1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Reference2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REF2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter RegistrationDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_REGDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter SecurityLevel
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SECURITY", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Sex
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SEX", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Soundex
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SOUNDEX", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 35);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter StartLocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter StartMembershipDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_START_MSHIP", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter StatusCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Surname
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SURNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 40);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter SurnameKey
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_SURNAME_KEY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Title
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter TypeCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter UseEmailForNotices
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_USE_EMAIL", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ExcludeFromDebtCollection
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_DC_EXCLUDE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter StatusDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_STATUS_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter AllowSmartPhoneNotices
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BOR_ALLOW_SP_NOTICES", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			#endregion Properties
		}

		/// <summary>
		/// An entitiy controller's code fields should inherit only fields for the database defined
		/// </summary>
		public class _BorrowerCodes
		{
			#region Constructors (1)

			/// <summary>
			/// Every member of this class is static, so an instance is never needed to read the
			/// code descriptions.
			/// </summary>
			public _BorrowerCodes() { }

			#endregion Constructors

			#region Properties (15)

			/// <summary>
			/// Each getter builds and returns a new dictionary, so a caller that changes one never
			/// affects the next read. In the table-backed entries, "Table", "Column" and
			/// "ColumnDesc" give entity-level names, and the keys ending in "Db" give the database
			/// table and columns.
			/// </summary>
			public static Dictionary<string, string> ClassCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					// The value "LOCAL" matches the connection key that _BorrowerCodeValues passes
					// to GetConnectString when it loads this lookup.
					c.Add("Db", "LOCAL");
					c.Add("Table", "BorrowerClasses");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "BOR_CLASSES");
					// _BorrowerCodeValues reads "ColumnDb" and "ColumnDescDb" and passes them to
					// GetLookup as the key column and the description column.
					c.Add("ColumnDb", "BC_CLASS");
					c.Add("ColumnDescDb", "BC_NAME");
					return c;
				}
			}

			public static Dictionary<string, string> BorrowerGroupCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "BorrowerGroups");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "BOR_GROUPS");
					c.Add("ColumnDb", "BG_GROUP");
					c.Add("ColumnDescDb", "BG_NAME");
					return c;
				}
			}

			public static Dictionary<string, string> LibraryGroupCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "LibraryGroups");
					c.Add("Column", "Code");
					// Here the description column is the code column itself, both "Code" and
					// LG_GROUP. When the lookup is loaded, a group stored as "NORTH" is shown with
					// "NORTH" as its description.
					c.Add("ColumnDesc", "Code");
					c.Add("TableDb", "LIB_GROUPS");
					c.Add("ColumnDb", "LG_GROUP");
					c.Add("ColumnDescDb", "LG_GROUP");
					return c;
				}
			}

			/// <summary>
			/// LocationCode and StartLocationCode point at the same LIB_LOCATIONS table and
			/// columns. A change to one should normally be matched in the other.
			/// </summary>
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "LibraryLocations");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "LIB_LOCATIONS");
					c.Add("ColumnDb", "LL_CODE");
					c.Add("ColumnDescDb", "LL_NAME");
					return c;
				}
			}

			/// <summary>
			/// This is a fixed list rather than a table description, and each key maps to itself.
			/// It has none of the "Db", "TableDb" or "ColumnDb" keys, so reading those keys through
			/// the Dictionary indexer throws KeyNotFoundException.
			/// </summary>
			public static Dictionary<string, string> UseMobileForNotices
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Y", "Y");
					c.Add("N", "N");
					return c;
				}
			}

			public static Dictionary<string, string> Sex
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					// Sex uses the same fixed-list shape as the Y/N flags, with "M" and "F" each
					// mapping to itself.
					c.Add("M", "M");
					c.Add("F", "F");
					return c;
				}
			}

			/// <summary>
			/// This is a copy of the LocationCode description, so a start location must be one of
			/// the same library locations.
			/// </summary>
			public static Dictionary<string, string> StartLocationCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "LibraryLocations");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "LIB_LOCATIONS");
					c.Add("ColumnDb", "LL_CODE");
					c.Add("ColumnDescDb", "LL_NAME");
					return c;
				}
			}

			public static Dictionary<string, string> StatusCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "BorrowerStatus");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "BOR_STATUS");
					// The code column for borrower statuses is BS_TYPE, not a column named like
					// the others' code columns.
					c.Add("ColumnDb", "BS_TYPE");
					c.Add("ColumnDescDb", "BS_NAME");
					return c;
				}
			}

			public static Dictionary<string, string> TypeCode
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					c.Add("Db", "LOCAL");
					c.Add("Table", "BorrowerTypes");
					c.Add("Column", "Code");
					c.Add("ColumnDesc", "Name");
					c.Add("TableDb", "BOR_TYPES");
					// The codes come from BT_TYPE in BOR_TYPES. The borrower column that stores
					// them is only 3 characters wide.
					c.Add("ColumnDb", "BT_TYPE");
					c.Add("ColumnDescDb", "BT_NAME");
					return c;
				}
			}

			public static Dictionary<string, string> UseEmailForNotices
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					// This is the same Y/N fixed list as UseMobileForNotices, built afresh on each
					// read.
					c.Add("Y", "Y");
					c.Add("N", "N");
					return c;
				}
			}

			public static Dictionary<string, string> ExcludeFromDebtCollection
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					// This is a Y/N fixed list for the debt-collection exclusion flag.
					c.Add("Y", "Y");
					c.Add("N", "N");
					return c;
				}
			}

			public static Dictionary<string, string> AllowSmartPhoneNotices
			{
				get
				{
					Dictionary<string, string> c = new Dictionary<string, string>();
					// This is a Y/N fixed list for the smart-phone notices flag.
					c.Add("Y", "Y");
					c.Add("N", "N");
					return c;
				}
			}
			#endregion Properties
		}

		/// <summary>
		/// An entity controller's code fields controller should inherit only column values for the database defined
		/// It is important that the name of the properties in this class match the name of the columns in _BorrowerCodes class exactly
		/// </summary>
		public partial class _BorrowerCodeValues : Core.DataEntityCodes
		{
			#region Fields (15)

			/// <summary>
			/// Each of these fields caches one loaded lookup for this instance. It stays null until
			/// its property is first read.
			/// </summary>
			private Dictionary<object, object> classCodeValues;

			private Dictionary<object, object> borrowerGroupCodeValues;

			private Dictionary<object, object> libraryGroupCodeValues;

			private Dictionary<object, object> locationCodeValues;

			private Dictionary<object, object> useMobileForNoticesValues;

			private Dictionary<object, object> sexValues;

			private Dictionary<object, object> startLocationCodeValues;

			private Dictionary<object, object> statusCodeValues;

			private Dictionary<object, object> typeCodeValues;

			private Dictionary<object, object> useEmailForNoticesValues;

			private Dictionary<object, object> excludeFromDebtCollectionValues;

			private Dictionary<object, object> allowSmartPhoneNoticesValues;


			/// <summary>
			/// The db field starts empty in both constructors and is not read by the members shown
			/// here.
			/// </summary>
			private string db = string.Empty;

			#endregion Fields

			#region Constructors (2)

			/// <summary>
			/// This constructor leaves the base connection strings unchanged. The lookups below
			/// then depend on what GetConnectString("LOCAL") returns without them.
			/// </summary>
			public _BorrowerCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// This constructor stores all four connection strings on the base class. The
			/// table-backed lookups shown here only ask for the LOCAL one.
			/// </summary>
			public _BorrowerCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			#endregion Constructors

			#region Properties (15)

			/// <summary>
			/// The first read queries the database and later reads return the cached dictionary. If
			/// GetLookup returns null, the field stays null and the next read queries again.
			/// </summary>
			public Dictionary<object, object> ClassCode
			{
				get
				{
					if (classCodeValues == null)
					{
						// The table name is written as a literal instead of being read from
						// _BorrowerCodes.ClassCode["TableDb"]. The two must be kept the same by
						// hand.
						_Borrower_CodesLookup c = new _Borrower_CodesLookup("BOR_CLASSES");
						// Each indexer on _BorrowerCodes.ClassCode builds a new dictionary, so
						// this line builds it twice, once for the code column BC_CLASS and once
						// for the description column BC_NAME.
						classCodeValues = c.GetLookup(base.GetConnectString("LOCAL"), _BorrowerCodes.ClassCode["ColumnDb"], _BorrowerCodes.ClassCode["ColumnDescDb"]);
					}
					// The same dictionary instance is returned on every later read, so a caller
					// that changes it changes what all later readers of this instance see.
					return classCodeValues;
				}
			}

			public Dictionary<object, object> BorrowerGroupCode
			{
				get
				{
					if (borrowerGroupCodeValues == null)
					{
						// The literal "BOR_GROUPS" must match
						// _BorrowerCodes.BorrowerGroupCode["TableDb"].
						_Borrower_CodesLookup c = new _Borrower_CodesLookup("BOR_GROUPS");
						borrowerGroupCodeValues = c.GetLookup(base.GetConnectString("LOCAL"), _BorrowerCodes.BorrowerGroupCode["ColumnDb"], _BorrowerCodes.BorrowerGroupCode["ColumnDescDb"]);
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
						_Borrower_CodesLookup c = new _Borrower_CodesLookup("LIB_GROUPS");
						// Both column arguments resolve to LG_GROUP, so each loaded entry's
						// description is the code itself.
						libraryGroupCodeValues = c.GetLookup(base.GetConnectString("LOCAL"), _BorrowerCodes.LibraryGroupCode["ColumnDb"], _BorrowerCodes.LibraryGroupCode["ColumnDescDb"]);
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
						// This loads from LIB_LOCATIONS, the same table and columns that
						// StartLocationCode describes in _BorrowerCodes.
						_Borrower_CodesLookup c = new _Borrower_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = c.GetLookup(base.GetConnectString("LOCAL"), _BorrowerCodes.LocationCode["ColumnDb"], _BorrowerCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}

			/// <summary>
			/// No database is involved here. The values come from the fixed Y/N list in
			/// _BorrowerCodes, and the result is cached like the table-backed lookups.
			/// </summary>
			public Dictionary<object, object> UseMobileForNotices
			{
				get
				{
					if (useMobileForNoticesValues == null)
					{
						// GetStaticLookup receives a new string-to-string dictionary from
						// _BorrowerCodes and returns the object-keyed form that this class
						// exposes.
						useMobileForNoticesValues = base.GetStaticLookup(_BorrowerCodes.UseMobileForNotices);
					}
					return useMobileForNoticesValues;
				}
			}

			public Dictionary<object, object> Sex
			{
				get
				{
					if (sexValues == null)
					{
						// The fixed "M"/"F" list is converted once and then kept in sexValues for
						// later reads on this instance.
						sexValues = base.GetStaticLookup(_BorrowerCodes.Sex);
					}
					return sexValues;
				}
			}

			#endregion Properties
		}

		#endregion Methods
	}
}
