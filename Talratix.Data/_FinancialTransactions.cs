/*
 * Maps the FIN_TRANSACTIONS table, nineteen columns keyed by FIN_TRAN_NO, onto the DataEntity
 * base. Typed properties read and write each field through ColumnNames, and the Create*Command
 * overrides build positional insert, update and delete statements for OLE DB and Oracle whose
 * parameter order must match their column lists. Where, Aggregate and Having clauses register
 * parameters on the entity's Query, and where parameters take their provider type from the
 * connection string. CodeColumns is true and LocationCode and Type carry lookup metadata, so
 * GetTableAndCodeValues loads their code-to-description maps and SetCodeColumns adds and fills a
 * Desc column for each.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// Data entity for the FIN_TRANSACTIONS table (charges and payments), keyed by FIN_TRAN_NO.
	/// </summary>
	public abstract class _FinancialTransactions : DataEntity
	{
		/// <summary>
		/// CodeColumns is true, which turns on GetCodeColumn, GetCodeColumnData and the description
		/// step of SetCodeColumns for this entity. The unique-id column FIN_TRAN_NO is the same
		/// column as ColumnNames.Id and the key used in every update and delete statement.
		/// </summary>
		public _FinancialTransactions()
		{
			base.Table = @"FIN_TRANSACTIONS";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = true;
			base.UniqueIdColumn = @"FIN_TRAN_NO";
			base.SystabTable = @"FIN_SYSTAB";
			base.SystabColumn = @"FIN_NUMBER";
		}
		/// <summary>
		/// Reads and writes FIN_TRAN_NO, the key matched in the Where clauses of the update and
		/// delete commands.
		/// </summary>
		public int? Id
		{
			get
			{
				return GetInt(ColumnNames.Id);
			}
			set
			{
				SetInt(ColumnNames.Id, value);
			}
		}
		/// <summary>
		/// Stored in FIN_BOR; both providers' parameters declare it as 25 characters.
		/// </summary>
		public string BorrowerBarcode
		{
			get
			{
				return GetString(ColumnNames.BorrowerBarcode);
			}
			set
			{
				SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		public string Comments
		{
			get
			{
				return GetString(ColumnNames.Comments);
			}
			set
			{
				SetString(ColumnNames.Comments, value);
			}
		}
		/// <summary>
		/// Stored in FIN_CR, declared as only 2 characters for both providers.
		/// </summary>
		public string CreditOrDebit
		{
			get
			{
				return GetString(ColumnNames.CreditOrDebit);
			}
			set
			{
				SetString(ColumnNames.CreditOrDebit, value);
			}
		}
		/// <summary>
		/// FIN_DATE is bound as DBTimeStamp through OLE DB and as Date through Oracle, so the same
		/// DateTime goes through a different provider type depending on which command set is used.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return GetDateTime(ColumnNames.Date);
			}
			set
			{
				SetDateTime(ColumnNames.Date, value);
			}
		}
		public DateTime? DateModified
		{
			get
			{
				return GetDateTime(ColumnNames.DateModified);
			}
			set
			{
				SetDateTime(ColumnNames.DateModified, value);
			}
		}
		public DateTime? InvoiceDate
		{
			get
			{
				return GetDateTime(ColumnNames.InvoiceDate);
			}
			set
			{
				SetDateTime(ColumnNames.InvoiceDate, value);
			}
		}
		/// <summary>
		/// Stored in FIN_INV_NO, declared as 12 characters.
		/// </summary>
		public string InvoiceNumber
		{
			get
			{
				return GetString(ColumnNames.InvoiceNumber);
			}
			set
			{
				SetString(ColumnNames.InvoiceNumber, value);
			}
		}
		/// <summary>
		/// FIN_LOC is one of the two coded columns: SetCodeColumns can translate its codes into a
		/// LocationCodeDesc column using the LIB_LOCATIONS lookup.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return GetString(ColumnNames.LocationCode);
			}
			set
			{
				SetString(ColumnNames.LocationCode, value);
			}
		}
		public string Name
		{
			get
			{
				return GetString(ColumnNames.Name);
			}
			set
			{
				SetString(ColumnNames.Name, value);
			}
		}
		/// <summary>
		/// FIN_PAID is declared with precision 10 and scale 2: at most eight digits before the
		/// decimal point and two after, so 99999999.99 is the largest value it describes.
		/// </summary>
		public decimal? Paid
		{
			get
			{
				return GetDecimal(ColumnNames.Paid);
			}
			set
			{
				SetDecimal(ColumnNames.Paid, value);
			}
		}
		public int? PaymentType
		{
			get
			{
				return GetInt(ColumnNames.PaymentType);
			}
			set
			{
				SetInt(ColumnNames.PaymentType, value);
			}
		}
		/// <summary>
		/// FIN_QTY is a decimal with precision 10 and scale 2, not an integer, so fractional
		/// quantities such as 1.5 fit.
		/// </summary>
		public decimal? Quantity
		{
			get
			{
				return GetDecimal(ColumnNames.Quantity);
			}
			set
			{
				SetDecimal(ColumnNames.Quantity, value);
			}
		}
		public int? ReceiptNumber
		{
			get
			{
				return GetInt(ColumnNames.ReceiptNumber);
			}
			set
			{
				SetInt(ColumnNames.ReceiptNumber, value);
			}
		}
		/// <summary>
		/// Maps to FIN_ITEM, declared as 25 characters like the borrower barcode.
		/// </summary>
		public string StockitemBarcode
		{
			get
			{
				return GetString(ColumnNames.StockitemBarcode);
			}
			set
			{
				SetString(ColumnNames.StockitemBarcode, value);
			}
		}
		public string Title
		{
			get
			{
				return GetString(ColumnNames.Title);
			}
			set
			{
				SetString(ColumnNames.Title, value);
			}
		}
		/// <summary>
		/// FIN_TYPE is the second coded column; SetCodeColumns can add a TypeDesc column filled
		/// from the FIN_TYPES lookup.
		/// </summary>
		public string Type
		{
			get
			{
				return GetString(ColumnNames.Type);
			}
			set
			{
				SetString(ColumnNames.Type, value);
			}
		}
		/// <summary>
		/// Maps to FIN_OPER; ColumnNames and ColumnDBNames must keep this pairing for the renaming
		/// in SetCodeColumns to produce "User".
		/// </summary>
		public string User
		{
			get
			{
				return GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// FIN_VALUE is a decimal with precision 10 and scale 2, like Paid.
		/// </summary>
		public decimal? Value
		{
			get
			{
				return GetDecimal(ColumnNames.Value);
			}
			set
			{
				SetDecimal(ColumnNames.Value, value);
			}
		}
		/// <summary>
		/// Built on first access and kept until FlushData, so the per-column where parameters it
		/// caches are reused across reads.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}
		/// <summary>
		/// Drops the three clause objects before the base flush, so cached clause parameters are
		/// not reused; the next read of Where, Aggregate or Having builds a new clause.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Maps a database column name to a property name through ColumnDBNames, whose property
		/// names are the column names: "FIN_LOC" returns "LocationCode". GetProperty is
		/// case-sensitive, so "fin_loc" or an unlisted column returns the empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Looks up a ColumnNames property by entity property name: "Paid" returns "FIN_PAID" and
		/// an unknown name returns the empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			return (string)propInfo.GetValue(null, null);
		}
		/// <summary>
		/// Only LocationCode and Type have properties on _FinancialTransactionsCodes, so those two
		/// return their seven-entry metadata dictionaries and every other name returns an empty
		/// one. Each read builds a new dictionary, so changing the result does not affect later
		/// calls.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if(base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_FinancialTransactionsCodes).GetProperty(colName);
				if(propInfo != null)
				{
					codeColumns = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}
			return codeColumns;
		}
		/// <summary>
		/// Builds a Table description from the public static properties of Parameters. Each getter
		/// returns a new OleDbParameter, whose DbType, Size, Precision and Scale become the
		/// column's type and limits: Paid gives Decimal with precision 10, scale 2 and size 0,
		/// while Title gives String with size 250. Code metadata is included but code values stay
		/// empty, so no database is queried.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					CodeValues codeValues = new CodeValues();
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("FinancialTransactions", "FIN_TRANSACTIONS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// Same reflection as GetTable, but each column's CodeValues comes from GetCodeColumnData;
		/// only LocationCode and Type have metadata, so only those two columns run lookups through
		/// the supplied connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] members = typeof(Parameters).GetProperties();
			if(members.Length > 0)
			{
				for(int i = 0; i < members.Length; i++)
				{
					string memberName = members[i].Name;
					string columnName = GetColumnDBName(memberName);
					OleDbParameter parameter = (OleDbParameter)members[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int maxLength = parameter.Size;
					int numericPrecision = parameter.Precision;
					int numericScale = parameter.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(memberName);
					CodeValues codeValues = GetCodeColumnData(memberName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(columnName, memberName, dataType, maxLength, numericPrecision, numericScale, codeColumn, codeValues);
					columns.Add(column);
				}
			}
			Table selectSch = new Table("FinancialTransactions", "FIN_TRANSACTIONS", TalratixDatabase.LIB.ToString(), false, columns);
			return selectSch;
		}
		/// <summary>
		/// For a coded column, creates _FinancialTransactionsCodeValues by reflection with the four
		/// connection strings and reads the property whose name equals colName, which runs its
		/// lookup on first read. The code metadata class and the code-values class must therefore
		/// expose properties with the same names; GetProperty on a name the second class lacks
		/// returns null. A lookup that yields no entries leaves the returned CodeValues empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeColumnsData = new CodeValues();
			if(base.CodeColumns)
			{
				if(codes.Count > 0)
				{
					Type parent = typeof(_FinancialTransactions);
					Type childType = parent.GetNestedType("_FinancialTransactionsCodeValues");
					object[] paramaters = {connectionStringCAT,
											connectionStringLIB,
											connectionStringLOCAL,
											connectionStringSTATS};
					Type[] types = {typeof(string),
										typeof(string),
										typeof(string),
										typeof(string)};
					// The constructor is located by its exact signature of four strings; a change
					// to that signature makes GetConstructor return null.
					object obj = childType.GetConstructor(types).Invoke(paramaters);
					PropertyInfo propInfo = typeof(_FinancialTransactionsCodeValues).GetProperty(colName);
					Dictionary<object, object> coluseValues = (Dictionary<object, object>)propInfo.GetValue(obj, null);
					// Only a non-empty lookup result is added, together with the column name, such
					// as "LocationCode".
					if(coluseValues.Count > 0)
					{
						codeColumnsData.Add(colName, coluseValues);
					}
				}
			}
			return codeColumnsData;
		}
		/// <summary>
		/// Prepares a loaded DataTable for display. It renames database columns to property names,
		/// then, when codes are requested, adds a string column named after each coded property
		/// plus "Desc" and fills it from the code map for every row. A Table built earlier can be
		/// passed in to reuse its code values; otherwise one is built here. Returns the row count.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string desc = string.Empty;
			// Renaming comes first because the matching below compares against property names:
			// FIN_LOC becomes LocationCode. A column with no entry in ColumnDBNames keeps its
			// name.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				desc = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if(!string.IsNullOrEmpty(desc))
				{
					base.DataTable.Columns[i].ColumnName = desc;
				}
			}
			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// With null, the Table is built here by GetTableAndCodeValues, which runs the
					// lookups for every coded column.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeValuesColumns = new List<CodeValues>();
					for(int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column selColumn = seletedTable.Columns[j];
						bool isDiff = false;
						// A column is considered only if it has code values and its name exists in
						// the loaded DataTable, so a query that did not select FIN_LOC gets no
						// LocationCodeDesc column.
						if(selColumn.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							isDiff = false;
							foreach(KeyValuePair<string, string> entry in selColumn.CodeValues.Codes)
							{
								// isDiff becomes true at the first code whose description differs
								// from the code itself. If every entry maps a code to the same
								// text, a description column would only repeat the original
								// values, so none is added.
								if(!entry.Key.Equals(entry.Value))
								{
									isDiff = true;
									break;
								}
							}
							if(isDiff)
							{
								// The new column's name is the property name plus "Desc", e.g.
								// TypeDesc for Type. DataColumnCollection.Add throws when a column
								// of that name already exists, so the description step can run
								// only once on a given DataTable.
								DataColumn adCol = new DataColumn(selColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(adCol);
								CodeValues selCodeValues = new CodeValues();
								// Pairs the new column name with the code map so that the row pass
								// below can find the map again by that name.
								selCodeValues.Add(selColumn.FriendlyName + "Desc", selColumn.CodeValues.Codes);
								codeValuesColumns.Add(selCodeValues);
							}
						}
					}
					// The row pass is skipped when no description column was added.
					if(codeValuesColumns.Count > 0)
					{
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								string colNameOrg = string.Empty;
								colNameOrg = base.DataTable.Columns[j].ColumnName;
								// Every column name ending in "Desc" is tested, but only those
								// with a matching CodeValues entry are filled; any other such
								// column is left as it is.
								if(colNameOrg.EndsWith("Desc"))
								{
									CodeValues c = codeValuesColumns.Find(delegate(CodeValues codeValue)
									{
										// Compared after ToUpper on both sides, so "typedesc" and
										// "TypeDesc" match.
										return (codeValue.CodeColumn.ToUpper().Equals(colNameOrg.ToUpper()));
									});
									if(c != null)
									{
										// Dropping the last four characters recovers the source
										// column: "LocationCodeDesc" becomes "LocationCode".
										string colName = colNameOrg.Remove(colNameOrg.Length - 4);
										string codeKey = string.Empty;
										// The cast fails for DBNull or a non-string value, and the
										// dictionary lookup throws for a code that is not in the
										// map; in either case the catch copies the raw value into
										// the description column. For example, a code "A1" mapped
										// to "Annex" writes "Annex", while an unmapped "Z9" writes
										// "Z9".
										try
										{
											codeKey = (string)dr[colName];
											dr[colNameOrg] = c.Codes[codeKey];
										}
										catch
										{
											dr[colNameOrg] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the row count whether or not any description column was added.
			return base.DataTable.Rows.Count;
		}
		/// <summary>
		/// Nineteen ? markers match nineteen parameters added in the same order as the column list.
		/// OLE DB binds markers by position, so adding a column means adding its name, a marker and
		/// its parameter at the same position. Every parameter takes the row's Current value.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(FIN_TRAN_NO, FIN_BOR, FIN_COMMENTS, FIN_CR, FIN_DATE, FIN_DATE_MOD, FIN_INV_DATE, FIN_INV_NO, FIN_LOC, FIN_NAME, FIN_PAID, FIN_PAYMENT_TYPE, FIN_QTY, FIN_RECEIPT, FIN_ITEM, FIN_TITLE, FIN_TYPE, FIN_OPER, FIN_VALUE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CreditOrDebit);
			param.SourceColumn = ColumnNames.CreditOrDebit;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateModified);
			param.SourceColumn = ColumnNames.DateModified;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.InvoiceDate);
			param.SourceColumn = ColumnNames.InvoiceDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.InvoiceNumber);
			param.SourceColumn = ColumnNames.InvoiceNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Paid);
			param.SourceColumn = ColumnNames.Paid;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PaymentType);
			param.SourceColumn = ColumnNames.PaymentType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Quantity);
			param.SourceColumn = ColumnNames.Quantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReceiptNumber);
			param.SourceColumn = ColumnNames.ReceiptNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// The Set list binds the nineteen Current values in column order, and a twentieth
		/// parameter, the Original FIN_TRAN_NO, fills the Where marker, so a row whose key was
		/// edited updates the database row stored under its old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("FIN_TRAN_NO = ?,");
			sqlBuilder.AppendLine("FIN_BOR = ?,");
			sqlBuilder.AppendLine("FIN_COMMENTS = ?,");
			sqlBuilder.AppendLine("FIN_CR = ?,");
			sqlBuilder.AppendLine("FIN_DATE = ?,");
			sqlBuilder.AppendLine("FIN_DATE_MOD = ?,");
			sqlBuilder.AppendLine("FIN_INV_DATE = ?,");
			sqlBuilder.AppendLine("FIN_INV_NO = ?,");
			sqlBuilder.AppendLine("FIN_LOC = ?,");
			sqlBuilder.AppendLine("FIN_NAME = ?,");
			sqlBuilder.AppendLine("FIN_PAID = ?,");
			sqlBuilder.AppendLine("FIN_PAYMENT_TYPE = ?,");
			sqlBuilder.AppendLine("FIN_QTY = ?,");
			sqlBuilder.AppendLine("FIN_RECEIPT = ?,");
			sqlBuilder.AppendLine("FIN_ITEM = ?,");
			sqlBuilder.AppendLine("FIN_TITLE = ?,");
			sqlBuilder.AppendLine("FIN_TYPE = ?,");
			sqlBuilder.AppendLine("FIN_OPER = ?,");
			sqlBuilder.AppendLine("FIN_VALUE = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("FIN_TRAN_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CreditOrDebit);
			param.SourceColumn = ColumnNames.CreditOrDebit;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DateModified);
			param.SourceColumn = ColumnNames.DateModified;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.InvoiceDate);
			param.SourceColumn = ColumnNames.InvoiceDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.InvoiceNumber);
			param.SourceColumn = ColumnNames.InvoiceNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Paid);
			param.SourceColumn = ColumnNames.Paid;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PaymentType);
			param.SourceColumn = ColumnNames.PaymentType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Quantity);
			param.SourceColumn = ColumnNames.Quantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReceiptNumber);
			param.SourceColumn = ColumnNames.ReceiptNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			// Feeds the Where marker with the Original key; it has to remain the last parameter
			// added.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Uses the Original version because a deleted DataRow keeps only its original values;
		/// reading Current from it throws.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("FIN_TRAN_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Oracle form of the insert. BindByName is not set, so :1 through :19 are filled by the
		/// order of the parameters added below, and the "@..." parameter names take no part in
		/// binding.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(FIN_TRAN_NO, FIN_BOR, FIN_COMMENTS, FIN_CR, FIN_DATE, FIN_DATE_MOD, FIN_INV_DATE, FIN_INV_NO, FIN_LOC, FIN_NAME, FIN_PAID, FIN_PAYMENT_TYPE, FIN_QTY, FIN_RECEIPT, FIN_ITEM, FIN_TITLE, FIN_TYPE, FIN_OPER, FIN_VALUE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CreditOrDebit);
			param.SourceColumn = ColumnNames.CreditOrDebit;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateModified);
			param.SourceColumn = ColumnNames.DateModified;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.InvoiceDate);
			param.SourceColumn = ColumnNames.InvoiceDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.InvoiceNumber);
			param.SourceColumn = ColumnNames.InvoiceNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Paid);
			param.SourceColumn = ColumnNames.Paid;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PaymentType);
			param.SourceColumn = ColumnNames.PaymentType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Quantity);
			param.SourceColumn = ColumnNames.Quantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ReceiptNumber);
			param.SourceColumn = ColumnNames.ReceiptNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Same layout as the OLE DB update: :1 through :19 take the Current values and :20 takes
		/// the Original FIN_TRAN_NO that locates the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("FIN_TRAN_NO = :1,");
			sqlBuilder.AppendLine("FIN_BOR = :2,");
			sqlBuilder.AppendLine("FIN_COMMENTS = :3,");
			sqlBuilder.AppendLine("FIN_CR = :4,");
			sqlBuilder.AppendLine("FIN_DATE = :5,");
			sqlBuilder.AppendLine("FIN_DATE_MOD = :6,");
			sqlBuilder.AppendLine("FIN_INV_DATE = :7,");
			sqlBuilder.AppendLine("FIN_INV_NO = :8,");
			sqlBuilder.AppendLine("FIN_LOC = :9,");
			sqlBuilder.AppendLine("FIN_NAME = :10,");
			sqlBuilder.AppendLine("FIN_PAID = :11,");
			sqlBuilder.AppendLine("FIN_PAYMENT_TYPE = :12,");
			sqlBuilder.AppendLine("FIN_QTY = :13,");
			sqlBuilder.AppendLine("FIN_RECEIPT = :14,");
			sqlBuilder.AppendLine("FIN_ITEM = :15,");
			sqlBuilder.AppendLine("FIN_TITLE = :16,");
			sqlBuilder.AppendLine("FIN_TYPE = :17,");
			sqlBuilder.AppendLine("FIN_OPER = :18,");
			sqlBuilder.AppendLine("FIN_VALUE = :19");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("FIN_TRAN_NO = :20");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			param.SourceColumn = ColumnNames.BorrowerBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Comments);
			param.SourceColumn = ColumnNames.Comments;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.CreditOrDebit);
			param.SourceColumn = ColumnNames.CreditOrDebit;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.DateModified);
			param.SourceColumn = ColumnNames.DateModified;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.InvoiceDate);
			param.SourceColumn = ColumnNames.InvoiceDate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.InvoiceNumber);
			param.SourceColumn = ColumnNames.InvoiceNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Paid);
			param.SourceColumn = ColumnNames.Paid;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.PaymentType);
			param.SourceColumn = ColumnNames.PaymentType;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Quantity);
			param.SourceColumn = ColumnNames.Quantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.ReceiptNumber);
			param.SourceColumn = ColumnNames.ReceiptNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			param.SourceColumn = ColumnNames.StockitemBarcode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Title);
			param.SourceColumn = ColumnNames.Title;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// As in the OLE DB delete, the key comes from the Original version, the only one a deleted
		/// row keeps.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("FIN_TRAN_NO = :1");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param;
			param = cmd.Parameters.Add(ParametersOracle.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		/// <summary>
		/// Caches one where parameter per column. The first read of, say, Where.Paid asks the
		/// tear-off for a new parameter, which registers it on the Query, and later reads return
		/// that same object without registering again. Reading through TearOff creates and
		/// registers a new parameter on every read, so two reads of TearOff.Paid register two
		/// parameters.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			private WhereParameter id = null;
			private WhereParameter borrowerBarcode = null;
			private WhereParameter comments = null;
			private WhereParameter creditOrDebit = null;
			private WhereParameter date = null;
			private WhereParameter dateModified = null;
			private WhereParameter invoiceDate = null;
			private WhereParameter invoiceNumber = null;
			private WhereParameter locationCode = null;
			private WhereParameter name = null;
			private WhereParameter paid = null;
			private WhereParameter paymentType = null;
			private WhereParameter quantity = null;
			private WhereParameter receiptNumber = null;
			private WhereParameter stockitemBarcode = null;
			private WhereParameter title = null;
			private WhereParameter type = null;
			private WhereParameter user = null;
			private WhereParameter value = null;
			/// <summary>
			/// Created on the first TearOff read and shared by all the caching properties above.
			/// </summary>
			private WhereParameterTearOff tearOff;
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public WhereParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public WhereParameter Comments
			{
				get
				{
					if(comments == null)
						comments = TearOff.Comments;
					return comments;
				}
			}
			public WhereParameter CreditOrDebit
			{
				get
				{
					if(creditOrDebit == null)
						creditOrDebit = TearOff.CreditOrDebit;
					return creditOrDebit;
				}
			}
			public WhereParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public WhereParameter DateModified
			{
				get
				{
					if(dateModified == null)
						dateModified = TearOff.DateModified;
					return dateModified;
				}
			}
			public WhereParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
						invoiceDate = TearOff.InvoiceDate;
					return invoiceDate;
				}
			}
			public WhereParameter InvoiceNumber
			{
				get
				{
					if(invoiceNumber == null)
						invoiceNumber = TearOff.InvoiceNumber;
					return invoiceNumber;
				}
			}
			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public WhereParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
				}
			}
			public WhereParameter Paid
			{
				get
				{
					if(paid == null)
						paid = TearOff.Paid;
					return paid;
				}
			}
			public WhereParameter PaymentType
			{
				get
				{
					if(paymentType == null)
						paymentType = TearOff.PaymentType;
					return paymentType;
				}
			}
			public WhereParameter Quantity
			{
				get
				{
					if(quantity == null)
						quantity = TearOff.Quantity;
					return quantity;
				}
			}
			public WhereParameter ReceiptNumber
			{
				get
				{
					if(receiptNumber == null)
						receiptNumber = TearOff.ReceiptNumber;
					return receiptNumber;
				}
			}
			public WhereParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
				}
			}
			public WhereParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
				}
			}
			public WhereParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public WhereParameter Value
			{
				get
				{
					if(value == null)
						value = TearOff.Value;
					return value;
				}
			}
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
			/// <summary>
			/// Builds where parameters for the clause it belongs to; through the whereClause field
			/// each getter reaches the entity's ConnectionString and Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Id
				{
					get
					{
						WhereParameter param;
						// A plain substring test on the connection string: "CONNECT_DATA=" selects
						// ParametersOracle.Id, any other string Parameters.Id. Either way the
						// parameter is paired with FIN_TRAN_NO and registered on the Query before
						// it is returned.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							param = new WhereParameter(ColumnNames.Id, Parameters.Id);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
						else
							param = new WhereParameter(ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Comments
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Comments, ParametersOracle.Comments);
						else
							param = new WhereParameter(ColumnNames.Comments, Parameters.Comments);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter CreditOrDebit
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.CreditOrDebit, ParametersOracle.CreditOrDebit);
						else
							param = new WhereParameter(ColumnNames.CreditOrDebit, Parameters.CreditOrDebit);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter param;
						// The provider choice changes the date type: the Oracle parameter is typed
						// Date, the OLE DB parameter DBTimeStamp.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						else
							param = new WhereParameter(ColumnNames.Date, Parameters.Date);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter DateModified
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.DateModified, ParametersOracle.DateModified);
						else
							param = new WhereParameter(ColumnNames.DateModified, Parameters.DateModified);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter InvoiceDate
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.InvoiceDate, ParametersOracle.InvoiceDate);
						else
							param = new WhereParameter(ColumnNames.InvoiceDate, Parameters.InvoiceDate);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter InvoiceNumber
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.InvoiceNumber, ParametersOracle.InvoiceNumber);
						else
							param = new WhereParameter(ColumnNames.InvoiceNumber, Parameters.InvoiceNumber);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						else
							param = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Name
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						else
							param = new WhereParameter(ColumnNames.Name, Parameters.Name);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Paid
				{
					get
					{
						WhereParameter param;
						// Both provider branches declare FIN_PAID with precision 10 and scale 2,
						// so only the parameter class differs.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Paid, ParametersOracle.Paid);
						else
							param = new WhereParameter(ColumnNames.Paid, Parameters.Paid);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter PaymentType
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.PaymentType, ParametersOracle.PaymentType);
						else
							param = new WhereParameter(ColumnNames.PaymentType, Parameters.PaymentType);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Quantity
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Quantity, ParametersOracle.Quantity);
						else
							param = new WhereParameter(ColumnNames.Quantity, Parameters.Quantity);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter ReceiptNumber
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.ReceiptNumber, ParametersOracle.ReceiptNumber);
						else
							param = new WhereParameter(ColumnNames.ReceiptNumber, Parameters.ReceiptNumber);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter StockitemBarcode
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
						else
							param = new WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Title
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Title, ParametersOracle.Title);
						else
							param = new WhereParameter(ColumnNames.Title, Parameters.Title);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Type
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						else
							param = new WhereParameter(ColumnNames.Type, Parameters.Type);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter User
				{
					get
					{
						WhereParameter param;
						// Pairs the User property with the FIN_OPER column, the same mapping
						// ColumnNames gives.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
						else
							param = new WhereParameter(ColumnNames.User, Parameters.User);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Value
				{
					get
					{
						WhereParameter param;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							param = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
						else
							param = new WhereParameter(ColumnNames.Value, Parameters.Value);
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same per-column caching as WhereClause, but aggregate parameters are built from the
		/// column name alone, so the connection string is not consulted.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter id = null;
			private AggregateParameter borrowerBarcode = null;
			private AggregateParameter comments = null;
			private AggregateParameter creditOrDebit = null;
			private AggregateParameter date = null;
			private AggregateParameter dateModified = null;
			private AggregateParameter invoiceDate = null;
			private AggregateParameter invoiceNumber = null;
			private AggregateParameter locationCode = null;
			private AggregateParameter name = null;
			private AggregateParameter paid = null;
			private AggregateParameter paymentType = null;
			private AggregateParameter quantity = null;
			private AggregateParameter receiptNumber = null;
			private AggregateParameter stockitemBarcode = null;
			private AggregateParameter title = null;
			private AggregateParameter type = null;
			private AggregateParameter user = null;
			private AggregateParameter value = null;
			private AggregateParameterTearOff tearOff;
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public AggregateParameter Comments
			{
				get
				{
					if(comments == null)
						comments = TearOff.Comments;
					return comments;
				}
			}
			public AggregateParameter CreditOrDebit
			{
				get
				{
					if(creditOrDebit == null)
						creditOrDebit = TearOff.CreditOrDebit;
					return creditOrDebit;
				}
			}
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public AggregateParameter DateModified
			{
				get
				{
					if(dateModified == null)
						dateModified = TearOff.DateModified;
					return dateModified;
				}
			}
			public AggregateParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
						invoiceDate = TearOff.InvoiceDate;
					return invoiceDate;
				}
			}
			public AggregateParameter InvoiceNumber
			{
				get
				{
					if(invoiceNumber == null)
						invoiceNumber = TearOff.InvoiceNumber;
					return invoiceNumber;
				}
			}
			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public AggregateParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
				}
			}
			public AggregateParameter Paid
			{
				get
				{
					if(paid == null)
						paid = TearOff.Paid;
					return paid;
				}
			}
			public AggregateParameter PaymentType
			{
				get
				{
					if(paymentType == null)
						paymentType = TearOff.PaymentType;
					return paymentType;
				}
			}
			public AggregateParameter Quantity
			{
				get
				{
					if(quantity == null)
						quantity = TearOff.Quantity;
					return quantity;
				}
			}
			public AggregateParameter ReceiptNumber
			{
				get
				{
					if(receiptNumber == null)
						receiptNumber = TearOff.ReceiptNumber;
					return receiptNumber;
				}
			}
			public AggregateParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
				}
			}
			public AggregateParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
				}
			}
			public AggregateParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public AggregateParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public AggregateParameter Value
			{
				get
				{
					if(value == null)
						value = TearOff.Value;
					return value;
				}
			}
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}
			/// <summary>
			/// Each getter creates an aggregate parameter for one column and registers it on the
			/// Query of the entity the clause was built with; nothing here caches, so every read
			/// adds another.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Comments
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Comments);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter CreditOrDebit
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CreditOrDebit);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter DateModified
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateModified);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter InvoiceDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.InvoiceDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter InvoiceNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.InvoiceNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Paid
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Paid);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter PaymentType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.PaymentType);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Quantity
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Quantity);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter ReceiptNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ReceiptNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter StockitemBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StockitemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Title
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Title);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter User
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.User);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Value
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Same per-column caching as AggregateClause: the first read of each property registers
		/// one having parameter, later reads return it.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter id = null;
			private HavingParameter borrowerBarcode = null;
			private HavingParameter comments = null;
			private HavingParameter creditOrDebit = null;
			private HavingParameter date = null;
			private HavingParameter dateModified = null;
			private HavingParameter invoiceDate = null;
			private HavingParameter invoiceNumber = null;
			private HavingParameter locationCode = null;
			private HavingParameter name = null;
			private HavingParameter paid = null;
			private HavingParameter paymentType = null;
			private HavingParameter quantity = null;
			private HavingParameter receiptNumber = null;
			private HavingParameter stockitemBarcode = null;
			private HavingParameter title = null;
			private HavingParameter type = null;
			private HavingParameter user = null;
			private HavingParameter value = null;
			private HavingParameterTearOff tearOff;
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
						borrowerBarcode = TearOff.BorrowerBarcode;
					return borrowerBarcode;
				}
			}
			public HavingParameter Comments
			{
				get
				{
					if(comments == null)
						comments = TearOff.Comments;
					return comments;
				}
			}
			public HavingParameter CreditOrDebit
			{
				get
				{
					if(creditOrDebit == null)
						creditOrDebit = TearOff.CreditOrDebit;
					return creditOrDebit;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;
					return date;
				}
			}
			public HavingParameter DateModified
			{
				get
				{
					if(dateModified == null)
						dateModified = TearOff.DateModified;
					return dateModified;
				}
			}
			public HavingParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
						invoiceDate = TearOff.InvoiceDate;
					return invoiceDate;
				}
			}
			public HavingParameter InvoiceNumber
			{
				get
				{
					if(invoiceNumber == null)
						invoiceNumber = TearOff.InvoiceNumber;
					return invoiceNumber;
				}
			}
			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
						locationCode = TearOff.LocationCode;
					return locationCode;
				}
			}
			public HavingParameter Name
			{
				get
				{
					if(name == null)
						name = TearOff.Name;
					return name;
				}
			}
			public HavingParameter Paid
			{
				get
				{
					if(paid == null)
						paid = TearOff.Paid;
					return paid;
				}
			}
			public HavingParameter PaymentType
			{
				get
				{
					if(paymentType == null)
						paymentType = TearOff.PaymentType;
					return paymentType;
				}
			}
			public HavingParameter Quantity
			{
				get
				{
					if(quantity == null)
						quantity = TearOff.Quantity;
					return quantity;
				}
			}
			public HavingParameter ReceiptNumber
			{
				get
				{
					if(receiptNumber == null)
						receiptNumber = TearOff.ReceiptNumber;
					return receiptNumber;
				}
			}
			public HavingParameter StockitemBarcode
			{
				get
				{
					if(stockitemBarcode == null)
						stockitemBarcode = TearOff.StockitemBarcode;
					return stockitemBarcode;
				}
			}
			public HavingParameter Title
			{
				get
				{
					if(title == null)
						title = TearOff.Title;
					return title;
				}
			}
			public HavingParameter Type
			{
				get
				{
					if(type == null)
						type = TearOff.Type;
					return type;
				}
			}
			public HavingParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;
					return user;
				}
			}
			public HavingParameter Value
			{
				get
				{
					if(value == null)
						value = TearOff.Value;
					return value;
				}
			}
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
			/// <summary>
			/// Each getter creates a having parameter from the column name and registers it on the
			/// entity's Query; every read adds a new one.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Id
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Comments
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Comments);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter CreditOrDebit
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CreditOrDebit);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter DateModified
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateModified);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter InvoiceDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.InvoiceDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter InvoiceNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.InvoiceNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Paid
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Paid);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter PaymentType
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.PaymentType);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Quantity
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Quantity);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter ReceiptNumber
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.ReceiptNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter StockitemBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StockitemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Title
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Title);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Type
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter User
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.User);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Value
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
			}
		}
		/// <summary>
		/// Entity property name to database column. The property accessors, the SourceColumn
		/// settings, the clause parameters and GetColumnDBName all read it, and each value must
		/// match the column in the SQL lists, e.g. Quantity maps to FIN_QTY.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get{return "FIN_TRAN_NO";}
			}
			public static string BorrowerBarcode
			{
				get{return "FIN_BOR";}
			}
			public static string Comments
			{
				get{return "FIN_COMMENTS";}
			}
			public static string CreditOrDebit
			{
				get{return "FIN_CR";}
			}
			public static string Date
			{
				get{return "FIN_DATE";}
			}
			public static string DateModified
			{
				get{return "FIN_DATE_MOD";}
			}
			public static string InvoiceDate
			{
				get{return "FIN_INV_DATE";}
			}
			public static string InvoiceNumber
			{
				get{return "FIN_INV_NO";}
			}
			public static string LocationCode
			{
				get{return "FIN_LOC";}
			}
			public static string Name
			{
				get{return "FIN_NAME";}
			}
			public static string Paid
			{
				get{return "FIN_PAID";}
			}
			public static string PaymentType
			{
				get{return "FIN_PAYMENT_TYPE";}
			}
			public static string Quantity
			{
				get{return "FIN_QTY";}
			}
			public static string ReceiptNumber
			{
				get{return "FIN_RECEIPT";}
			}
			public static string StockitemBarcode
			{
				get{return "FIN_ITEM";}
			}
			public static string Title
			{
				get{return "FIN_TITLE";}
			}
			public static string Type
			{
				get{return "FIN_TYPE";}
			}
			public static string User
			{
				get{return "FIN_OPER";}
			}
			public static string Value
			{
				get{return "FIN_VALUE";}
			}
		}
		/// <summary>
		/// Inverse of ColumnNames, keyed by database column: FIN_QTY returns "Quantity".
		/// SetCodeColumns relies on it to rename loaded columns, so a column missing here keeps its
		/// database name and cannot get a Desc column.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FIN_TRAN_NO
			{
				get {return "Id";}
			}
			public static string FIN_BOR
			{
				get {return "BorrowerBarcode";}
			}
			public static string FIN_COMMENTS
			{
				get {return "Comments";}
			}
			public static string FIN_CR
			{
				get {return "CreditOrDebit";}
			}
			public static string FIN_DATE
			{
				get {return "Date";}
			}
			public static string FIN_DATE_MOD
			{
				get {return "DateModified";}
			}
			public static string FIN_INV_DATE
			{
				get {return "InvoiceDate";}
			}
			public static string FIN_INV_NO
			{
				get {return "InvoiceNumber";}
			}
			public static string FIN_LOC
			{
				get {return "LocationCode";}
			}
			public static string FIN_NAME
			{
				get {return "Name";}
			}
			public static string FIN_PAID
			{
				get {return "Paid";}
			}
			public static string FIN_PAYMENT_TYPE
			{
				get {return "PaymentType";}
			}
			public static string FIN_QTY
			{
				get {return "Quantity";}
			}
			public static string FIN_RECEIPT
			{
				get {return "ReceiptNumber";}
			}
			public static string FIN_ITEM
			{
				get {return "StockitemBarcode";}
			}
			public static string FIN_TITLE
			{
				get {return "Title";}
			}
			public static string FIN_TYPE
			{
				get {return "Type";}
			}
			public static string FIN_OPER
			{
				get {return "User";}
			}
			public static string FIN_VALUE
			{
				get {return "Value";}
			}
		}
		/// <summary>
		/// Each getter returns a new parameter object, because an ADO.NET parameter can belong to
		/// only one parameter collection. GetTable passes these property names to GetColumnDBName
		/// and GetCodeColumn, so they must stay equal to the ColumnNames property names.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@FIN_TRAN_NO", OleDbType.Integer);}
			}
			public static OleDbParameter BorrowerBarcode
			{
				get { return new OleDbParameter("@FIN_BOR", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Comments
			{
				get { return new OleDbParameter("@FIN_COMMENTS", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter CreditOrDebit
			{
				// Size 2 caps FIN_CR at two characters.
				get { return new OleDbParameter("@FIN_CR", OleDbType.VarWChar, 2);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@FIN_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter DateModified
			{
				get { return new OleDbParameter("@FIN_DATE_MOD", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter InvoiceDate
			{
				get { return new OleDbParameter("@FIN_INV_DATE", OleDbType.DBTimeStamp);}
			}
			public static OleDbParameter InvoiceNumber
			{
				get { return new OleDbParameter("@FIN_INV_NO", OleDbType.VarWChar, 12);}
			}
			public static OleDbParameter LocationCode
			{
				get { return new OleDbParameter("@FIN_LOC", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@FIN_NAME", OleDbType.VarWChar, 100);}
			}
			public static OleDbParameter Paid
			{
				// Precision 10 and scale 2 give at most eight integer digits and two decimals;
				// GetTable copies these numbers into the Table description.
				get { return new OleDbParameter("@FIN_PAID", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OleDbParameter PaymentType
			{
				get { return new OleDbParameter("@FIN_PAYMENT_TYPE", OleDbType.Integer);}
			}
			public static OleDbParameter Quantity
			{
				get { return new OleDbParameter("@FIN_QTY", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OleDbParameter ReceiptNumber
			{
				get { return new OleDbParameter("@FIN_RECEIPT", OleDbType.Integer);}
			}
			public static OleDbParameter StockitemBarcode
			{
				get { return new OleDbParameter("@FIN_ITEM", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Title
			{
				get { return new OleDbParameter("@FIN_TITLE", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@FIN_TYPE", OleDbType.VarWChar, 8);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@FIN_OPER", OleDbType.VarWChar, 20);}
			}
			public static OleDbParameter Value
			{
				get { return new OleDbParameter("@FIN_VALUE", OleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
		}
		/// <summary>
		/// Mirrors Parameters with Oracle types: VarWChar becomes NVarchar2 with the same size,
		/// Integer becomes Int32 and DBTimeStamp becomes Date. GetTable reads only Parameters, so a
		/// change here does not show in the Table description.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get { return new OracleParameter("@FIN_TRAN_NO", OracleDbType.Int32);}
			}
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@FIN_BOR", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Comments
			{
				get { return new OracleParameter("@FIN_COMMENTS", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter CreditOrDebit
			{
				get { return new OracleParameter("@FIN_CR", OracleDbType.NVarchar2, 2);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@FIN_DATE", OracleDbType.Date);}
			}
			public static OracleParameter DateModified
			{
				get { return new OracleParameter("@FIN_DATE_MOD", OracleDbType.Date);}
			}
			public static OracleParameter InvoiceDate
			{
				get { return new OracleParameter("@FIN_INV_DATE", OracleDbType.Date);}
			}
			public static OracleParameter InvoiceNumber
			{
				get { return new OracleParameter("@FIN_INV_NO", OracleDbType.NVarchar2, 12);}
			}
			public static OracleParameter LocationCode
			{
				get { return new OracleParameter("@FIN_LOC", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter Name
			{
				get { return new OracleParameter("@FIN_NAME", OracleDbType.NVarchar2, 100);}
			}
			public static OracleParameter Paid
			{
				get { return new OracleParameter("@FIN_PAID", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OracleParameter PaymentType
			{
				get { return new OracleParameter("@FIN_PAYMENT_TYPE", OracleDbType.Int32);}
			}
			public static OracleParameter Quantity
			{
				get { return new OracleParameter("@FIN_QTY", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
			public static OracleParameter ReceiptNumber
			{
				get { return new OracleParameter("@FIN_RECEIPT", OracleDbType.Int32);}
			}
			public static OracleParameter StockitemBarcode
			{
				get { return new OracleParameter("@FIN_ITEM", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Title
			{
				get { return new OracleParameter("@FIN_TITLE", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Type
			{
				get { return new OracleParameter("@FIN_TYPE", OracleDbType.NVarchar2, 8);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@FIN_OPER", OracleDbType.NVarchar2, 20);}
			}
			public static OracleParameter Value
			{
				get { return new OracleParameter("@FIN_VALUE", OracleDbType.Decimal) { Precision = 10, Scale = 2 };}
			}
		}
		/// <summary>
		/// Lookup metadata for the two coded columns. Each dictionary names the database key
		/// "LOCAL", the lookup table and its code and description columns, both as entity names and
		/// as database names. GetCodeColumn reads these by property name, and the code-values
		/// properties take ColumnDb and ColumnDescDb from them.
		/// </summary>
		public class _FinancialTransactionsCodes
		{
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
				}
			}
			public static Dictionary<string, string> Type
			{
				get
				{
					return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "FinancialTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "FIN_TYPES" }, { "ColumnDb", "FIN_TYPE" }, { "ColumnDescDb", "FIN_DESC" }};
				}
			}
		}
		/// <summary>
		/// Each property name must equal a property of _FinancialTransactionsCodes, because
		/// GetCodeColumnData reads both classes with the same column name. Results are cached in
		/// the backing fields for the life of one object, but GetCodeColumnData creates a new
		/// object per call, so each call runs its lookup again.
		/// </summary>
		public class _FinancialTransactionsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
			private Dictionary<object, object> locationCodeValues;
			private Dictionary<object, object> typeValues;
			public _FinancialTransactionsCodeValues()
			{

				db = string.Empty;
			}
			/// <summary>
			/// This four-string signature is the one GetCodeColumnData finds through reflection; it
			/// stores each connection string on the DataEntityCodes base for GetConnectString to
			/// return.
			/// </summary>
			public _FinancialTransactionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{

				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			/// <summary>
			/// On first read, creates a lookup for LIB_LOCATIONS and asks it for the LL_CODE to
			/// LL_NAME map, using the connection string returned for "LOCAL", the Db entry of the
			/// metadata; later reads return the cached dictionary.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						_FinancialTransactions_CodesLookup lookup = new _FinancialTransactions_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _FinancialTransactionsCodes.LocationCode["ColumnDb"], _FinancialTransactionsCodes.LocationCode["ColumnDescDb"]);
					}
					return locationCodeValues;
				}
			}
			/// <summary>
			/// On first read, creates a lookup for FIN_TYPES and asks it for the FIN_TYPE to
			/// FIN_DESC map through the "LOCAL" connection string; the result is cached for later
			/// reads.
			/// </summary>
			public Dictionary<object, object> Type
			{
				get
				{
					if(typeValues == null)
					{
						_FinancialTransactions_CodesLookup lookup = new _FinancialTransactions_CodesLookup("FIN_TYPES");
						typeValues = lookup.GetLookup(GetConnectString("LOCAL"), _FinancialTransactionsCodes.Type["ColumnDb"], _FinancialTransactionsCodes.Type["ColumnDescDb"]);
					}
					return typeValues;
				}
			}
		}
		#region Private Data

		/// <summary>
		/// Backing fields for the lazily created clause objects; FlushData sets them to null so the
		/// next property read builds new ones.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion
	}
}
