/*
 * Exposes rows of the DCPROCESSALLVIEW view as nullable properties on a DataEntity subclass, and
 * lets callers build where, aggregate and having conditions per column. The Where, Aggregate and
 * Having objects are created on first use and cache one parameter per column, each registered on
 * the entity's Query when first read. FlushData drops all three, so the next query starts from
 * fresh caches. Two mirrored name maps convert between database and property names by reflection,
 * and the OLE DB or Oracle parameter type is picked from the connection string. After loading,
 * SetCodeColumns renames columns and can add description columns filled from a lookup table.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Reflection;

using Microsoft.VisualBasic;

using Talratix.Data.Core;


namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'DCPROCESSALLVIEW' table
	/// </summary>
	
	public abstract class _DcProcessAllView : DataEntity
	{
		#region Constructors
		/// <summary>
		/// Sets the table metadata the DataEntity base needs before any query runs. CodeColumns is
		/// switched on here, so GetCodeColumn, GetCodeColumnData and SetCodeColumns do their
		/// code-lookup work for this view unless a caller turns it off.
		/// </summary>
		public _DcProcessAllView()
		{
			#region Table Meta Data
			// GetTable and GetTableAndCodeValues pass this same literal as the database name of
			// the Table they build, so renaming the view means changing all three places together.
			this.Table = "DCPROCESSALLVIEW";
			// Marks the entity as a view. The column properties below still have setters, so rows
			// can be edited in memory.
			this.IsView = true;
			// LOCAL here agrees with the "LOCAL" tag that GetTable writes into its Table and with
			// the "Db" entry of the FinTransactionType lookup definition, so all three name the
			// same database.
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			// Turns on the code-column features. With this false, GetCodeColumn always returns an
			// empty dictionary, GetCodeColumnData returns empty CodeValues, and SetCodeColumns
			// only renames columns.
			this.CodeColumns = true;
			#endregion
		}
		#endregion


		#region ColumnReferenceProperties
		
			/// <summary>
			/// Maps to 'BORNO' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionBorrowerId
		        {
		            get
		            {
		                // The column comes from ColumnNames, so this reads "BORNO". That is an
		                // integer column and is separate from FIN_BOR, which
		                // FinancialTransactionBorrowerBarcode reads as text. The two names are
		                // easy to mix up.
		                return GetInt(ColumnNames.FinancialTransactionBorrowerId);
		            }
		            set 
		            {
		                // Getter and setter both take the column name from ColumnNames, so they
		                // always address the same cell. Because the property is Nullable<int>, a
		                // caller can assign null as well as a number.
		                SetInt(ColumnNames.FinancialTransactionBorrowerId, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_ACC_YEAR' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionAccountYear
		        {
		            get
		            {
		                // FIN_ACC_YEAR is declared as an integer parameter, so the year is a whole
		                // number such as 2023, not a date value.
		                return GetInt(ColumnNames.FinancialTransactionAccountYear);
		            }
		            set 
		            {
		                SetInt(ColumnNames.FinancialTransactionAccountYear, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_ACCOUNT' column of the table
			/// </summary>
			public System.String FinancialTransactionAccount
		        {
		            get
		            {
		                // FIN_ACCOUNT is Unicode text of at most 10 characters in both parameter
		                // classes, so it is read as a string even when it holds digits.
		                return GetString(ColumnNames.FinancialTransactionAccount);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionAccount, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_ALLOC_CODE' column of the table
			/// </summary>
			public System.String FinancialTransactionAllocationCode
		        {
		            get
		            {
		                // FIN_ALLOC_CODE is declared as Unicode text of up to 20 characters.
		                return GetString(ColumnNames.FinancialTransactionAllocationCode);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionAllocationCode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_BOR' column of the table
			/// </summary>
			public System.String FinancialTransactionBorrowerBarcode
		        {
		            get
		            {
		                // FIN_BOR is text of up to 25 characters. It is not the same column as
		                // BORNO, which FinancialTransactionBorrowerId reads as an integer.
		                return GetString(ColumnNames.FinancialTransactionBorrowerBarcode);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionBorrowerBarcode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_COMMENTS' column of the table
			/// </summary>
			public System.String FinancialTransactionComments
		        {
		            get
		            {
		                // FIN_COMMENTS is declared as Unicode text of up to 100 characters.
		                return GetString(ColumnNames.FinancialTransactionComments);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionComments, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_CR' column of the table
			/// </summary>
			public System.String FinancialTransactionCredit
		        {
		            get
		            {
		                // FIN_CR is a text column of at most 2 characters, not a number, so it
		                // comes back as a string.
		                return GetString(ColumnNames.FinancialTransactionCredit);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionCredit, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_CURR_RATE' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> FinancialTransactionCurrencyRate
		        {
		            get
		            {
		                // FIN_CURR_RATE has scale 4, finer than the scale-2 amount columns. A rate
		                // such as 1.2345 keeps all four decimals, and 1.23456 has more than the
		                // parameter allows.
		                return GetDecimal(ColumnNames.FinancialTransactionCurrencyRate);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.FinancialTransactionCurrencyRate, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_CURRENCY' column of the table
			/// </summary>
			public System.String FinancialTransactionCurrency
		        {
		            get
		            {
		                // FIN_CURRENCY is declared as Unicode text of at most 4 characters.
		                return GetString(ColumnNames.FinancialTransactionCurrency);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionCurrency, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_DATE' column of the table
			/// </summary>
			public System.Nullable<System.DateTime> FinancialTransactionDate
		        {
		            get
		            {
		                // FIN_DATE is bound as DBTimeStamp through OLE DB and as Date through
		                // Oracle, and is read here as a nullable DateTime.
		                return GetDateTime(ColumnNames.FinancialTransactionDate);
		            }
		            set 
		            {
		                SetDateTime(ColumnNames.FinancialTransactionDate, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_DATE_MOD' column of the table
			/// </summary>
			public System.Nullable<System.DateTime> FinancialTransactionDateModified
		        {
		            get
		            {
		                // FIN_DATE_MOD is a separate date column from FIN_DATE, with the same
		                // DBTimeStamp and Date parameter types.
		                return GetDateTime(ColumnNames.FinancialTransactionDateModified);
		            }
		            set 
		            {
		                SetDateTime(ColumnNames.FinancialTransactionDateModified, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_INV_DATE' column of the table
			/// </summary>
			public System.Nullable<System.DateTime> FinancialTransactionInvoiceDate
		        {
		            get
		            {
		                // FIN_INV_DATE uses the same date parameter types as the other date
		                // columns of this view.
		                return GetDateTime(ColumnNames.FinancialTransactionInvoiceDate);
		            }
		            set 
		            {
		                SetDateTime(ColumnNames.FinancialTransactionInvoiceDate, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_INV_NO' column of the table
			/// </summary>
			public System.String FinancialTransactionInvoiceNumber
		        {
		            get
		            {
		                // Despite its name, FIN_INV_NO is text of up to 12 characters. Values
		                // compare as strings, so "00012" and "12" are different invoice numbers.
		                return GetString(ColumnNames.FinancialTransactionInvoiceNumber);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionInvoiceNumber, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_ITEM' column of the table
			/// </summary>
			public System.String FinancialTransactionItemBarcode
		        {
		            get
		            {
		                // FIN_ITEM is Unicode text of up to 25 characters, the same length as
		                // FIN_BOR.
		                return GetString(ColumnNames.FinancialTransactionItemBarcode);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionItemBarcode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_LOC' column of the table
			/// </summary>
			public System.String FinancialTransactionLocationCode
		        {
		            get
		            {
		                // FIN_LOC is declared as Unicode text of up to 20 characters.
		                return GetString(ColumnNames.FinancialTransactionLocationCode);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionLocationCode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_MARKFORDELETE' column of the table
			/// </summary>
			public System.String FinancialTransactionMarkForDelete
		        {
		            get
		            {
		                // FIN_MARKFORDELETE is a one-character text column, so it comes back as a
		                // string, not as a bool.
		                return GetString(ColumnNames.FinancialTransactionMarkForDelete);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionMarkForDelete, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_MFD_REF' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionMfdReference
		        {
		            get
		            {
		                // FIN_MFD_REF is declared as an integer in both parameter classes.
		                return GetInt(ColumnNames.FinancialTransactionMfdReference);
		            }
		            set 
		            {
		                SetInt(ColumnNames.FinancialTransactionMfdReference, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_NAME' column of the table
			/// </summary>
			public System.String FinancialTransactionBorrowerName
		        {
		            get
		            {
		                // FIN_NAME is declared as Unicode text of up to 100 characters.
		                return GetString(ColumnNames.FinancialTransactionBorrowerName);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionBorrowerName, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_OPER' column of the table
			/// </summary>
			public System.String FinancialTransactionUserName
		        {
		            get
		            {
		                // The property name differs from the column: it reads FIN_OPER, which is
		                // text of up to 20 characters.
		                return GetString(ColumnNames.FinancialTransactionUserName);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionUserName, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_PAID' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> FinancialTransactionPaid
		        {
		            get
		            {
		                // This reads FIN_PAID with precision 10 and scale 2. It is a different
		                // column from PAID, which the Paid property reads with the narrower
		                // precision 7.
		                return GetDecimal(ColumnNames.FinancialTransactionPaid);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.FinancialTransactionPaid, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_PAYMENT_TYPE' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionPaymentType
		        {
		            get
		            {
		                // FIN_PAYMENT_TYPE is an integer in both parameter classes and has no
		                // lookup definition in _DcProcessAllViewCodes, so SetCodeColumns adds no
		                // description column for it.
		                return GetInt(ColumnNames.FinancialTransactionPaymentType);
		            }
		            set 
		            {
		                SetInt(ColumnNames.FinancialTransactionPaymentType, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_QTY' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> FinancialTransactionQuantity
		        {
		            get
		            {
		                // FIN_QTY is a decimal with scale 2, so fractional quantities such as 1.25
		                // fit, while 1.255 has more decimals than the parameter declares.
		                return GetDecimal(ColumnNames.FinancialTransactionQuantity);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.FinancialTransactionQuantity, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_RECEIPT' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionReceiptNumber
		        {
		            get
		            {
		                // FIN_RECEIPT is an integer, unlike FIN_INV_NO, which is text.
		                return GetInt(ColumnNames.FinancialTransactionReceiptNumber);
		            }
		            set 
		            {
		                SetInt(ColumnNames.FinancialTransactionReceiptNumber, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_REPORT' column of the table
			/// </summary>
			public System.String FinancialTransactionReport
		        {
		            get
		            {
		                // FIN_REPORT is declared as Unicode text of up to 25 characters.
		                return GetString(ColumnNames.FinancialTransactionReport);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionReport, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_SUPP_NO' column of the table
			/// </summary>
			public System.String FinancialTransactionSupplierCode
		        {
		            get
		            {
		                // The property reads FIN_SUPP_NO, which is text of up to 25 characters
		                // despite the "NO" in its name.
		                return GetString(ColumnNames.FinancialTransactionSupplierCode);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionSupplierCode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_TITLE' column of the table
			/// </summary>
			public System.String FinancialTransactionItemTitle
		        {
		            get
		            {
		                // FIN_TITLE is the longest text column in this view, at 250 characters.
		                return GetString(ColumnNames.FinancialTransactionItemTitle);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinancialTransactionItemTitle, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_TRAN_NO' column of the table
			/// </summary>
			public System.Nullable<System.Int32> FinancialTransactionId
		        {
		            get
		            {
		                // The property reads FIN_TRAN_NO, an integer column, under the name
		                // FinancialTransactionId.
		                return GetInt(ColumnNames.FinancialTransactionId);
		            }
		            set 
		            {
		                SetInt(ColumnNames.FinancialTransactionId, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_TYPE' column of the table
			/// </summary>
			public System.String FinTransactionType
		        {
		            get
		            {
		                // This is the only code column of the view, with an 8-character limit. The
		                // value here is always the raw code; a description appears only in the
		                // FinTransactionTypeDesc column that SetCodeColumns may add to the
		                // DataTable.
		                return GetString(ColumnNames.FinTransactionType);
		            }
		            set 
		            {
		                SetString(ColumnNames.FinTransactionType, value);
		            }
		        }
			/// <summary>
			/// Maps to 'FIN_VALUE' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> FinancialTransactionValue
		        {
		            get
		            {
		                // The property reads FIN_VALUE with precision 10 and scale 2, a different
		                // column from VALUE, which the Value property reads.
		                return GetDecimal(ColumnNames.FinancialTransactionValue);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.FinancialTransactionValue, value);
		            }
		        }
			/// <summary>
			/// Maps to 'PAID' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> Paid
		        {
		            get
		            {
		                // The property reads PAID with precision 7 and scale 2, so it holds at
		                // most 99999.99. FIN_PAID belongs to FinancialTransactionPaid.
		                return GetDecimal(ColumnNames.Paid);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.Paid, value);
		            }
		        }
			/// <summary>
			/// Maps to 'PROCESS' column of the table
			/// </summary>
			public System.Nullable<System.Int32> Process
		        {
		            get
		            {
		                // PROCESS is an integer column separate from PROCESSID, which ProcessId
		                // reads.
		                return GetInt(ColumnNames.Process);
		            }
		            set 
		            {
		                SetInt(ColumnNames.Process, value);
		            }
		        }
			/// <summary>
			/// Maps to 'PROCESSDESCRIPTION' column of the table
			/// </summary>
			public System.String ProcessDescription
		        {
		            get
		            {
		                // PROCESSDESCRIPTION is the only non-Unicode, unsized text column: VarChar
		                // through OLE DB and Varchar2 through Oracle.
		                return GetString(ColumnNames.ProcessDescription);
		            }
		            set 
		            {
		                SetString(ColumnNames.ProcessDescription, value);
		            }
		        }
			/// <summary>
			/// Maps to 'PROCESSID' column of the table
			/// </summary>
			public System.Nullable<System.Int32> ProcessId
		        {
		            get
		            {
		                // PROCESSID is declared as an integer in both parameter classes.
		                return GetInt(ColumnNames.ProcessId);
		            }
		            set 
		            {
		                SetInt(ColumnNames.ProcessId, value);
		            }
		        }
			/// <summary>
			/// Maps to 'RUNDATE' column of the table
			/// </summary>
			public System.Nullable<System.DateTime> RunDate
		        {
		            get
		            {
		                // RUNDATE uses the same DBTimeStamp and Date parameter types as the FIN_
		                // date columns.
		                return GetDateTime(ColumnNames.RunDate);
		            }
		            set 
		            {
		                SetDateTime(ColumnNames.RunDate, value);
		            }
		        }
			/// <summary>
			/// Maps to 'TYPE' column of the table
			/// </summary>
			public System.String TypeCode
		        {
		            get
		            {
		                // The property reads TYPE, an 8-character text column. Despite the name
		                // TypeCode, it has no lookup definition, so GetCodeColumn returns an empty
		                // dictionary for it and no description column is added.
		                return GetString(ColumnNames.TypeCode);
		            }
		            set 
		            {
		                SetString(ColumnNames.TypeCode, value);
		            }
		        }
			/// <summary>
			/// Maps to 'VALUE' column of the table
			/// </summary>
			public System.Nullable<System.Decimal> Value
		        {
		            get
		            {
		                // The property reads VALUE with precision 7 and scale 2, not FIN_VALUE.
		                return GetDecimal(ColumnNames.Value);
		            }
		            set 
		            {
		                SetDecimal(ColumnNames.Value, value);
		            }
		        }
		
		#endregion


		#region WhereParameter TearOff's
		/// <summary>
		/// Created on first access and kept until FlushData. Every column condition added through
		/// it goes onto this entity's Query.
		/// </summary>
		public WhereClause Where
		{
		    get
		    {
		        // Reading Where only builds the clause object, whose constructor just stores the
		        // entity. Nothing is added to the Query until one of its column properties is
		        // read.
		        if(whereClause == null) 
		        {
		            whereClause = new WhereClause(this);
		        }
		
		        return whereClause;
		    }
		}
		
		/// <summary>
		/// Created lazily, the same way as Where, and cleared by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
		    get
		    {
		        if(aggregateClause == null) 
		        {
		            // The AggregateClause constructor only stores the entity, so reading Aggregate
		            // alone leaves the Query unchanged.
		            aggregateClause = new AggregateClause(this);
		        }
		
		        return aggregateClause;
		    }
		}

		/// <summary>
		/// Created lazily, the same way as Where, and cleared by FlushData.
		/// </summary>
		public HavingClause Having
		{
		    get
		    {
		        if(havingClause == null) 
		        {
		            // As with Where, creating the HavingClause registers nothing. Only reading a
		            // column property of it adds to the Query.
		            havingClause = new HavingClause(this);
		        }
		
		        return havingClause;
		    }
		}
		
		/// <summary>
		/// Drops the three clause caches before the base flush. Each clause also caches the
		/// parameters it has already registered. Without this reset, the next Where, Aggregate or
		/// Having access would hand back parameter objects from the old query instead of
		/// registering new ones on the current Query.
		/// </summary>
		public override void FlushData()
		{
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
		
			// The caches are cleared before the base call, so no clause object from before the
			// flush survives it, even if base.FlushData throws.
			base.FlushData();
		}
        #endregion
        
        #region Properties to Aid DataEntity Functionality
		/// <summary>
		/// Takes a database column name such as "FIN_TYPE" and returns the property name, here
		/// "FinTransactionType", by reading the matching static property of ColumnDBNames. Returns
		/// an empty string for any name that is not a column of this view. The lookup is
		/// case-sensitive, because it goes through reflection.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Type.GetProperty throws ArgumentNullException for a null colName, so callers must
			// pass a string. For example, "TYPE" finds ColumnDBNames.TYPE and returns "TypeCode".
			PropertyInfo p = typeof(_DcProcessAllView.ColumnDBNames).GetProperty(colName);
			// An empty string, never null, signals an unknown name, so callers compare the result
			// with string.Empty.
			if (p == null) return string.Empty;
			// GetValue gets a null target because every ColumnDBNames property is static. The cast
			// matches their declared string type.
			return (string)p.GetValue(null,null);
		}
		
		/// <summary>
		/// The reverse of GetColumnFriendlyName. It maps a property name such as
		/// "FinTransactionType" to "FIN_TYPE" through ColumnNames. Unknown names give an empty
		/// string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// For example, "TypeCode" returns "TYPE", and "FinancialTransactionPaid" returns
			// "FIN_PAID", not "PAID". As above, a null colName throws ArgumentNullException.
			PropertyInfo p = typeof(_DcProcessAllView.ColumnNames).GetProperty(colName);
			if (p == null) return string.Empty;
			return (string)p.GetValue(null,null);
		}
		
		/// <summary>
		/// Returns the lookup description for a code column, such as its lookup table and key and
		/// description columns. It always returns a fresh dictionary and never null. The dictionary
		/// is empty when code columns are off or when _DcProcessAllViewCodes has no property with
		/// this name. In this view only FinTransactionType has one.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// The default result is a new empty dictionary, so callers can test Count and never
			// need a null check.
			Dictionary<string, string> d = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				// Only properties of _DcProcessAllViewCodes count. "TypeCode" gets an empty
				// result, while "FinTransactionType" gets the seven-entry definition.
				PropertyInfo p = typeof(_DcProcessAllView._DcProcessAllViewCodes).GetProperty(colName);
				if (p != null)
				{
					// The property builds a new dictionary on each read, so the caller owns the
					// one returned. Edits to it do not reach later calls.
					d = (Dictionary<string, string>)p.GetValue(null,null);
				}
			}
			return d;
		}
		
		/// <summary>
		/// Builds column metadata from the OLE DB parameter definitions without touching the
		/// database. Every column gets an empty CodeValues, so no code descriptions are loaded. Use
		/// GetTableAndCodeValues when the values themselves are needed.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			// Ends up with one Column per public static property of Parameters, which is 36 for
			// this view.
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
			// The column list comes from the public static properties of Parameters, so the
			// columns follow that class. A column added to the view needs an entry in Parameters
			// and in ColumnNames, or it is missing here or gets an empty database name.
			PropertyInfo[] properties = typeof (_DcProcessAllView.Parameters).GetProperties();
			
			// If Parameters had no public properties, the loop would be skipped and the Table
			// would still be built, with an empty column list.
			if (properties.Length > 0)
			{
				// Column order follows the array from GetProperties, and reflection does not
				// promise declaration order, so consumers should find columns by name, not by
				// position.
				for (int i=0; i<properties.Length; i++)
				{
					// Parameters, ColumnNames and the entity use the same property names, so this
					// one name keys all three lookups: the database name, the parameter and the
					// code definition.
					string columnNameFriendly = properties[i].Name;
					string columnNameDataBase = GetColumnDBName(columnNameFriendly);
					// Each property getter builds a new OleDbParameter, so reading it here has no
					// effect on parameters used in queries.
					OleDbParameter param = (OleDbParameter) properties[i].GetValue(null,null);
					// DbType is the ADO.NET type OLE DB derives from OleDbType, for example Int32
					// for OleDbType.Integer. It is not the OleDbType name.
					string type = param.DbType.ToString();
					// Size is the declared maximum length, for example 25 for FIN_BOR. It is 0 for
					// numeric and date parameters, which have no size set.
					int length = param.Size;
					// Precision and scale are set only on the decimal parameters, for example 10
					// and 2 for FIN_VALUE. They stay 0 for every other column.
					int precision = param.Precision;
					int scale = param.Scale;
					
					// For FinTransactionType this is the seven-entry lookup definition. For the
					// other 35 columns it is empty.
					Dictionary<string, string> d = GetCodeColumn(columnNameFriendly);
					
					
					CodeValues cv = new CodeValues();
					// The arguments are database name, property name, type, length, precision,
					// scale, definition and values. For FIN_TYPE this gives "FIN_TYPE",
					// "FinTransactionType", "String", 8, 0, 0, the definition and empty values.
					Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(columnNameDataBase, columnNameFriendly, type, length, precision, scale, d, cv);
					cols.Add(c);
				}
			}
			// The table name and database tag are fixed for this view. The boolean matches IsView
			// in the constructor.
			Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("DcProcessAllView", "DCPROCESSALLVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
			return t;
		}	
		
		/// <summary>
		/// Does the same as GetTable, but also loads code values for each code column. This can
		/// open a database connection for each such column, so it costs more than GetTable. All
		/// four connection strings are passed on even though this view looks values up only in
		/// LOCAL.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// The loop below is a copy of the one in GetTable, except for the CodeValues line. A
			// change to how column metadata is read has to be made in both methods.
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
			PropertyInfo[] properties = typeof (_DcProcessAllView.Parameters).GetProperties();
			
			if (properties.Length > 0)
			{
				for (int i=0; i<properties.Length; i++)
				{
					string columnNameFriendly = properties[i].Name;
					string columnNameDataBase = GetColumnDBName(columnNameFriendly);
					// A new parameter instance is read, and only its type, size, precision and
					// scale are used.
					OleDbParameter param = (OleDbParameter) properties[i].GetValue(null,null);
					// For example, the VarChar parameter for PROCESSDESCRIPTION reports
					// "AnsiString", while the VarWChar columns report "String".
					string type = param.DbType.ToString();
					int length = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					
					Dictionary<string, string> d = GetCodeColumn(columnNameFriendly);
					// Returns empty CodeValues for columns without a lookup definition, so only
					// FinTransactionType triggers a query.
					CodeValues cv = GetCodeColumnData(columnNameFriendly, d, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					// Unlike GetTable, cv may hold the lookup pairs here, keyed by the property
					// name. SetCodeColumns relies on that when it decides which columns get a
					// description.
					Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(columnNameDataBase, columnNameFriendly, type, length, precision, scale, d, cv);
					cols.Add(c);
				}
			}
			// It uses the same fixed name, database tag and view flag as GetTable, so the two
			// results differ only in their code values.
			Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("DcProcessAllView", "DCPROCESSALLVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);
			return t;
		}
		
		/// <summary>
		/// Loads the code-to-description pairs for one column from its lookup table. The result is
		/// empty when code columns are off, when codes is empty, or when the lookup returns no
		/// rows. When not empty, it holds a single entry keyed by colName.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
		{
			// The result starts empty and gains at most one entry, so its Count tells a caller
			// whether a lookup produced data.
			CodeValues ccv = new CodeValues();
			if (base.CodeColumns)
			{
                // An empty codes dictionary means the column has no lookup. The reflection below
                // is skipped, so the lookup runs only for a colName that has a lookup definition.
                if (codes.Count > 0) 
				{
					// Reflection starts from the outer class because the values class is nested
					// inside it and is public, so GetNestedType finds it with the default binding.
					Type classType = typeof( _DcProcessAllView);
					// The nested class is found by name, so renaming _DcProcessAllViewCodeValues
					// breaks this call at run time. The compiler does not catch it.
					Type nestedType = classType.GetNestedType("_DcProcessAllViewCodeValues");

					// The order matches the constructor parameters CAT, LIB, LOCAL, STATS.
					// Swapping two here would store a connection string under the wrong tag and
					// raise no error.
					object[] parameters = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					// The argument types select the four-string constructor rather than the
					// parameterless one, so the connection strings reach DataEntityCodes.
					Type[] args = new Type[4];
					args[0] = typeof(string);
					args[1] = typeof(string);
					args[2] = typeof(string);
					args[3] = typeof(string);
					// This is a new instance on every call, so the lazy cache inside
					// _DcProcessAllViewCodeValues lasts only for this one lookup and is not shared
					// between columns or calls.
					object iNst = nestedType.GetConstructor( args ).Invoke( parameters );
					// colName has to match a property of _DcProcessAllViewCodeValues exactly. The
					// guard on codes.Count above is what keeps other columns away from this line.
					PropertyInfo p = typeof(_DcProcessAllView._DcProcessAllViewCodeValues).GetProperty(colName);
					// The constructor and this getter both run through reflection, so an exception
					// thrown inside them, such as a failed database call, reaches the caller
					// wrapped in TargetInvocationException. Nothing in this method catches it.
					Dictionary<object, object> d = (Dictionary<object, object>)p.GetValue(iNst,null);
					// An empty lookup result adds nothing, so callers see empty CodeValues the
					// same as for a column that is not a code column.
					if (d.Count > 0) 
					{
						// The key is the property name, for example "FinTransactionType". The
						// pairs reach SetCodeColumns through the Column that GetTableAndCodeValues
						// builds around this CodeValues.
						ccv.Add(colName, d);
					}
				}				
			}
			return ccv;
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First it renames
		/// database columns to property names. Then, if asked, it adds a "&lt;Name&gt;Desc" text
		/// column next to each code column and fills it with descriptions. seletedTable may be
		/// null, in which case the metadata and code values are loaded here.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)  //returns rec count
		{
		    // Reused for every column. It holds only the latest result of the name lookup.
		    string newColumnName = string.Empty;
			// Renaming has to come first. The code-column checks below look columns up by their
			// property names, such as "FinTransactionType", not by "FIN_TYPE".
			for(int i=0; i<this.DataTable.Columns.Count; i++)
			{
				// On a second call the columns already carry property names such as
				// "FinTransactionType". ColumnDBNames has no such property, so this step changes
				// nothing and can be repeated.
				newColumnName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// Columns that are not part of this view, such as computed or aliased ones, keep
				// their original names.
				if(newColumnName != string.Empty)
				{
					// Giving a column a name that another column of the DataTable already has
					// throws DuplicateNameException. A result set that already holds a column
					// named like a property would stop here.
					this.DataTable.Columns[i].ColumnName = newColumnName;
				}
			}
		
			// With code columns off, the method only renames and returns the row count, whatever
			// addCodes is.
			if (base.CodeColumns)
			{
				// With addCodes false, no database lookup runs, even when seletedTable is null.
				if (addCodes)
				{
					// Callers that already hold the table metadata can pass it in to avoid the
					// lookup queries that GetTableAndCodeValues runs.
					if (seletedTable == null)
					{ 
						// This is the only place where this method can reach the database. It runs
						// one lookup per code column, which here means only FinTransactionType.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS );	
					}
					// Holds one CodeValues per description column actually added, keyed by the new
					// column name. The fill loop below searches this list.
					List<CodeValues> addedCols = new List<CodeValues>();		
					// Walks the metadata columns, not the DataTable columns, so only the view's 36
					// known columns can get a description column.
					for (int j=0; j< seletedTable.Columns.Count; j++)
					{
						Talratix.Data.Core.Column c = seletedTable.Columns[j];
						// Reset for every metadata column so that one column's result cannot carry
						// over into the next.
						bool codesDiffer = false;
						// Only columns whose code values were actually loaded get a description
						// column. With metadata from GetTable every CodeValues is empty, so no
						// description column is added.
						if (c.CodeValues.Codes.Count > 0)
						{	
							// A code column that was not selected in the query is skipped, so no
							// description column is added for data that is not there.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))	
							{
								codesDiffer = false;
								// The flag ends up true as soon as one code differs from its text.
								// If every code equals its text, a description column would add
								// nothing, so none is created.
								foreach (KeyValuePair<string, string> kvp in c.CodeValues.Codes)
								{
									// String equality here is ordinal and case-sensitive. A pair
									// "ABC"/"ABC" counts as equal, while "ABC"/"abc" or
									// "ABC"/"Annual charge" differ and cause a description column
									// to be added.
									if (!kvp.Key.Equals(kvp.Value))
									{
										codesDiffer = true;
										break;
									}
								}
								if (codesDiffer) //get descriptions from keys
								{
									// The new column name is the property name plus "Desc", for
									// example "FinTransactionTypeDesc". The fill loop below
									// depends on this suffix to find the source column again.
									DataColumn newColumn = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
								    // Adding a column whose name is already in the table throws,
								    // so calling this method twice with addCodes on the same
								    // DataTable fails at this point.
								    this.DataTable.Columns.Add(newColumn);	
									// A separate CodeValues keyed by the Desc name but holding the
									// same code-to-text pairs. The Find below matches its
									// CodeColumn against the name of the column being filled.
									CodeValues cv = new CodeValues();
									cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
									addedCols.Add(cv);
								}
							}
						}
					}
					// If no description column was added, the rows are not visited at all.
					if (addedCols.Count > 0)
					{
                        // Declared once, outside both loops, and overwritten for each matching
                        // cell, so no value from one row is used for another.
                        string colName = string.Empty;
						string colDesc = string.Empty;
                        string colValue = string.Empty;
                        // This loop visits every row and every column, checking the names of all
                        // columns. Its cost grows with rows times columns, not with the number of
                        // description columns.
                        for (int j=0; j<this.DataTable.Rows.Count; j++) 
						{
							DataRow row = this.DataTable.Rows[j];
							// Columns.Count already includes the description columns added above,
							// which is how this loop reaches them.
							for(int i=0; i<this.DataTable.Columns.Count; i++)
							{
								// The delegate below captures this variable. Find runs at once, so
								// it always compares against the current column's name.
								colDesc = this.DataTable.Columns[i].ColumnName;
								// Any column that happens to end in "Desc" is checked here. Only
								// names found in addedCols are filled, so other columns ending in
								// "Desc" are left unchanged.
								if (colDesc.EndsWith("Desc"))
								{
									// List.Find returns the first matching entry, or null when no
									// description column of that name was added by this call.
									CodeValues cv = addedCols.Find(delegate(CodeValues c) {
										// The match ignores case, so "FinTransactionTypeDesc" and
										// "FINTRANSACTIONTYPEDESC" count as the same column.
										return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									});
									if (cv != null)
									{
										// Strips the four characters of "Desc" to get the source
										// column. For example, "FinTransactionTypeDesc" (22
										// characters) becomes "FinTransactionType" (18).
										colName = colDesc.Remove(colDesc.Length-4);
										try
										{
											// The cast expects a string. A DBNull value, or a code
											// with no entry in the lookup, throws and falls
											// through to the catch.
											colValue = (string)row[colName];
											// Codes is indexed by the raw code. For a row whose
											// FinTransactionType is "ABC" and a lookup holding
											// "ABC" with the text "Annual charge", the new cell
											// gets "Annual charge".
											row[colDesc] = cv.Codes[colValue];
										}
										catch
										{
											// On any failure the description cell gets the raw
											// code, or DBNull, so every row still shows something
											// in the description column.
											row[colDesc] = row[colName];	
										}
									}
								}
							}  
						}  																	
					}
				}
			}
			// The count is taken after all column changes. Adding columns does not change the
			// number of rows.
			return this.DataTable.Rows.Count;
		}
		#endregion	
	
		#region WhereParameter Inner Class
		/// <summary>
		/// Gives one WhereParameter per view column. Each property registers its parameter on the
		/// entity's Query on first access, then returns that same object. Repeated access within
		/// one query therefore changes one condition and does not add a second one.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps only the entity. Each parameter is created later, on the first read of its
			/// column property.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Read by WhereParameterTearOff to reach the Query and the connection string.
			/// </summary>
			DataEntity entity;
			
			public WhereParameter FinancialTransactionBorrowerId
			{
				get
				{
					// This null check is what makes each column register only once per clause
					// instance. Bypassing it, for example by calling TearOff directly, adds a new
					// condition every time.
					if(_FinancialTransactionBorrowerId == null)
					{
						_FinancialTransactionBorrowerId =  TearOff.FinancialTransactionBorrowerId;
					}
					return _FinancialTransactionBorrowerId;
				}
			}

			public WhereParameter FinancialTransactionAccountYear
			{
				get
				{
					if(_FinancialTransactionAccountYear == null)
					{
						_FinancialTransactionAccountYear =  TearOff.FinancialTransactionAccountYear;
					}
					return _FinancialTransactionAccountYear;
				}
			}

			public WhereParameter FinancialTransactionAccount
			{
				get
				{
					if(_FinancialTransactionAccount == null)
					{
						_FinancialTransactionAccount =  TearOff.FinancialTransactionAccount;
					}
					return _FinancialTransactionAccount;
				}
			}

			public WhereParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(_FinancialTransactionAllocationCode == null)
					{
						_FinancialTransactionAllocationCode =  TearOff.FinancialTransactionAllocationCode;
					}
					return _FinancialTransactionAllocationCode;
				}
			}

			public WhereParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(_FinancialTransactionBorrowerBarcode == null)
					{
						_FinancialTransactionBorrowerBarcode =  TearOff.FinancialTransactionBorrowerBarcode;
					}
					return _FinancialTransactionBorrowerBarcode;
				}
			}

			public WhereParameter FinancialTransactionComments
			{
				get
				{
					if(_FinancialTransactionComments == null)
					{
						_FinancialTransactionComments =  TearOff.FinancialTransactionComments;
					}
					return _FinancialTransactionComments;
				}
			}

			public WhereParameter FinancialTransactionCredit
			{
				get
				{
					if(_FinancialTransactionCredit == null)
					{
						_FinancialTransactionCredit =  TearOff.FinancialTransactionCredit;
					}
					return _FinancialTransactionCredit;
				}
			}

			public WhereParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(_FinancialTransactionCurrencyRate == null)
					{
						_FinancialTransactionCurrencyRate =  TearOff.FinancialTransactionCurrencyRate;
					}
					return _FinancialTransactionCurrencyRate;
				}
			}

			public WhereParameter FinancialTransactionCurrency
			{
				get
				{
					if(_FinancialTransactionCurrency == null)
					{
						_FinancialTransactionCurrency =  TearOff.FinancialTransactionCurrency;
					}
					return _FinancialTransactionCurrency;
				}
			}

			public WhereParameter FinancialTransactionDate
			{
				get
				{
					if(_FinancialTransactionDate == null)
					{
						_FinancialTransactionDate =  TearOff.FinancialTransactionDate;
					}
					return _FinancialTransactionDate;
				}
			}

			public WhereParameter FinancialTransactionDateModified
			{
				get
				{
					if(_FinancialTransactionDateModified == null)
					{
						_FinancialTransactionDateModified =  TearOff.FinancialTransactionDateModified;
					}
					return _FinancialTransactionDateModified;
				}
			}

			public WhereParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(_FinancialTransactionInvoiceDate == null)
					{
						_FinancialTransactionInvoiceDate =  TearOff.FinancialTransactionInvoiceDate;
					}
					return _FinancialTransactionInvoiceDate;
				}
			}

			public WhereParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if(_FinancialTransactionInvoiceNumber == null)
					{
						_FinancialTransactionInvoiceNumber =  TearOff.FinancialTransactionInvoiceNumber;
					}
					return _FinancialTransactionInvoiceNumber;
				}
			}

			public WhereParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(_FinancialTransactionItemBarcode == null)
					{
						_FinancialTransactionItemBarcode =  TearOff.FinancialTransactionItemBarcode;
					}
					return _FinancialTransactionItemBarcode;
				}
			}

			public WhereParameter FinancialTransactionLocationCode
			{
				get
				{
					if(_FinancialTransactionLocationCode == null)
					{
						_FinancialTransactionLocationCode =  TearOff.FinancialTransactionLocationCode;
					}
					return _FinancialTransactionLocationCode;
				}
			}

			public WhereParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(_FinancialTransactionMarkForDelete == null)
					{
						_FinancialTransactionMarkForDelete =  TearOff.FinancialTransactionMarkForDelete;
					}
					return _FinancialTransactionMarkForDelete;
				}
			}

			public WhereParameter FinancialTransactionMfdReference
			{
				get
				{
					if(_FinancialTransactionMfdReference == null)
					{
						_FinancialTransactionMfdReference =  TearOff.FinancialTransactionMfdReference;
					}
					return _FinancialTransactionMfdReference;
				}
			}

			public WhereParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(_FinancialTransactionBorrowerName == null)
					{
						_FinancialTransactionBorrowerName =  TearOff.FinancialTransactionBorrowerName;
					}
					return _FinancialTransactionBorrowerName;
				}
			}

			public WhereParameter FinancialTransactionUserName
			{
				get
				{
					if(_FinancialTransactionUserName == null)
					{
						_FinancialTransactionUserName =  TearOff.FinancialTransactionUserName;
					}
					return _FinancialTransactionUserName;
				}
			}

			public WhereParameter FinancialTransactionPaid
			{
				get
				{
					if(_FinancialTransactionPaid == null)
					{
						_FinancialTransactionPaid =  TearOff.FinancialTransactionPaid;
					}
					return _FinancialTransactionPaid;
				}
			}

			public WhereParameter FinancialTransactionPaymentType
			{
				get
				{
					if(_FinancialTransactionPaymentType == null)
					{
						_FinancialTransactionPaymentType =  TearOff.FinancialTransactionPaymentType;
					}
					return _FinancialTransactionPaymentType;
				}
			}

			public WhereParameter FinancialTransactionQuantity
			{
				get
				{
					if(_FinancialTransactionQuantity == null)
					{
						_FinancialTransactionQuantity =  TearOff.FinancialTransactionQuantity;
					}
					return _FinancialTransactionQuantity;
				}
			}

			public WhereParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(_FinancialTransactionReceiptNumber == null)
					{
						_FinancialTransactionReceiptNumber =  TearOff.FinancialTransactionReceiptNumber;
					}
					return _FinancialTransactionReceiptNumber;
				}
			}

			public WhereParameter FinancialTransactionReport
			{
				get
				{
					if(_FinancialTransactionReport == null)
					{
						_FinancialTransactionReport =  TearOff.FinancialTransactionReport;
					}
					return _FinancialTransactionReport;
				}
			}

			public WhereParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(_FinancialTransactionSupplierCode == null)
					{
						_FinancialTransactionSupplierCode =  TearOff.FinancialTransactionSupplierCode;
					}
					return _FinancialTransactionSupplierCode;
				}
			}

			public WhereParameter FinancialTransactionItemTitle
			{
				get
				{
					if(_FinancialTransactionItemTitle == null)
					{
						_FinancialTransactionItemTitle =  TearOff.FinancialTransactionItemTitle;
					}
					return _FinancialTransactionItemTitle;
				}
			}

			public WhereParameter FinancialTransactionId
			{
				get
				{
					if(_FinancialTransactionId == null)
					{
						_FinancialTransactionId =  TearOff.FinancialTransactionId;
					}
					return _FinancialTransactionId;
				}
			}

			public WhereParameter FinTransactionType
			{
				get
				{
					if(_FinTransactionType == null)
					{
						_FinTransactionType =  TearOff.FinTransactionType;
					}
					return _FinTransactionType;
				}
			}

			public WhereParameter FinancialTransactionValue
			{
				get
				{
					if(_FinancialTransactionValue == null)
					{
						_FinancialTransactionValue =  TearOff.FinancialTransactionValue;
					}
					return _FinancialTransactionValue;
				}
			}

			public WhereParameter Paid
			{
				get
				{
					if(_Paid == null)
					{
						_Paid =  TearOff.Paid;
					}
					return _Paid;
				}
			}

			public WhereParameter Process
			{
				get
				{
					if(_Process == null)
					{
						_Process =  TearOff.Process;
					}
					return _Process;
				}
			}

			public WhereParameter ProcessDescription
			{
				get
				{
					if(_ProcessDescription == null)
					{
						_ProcessDescription =  TearOff.ProcessDescription;
					}
					return _ProcessDescription;
				}
			}

			public WhereParameter ProcessId
			{
				get
				{
					if(_ProcessId == null)
					{
						_ProcessId =  TearOff.ProcessId;
					}
					return _ProcessId;
				}
			}

			public WhereParameter RunDate
			{
				get
				{
					if(_RunDate == null)
					{
						_RunDate =  TearOff.RunDate;
					}
					return _RunDate;
				}
			}

			public WhereParameter TypeCode
			{
				get
				{
					if(_TypeCode == null)
					{
						_TypeCode =  TearOff.TypeCode;
					}
					return _TypeCode;
				}
			}

			public WhereParameter Value
			{
				get
				{
					if(_Value == null)
					{
						_Value =  TearOff.Value;
					}
					return _Value;
				}
			}

			/// <summary>
			/// Each field stays null until its property is first read. FlushData discards the whole
			/// WhereClause, so these fields are never reset one by one.
			/// </summary>
			private WhereParameter _FinancialTransactionBorrowerId = null;
			private WhereParameter _FinancialTransactionAccountYear = null;
			private WhereParameter _FinancialTransactionAccount = null;
			private WhereParameter _FinancialTransactionAllocationCode = null;
			private WhereParameter _FinancialTransactionBorrowerBarcode = null;
			private WhereParameter _FinancialTransactionComments = null;
			private WhereParameter _FinancialTransactionCredit = null;
			private WhereParameter _FinancialTransactionCurrencyRate = null;
			private WhereParameter _FinancialTransactionCurrency = null;
			private WhereParameter _FinancialTransactionDate = null;
			private WhereParameter _FinancialTransactionDateModified = null;
			private WhereParameter _FinancialTransactionInvoiceDate = null;
			private WhereParameter _FinancialTransactionInvoiceNumber = null;
			private WhereParameter _FinancialTransactionItemBarcode = null;
			private WhereParameter _FinancialTransactionLocationCode = null;
			private WhereParameter _FinancialTransactionMarkForDelete = null;
			private WhereParameter _FinancialTransactionMfdReference = null;
			private WhereParameter _FinancialTransactionBorrowerName = null;
			private WhereParameter _FinancialTransactionUserName = null;
			private WhereParameter _FinancialTransactionPaid = null;
			private WhereParameter _FinancialTransactionPaymentType = null;
			private WhereParameter _FinancialTransactionQuantity = null;
			private WhereParameter _FinancialTransactionReceiptNumber = null;
			private WhereParameter _FinancialTransactionReport = null;
			private WhereParameter _FinancialTransactionSupplierCode = null;
			private WhereParameter _FinancialTransactionItemTitle = null;
			private WhereParameter _FinancialTransactionId = null;
			private WhereParameter _FinTransactionType = null;
			private WhereParameter _FinancialTransactionValue = null;
			private WhereParameter _Paid = null;
			private WhereParameter _Process = null;
			private WhereParameter _ProcessDescription = null;
			private WhereParameter _ProcessId = null;
			private WhereParameter _RunDate = null;
			private WhereParameter _TypeCode = null;
			private WhereParameter _Value = null;

			/// <summary>
			/// Creates a new WhereParameter on each property read and adds it to the Query. It does
			/// no caching, so each read adds another condition. Callers that want one condition per
			/// column should go through the WhereClause properties.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause, through which every property reaches the entity's
				/// ConnectionString and Query.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
					
				public WhereParameter FinancialTransactionBorrowerId
				{
					get
					{
						// A connection string containing "CONNECT_DATA=" is treated as Oracle, and
						// the parameter takes its type from ParametersOracle. Any other connection
						// string uses the OLE DB Parameters types. The check is a plain
						// case-sensitive substring match, so a lowercase "connect_data=" falls to
						// the OLE DB branch. The same test is repeated in every property below.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// For BORNO both branches bind a 32-bit integer: OracleDbType.Int32 on
							// this branch and OleDbType.Integer below.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerId, _DcProcessAllView.ParametersOracle.FinancialTransactionBorrowerId);
							// The condition is registered on the Query as soon as the property is
							// read, before the caller sets anything on the returned object.
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							// This branch is taken for every connection string without
							// "CONNECT_DATA=", including an empty one. Both branches use the same
							// ColumnNames entry, and only the parameter type differs.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerId, _DcProcessAllView.Parameters.FinancialTransactionBorrowerId);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionAccountYear
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_ACC_YEAR is an integer on both branches: Int32 for Oracle and
							// Integer for OLE DB.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccountYear, _DcProcessAllView.ParametersOracle.FinancialTransactionAccountYear);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccountYear, _DcProcessAllView.Parameters.FinancialTransactionAccountYear);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionAccount
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_ACCOUNT is Unicode text of size 10 on both branches: NVarchar2
							// for Oracle and VarWChar for OLE DB.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccount, _DcProcessAllView.ParametersOracle.FinancialTransactionAccount);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccount, _DcProcessAllView.Parameters.FinancialTransactionAccount);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionAllocationCode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_ALLOC_CODE pairs NVarchar2 with VarWChar, both of size 20.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAllocationCode, _DcProcessAllView.ParametersOracle.FinancialTransactionAllocationCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAllocationCode, _DcProcessAllView.Parameters.FinancialTransactionAllocationCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_BOR pairs NVarchar2 with VarWChar, both of size 25.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessAllView.ParametersOracle.FinancialTransactionBorrowerBarcode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessAllView.Parameters.FinancialTransactionBorrowerBarcode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionComments
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_COMMENTS pairs NVarchar2 with VarWChar, both of size 100.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionComments, _DcProcessAllView.ParametersOracle.FinancialTransactionComments);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionComments, _DcProcessAllView.Parameters.FinancialTransactionComments);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionCredit
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_CR pairs NVarchar2 with VarWChar, both of size 2.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCredit, _DcProcessAllView.ParametersOracle.FinancialTransactionCredit);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCredit, _DcProcessAllView.Parameters.FinancialTransactionCredit);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionCurrencyRate
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_CURR_RATE is a decimal with precision 10 and scale 4 on both
							// branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrencyRate, _DcProcessAllView.ParametersOracle.FinancialTransactionCurrencyRate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrencyRate, _DcProcessAllView.Parameters.FinancialTransactionCurrencyRate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionCurrency
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_CURRENCY pairs NVarchar2 with VarWChar, both of size 4.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrency, _DcProcessAllView.ParametersOracle.FinancialTransactionCurrency);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrency, _DcProcessAllView.Parameters.FinancialTransactionCurrency);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionDate
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The date columns differ by provider: OracleDbType.Date here and
							// OleDbType.DBTimeStamp on the OLE DB branch.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDate, _DcProcessAllView.ParametersOracle.FinancialTransactionDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDate, _DcProcessAllView.Parameters.FinancialTransactionDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionDateModified
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_DATE_MOD is bound as Date for Oracle and as DBTimeStamp for OLE
							// DB, like the other date columns.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDateModified, _DcProcessAllView.ParametersOracle.FinancialTransactionDateModified);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDateModified, _DcProcessAllView.Parameters.FinancialTransactionDateModified);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionInvoiceDate
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_INV_DATE uses the same Date and DBTimeStamp pairing as FIN_DATE.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessAllView.ParametersOracle.FinancialTransactionInvoiceDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceDate, _DcProcessAllView.Parameters.FinancialTransactionInvoiceDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_INV_NO is text of size 12 on both branches, so a filter value
							// should be a string, not a number.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessAllView.ParametersOracle.FinancialTransactionInvoiceNumber);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessAllView.Parameters.FinancialTransactionInvoiceNumber);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionItemBarcode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_ITEM pairs NVarchar2 with VarWChar, both of size 25.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessAllView.ParametersOracle.FinancialTransactionItemBarcode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemBarcode, _DcProcessAllView.Parameters.FinancialTransactionItemBarcode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionLocationCode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_LOC pairs NVarchar2 with VarWChar, both of size 20.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionLocationCode, _DcProcessAllView.ParametersOracle.FinancialTransactionLocationCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionLocationCode, _DcProcessAllView.Parameters.FinancialTransactionLocationCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionMarkForDelete
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_MARKFORDELETE is one character of Unicode text on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessAllView.ParametersOracle.FinancialTransactionMarkForDelete);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMarkForDelete, _DcProcessAllView.Parameters.FinancialTransactionMarkForDelete);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionMfdReference
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_MFD_REF is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMfdReference, _DcProcessAllView.ParametersOracle.FinancialTransactionMfdReference);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMfdReference, _DcProcessAllView.Parameters.FinancialTransactionMfdReference);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionBorrowerName
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_NAME pairs NVarchar2 with VarWChar, both of size 100.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerName, _DcProcessAllView.ParametersOracle.FinancialTransactionBorrowerName);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerName, _DcProcessAllView.Parameters.FinancialTransactionBorrowerName);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionUserName
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_OPER pairs NVarchar2 with VarWChar, both of size 20.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionUserName, _DcProcessAllView.ParametersOracle.FinancialTransactionUserName);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionUserName, _DcProcessAllView.Parameters.FinancialTransactionUserName);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionPaid
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_PAID is a decimal with precision 10 and scale 2 on both
							// branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaid, _DcProcessAllView.ParametersOracle.FinancialTransactionPaid);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaid, _DcProcessAllView.Parameters.FinancialTransactionPaid);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionPaymentType
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_PAYMENT_TYPE is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaymentType, _DcProcessAllView.ParametersOracle.FinancialTransactionPaymentType);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaymentType, _DcProcessAllView.Parameters.FinancialTransactionPaymentType);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionQuantity
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_QTY is a decimal with precision 10 and scale 2 on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionQuantity, _DcProcessAllView.ParametersOracle.FinancialTransactionQuantity);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionQuantity, _DcProcessAllView.Parameters.FinancialTransactionQuantity);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionReceiptNumber
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_RECEIPT is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessAllView.ParametersOracle.FinancialTransactionReceiptNumber);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReceiptNumber, _DcProcessAllView.Parameters.FinancialTransactionReceiptNumber);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionReport
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_REPORT pairs NVarchar2 with VarWChar, both of size 25.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReport, _DcProcessAllView.ParametersOracle.FinancialTransactionReport);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReport, _DcProcessAllView.Parameters.FinancialTransactionReport);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionSupplierCode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_SUPP_NO pairs NVarchar2 with VarWChar, both of size 25.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessAllView.ParametersOracle.FinancialTransactionSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionSupplierCode, _DcProcessAllView.Parameters.FinancialTransactionSupplierCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionItemTitle
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_TITLE pairs NVarchar2 with VarWChar, both of size 250.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemTitle, _DcProcessAllView.ParametersOracle.FinancialTransactionItemTitle);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemTitle, _DcProcessAllView.Parameters.FinancialTransactionItemTitle);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionId
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_TRAN_NO is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionId, _DcProcessAllView.ParametersOracle.FinancialTransactionId);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionId, _DcProcessAllView.Parameters.FinancialTransactionId);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinTransactionType
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The filter applies to the raw FIN_TYPE code, 8 characters on both
							// branches, never to the description text that SetCodeColumns adds
							// only to the loaded DataTable.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinTransactionType, _DcProcessAllView.ParametersOracle.FinTransactionType);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinTransactionType, _DcProcessAllView.Parameters.FinTransactionType);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter FinancialTransactionValue
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// FIN_VALUE is a decimal with precision 10 and scale 2 on both
							// branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionValue, _DcProcessAllView.ParametersOracle.FinancialTransactionValue);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.FinancialTransactionValue, _DcProcessAllView.Parameters.FinancialTransactionValue);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter Paid
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// PAID is a decimal with precision 7 and scale 2 on both branches, so
							// a filter value above 99999.99 does not fit.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Paid, _DcProcessAllView.ParametersOracle.Paid);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Paid, _DcProcessAllView.Parameters.Paid);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter Process
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// PROCESS is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Process, _DcProcessAllView.ParametersOracle.Process);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Process, _DcProcessAllView.Parameters.Process);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter ProcessDescription
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// PROCESSDESCRIPTION is the one column bound as non-Unicode text on
							// both branches, Varchar2 and VarChar, with no size set.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.ProcessDescription, _DcProcessAllView.ParametersOracle.ProcessDescription);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.ProcessDescription, _DcProcessAllView.Parameters.ProcessDescription);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter ProcessId
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// PROCESSID is an integer on both branches.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.ProcessId, _DcProcessAllView.ParametersOracle.ProcessId);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.ProcessId, _DcProcessAllView.Parameters.ProcessId);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter RunDate
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// RUNDATE uses the Date and DBTimeStamp pairing of the other date
							// columns.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.RunDate, _DcProcessAllView.ParametersOracle.RunDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.RunDate, _DcProcessAllView.Parameters.RunDate);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter TypeCode
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// TYPE pairs NVarchar2 with VarWChar, both of size 8, the same as
							// FIN_TYPE.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.TypeCode, _DcProcessAllView.ParametersOracle.TypeCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.TypeCode, _DcProcessAllView.Parameters.TypeCode);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}

				public WhereParameter Value
				{
					get
					{
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// VALUE is a decimal with precision 7 and scale 2 on both branches,
							// the same as PAID.
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Value, _DcProcessAllView.ParametersOracle.Value);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					    else
						{
							WhereParameter where = new WhereParameter(_DcProcessAllView.ColumnNames.Value, _DcProcessAllView.Parameters.Value);
							this.whereClause.entity.Query.AddWhereParameter(where);
							return where;
						}
					}
				}
				/// <summary>
				/// Set by the constructor. The connection string is read through it on every
				/// property read, so the Oracle or OLE DB choice follows the entity's current
				/// ConnectionString.
				/// </summary>
				public _DcProcessAllView.WhereClause whereClause;

			}
			
			/// <summary>
			/// A single tear-off per WhereClause. Caching it does not cache parameters; each read
			/// of its properties still registers a new one.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						// Passes the clause itself so that the tear-off can reach the entity's
						// Query and ConnectionString.
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;	
				}
			}

			private WhereParameterTearOff tearOff;

		}

		/// <summary>
		/// Backing field for Where. It is null before first access and again after FlushData.
		/// </summary>
		private WhereClause whereClause;

		#endregion
		
		#region AggregateParameter TearOff
		
		/// <summary>
		/// Gives one AggregateParameter per column, with the same first-access caching as
		/// WhereClause. It needs no Oracle branch because an aggregate parameter carries only the
		/// column name.
		/// </summary>
		public class AggregateClause
		{		
			/// <summary>
			/// Keeps only the entity. Each AggregateParameter is made on the first read of its
			/// column property.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			DataEntity entity;
			
			public AggregateParameter FinancialTransactionBorrowerId
			{
				get
				{
					// The first read registers one AggregateParameter on the Query, and later
					// reads return the same object, so repeated reads configure one entry and do
					// not add more.
					if(_FinancialTransactionBorrowerId == null)
					{
						_FinancialTransactionBorrowerId =  TearOff.FinancialTransactionBorrowerId;
					}
					
					return _FinancialTransactionBorrowerId;
				}
			}

			public AggregateParameter FinancialTransactionAccountYear
			{
				get
				{
					if(_FinancialTransactionAccountYear == null)
					{
						_FinancialTransactionAccountYear =  TearOff.FinancialTransactionAccountYear;
					}
					
					return _FinancialTransactionAccountYear;
				}
			}

			public AggregateParameter FinancialTransactionAccount
			{
				get
				{
					if(_FinancialTransactionAccount == null)
					{
						_FinancialTransactionAccount =  TearOff.FinancialTransactionAccount;
					}
					
					return _FinancialTransactionAccount;
				}
			}

			public AggregateParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(_FinancialTransactionAllocationCode == null)
					{
						_FinancialTransactionAllocationCode =  TearOff.FinancialTransactionAllocationCode;
					}
					
					return _FinancialTransactionAllocationCode;
				}
			}

			public AggregateParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(_FinancialTransactionBorrowerBarcode == null)
					{
						_FinancialTransactionBorrowerBarcode =  TearOff.FinancialTransactionBorrowerBarcode;
					}
					
					return _FinancialTransactionBorrowerBarcode;
				}
			}

			public AggregateParameter FinancialTransactionComments
			{
				get
				{
					if(_FinancialTransactionComments == null)
					{
						_FinancialTransactionComments =  TearOff.FinancialTransactionComments;
					}
					
					return _FinancialTransactionComments;
				}
			}

			public AggregateParameter FinancialTransactionCredit
			{
				get
				{
					if(_FinancialTransactionCredit == null)
					{
						_FinancialTransactionCredit =  TearOff.FinancialTransactionCredit;
					}
					
					return _FinancialTransactionCredit;
				}
			}

			public AggregateParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(_FinancialTransactionCurrencyRate == null)
					{
						_FinancialTransactionCurrencyRate =  TearOff.FinancialTransactionCurrencyRate;
					}
					
					return _FinancialTransactionCurrencyRate;
				}
			}

			public AggregateParameter FinancialTransactionCurrency
			{
				get
				{
					if(_FinancialTransactionCurrency == null)
					{
						_FinancialTransactionCurrency =  TearOff.FinancialTransactionCurrency;
					}
					
					return _FinancialTransactionCurrency;
				}
			}

			public AggregateParameter FinancialTransactionDate
			{
				get
				{
					if(_FinancialTransactionDate == null)
					{
						_FinancialTransactionDate =  TearOff.FinancialTransactionDate;
					}
					
					return _FinancialTransactionDate;
				}
			}

			public AggregateParameter FinancialTransactionDateModified
			{
				get
				{
					if(_FinancialTransactionDateModified == null)
					{
						_FinancialTransactionDateModified =  TearOff.FinancialTransactionDateModified;
					}
					
					return _FinancialTransactionDateModified;
				}
			}

			public AggregateParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(_FinancialTransactionInvoiceDate == null)
					{
						_FinancialTransactionInvoiceDate =  TearOff.FinancialTransactionInvoiceDate;
					}
					
					return _FinancialTransactionInvoiceDate;
				}
			}

			public AggregateParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if(_FinancialTransactionInvoiceNumber == null)
					{
						_FinancialTransactionInvoiceNumber =  TearOff.FinancialTransactionInvoiceNumber;
					}
					
					return _FinancialTransactionInvoiceNumber;
				}
			}

			public AggregateParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(_FinancialTransactionItemBarcode == null)
					{
						_FinancialTransactionItemBarcode =  TearOff.FinancialTransactionItemBarcode;
					}
					
					return _FinancialTransactionItemBarcode;
				}
			}

			public AggregateParameter FinancialTransactionLocationCode
			{
				get
				{
					if(_FinancialTransactionLocationCode == null)
					{
						_FinancialTransactionLocationCode =  TearOff.FinancialTransactionLocationCode;
					}
					
					return _FinancialTransactionLocationCode;
				}
			}

			public AggregateParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(_FinancialTransactionMarkForDelete == null)
					{
						_FinancialTransactionMarkForDelete =  TearOff.FinancialTransactionMarkForDelete;
					}
					
					return _FinancialTransactionMarkForDelete;
				}
			}

			public AggregateParameter FinancialTransactionMfdReference
			{
				get
				{
					if(_FinancialTransactionMfdReference == null)
					{
						_FinancialTransactionMfdReference =  TearOff.FinancialTransactionMfdReference;
					}
					
					return _FinancialTransactionMfdReference;
				}
			}

			public AggregateParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(_FinancialTransactionBorrowerName == null)
					{
						_FinancialTransactionBorrowerName =  TearOff.FinancialTransactionBorrowerName;
					}
					
					return _FinancialTransactionBorrowerName;
				}
			}

			public AggregateParameter FinancialTransactionUserName
			{
				get
				{
					if(_FinancialTransactionUserName == null)
					{
						_FinancialTransactionUserName =  TearOff.FinancialTransactionUserName;
					}
					
					return _FinancialTransactionUserName;
				}
			}

			public AggregateParameter FinancialTransactionPaid
			{
				get
				{
					if(_FinancialTransactionPaid == null)
					{
						_FinancialTransactionPaid =  TearOff.FinancialTransactionPaid;
					}
					
					return _FinancialTransactionPaid;
				}
			}

			public AggregateParameter FinancialTransactionPaymentType
			{
				get
				{
					if(_FinancialTransactionPaymentType == null)
					{
						_FinancialTransactionPaymentType =  TearOff.FinancialTransactionPaymentType;
					}
					
					return _FinancialTransactionPaymentType;
				}
			}

			public AggregateParameter FinancialTransactionQuantity
			{
				get
				{
					if(_FinancialTransactionQuantity == null)
					{
						_FinancialTransactionQuantity =  TearOff.FinancialTransactionQuantity;
					}
					
					return _FinancialTransactionQuantity;
				}
			}

			public AggregateParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(_FinancialTransactionReceiptNumber == null)
					{
						_FinancialTransactionReceiptNumber =  TearOff.FinancialTransactionReceiptNumber;
					}
					
					return _FinancialTransactionReceiptNumber;
				}
			}

			public AggregateParameter FinancialTransactionReport
			{
				get
				{
					if(_FinancialTransactionReport == null)
					{
						_FinancialTransactionReport =  TearOff.FinancialTransactionReport;
					}
					
					return _FinancialTransactionReport;
				}
			}

			public AggregateParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(_FinancialTransactionSupplierCode == null)
					{
						_FinancialTransactionSupplierCode =  TearOff.FinancialTransactionSupplierCode;
					}
					
					return _FinancialTransactionSupplierCode;
				}
			}

			public AggregateParameter FinancialTransactionItemTitle
			{
				get
				{
					if(_FinancialTransactionItemTitle == null)
					{
						_FinancialTransactionItemTitle =  TearOff.FinancialTransactionItemTitle;
					}
					
					return _FinancialTransactionItemTitle;
				}
			}

			public AggregateParameter FinancialTransactionId
			{
				get
				{
					if(_FinancialTransactionId == null)
					{
						_FinancialTransactionId =  TearOff.FinancialTransactionId;
					}
					
					return _FinancialTransactionId;
				}
			}

			public AggregateParameter FinTransactionType
			{
				get
				{
					if(_FinTransactionType == null)
					{
						_FinTransactionType =  TearOff.FinTransactionType;
					}
					
					return _FinTransactionType;
				}
			}

			public AggregateParameter FinancialTransactionValue
			{
				get
				{
					if(_FinancialTransactionValue == null)
					{
						_FinancialTransactionValue =  TearOff.FinancialTransactionValue;
					}
					
					return _FinancialTransactionValue;
				}
			}

			public AggregateParameter Paid
			{
				get
				{
					if(_Paid == null)
					{
						_Paid =  TearOff.Paid;
					}
					
					return _Paid;
				}
			}

			public AggregateParameter Process
			{
				get
				{
					if(_Process == null)
					{
						_Process =  TearOff.Process;
					}
					
					return _Process;
				}
			}

			public AggregateParameter ProcessDescription
			{
				get
				{
					if(_ProcessDescription == null)
					{
						_ProcessDescription =  TearOff.ProcessDescription;
					}
					
					return _ProcessDescription;
				}
			}

			public AggregateParameter ProcessId
			{
				get
				{
					if(_ProcessId == null)
					{
						_ProcessId =  TearOff.ProcessId;
					}
					
					return _ProcessId;
				}
			}

			public AggregateParameter RunDate
			{
				get
				{
					if(_RunDate == null)
					{
						_RunDate =  TearOff.RunDate;
					}
					
					return _RunDate;
				}
			}

			public AggregateParameter TypeCode
			{
				get
				{
					if(_TypeCode == null)
					{
						_TypeCode =  TearOff.TypeCode;
					}
					
					return _TypeCode;
				}
			}

			public AggregateParameter Value
			{
				get
				{
					if(_Value == null)
					{
						_Value =  TearOff.Value;
					}
					
					return _Value;
				}
			}

			/// <summary>
			/// Each field stays null until its property is read. The whole AggregateClause is
			/// dropped by FlushData, never these fields alone.
			/// </summary>
			private AggregateParameter _FinancialTransactionBorrowerId = null;
			private AggregateParameter _FinancialTransactionAccountYear = null;
			private AggregateParameter _FinancialTransactionAccount = null;
			private AggregateParameter _FinancialTransactionAllocationCode = null;
			private AggregateParameter _FinancialTransactionBorrowerBarcode = null;
			private AggregateParameter _FinancialTransactionComments = null;
			private AggregateParameter _FinancialTransactionCredit = null;
			private AggregateParameter _FinancialTransactionCurrencyRate = null;
			private AggregateParameter _FinancialTransactionCurrency = null;
			private AggregateParameter _FinancialTransactionDate = null;
			private AggregateParameter _FinancialTransactionDateModified = null;
			private AggregateParameter _FinancialTransactionInvoiceDate = null;
			private AggregateParameter _FinancialTransactionInvoiceNumber = null;
			private AggregateParameter _FinancialTransactionItemBarcode = null;
			private AggregateParameter _FinancialTransactionLocationCode = null;
			private AggregateParameter _FinancialTransactionMarkForDelete = null;
			private AggregateParameter _FinancialTransactionMfdReference = null;
			private AggregateParameter _FinancialTransactionBorrowerName = null;
			private AggregateParameter _FinancialTransactionUserName = null;
			private AggregateParameter _FinancialTransactionPaid = null;
			private AggregateParameter _FinancialTransactionPaymentType = null;
			private AggregateParameter _FinancialTransactionQuantity = null;
			private AggregateParameter _FinancialTransactionReceiptNumber = null;
			private AggregateParameter _FinancialTransactionReport = null;
			private AggregateParameter _FinancialTransactionSupplierCode = null;
			private AggregateParameter _FinancialTransactionItemTitle = null;
			private AggregateParameter _FinancialTransactionId = null;
			private AggregateParameter _FinTransactionType = null;
			private AggregateParameter _FinancialTransactionValue = null;
			private AggregateParameter _Paid = null;
			private AggregateParameter _Process = null;
			private AggregateParameter _ProcessDescription = null;
			private AggregateParameter _ProcessId = null;
			private AggregateParameter _RunDate = null;
			private AggregateParameter _TypeCode = null;
			private AggregateParameter _Value = null;
			
			/// <summary>
			/// Each property read creates a new AggregateParameter and adds it to the Query. The
			/// caching is done by the AggregateClause properties.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause, whose entity supplies the Query the parameters are
				/// added to.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
					
				public AggregateParameter FinancialTransactionBorrowerId
				{
					get
					{
						// Only the database column name, here "BORNO", goes into the parameter,
						// with no type, size or provider choice.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerId);
						// Registration happens on every read of this tear-off. Only the null check
						// in AggregateClause limits it to once per column.
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionAccountYear
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccountYear);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionAccount
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccount);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionAllocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAllocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionComments
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionComments);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionCredit
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCredit);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionCurrencyRate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrencyRate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionCurrency
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrency);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionDateModified
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDateModified);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionInvoiceDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionItemBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionLocationCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionLocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionMarkForDelete
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMarkForDelete);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionMfdReference
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMfdReference);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionBorrowerName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerName);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionUserName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionUserName);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionPaid
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaid);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionPaymentType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaymentType);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionQuantity
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionQuantity);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionReceiptNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReceiptNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionReport
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReport);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionSupplierCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionSupplierCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionItemTitle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemTitle);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinTransactionType
				{
					get
					{
						// An aggregate on this column works on the raw "FIN_TYPE" code, since the
						// description column exists only in the DataTable after SetCodeColumns.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinTransactionType);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FinancialTransactionValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.FinancialTransactionValue);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Paid
				{
					get
					{
						// This aggregates PAID, not FIN_PAID. The two are separate columns with
						// different precision.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.Paid);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Process
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.Process);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ProcessDescription
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.ProcessDescription);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.ProcessId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RunDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.RunDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TypeCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.TypeCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Value
				{
					get
					{
						// This aggregates VALUE, not FIN_VALUE, which belongs to the
						// FinancialTransactionValue property.
						AggregateParameter aggregate = new AggregateParameter(_DcProcessAllView.ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Set by the constructor. The entity is reached as aggregateClause.entity, a
				/// private field of the outer clause that this nested class can read.
				/// </summary>
				private _DcProcessAllView.AggregateClause aggregateClause;
			}
			
			public AggregateParameterTearOff TearOff
			{
				get
				{
					// One tear-off per clause instance, created on first use.
					if (this.tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;	
				}
			}
			
			private AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Backing field for Aggregate. It is null before first access and again after FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		#endregion

		#region HavingParameter TearOff
		
		/// <summary>
		/// Gives one HavingParameter per column, with the same first-access caching as WhereClause
		/// and AggregateClause. Like aggregates, it is built from the column name only and does not
		/// depend on the provider.
		/// </summary>
		public class HavingClause
		{		
			/// <summary>
			/// Keeps only the entity. Each HavingParameter is made on the first read of its column
			/// property.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			DataEntity entity;
			
			public HavingParameter FinancialTransactionBorrowerId
			{
				get
				{
					// The first read registers one HavingParameter on the Query, and later reads
					// return that same object.
					if(_FinancialTransactionBorrowerId == null)
					{
						_FinancialTransactionBorrowerId =  TearOff.FinancialTransactionBorrowerId;
					}
					
					return _FinancialTransactionBorrowerId;
				}
			}

			public HavingParameter FinancialTransactionAccountYear
			{
				get
				{
					if(_FinancialTransactionAccountYear == null)
					{
						_FinancialTransactionAccountYear =  TearOff.FinancialTransactionAccountYear;
					}
					
					return _FinancialTransactionAccountYear;
				}
			}

			public HavingParameter FinancialTransactionAccount
			{
				get
				{
					if(_FinancialTransactionAccount == null)
					{
						_FinancialTransactionAccount =  TearOff.FinancialTransactionAccount;
					}
					
					return _FinancialTransactionAccount;
				}
			}

			public HavingParameter FinancialTransactionAllocationCode
			{
				get
				{
					if(_FinancialTransactionAllocationCode == null)
					{
						_FinancialTransactionAllocationCode =  TearOff.FinancialTransactionAllocationCode;
					}
					
					return _FinancialTransactionAllocationCode;
				}
			}

			public HavingParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if(_FinancialTransactionBorrowerBarcode == null)
					{
						_FinancialTransactionBorrowerBarcode =  TearOff.FinancialTransactionBorrowerBarcode;
					}
					
					return _FinancialTransactionBorrowerBarcode;
				}
			}

			public HavingParameter FinancialTransactionComments
			{
				get
				{
					if(_FinancialTransactionComments == null)
					{
						_FinancialTransactionComments =  TearOff.FinancialTransactionComments;
					}
					
					return _FinancialTransactionComments;
				}
			}

			public HavingParameter FinancialTransactionCredit
			{
				get
				{
					if(_FinancialTransactionCredit == null)
					{
						_FinancialTransactionCredit =  TearOff.FinancialTransactionCredit;
					}
					
					return _FinancialTransactionCredit;
				}
			}

			public HavingParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if(_FinancialTransactionCurrencyRate == null)
					{
						_FinancialTransactionCurrencyRate =  TearOff.FinancialTransactionCurrencyRate;
					}
					
					return _FinancialTransactionCurrencyRate;
				}
			}

			public HavingParameter FinancialTransactionCurrency
			{
				get
				{
					if(_FinancialTransactionCurrency == null)
					{
						_FinancialTransactionCurrency =  TearOff.FinancialTransactionCurrency;
					}
					
					return _FinancialTransactionCurrency;
				}
			}

			public HavingParameter FinancialTransactionDate
			{
				get
				{
					if(_FinancialTransactionDate == null)
					{
						_FinancialTransactionDate =  TearOff.FinancialTransactionDate;
					}
					
					return _FinancialTransactionDate;
				}
			}

			public HavingParameter FinancialTransactionDateModified
			{
				get
				{
					if(_FinancialTransactionDateModified == null)
					{
						_FinancialTransactionDateModified =  TearOff.FinancialTransactionDateModified;
					}
					
					return _FinancialTransactionDateModified;
				}
			}

			public HavingParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if(_FinancialTransactionInvoiceDate == null)
					{
						_FinancialTransactionInvoiceDate =  TearOff.FinancialTransactionInvoiceDate;
					}
					
					return _FinancialTransactionInvoiceDate;
				}
			}

			public HavingParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if(_FinancialTransactionInvoiceNumber == null)
					{
						_FinancialTransactionInvoiceNumber =  TearOff.FinancialTransactionInvoiceNumber;
					}
					
					return _FinancialTransactionInvoiceNumber;
				}
			}

			public HavingParameter FinancialTransactionItemBarcode
			{
				get
				{
					if(_FinancialTransactionItemBarcode == null)
					{
						_FinancialTransactionItemBarcode =  TearOff.FinancialTransactionItemBarcode;
					}
					
					return _FinancialTransactionItemBarcode;
				}
			}

			public HavingParameter FinancialTransactionLocationCode
			{
				get
				{
					if(_FinancialTransactionLocationCode == null)
					{
						_FinancialTransactionLocationCode =  TearOff.FinancialTransactionLocationCode;
					}
					
					return _FinancialTransactionLocationCode;
				}
			}

			public HavingParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if(_FinancialTransactionMarkForDelete == null)
					{
						_FinancialTransactionMarkForDelete =  TearOff.FinancialTransactionMarkForDelete;
					}
					
					return _FinancialTransactionMarkForDelete;
				}
			}

			public HavingParameter FinancialTransactionMfdReference
			{
				get
				{
					if(_FinancialTransactionMfdReference == null)
					{
						_FinancialTransactionMfdReference =  TearOff.FinancialTransactionMfdReference;
					}
					
					return _FinancialTransactionMfdReference;
				}
			}

			public HavingParameter FinancialTransactionBorrowerName
			{
				get
				{
					if(_FinancialTransactionBorrowerName == null)
					{
						_FinancialTransactionBorrowerName =  TearOff.FinancialTransactionBorrowerName;
					}
					
					return _FinancialTransactionBorrowerName;
				}
			}

			public HavingParameter FinancialTransactionUserName
			{
				get
				{
					if(_FinancialTransactionUserName == null)
					{
						_FinancialTransactionUserName =  TearOff.FinancialTransactionUserName;
					}
					
					return _FinancialTransactionUserName;
				}
			}

			public HavingParameter FinancialTransactionPaid
			{
				get
				{
					if(_FinancialTransactionPaid == null)
					{
						_FinancialTransactionPaid =  TearOff.FinancialTransactionPaid;
					}
					
					return _FinancialTransactionPaid;
				}
			}

			public HavingParameter FinancialTransactionPaymentType
			{
				get
				{
					if(_FinancialTransactionPaymentType == null)
					{
						_FinancialTransactionPaymentType =  TearOff.FinancialTransactionPaymentType;
					}
					
					return _FinancialTransactionPaymentType;
				}
			}

			public HavingParameter FinancialTransactionQuantity
			{
				get
				{
					if(_FinancialTransactionQuantity == null)
					{
						_FinancialTransactionQuantity =  TearOff.FinancialTransactionQuantity;
					}
					
					return _FinancialTransactionQuantity;
				}
			}

			public HavingParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if(_FinancialTransactionReceiptNumber == null)
					{
						_FinancialTransactionReceiptNumber =  TearOff.FinancialTransactionReceiptNumber;
					}
					
					return _FinancialTransactionReceiptNumber;
				}
			}

			public HavingParameter FinancialTransactionReport
			{
				get
				{
					if(_FinancialTransactionReport == null)
					{
						_FinancialTransactionReport =  TearOff.FinancialTransactionReport;
					}
					
					return _FinancialTransactionReport;
				}
			}

			public HavingParameter FinancialTransactionSupplierCode
			{
				get
				{
					if(_FinancialTransactionSupplierCode == null)
					{
						_FinancialTransactionSupplierCode =  TearOff.FinancialTransactionSupplierCode;
					}
					
					return _FinancialTransactionSupplierCode;
				}
			}

			public HavingParameter FinancialTransactionItemTitle
			{
				get
				{
					if(_FinancialTransactionItemTitle == null)
					{
						_FinancialTransactionItemTitle =  TearOff.FinancialTransactionItemTitle;
					}
					
					return _FinancialTransactionItemTitle;
				}
			}

			public HavingParameter FinancialTransactionId
			{
				get
				{
					if(_FinancialTransactionId == null)
					{
						_FinancialTransactionId =  TearOff.FinancialTransactionId;
					}
					
					return _FinancialTransactionId;
				}
			}

			public HavingParameter FinTransactionType
			{
				get
				{
					if(_FinTransactionType == null)
					{
						_FinTransactionType =  TearOff.FinTransactionType;
					}
					
					return _FinTransactionType;
				}
			}

			public HavingParameter FinancialTransactionValue
			{
				get
				{
					if(_FinancialTransactionValue == null)
					{
						_FinancialTransactionValue =  TearOff.FinancialTransactionValue;
					}
					
					return _FinancialTransactionValue;
				}
			}

			public HavingParameter Paid
			{
				get
				{
					if(_Paid == null)
					{
						_Paid =  TearOff.Paid;
					}
					
					return _Paid;
				}
			}

			public HavingParameter Process
			{
				get
				{
					if(_Process == null)
					{
						_Process =  TearOff.Process;
					}
					
					return _Process;
				}
			}

			public HavingParameter ProcessDescription
			{
				get
				{
					if(_ProcessDescription == null)
					{
						_ProcessDescription =  TearOff.ProcessDescription;
					}
					
					return _ProcessDescription;
				}
			}

			public HavingParameter ProcessId
			{
				get
				{
					if(_ProcessId == null)
					{
						_ProcessId =  TearOff.ProcessId;
					}
					
					return _ProcessId;
				}
			}

			public HavingParameter RunDate
			{
				get
				{
					if(_RunDate == null)
					{
						_RunDate =  TearOff.RunDate;
					}
					
					return _RunDate;
				}
			}

			public HavingParameter TypeCode
			{
				get
				{
					if(_TypeCode == null)
					{
						_TypeCode =  TearOff.TypeCode;
					}
					
					return _TypeCode;
				}
			}

			public HavingParameter Value
			{
				get
				{
					if(_Value == null)
					{
						_Value =  TearOff.Value;
					}
					
					return _Value;
				}
			}

			/// <summary>
			/// Each field stays null until its property is read. FlushData replaces the whole
			/// HavingClause, so these fields are never cleared individually.
			/// </summary>
			private HavingParameter _FinancialTransactionBorrowerId = null;
			private HavingParameter _FinancialTransactionAccountYear = null;
			private HavingParameter _FinancialTransactionAccount = null;
			private HavingParameter _FinancialTransactionAllocationCode = null;
			private HavingParameter _FinancialTransactionBorrowerBarcode = null;
			private HavingParameter _FinancialTransactionComments = null;
			private HavingParameter _FinancialTransactionCredit = null;
			private HavingParameter _FinancialTransactionCurrencyRate = null;
			private HavingParameter _FinancialTransactionCurrency = null;
			private HavingParameter _FinancialTransactionDate = null;
			private HavingParameter _FinancialTransactionDateModified = null;
			private HavingParameter _FinancialTransactionInvoiceDate = null;
			private HavingParameter _FinancialTransactionInvoiceNumber = null;
			private HavingParameter _FinancialTransactionItemBarcode = null;
			private HavingParameter _FinancialTransactionLocationCode = null;
			private HavingParameter _FinancialTransactionMarkForDelete = null;
			private HavingParameter _FinancialTransactionMfdReference = null;
			private HavingParameter _FinancialTransactionBorrowerName = null;
			private HavingParameter _FinancialTransactionUserName = null;
			private HavingParameter _FinancialTransactionPaid = null;
			private HavingParameter _FinancialTransactionPaymentType = null;
			private HavingParameter _FinancialTransactionQuantity = null;
			private HavingParameter _FinancialTransactionReceiptNumber = null;
			private HavingParameter _FinancialTransactionReport = null;
			private HavingParameter _FinancialTransactionSupplierCode = null;
			private HavingParameter _FinancialTransactionItemTitle = null;
			private HavingParameter _FinancialTransactionId = null;
			private HavingParameter _FinTransactionType = null;
			private HavingParameter _FinancialTransactionValue = null;
			private HavingParameter _Paid = null;
			private HavingParameter _Process = null;
			private HavingParameter _ProcessDescription = null;
			private HavingParameter _ProcessId = null;
			private HavingParameter _RunDate = null;
			private HavingParameter _TypeCode = null;
			private HavingParameter _Value = null;
			
			/// <summary>
			/// Each property read creates a new HavingParameter and adds it to the Query. The
			/// constructor argument is the HavingClause it belongs to.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Keeps the owning clause so that every property can reach the entity's Query.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
					
				public HavingParameter FinancialTransactionBorrowerId
				{
					get
					{
						// Built from the database column name "BORNO" only. The local holds a
						// HavingParameter, whatever its name suggests.
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerId);
						// Each read of a tear-off property adds another having entry. The
						// HavingClause properties are what limit it to one per column.
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionAccountYear
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccountYear);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionAccount
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAccount);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionAllocationCode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionAllocationCode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionBorrowerBarcode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionComments
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionComments);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionCredit
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCredit);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionCurrencyRate
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrencyRate);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionCurrency
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionCurrency);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionDate
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDate);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionDateModified
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionDateModified);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionInvoiceDate
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceDate);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionInvoiceNumber
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionInvoiceNumber);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionItemBarcode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionLocationCode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionLocationCode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionMarkForDelete
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMarkForDelete);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionMfdReference
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionMfdReference);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionBorrowerName
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionBorrowerName);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionUserName
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionUserName);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionPaid
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaid);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionPaymentType
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionPaymentType);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionQuantity
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionQuantity);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionReceiptNumber
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReceiptNumber);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionReport
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionReport);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionSupplierCode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionSupplierCode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionItemTitle
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionItemTitle);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionId
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionId);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinTransactionType
				{
					get
					{
						// A having condition on this column tests the raw "FIN_TYPE" code, not any
						// description text.
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinTransactionType);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter FinancialTransactionValue
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.FinancialTransactionValue);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Paid
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.Paid);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Process
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.Process);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter ProcessDescription
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.ProcessDescription);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter ProcessId
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.ProcessId);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter RunDate
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.RunDate);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter TypeCode
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.TypeCode);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Value
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(_DcProcessAllView.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Set by the constructor. The entity is reached as havingClause.entity, a private
				/// field of the enclosing clause.
				/// </summary>
				private _DcProcessAllView.HavingClause havingClause;
			}
			
			public HavingParameterTearOff TearOff
			{
				get
				{
					// One tear-off per HavingClause, created on first use and kept until the
					// clause itself is dropped.
					if (this.tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					
					return tearOff;	
				}
			}
			
			private HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Backing field for Having. It is null before first access and again after FlushData.
		/// </summary>
		private HavingClause havingClause;
		#endregion

		#region ColumnNames
		/// <summary>
		/// Maps each property name to its database column. GetColumnDBName reads these by
		/// reflection, so property names here must match the entity property names exactly.
		/// </summary>
		public class ColumnNames
		{
			public static string FinancialTransactionBorrowerId
			{
				// Unlike most columns, this name has no FIN_ prefix. BORNO is the integer borrower
				// column, separate from FIN_BOR.
				get { return "BORNO"; }
			}

			public static string FinancialTransactionAccountYear
			{
				get { return "FIN_ACC_YEAR"; }
			}

			public static string FinancialTransactionAccount
			{
				get { return "FIN_ACCOUNT"; }
			}

			public static string FinancialTransactionAllocationCode
			{
				get { return "FIN_ALLOC_CODE"; }
			}

			public static string FinancialTransactionBorrowerBarcode
			{
				// FIN_BOR is the text borrower column, separate from BORNO, and maps to
				// FinancialTransactionBorrowerBarcode.
				get { return "FIN_BOR"; }
			}

			public static string FinancialTransactionComments
			{
				get { return "FIN_COMMENTS"; }
			}

			public static string FinancialTransactionCredit
			{
				get { return "FIN_CR"; }
			}

			public static string FinancialTransactionCurrencyRate
			{
				get { return "FIN_CURR_RATE"; }
			}

			public static string FinancialTransactionCurrency
			{
				get { return "FIN_CURRENCY"; }
			}

			public static string FinancialTransactionDate
			{
				get { return "FIN_DATE"; }
			}

			public static string FinancialTransactionDateModified
			{
				get { return "FIN_DATE_MOD"; }
			}

			public static string FinancialTransactionInvoiceDate
			{
				get { return "FIN_INV_DATE"; }
			}

			public static string FinancialTransactionInvoiceNumber
			{
				get { return "FIN_INV_NO"; }
			}

			public static string FinancialTransactionItemBarcode
			{
				get { return "FIN_ITEM"; }
			}

			public static string FinancialTransactionLocationCode
			{
				get { return "FIN_LOC"; }
			}

			public static string FinancialTransactionMarkForDelete
			{
				get { return "FIN_MARKFORDELETE"; }
			}

			public static string FinancialTransactionMfdReference
			{
				get { return "FIN_MFD_REF"; }
			}

			public static string FinancialTransactionBorrowerName
			{
				get { return "FIN_NAME"; }
			}

			public static string FinancialTransactionUserName
			{
				get { return "FIN_OPER"; }
			}

			public static string FinancialTransactionPaid
			{
				get { return "FIN_PAID"; }
			}

			public static string FinancialTransactionPaymentType
			{
				get { return "FIN_PAYMENT_TYPE"; }
			}

			public static string FinancialTransactionQuantity
			{
				get { return "FIN_QTY"; }
			}

			public static string FinancialTransactionReceiptNumber
			{
				get { return "FIN_RECEIPT"; }
			}

			public static string FinancialTransactionReport
			{
				get { return "FIN_REPORT"; }
			}

			public static string FinancialTransactionSupplierCode
			{
				get { return "FIN_SUPP_NO"; }
			}

			public static string FinancialTransactionItemTitle
			{
				get { return "FIN_TITLE"; }
			}

			public static string FinancialTransactionId
			{
				get { return "FIN_TRAN_NO"; }
			}

			public static string FinTransactionType
			{
				// The same name appears as "ColumnDb" in the lookup definition, so the code column
				// in this view and the key column of FIN_TYPES share it.
				get { return "FIN_TYPE"; }
			}

			public static string FinancialTransactionValue
			{
				get { return "FIN_VALUE"; }
			}

			public static string Paid
			{
				// PAID is separate from FIN_PAID, and each has its own property.
				get { return "PAID"; }
			}

			public static string Process
			{
				get { return "PROCESS"; }
			}

			public static string ProcessDescription
			{
				get { return "PROCESSDESCRIPTION"; }
			}

			public static string ProcessId
			{
				get { return "PROCESSID"; }
			}

			public static string RunDate
			{
				get { return "RUNDATE"; }
			}

			public static string TypeCode
			{
				// TYPE is separate from FIN_TYPE. Only FIN_TYPE has a lookup definition, even
				// though this property is called TypeCode.
				get { return "TYPE"; }
			}

			public static string Value
			{
				// VALUE is separate from FIN_VALUE, and each has its own property.
				get { return "VALUE"; }
			}

		}
		#endregion	

		#region ColumnDBNames
		/// <summary>
		/// The reverse of ColumnNames. Property names are the database column names and the values
		/// are entity property names. GetColumnFriendlyName and SetCodeColumns depend on the two
		/// classes staying in step.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BORNO
			{
				// This string must equal the entity property name exactly, because SetCodeColumns
				// renames the BORNO column of the DataTable to it.
				get { return "FinancialTransactionBorrowerId"; }
			}

			public static string FIN_ACC_YEAR
			{
				get { return "FinancialTransactionAccountYear"; }
			}

			public static string FIN_ACCOUNT
			{
				get { return "FinancialTransactionAccount"; }
			}

			public static string FIN_ALLOC_CODE
			{
				get { return "FinancialTransactionAllocationCode"; }
			}

			public static string FIN_BOR
			{
				get { return "FinancialTransactionBorrowerBarcode"; }
			}

			public static string FIN_COMMENTS
			{
				get { return "FinancialTransactionComments"; }
			}

			public static string FIN_CR
			{
				get { return "FinancialTransactionCredit"; }
			}

			public static string FIN_CURR_RATE
			{
				get { return "FinancialTransactionCurrencyRate"; }
			}

			public static string FIN_CURRENCY
			{
				get { return "FinancialTransactionCurrency"; }
			}

			public static string FIN_DATE
			{
				get { return "FinancialTransactionDate"; }
			}

			public static string FIN_DATE_MOD
			{
				get { return "FinancialTransactionDateModified"; }
			}

			public static string FIN_INV_DATE
			{
				get { return "FinancialTransactionInvoiceDate"; }
			}

			public static string FIN_INV_NO
			{
				get { return "FinancialTransactionInvoiceNumber"; }
			}

			public static string FIN_ITEM
			{
				get { return "FinancialTransactionItemBarcode"; }
			}

			public static string FIN_LOC
			{
				get { return "FinancialTransactionLocationCode"; }
			}

			public static string FIN_MARKFORDELETE
			{
				get { return "FinancialTransactionMarkForDelete"; }
			}

			public static string FIN_MFD_REF
			{
				get { return "FinancialTransactionMfdReference"; }
			}

			public static string FIN_NAME
			{
				get { return "FinancialTransactionBorrowerName"; }
			}

			public static string FIN_OPER
			{
				get { return "FinancialTransactionUserName"; }
			}

			public static string FIN_PAID
			{
				get { return "FinancialTransactionPaid"; }
			}

			public static string FIN_PAYMENT_TYPE
			{
				get { return "FinancialTransactionPaymentType"; }
			}

			public static string FIN_QTY
			{
				get { return "FinancialTransactionQuantity"; }
			}

			public static string FIN_RECEIPT
			{
				get { return "FinancialTransactionReceiptNumber"; }
			}

			public static string FIN_REPORT
			{
				get { return "FinancialTransactionReport"; }
			}

			public static string FIN_SUPP_NO
			{
				get { return "FinancialTransactionSupplierCode"; }
			}

			public static string FIN_TITLE
			{
				get { return "FinancialTransactionItemTitle"; }
			}

			public static string FIN_TRAN_NO
			{
				get { return "FinancialTransactionId"; }
			}

			public static string FIN_TYPE
			{
				// Renaming FIN_TYPE to this value is what lets SetCodeColumns find the code
				// column, because the table metadata lists it as "FinTransactionType".
				get { return "FinTransactionType"; }
			}

			public static string FIN_VALUE
			{
				get { return "FinancialTransactionValue"; }
			}

			public static string PAID
			{
				get { return "Paid"; }
			}

			public static string PROCESS
			{
				get { return "Process"; }
			}

			public static string PROCESSDESCRIPTION
			{
				get { return "ProcessDescription"; }
			}

			public static string PROCESSID
			{
				get { return "ProcessId"; }
			}

			public static string RUNDATE
			{
				get { return "RunDate"; }
			}

			public static string TYPE
			{
				// Round trip: ColumnDBNames.TYPE gives "TypeCode", and ColumnNames.TypeCode gives
				// "TYPE". Both maps must change together.
				get { return "TypeCode"; }
			}

			public static string VALUE
			{
				// Round trip: ColumnDBNames.VALUE gives "Value", and ColumnNames.Value gives
				// "VALUE".
				get { return "Value"; }
			}

		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions, one per column. Each getter returns a new instance, so
		/// callers can set values without affecting one another. GetTable and GetTableAndCodeValues
		/// read the column list, lengths and types from here.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter FinancialTransactionBorrowerId
			{
				get
				{
					// Each parameter name is the column name with "@" in front. OleDbType.Integer
					// yields DbType Int32, which GetTable reports as "Int32", and Size stays 0.
					return new OleDbParameter("@BORNO", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinancialTransactionAccountYear
			{
				get
				{
					return new OleDbParameter("@FIN_ACC_YEAR", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinancialTransactionAccount
			{
				get
				{
					// The size is in characters for VarWChar, so FIN_ACCOUNT allows up to 10.
					return new OleDbParameter("@FIN_ACCOUNT", OleDbType.VarWChar, 10);
				}
			}
				
			public static OleDbParameter FinancialTransactionAllocationCode
			{
				get
				{
					// VarWChar yields DbType String. Size 20 is the length GetTable reports for
					// FIN_ALLOC_CODE.
					return new OleDbParameter("@FIN_ALLOC_CODE", OleDbType.VarWChar, 20);
				}
			}
				
			public static OleDbParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					return new OleDbParameter("@FIN_BOR", OleDbType.VarWChar, 25);
				}
			}
				
			public static OleDbParameter FinancialTransactionComments
			{
				get
				{
					return new OleDbParameter("@FIN_COMMENTS", OleDbType.VarWChar, 100);
				}
			}
				
			public static OleDbParameter FinancialTransactionCredit
			{
				get
				{
					return new OleDbParameter("@FIN_CR", OleDbType.VarWChar, 2);
				}
			}
				
			public static OleDbParameter FinancialTransactionCurrencyRate
			{
				get
				{
					// Precision 10 and scale 4 allow values up to 999999.9999, which is six digits
					// before the point and four after.
					return	new OleDbParameter("@FIN_CURR_RATE", OleDbType.Decimal) {Precision = 10, Scale = 4};
				}
			}
				
			public static OleDbParameter FinancialTransactionCurrency
			{
				get
				{
					return new OleDbParameter("@FIN_CURRENCY", OleDbType.VarWChar, 4);
				}
			}
				
			public static OleDbParameter FinancialTransactionDate
			{
				get
				{
					// DBTimeStamp yields DbType DateTime. No size is set, so GetTable reports
					// length 0 for FIN_DATE.
					return new OleDbParameter("@FIN_DATE", OleDbType.DBTimeStamp);
				}
			}
				
			public static OleDbParameter FinancialTransactionDateModified
			{
				get
				{
					return new OleDbParameter("@FIN_DATE_MOD", OleDbType.DBTimeStamp);
				}
			}
				
			public static OleDbParameter FinancialTransactionInvoiceDate
			{
				get
				{
					return new OleDbParameter("@FIN_INV_DATE", OleDbType.DBTimeStamp);
				}
			}
				
			public static OleDbParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					return new OleDbParameter("@FIN_INV_NO", OleDbType.VarWChar, 12);
				}
			}
				
			public static OleDbParameter FinancialTransactionItemBarcode
			{
				get
				{
					return new OleDbParameter("@FIN_ITEM", OleDbType.VarWChar, 25);
				}
			}
				
			public static OleDbParameter FinancialTransactionLocationCode
			{
				get
				{
					return new OleDbParameter("@FIN_LOC", OleDbType.VarWChar, 20);
				}
			}
				
			public static OleDbParameter FinancialTransactionMarkForDelete
			{
				get
				{
					// Size 1 makes FIN_MARKFORDELETE the shortest text column, and GetTable
					// reports its length as 1.
					return new OleDbParameter("@FIN_MARKFORDELETE", OleDbType.VarWChar, 1);
				}
			}
				
			public static OleDbParameter FinancialTransactionMfdReference
			{
				get
				{
					return new OleDbParameter("@FIN_MFD_REF", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinancialTransactionBorrowerName
			{
				get
				{
					return new OleDbParameter("@FIN_NAME", OleDbType.VarWChar, 100);
				}
			}
				
			public static OleDbParameter FinancialTransactionUserName
			{
				get
				{
					return new OleDbParameter("@FIN_OPER", OleDbType.VarWChar, 20);
				}
			}
				
			public static OleDbParameter FinancialTransactionPaid
			{
				get
				{
					// Precision 10 and scale 2 allow up to 99999999.99.
					return	new OleDbParameter("@FIN_PAID", OleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static OleDbParameter FinancialTransactionPaymentType
			{
				get
				{
					return new OleDbParameter("@FIN_PAYMENT_TYPE", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinancialTransactionQuantity
			{
				get
				{
					// Precision 10 and scale 2 allow up to 99999999.99, the same range as FIN_PAID
					// and FIN_VALUE.
					return	new OleDbParameter("@FIN_QTY", OleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static OleDbParameter FinancialTransactionReceiptNumber
			{
				get
				{
					return new OleDbParameter("@FIN_RECEIPT", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinancialTransactionReport
			{
				get
				{
					return new OleDbParameter("@FIN_REPORT", OleDbType.VarWChar, 25);
				}
			}
				
			public static OleDbParameter FinancialTransactionSupplierCode
			{
				get
				{
					return new OleDbParameter("@FIN_SUPP_NO", OleDbType.VarWChar, 25);
				}
			}
				
			public static OleDbParameter FinancialTransactionItemTitle
			{
				get
				{
					// GetTable reports length 250 for FIN_TITLE, the largest size among these
					// parameters.
					return new OleDbParameter("@FIN_TITLE", OleDbType.VarWChar, 250);
				}
			}
				
			public static OleDbParameter FinancialTransactionId
			{
				get
				{
					return new OleDbParameter("@FIN_TRAN_NO", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter FinTransactionType
			{
				get
				{
					// Size 8 is the length GetTable reports for the code column. The Oracle
					// definition uses the same size.
					return new OleDbParameter("@FIN_TYPE", OleDbType.VarWChar, 8);
				}
			}
				
			public static OleDbParameter FinancialTransactionValue
			{
				get
				{
					// FIN_VALUE uses precision 10 and scale 2, so 12345678.90 fits and
					// 123456789.00 does not.
					return	new OleDbParameter("@FIN_VALUE", OleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static OleDbParameter Paid
			{
				get
				{
					// Precision 7 and scale 2 allow up to 99999.99, a smaller range than the FIN_
					// amount columns.
					return	new OleDbParameter("@PAID", OleDbType.Decimal) {Precision = 7, Scale = 2};
				}
			}
				
			public static OleDbParameter Process
			{
				get
				{
					// No size, precision or scale is set, so GetTable reports 0 for all three on
					// this integer column.
					return new OleDbParameter("@PROCESS", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter ProcessDescription
			{
				get
				{
					// No size is given here, so GetTable reports a length of 0 for
					// PROCESSDESCRIPTION, unlike the other text columns.
					return new OleDbParameter("@PROCESSDESCRIPTION", OleDbType.VarChar);
				}
			}
				
			public static OleDbParameter ProcessId
			{
				get
				{
					return new OleDbParameter("@PROCESSID", OleDbType.Integer);
				}
			}
				
			public static OleDbParameter RunDate
			{
				get
				{
					return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp);
				}
			}
				
			public static OleDbParameter TypeCode
			{
				get
				{
					// TYPE has the same type and size as FIN_TYPE but no lookup definition.
					return new OleDbParameter("@TYPE", OleDbType.VarWChar, 8);
				}
			}
				
			public static OleDbParameter Value
			{
				get
				{
					// Precision 7 and scale 2 leave five digits before the point, so 99999.99 fits
					// and 123456.00 does not.
					return	new OleDbParameter("@VALUE", OleDbType.Decimal) {Precision = 7, Scale = 2};
				}
			}
			
		}
		#endregion
		
		#region Oracle Parameters
		/// <summary>
		/// Oracle parameter definitions chosen by WhereParameterTearOff when the connection string
		/// contains "CONNECT_DATA=". Names, lengths, precision and scale match Parameters, so both
		/// providers enforce the same limits. Date columns use OracleDbType.Date where OLE DB uses
		/// DBTimeStamp.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerId
			{
				get
				{
					// Int32 matches OleDbType.Integer in Parameters. Keep the two classes in step
					// when a column type changes.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@BORNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccountYear
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACC_YEAR", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAccount
			{
				get
				{
					// NVarchar2 with size 10 mirrors the VarWChar definition of FIN_ACCOUNT in
					// Parameters.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ACCOUNT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionAllocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ALLOC_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_BOR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionComments
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCredit
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 2);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrencyRate
			{
				get
				{
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURR_RATE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 10, Scale = 4};
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionCurrency
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_CURRENCY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 4);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDate
			{
				get
				{
					// Oracle uses Date where Parameters uses DBTimeStamp. This is the one
					// systematic type difference between the two classes.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionDateModified
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_DATE_MOD", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoiceDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_INV_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_ITEM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionLocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMarkForDelete
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MARKFORDELETE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionMfdReference
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_MFD_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionBorrowerName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionUserName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_OPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaid
			{
				get
				{
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionPaymentType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_PAYMENT_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionQuantity
			{
				get
				{
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_QTY", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReceiptNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_RECEIPT", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionReport
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_REPORT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionSupplierCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_SUPP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionItemTitle
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TRAN_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinTransactionType
			{
				get
				{
					// Size 8 matches the OLE DB definition of FIN_TYPE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter FinancialTransactionValue
			{
				get
				{
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@FIN_VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 10, Scale = 2};
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter Paid
			{
				get
				{
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 7, Scale = 2};
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter Process
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESS", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessDescription
			{
				get
				{
					// Varchar2 with no size mirrors the unsized VarChar definition of
					// PROCESSDESCRIPTION in Parameters.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSDESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter RunDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@RUNDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter TypeCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
				}
			}
				
			public static Oracle.ManagedDataAccess.Client.OracleParameter Value
			{
				get
				{
					// Precision 7 and scale 2 match the OLE DB definition of VALUE.
					return	new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal) {Precision = 7, Scale = 2};
				}
			}
			
		}
		#endregion
		
        #region Code Columns
        /// <summary>
        /// Lookup definitions for code columns. Each property returns a new dictionary on every
        /// read, so changing a returned dictionary affects nothing else. "ColumnDb" and
        /// "ColumnDescDb" are the key and description column names read by the lookup in
        /// _DcProcessAllViewCodeValues. A code column needs a property here, found by the same
        /// name, before GetCodeColumn and GetCodeColumnData treat it as a code column.
        /// </summary>
        public class _DcProcessAllViewCodes
		{
			
		    #region fin_type_values
			public static Dictionary<string, string> FinTransactionType
            {
                get
                {
                    // Seven distinct keys. Dictionary.Add throws on a repeated key, so adding an
                    // entry whose key already exists would make every read of this property throw.
                    Dictionary<string, string> d = new Dictionary<string, string>();
                    // The "LOCAL" tag matches the one _DcProcessAllViewCodeValues passes to
                    // GetConnectString for this lookup.
                    d.Add("Db", "LOCAL");
                    // "Table", "Column" and "ColumnDesc" give the lookup in property-name form,
                    // paired with "TableDb", "ColumnDb" and "ColumnDescDb" in database form.
                    d.Add("Table", "FinancialTypes");
                    d.Add("Column", "Code");
                    d.Add("ColumnDesc", "Name");
                    // _DcProcessAllViewCodeValues passes the literal "FIN_TYPES" to the lookup
                    // rather than reading this entry, so the two must be changed together.
                    d.Add("TableDb", "FIN_TYPES");
                    d.Add("ColumnDb", "FIN_TYPE");
                    d.Add("ColumnDescDb", "FIN_DESC");
                    // Returned fresh on every read, so GetCodeColumn callers and the values class
                    // never share one dictionary.
                    return d;
                }
            }
			#endregion
		}
		#endregion
		
		#region Code Lookup Property Values
		/// <summary>
		/// Loads code values for the code columns using the connection strings kept in
		/// DataEntityCodes. GetCodeColumnData creates it through reflection, calling the
		/// four-string constructor.
		/// </summary>
		public class _DcProcessAllViewCodeValues : DataEntityCodes
        {
			/// <summary>
			/// Null until FinTransactionType is first read. After that it holds the lookup result
			/// for the life of this instance.
			/// </summary>
			private Dictionary<object, object> finTransactionTypeValues;
			private string db = string.Empty;

			public _DcProcessAllViewCodeValues()
			{
				// With the parameterless constructor no connection strings are set, so a lookup
				// made through this instance has no LOCAL connection string set here.
				this.db = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData selects this constructor by its four string parameter types, in
			/// this order.
			/// </summary>
			public _DcProcessAllViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				// All four strings are stored on the DataEntityCodes base. This class's lookup
				// asks only for the LOCAL one.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			#region [ Values ]
            public Dictionary<object, object> FinTransactionType
            {
                get
                {
                    // Loaded once per instance and kept after that. Changes made later to the
                    // lookup table are not seen by the same instance.
                    if (this.finTransactionTypeValues == null)
                    {
						// The lookup object is given the table FIN_TYPES here, and gets the
						// connection and the key and text column names in GetLookup.
						_DcProcessAllView_CodesLookup c = new _DcProcessAllView_CodesLookup("FIN_TYPES");

				        // The lookup always uses the LOCAL connection string, which matches "Db" =
				        // "LOCAL" in the definition. The key and description column names come
				        // from the definition rather than being repeated here.
				        this.finTransactionTypeValues = c.GetLookup(this.GetConnectString("LOCAL"), _DcProcessAllView._DcProcessAllViewCodes.FinTransactionType["ColumnDb"], _DcProcessAllView._DcProcessAllViewCodes.FinTransactionType["ColumnDescDb"]);
						
                    }
                    // Returns the cached reference itself, so a caller that edits the dictionary
                    // changes what later reads of this instance return.
                    return this.finTransactionTypeValues;
                }
            }
			#endregion
			
        }
		#endregion
		
	}
}
