/*
 * Describes the order-line columns for Oracle commands and the code tables that some order-line
 * fields take their allowed values from, then loads those values on demand. ParametersOracle
 * builds a typed and sized OracleParameter for each column. _OrderLineCodes gives, for each coded
 * field, either the database, table and columns that hold its codes or a fixed set of values.
 * _OrderLineCodeValues turns these descriptions into dictionaries. Table-backed ones are read
 * through _OrderLine_CodesLookup with the connection string for the named database, fixed ones go
 * through GetStaticLookup, and each result is kept on the instance for later reads.
 */
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract partial class _OrderLine : DataEntity
	{

		protected partial class ParametersOracle
		{
			/// <summary>
			/// Every property builds a new OracleParameter on each read, so a caller that sets
			/// Value on one never affects another. The name is the column name with an @ prefix,
			/// and the number after the type is the size passed to the constructor, here 25 for
			/// NVarchar2.
			/// </summary>
			public static OracleParameter ISBN { get { return new OracleParameter("@OC_ISBN", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter ISSN { get { return new OracleParameter("@OC_ISSN", OracleDbType.NVarchar2, 13); } }
			public static OracleParameter Key1 { get { return new OracleParameter("@OC_KEY1", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Key2 { get { return new OracleParameter("@OC_KEY2", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Key3 { get { return new OracleParameter("@OC_KEY3", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Key4 { get { return new OracleParameter("@OC_KEY4", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Key5 { get { return new OracleParameter("@OC_KEY5", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Key6 { get { return new OracleParameter("@OC_KEY6", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter LibraryGroupCode { get { return new OracleParameter("@OC_LIB_GROUP", OracleDbType.NVarchar2, 30); } }
			public static OracleParameter Line1 { get { return new OracleParameter("@OC_LINE1", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Line2 { get { return new OracleParameter("@OC_LINE2", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Line3 { get { return new OracleParameter("@OC_LINE3", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Line4 { get { return new OracleParameter("@OC_LINE4", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Line5 { get { return new OracleParameter("@OC_LINE5", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Line6 { get { return new OracleParameter("@OC_LINE6", OracleDbType.NVarchar2, 100); } }
			public static OracleParameter Notes { get { return new OracleParameter("@OC_NOTES", OracleDbType.NVarchar2, 250); } }
			/// <summary>
			/// Int32 parameters take no size argument; LineNumber, QuantityInvoiced and
			/// TransactionId carry whole numbers, unlike the decimal quantities below.
			/// </summary>
			public static OracleParameter LineNumber { get { return new OracleParameter("@OC_ORDER_LNO", OracleDbType.Int32); } }
			public static OracleParameter OrderNumber { get { return new OracleParameter("@OC_ORDER_NO", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter Process { get { return new OracleParameter("@OC_PROCESS", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter PublisherNumber { get { return new OracleParameter("@OC_PUB_NUMBER", OracleDbType.NVarchar2, 50); } }
			public static OracleParameter QuantityInvoiced { get { return new OracleParameter("@OC_QTY_INVOICED", OracleDbType.Int32); } }
			/// <summary>
			/// Precision 10 with Scale 2 allows ten digits in total with two after the point, so
			/// the largest magnitude is 99999999.99; QuantityReceived and Total use the same shape.
			/// </summary>
			public static OracleParameter QuantityOrdered { get { return new OracleParameter("@OC_QTY_ORDERED", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static OracleParameter QuantityReceived { get { return new OracleParameter("@OC_QTY_RECD", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static OracleParameter ItemStatsCode { get { return new OracleParameter("@OC_STATS_CODE", OracleDbType.NVarchar2, 6); } }
			/// <summary>
			/// Stockitem and StockitemOrderYN are one character wide, and StockitemOrderYN's
			/// allowed values are the Y and N listed in _OrderLineCodes.
			/// </summary>
			public static OracleParameter Stockitem { get { return new OracleParameter("@OC_STOCKITEM", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter StockitemOrderYN { get { return new OracleParameter("@OC_STOCKITEMYN", OracleDbType.NVarchar2, 1); } }
			public static OracleParameter Supplier { get { return new OracleParameter("@OC_SUPP_NO", OracleDbType.NVarchar2, 25); } }
			public static OracleParameter TaxAccount { get { return new OracleParameter("@OC_TAX_ACCNO", OracleDbType.NVarchar2, 30); } }
			public static OracleParameter TaxCode { get { return new OracleParameter("@OC_TAX_CODE", OracleDbType.NVarchar2, 4); } }
			/// <summary>
			/// Scale 4 leaves six digits before the point within precision 10, so the largest
			/// magnitude a TaxRate can hold is 999999.9999.
			/// </summary>
			public static OracleParameter TaxRate { get { return new OracleParameter("@OC_TAX_RATE", OracleDbType.Decimal) { Precision = 10, Scale = 4 }; } }
			public static OracleParameter Total { get { return new OracleParameter("@OC_TOTAL", OracleDbType.Decimal) { Precision = 10, Scale = 2 }; } }
			public static OracleParameter TransactionId { get { return new OracleParameter("@OC_TRAN_NO", OracleDbType.Int32); } }
		}

		/// <summary>
		/// Each property returns a new dictionary on each read, so a caller may change the result
		/// without altering what later reads return.
		/// </summary>
		public class _OrderLineCodes
		{
			/// <summary>
			/// Of these keys, only ColumnDb and ColumnDescDb are read in this file, by
			/// _OrderLineCodeValues. The table name and connection it passes are written there as
			/// literals that match TableDb and Db, so both places must change together.
			/// </summary>
			public static Dictionary<string, string> Acccount { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "Account" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "ACCOUNT" }, { "ColumnDb", "ACCNO" }, { "ColumnDescDb", "ACCNO_DESC" } }; } }
			public static Dictionary<string, string> Allocation { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "FinancialAllocationCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "FIN_ALLOC" }, { "ColumnDb", "FA_CODE" }, { "ColumnDescDb", "FA_DESC" } }; } }
			/// <summary>
			/// DiscountIndicator and StockitemOrderYN have no table behind them: each allowed code
			/// maps to itself, for example % to %, and _OrderLineCodeValues hands them to
			/// GetStaticLookup instead of querying.
			/// </summary>
			public static Dictionary<string, string> DiscountIndicator { get { return new Dictionary<string, string> { { "%", "%" }, { "$", "$" } }; } }
			public static Dictionary<string, string> ItemFormCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemForms" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_FORMS" }, { "ColumnDb", "STK_FORM" }, { "ColumnDescDb", "STK_FORM_DESC" } }; } }
			public static Dictionary<string, string> GroupCode { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "OrderGroup" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "ORD_GROUP" }, { "ColumnDb", "OG_GROUP_NO" }, { "ColumnDescDb", "OG_DESCRIPTION" } }; } }
			/// <summary>
			/// LG_GROUP is both the code column and the description column, which makes
			/// _OrderLine_CodesLookup.GetLookup choose LookupDisplayMode.Key rather than
			/// KeyAndValue.
			/// </summary>
			public static Dictionary<string, string> LibraryGroupCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" } }; } }
			public static Dictionary<string, string> ItemStatsCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemStatsCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_CODES" }, { "ColumnDb", "STK_CODE" }, { "ColumnDescDb", "STK_CODE_DESC" } }; } }
			public static Dictionary<string, string> StockitemOrderYN { get { return new Dictionary<string, string> { { "Y", "Y" }, { "N", "N" } }; } }
			public static Dictionary<string, string> Supplier { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "Suppliers" }, { "Column", "Code" }, { "ColumnDesc", "CompanyName" }, { "TableDb", "PER_SUPPLIER" }, { "ColumnDb", "PS_SUPP_NO" }, { "ColumnDescDb", "PS_COMPANY" } }; } }
			/// <summary>
			/// The description column here is FTA_ACCNO, so this lookup pairs each tax-account code
			/// with an account number rather than a descriptive name.
			/// </summary>
			public static Dictionary<string, string> TaxAccount { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "FinancialTaxAccount" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "FIN_TAX_ACCOUNT" }, { "ColumnDb", "FTA_CODE" }, { "ColumnDescDb", "FTA_ACCNO" } }; } }
			public static Dictionary<string, string> TaxCode { get { return new Dictionary<string, string> { { "Db", "LIB" }, { "Table", "FinancialTaxCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "FIN_TAX_CODES" }, { "ColumnDb", "FTC_CODE" }, { "ColumnDescDb", "FTC_DESC" } }; } }
		}

		/// <summary>
		/// Holds one lazily filled dictionary per coded field; each is null until its property is
		/// first read and is then reused for the life of the instance.
		/// </summary>
		public class _OrderLineCodeValues : DataEntityCodes
		{
			private Dictionary<object, object> acccountValues;
			private Dictionary<object, object> allocationValues;
			private Dictionary<object, object> discountIndicatorValues;
			private Dictionary<object, object> itemFormCodeValues;
			private Dictionary<object, object> groupCodeValues;
			private Dictionary<object, object> libraryGroupCodeValues;
			private Dictionary<object, object> itemStatsCodeValues;
			private Dictionary<object, object> stockitemOrderYNValues;
			private Dictionary<object, object> supplierValues;
			private Dictionary<object, object> taxAccountValues;
			private Dictionary<object, object> taxCodeValues;
			private string db = string.Empty;

			/// <summary>
			/// Assigns no connection strings; only DiscountIndicator and StockitemOrderYN read no
			/// connection string.
			/// </summary>
			public _OrderLineCodeValues() { db = string.Empty; }

			/// <summary>
			/// The four strings go into the inherited ConnectStringCAT, LIB, LOCAL and STATS
			/// properties, though the getters below ask GetConnectString only for LIB or LOCAL.
			/// </summary>
			public _OrderLineCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// The first read runs the query and caches the dictionary. An empty dictionary from a
			/// failed load or a rejected table or column name is still not null, so it is kept too
			/// and the query is not retried on this instance.
			/// </summary>
			public Dictionary<object, object> Acccount
			{
				get
				{
					if (acccountValues == null)
					{
						// ACCOUNT and LIB here must match TableDb and Db in
						// _OrderLineCodes.Acccount, and the same pairing holds for every
						// table-backed property below.
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("ACCOUNT");
						acccountValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.Acccount["ColumnDb"], _OrderLine._OrderLineCodes.Acccount["ColumnDescDb"]);
					}
					return acccountValues;
				}
			}

			public Dictionary<object, object> Allocation
			{
				get
				{
					if (allocationValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("FIN_ALLOC");
						allocationValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.Allocation["ColumnDb"], _OrderLine._OrderLineCodes.Allocation["ColumnDescDb"]);
					}
					return allocationValues;
				}
			}

			/// <summary>
			/// Built from the fixed entries in _OrderLineCodes.DiscountIndicator by the inherited
			/// GetStaticLookup, with no database call.
			/// </summary>
			public Dictionary<object, object> DiscountIndicator
			{
				get
				{
					if (discountIndicatorValues == null) { discountIndicatorValues = GetStaticLookup(_OrderLine._OrderLineCodes.DiscountIndicator); }
					return discountIndicatorValues;
				}
			}

			public Dictionary<object, object> ItemFormCode
			{
				get
				{
					if (itemFormCodeValues == null)
					{
						// STK_FORMS, LIB_GROUPS and STK_CODES are read through the LOCAL
						// connection; the other table-backed codes use LIB.
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("STK_FORMS");
						itemFormCodeValues = c.GetLookup(GetConnectString("LOCAL"), _OrderLine._OrderLineCodes.ItemFormCode["ColumnDb"], _OrderLine._OrderLineCodes.ItemFormCode["ColumnDescDb"]);
					}
					return itemFormCodeValues;
				}
			}

			public Dictionary<object, object> GroupCode
			{
				get
				{
					if (groupCodeValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("ORD_GROUP");
						groupCodeValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.GroupCode["ColumnDb"], _OrderLine._OrderLineCodes.GroupCode["ColumnDescDb"]);
					}
					return groupCodeValues;
				}
			}

			/// <summary>
			/// Because the code and description columns are both LG_GROUP, this lookup is built in
			/// Key display mode.
			/// </summary>
			public Dictionary<object, object> LibraryGroupCode
			{
				get
				{
					if (libraryGroupCodeValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("LIB_GROUPS");
						libraryGroupCodeValues = c.GetLookup(GetConnectString("LOCAL"), _OrderLine._OrderLineCodes.LibraryGroupCode["ColumnDb"], _OrderLine._OrderLineCodes.LibraryGroupCode["ColumnDescDb"]);
					}
					return libraryGroupCodeValues;
				}
			}

			public Dictionary<object, object> ItemStatsCode
			{
				get
				{
					if (itemStatsCodeValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("STK_CODES");
						itemStatsCodeValues = c.GetLookup(GetConnectString("LOCAL"), _OrderLine._OrderLineCodes.ItemStatsCode["ColumnDb"], _OrderLine._OrderLineCodes.ItemStatsCode["ColumnDescDb"]);
					}
					return itemStatsCodeValues;
				}
			}

			public Dictionary<object, object> StockitemOrderYN
			{
				get
				{
					if (stockitemOrderYNValues == null) { stockitemOrderYNValues = GetStaticLookup(_OrderLine._OrderLineCodes.StockitemOrderYN); }
					return stockitemOrderYNValues;
				}
			}

			public Dictionary<object, object> Supplier
			{
				get
				{
					if (supplierValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("PER_SUPPLIER");
						supplierValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.Supplier["ColumnDb"], _OrderLine._OrderLineCodes.Supplier["ColumnDescDb"]);
					}
					return supplierValues;
				}
			}

			public Dictionary<object, object> TaxAccount
			{
				get
				{
					if (taxAccountValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("FIN_TAX_ACCOUNT");
						taxAccountValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.TaxAccount["ColumnDb"], _OrderLine._OrderLineCodes.TaxAccount["ColumnDescDb"]);
					}
					return taxAccountValues;
				}
			}

			/// <summary>
			/// Last of the cached lookups; a new coded field needs a backing field, an entry in
			/// _OrderLineCodes and a getter of this same shape.
			/// </summary>
			public Dictionary<object, object> TaxCode
			{
				get
				{
					if (taxCodeValues == null)
					{
						_OrderLine_CodesLookup c = new _OrderLine_CodesLookup("FIN_TAX_CODES");
						taxCodeValues = c.GetLookup(GetConnectString("LIB"), _OrderLine._OrderLineCodes.TaxCode["ColumnDb"], _OrderLine._OrderLineCodes.TaxCode["ColumnDescDb"]);
					}
					return taxCodeValues;
				}
			}
		}

	}
}
