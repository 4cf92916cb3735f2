/*
 * Maps one database table to an entity whose typed, nullable properties read and write the current
 * row through base-class helpers keyed by column-name constants. Where, Aggregate and Having
 * clause objects are built lazily and share one instance each until FlushData clears them.
 * Reflection over static properties of Parameters, ColumnNames, ColumnDBNames, _OrderLineCodes and
 * the nested _OrderLineCodeValues type describes every column as Table metadata, optionally
 * loading code values through four connection strings. SetCodeColumns then renames loaded
 * DataTable columns and fills extra "Desc" columns with code descriptions, and CreateInsertCommand
 * builds a positional OleDb INSERT whose parameter order must match its column list.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Text;

using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
#endregion

namespace Talratix.Data
{
	///<summary>
	/// An instance of this class maps to a database table.
	///</summary> 
	public abstract partial class _OrderLine : DataEntity
	{
		#region Private Methods And Properties
		/// <summary>
		/// These three fields start null, are created on first access by Where, Aggregate and
		/// Having, and are set back to null by FlushData so that the next access builds a new
		/// clause object.
		/// </summary>
		WhereClause whereClause;
		AggregateClause aggregateClause;
		HavingClause havingClause;
		#endregion

		/// <summary>
		/// Sets the base-entity configuration: table ORD_COMPONENT in the LIB database, not a view,
		/// with code columns enabled. GetCodeColumn, GetCodeColumnData and SetCodeColumns only do
		/// their code lookups while CodeColumns is true. OC_COMP_NO is named as the unique id
		/// column, and ORD_SYSTAB and COMP_NUMBER are set as the systab table and column.
		/// </summary>
		public _OrderLine()
		{
			this.Table = "ORD_COMPONENT";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = true;
			this.UniqueIdColumn = "OC_COMP_NO";
			this.SystabTable = "ORD_SYSTAB";
			this.SystabColumn = "COMP_NUMBER";
		}

		//=================================================================
		//	Gets/Sets value of the column
		//=================================================================
		public string Acccount
		{
			// Every property in this block forwards to the base GetX or SetX helper that matches
			// its type, passing the ColumnNames constant as the key. The Int32? and decimal? types
			// let a value be null.
			get
			{
				return GetString(ColumnNames.Acccount);
			}
			set
			{
				SetString(ColumnNames.Acccount, value);
			 }
		}
	
		public string Allocation
		{
			get
			{
				return GetString(ColumnNames.Allocation);
			}
			set
			{
				SetString(ColumnNames.Allocation, value);
			 }
		}
	
		/// <summary>
		/// By position in the insert command, CatalogueId fills the third column, OC_CAT_REF.
		/// </summary>
		public Int32? CatalogueId
		{
			get
			{
				return GetInt(ColumnNames.CatalogueId);
			}
			set
			{
				SetInt(ColumnNames.CatalogueId, value);
			 }
		}
	
		/// <summary>
		/// The insert command binds Id to the fourth column, OC_COMP_NO, which the constructor also
		/// names as the unique id column.
		/// </summary>
		public Int32? Id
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
	
		public decimal? Cost
		{
			get
			{
				return GetDecimal(ColumnNames.Cost);
			}
			set
			{
				SetDecimal(ColumnNames.Cost, value);
			 }
		}
	
		public decimal? Discount
		{
			get
			{
				return GetDecimal(ColumnNames.Discount);
			}
			set
			{
				SetDecimal(ColumnNames.Discount, value);
			 }
		}
	
		public string DiscountIndicator
		{
			get
			{
				return GetString(ColumnNames.DiscountIndicator);
			}
			set
			{
				SetString(ColumnNames.DiscountIndicator, value);
			 }
		}
	
		public Int32? FinancialYear
		{
			get
			{
				return GetInt(ColumnNames.FinancialYear);
			}
			set
			{
				SetInt(ColumnNames.FinancialYear, value);
			 }
		}
	
		public string ItemFormCode
		{
			get
			{
				return GetString(ColumnNames.ItemFormCode);
			}
			set
			{
				SetString(ColumnNames.ItemFormCode, value);
			 }
		}
	
		public string GroupCode
		{
			get
			{
				return GetString(ColumnNames.GroupCode);
			}
			set
			{
				SetString(ColumnNames.GroupCode, value);
			 }
		}
	
		public string ISBN
		{
			get
			{
				return GetString(ColumnNames.ISBN);
			}
			set
			{
				SetString(ColumnNames.ISBN, value);
			 }
		}
	
		public string ISSN
		{
			get
			{
				return GetString(ColumnNames.ISSN);
			}
			set
			{
				SetString(ColumnNames.ISSN, value);
			 }
		}
	
		public string Key1
		{
			get
			{
				return GetString(ColumnNames.Key1);
			}
			set
			{
				SetString(ColumnNames.Key1, value);
			 }
		}
	
		public string Key2
		{
			get
			{
				return GetString(ColumnNames.Key2);
			}
			set
			{
				SetString(ColumnNames.Key2, value);
			 }
		}
	
		public string Key3
		{
			get
			{
				return GetString(ColumnNames.Key3);
			}
			set
			{
				SetString(ColumnNames.Key3, value);
			 }
		}
	
		public string Key4
		{
			get
			{
				return GetString(ColumnNames.Key4);
			}
			set
			{
				SetString(ColumnNames.Key4, value);
			 }
		}
	
		public string Key5
		{
			get
			{
				return GetString(ColumnNames.Key5);
			}
			set
			{
				SetString(ColumnNames.Key5, value);
			 }
		}
	
		public string Key6
		{
			get
			{
				return GetString(ColumnNames.Key6);
			}
			set
			{
				SetString(ColumnNames.Key6, value);
			 }
		}
	
		public string LibraryGroupCode
		{
			get
			{
				return GetString(ColumnNames.LibraryGroupCode);
			}
			set
			{
				SetString(ColumnNames.LibraryGroupCode, value);
			 }
		}
	
		public string Line1
		{
			get
			{
				return GetString(ColumnNames.Line1);
			}
			set
			{
				SetString(ColumnNames.Line1, value);
			 }
		}
	
		public string Line2
		{
			get
			{
				return GetString(ColumnNames.Line2);
			}
			set
			{
				SetString(ColumnNames.Line2, value);
			 }
		}
	
		public string Line3
		{
			get
			{
				return GetString(ColumnNames.Line3);
			}
			set
			{
				SetString(ColumnNames.Line3, value);
			 }
		}
	
		public string Line4
		{
			get
			{
				return GetString(ColumnNames.Line4);
			}
			set
			{
				SetString(ColumnNames.Line4, value);
			 }
		}
	
		public string Line5
		{
			get
			{
				return GetString(ColumnNames.Line5);
			}
			set
			{
				SetString(ColumnNames.Line5, value);
			 }
		}
	
		public string Line6
		{
			get
			{
				return GetString(ColumnNames.Line6);
			}
			set
			{
				SetString(ColumnNames.Line6, value);
			 }
		}
	
		public string Notes
		{
			get
			{
				return GetString(ColumnNames.Notes);
			}
			set
			{
				SetString(ColumnNames.Notes, value);
			 }
		}
	
		/// <summary>
		/// LineNumber feeds OC_ORDER_LNO and OrderNumber feeds OC_ORDER_NO in the insert command.
		/// </summary>
		public Int32? LineNumber
		{
			get
			{
				return GetInt(ColumnNames.LineNumber);
			}
			set
			{
				SetInt(ColumnNames.LineNumber, value);
			 }
		}
	
		public string OrderNumber
		{
			get
			{
				return GetString(ColumnNames.OrderNumber);
			}
			set
			{
				SetString(ColumnNames.OrderNumber, value);
			 }
		}
	
		public string Process
		{
			get
			{
				return GetString(ColumnNames.Process);
			}
			set
			{
				SetString(ColumnNames.Process, value);
			 }
		}
	
		public string PublisherNumber
		{
			get
			{
				return GetString(ColumnNames.PublisherNumber);
			}
			set
			{
				SetString(ColumnNames.PublisherNumber, value);
			 }
		}
	
		public Int32? QuantityInvoiced
		{
			get
			{
				return GetInt(ColumnNames.QuantityInvoiced);
			}
			set
			{
				SetInt(ColumnNames.QuantityInvoiced, value);
			 }
		}
	
		/// <summary>
		/// QuantityOrdered and QuantityReceived are decimal?, while QuantityInvoiced is Int32?, so
		/// arithmetic that mixes them needs an explicit conversion.
		/// </summary>
		public decimal? QuantityOrdered
		{
			get
			{
				return GetDecimal(ColumnNames.QuantityOrdered);
			}
			set
			{
				SetDecimal(ColumnNames.QuantityOrdered, value);
			 }
		}
	
		public decimal? QuantityReceived
		{
			get
			{
				return GetDecimal(ColumnNames.QuantityReceived);
			}
			set
			{
				SetDecimal(ColumnNames.QuantityReceived, value);
			 }
		}
	
		/// <summary>
		/// ItemStatsCode is bound to OC_STATS_CODE, and StockitemOrderYN to OC_STOCKITEMYN, by
		/// their positions in the insert command.
		/// </summary>
		public string ItemStatsCode
		{
			get
			{
				return GetString(ColumnNames.ItemStatsCode);
			}
			set
			{
				SetString(ColumnNames.ItemStatsCode, value);
			 }
		}
	
		public string Stockitem
		{
			get
			{
				return GetString(ColumnNames.Stockitem);
			}
			set
			{
				SetString(ColumnNames.Stockitem, value);
			 }
		}
	
		public string StockitemOrderYN
		{
			get
			{
				return GetString(ColumnNames.StockitemOrderYN);
			}
			set
			{
				SetString(ColumnNames.StockitemOrderYN, value);
			 }
		}
	
		public string Supplier
		{
			get
			{
				return GetString(ColumnNames.Supplier);
			}
			set
			{
				SetString(ColumnNames.Supplier, value);
			 }
		}
	
		public string TaxAccount
		{
			get
			{
				return GetString(ColumnNames.TaxAccount);
			}
			set
			{
				SetString(ColumnNames.TaxAccount, value);
			 }
		}
	
		public string TaxCode
		{
			get
			{
				return GetString(ColumnNames.TaxCode);
			}
			set
			{
				SetString(ColumnNames.TaxCode, value);
			 }
		}
	
		public decimal? TaxRate
		{
			get
			{
				return GetDecimal(ColumnNames.TaxRate);
			}
			set
			{
				SetDecimal(ColumnNames.TaxRate, value);
			 }
		}
	
		public decimal? Total
		{
			get
			{
				return GetDecimal(ColumnNames.Total);
			}
			set
			{
				SetDecimal(ColumnNames.Total, value);
			 }
		}
	
		public Int32? TransactionId
		{
			get
			{
				return GetInt(ColumnNames.TransactionId);
			}
			set
			{
				SetInt(ColumnNames.TransactionId, value);
			 }
		}

		#region Where Clause
		public WhereClause Where
		{
			get
			{
				// Builds the clause bound to this entity only once, so repeated reads of Where
				// return the same object until FlushData discards it.
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}		
		}
		#endregion
	
		#region Aggregate Clause
		public AggregateClause Aggregate
		{
			get
			{
				// Follows the same lazy pattern as Where: one AggregateClause per entity until the
				// next FlushData.
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return aggregateClause;
			}	
		}
		#endregion
		
		#region Having Clause
		public HavingClause Having
		{
			get
			{
				// Follows the same lazy pattern for HavingClause, and is reset by FlushData.
				if (havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return havingClause;
			}	
		}
		#endregion

		public override void FlushData()
		{
			// Clearing the clause objects before the base flush means a later Where, Aggregate or
			// Having access starts from a new clause instead of one built against flushed data.
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
	
		public string GetColumnFriendlyName(string colName)
		{
			// Type.GetProperty matches only public properties and is case-sensitive, so colName
			// must match a ColumnDBNames property name exactly. A miss returns an empty string,
			// and SetCodeColumns treats that as "keep the column name". GetValue(null, null) reads
			// a static property.
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null) { return string.Empty; }
			return (string)pi.GetValue(null, null);
		}
	
		public string GetColumnDBName(string colName)
		{
			// Works the same way against ColumnNames. GetTable passes Parameters property names
			// here, so a Parameters property without a same-named ColumnNames property yields an
			// empty DB name for that column.
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null) { return string.Empty; }
			return (string)pi.GetValue(null, null);
		}
	
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts from an empty dictionary, so callers get an empty result, not null, when code
			// columns are off or colName has no matching _OrderLineCodes property.
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns == true)
			{
				PropertyInfo pi = typeof(_OrderLineCodes).GetProperty(colName);
				if (pi != null)
				{
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}
	
		public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			// Produces one Column per public property of Parameters, in the order reflection
			// returns them. Each property value must be an OleDbParameter or the cast below
			// throws.
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string propertyName = properties[i].Name;
					string colDBName = GetColumnDBName(propertyName);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					// The type is the DbType member name as text, and length, precision and scale
					// come straight from the parameter's Size, Precision and Scale.
					string type = param.DbType.ToString();
					int length = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(propertyName);
					// CodeValues is left empty here. GetTableAndCodeValues is the variant that
					// fills it from the database.
					CodeValues codeValues = new CodeValues();
					Column column = new Column(colDBName, propertyName, type, length, precision, scale, codes, codeValues);
					cols.Add(column);
				}
			}
			// The database name is the enum member name, giving "LIB".
			Table tbl = new Table("OrderLine","ORD_COMPONENT", TalratixDatabase.LIB.ToString(), true, cols);
			return tbl;
		}
	
		/// <summary>
		/// Builds the same column list as GetTable but fills each column's CodeValues through
		/// GetCodeColumnData. A new _OrderLineCodeValues is constructed for every column whose
		/// codes dictionary is non-empty, so the work grows with the number of code columns.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string propertyName = properties[i].Name;
					string colDBName = GetColumnDBName(propertyName);
					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int length = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(propertyName);
					CodeValues codeValues =   GetCodeColumnData(propertyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(colDBName, propertyName, type, length, precision, scale, codes, codeValues);
					cols.Add(column);
				}
			}
			Table tbl = new Table("OrderLine","ORD_COMPONENT", TalratixDatabase.LIB.ToString(), true, cols);
			return tbl;
		}
	
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,  string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues columnCodeValues = new CodeValues();
			// codes must not be null, because Count is read before anything else. With code
			// columns off or no codes, an empty CodeValues is returned.
			if (this.CodeColumns == true && codes.Count > 0)
			{
				Type classType = typeof(_OrderLine);
				// GetNestedType without binding flags finds only a public nested type, and
				// GetConstructor needs a constructor taking exactly four string parameters, in the
				// order CAT, LIB, LOCAL, STATS.
				Type nestedClassType = classType.GetNestedType("_OrderLineCodeValues");
				object[] parameters =  new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] types = new Type[] {typeof(string),typeof(string),typeof(string),typeof(string)};
				object obj = nestedClassType.GetConstructor(types).Invoke(parameters);
				// The instance property is looked up by colName, so a column with codes needs a
				// same-named property on _OrderLineCodeValues whose value is a Dictionary<object,
				// object>.
				PropertyInfo pi = typeof(_OrderLineCodeValues).GetProperty(colName);
				Dictionary<object, object>codeValues = (Dictionary<object, object>)pi.GetValue(obj, null);
				// The result holds one entry keyed by colName only when the dictionary has values,
				// and is otherwise empty.
				if (codeValues.Count > 0)
				{
					columnCodeValues.Add(colName,  codeValues);
				}
			}
			return columnCodeValues;
		}
	
		/// <summary>
		/// Works in three passes over the entity's DataTable and returns its row count. First,
		/// columns whose name matches a ColumnDBNames property are renamed to that property's
		/// value. Second, when CodeColumns and addCodes are both true, a "&lt;FriendlyName&gt;Desc"
		/// string column is added for each coded column present. Third, every row's Desc cells are
		/// filled with descriptions.
		/// </summary>
		public int SetCodeColumns(bool addCodes,  string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Data.Core.Table seletedTable)
		{
			string friendlyName =  string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Renaming happens before the code pass, so the FriendlyName lookups below see the
				// renamed columns.
				friendlyName =  GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
	
			if (this.CodeColumns == true)
			{
				if (addCodes == true)
				{
					// See if the calling method has suppplied a table
					if (seletedTable == null)
					{
						// Without a supplied table, one is built with its code values loaded,
						// which calls GetCodeColumnData for every coded column.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					// Code the rows
					List<CodeValues> codeValuesList = new List<CodeValues>(); ;
					for (int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column column = seletedTable.Columns[j];
						// A column qualifies only if it has codes and a DataTable column with its
						// FriendlyName exists after renaming. Columns absent from the loaded data
						// are skipped.
						if (column.CodeValues.Codes.Count > 0 &&  this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName) == true)
						{
							bool addColumn = false;
							// A Desc column is added only when at least one code differs from its
							// value. For example, codes {"X":"X"} add nothing, while {"X":"Y"} add
							// a Desc column.
							foreach (KeyValuePair<string, string> items in column.CodeValues.Codes)
							{
								if (! items.Key.Equals(items.Value))
								{
									addColumn = true;
									break;
								}
							}
	
							if (addColumn == true)
							{
								DataColumn colDate = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(colDate);
								CodeValues codeValues = new CodeValues();
								// Each list entry pairs the new Desc column name with that
								// column's codes, so the row pass can find it by name.
								codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeValuesList.Add(codeValues);
							}
						}
					}
	
					if (codeValuesList.Count > 0)
					{
						String codeColumnName = string.Empty;
						string value = string.Empty;
						string colDesc = string.Empty;
						string friendlyColumnName = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc =  this.DataTable.Columns[j].ColumnName;
								// Any DataTable column ending in "Desc" is a candidate, but only
								// names found in codeValuesList are filled. Find compares the
								// names in upper case, so case differences do not matter.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codelist = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codelist != null)
									{
										// Stripping the four characters of "Desc" recovers the
										// source column, for example "TaxCodeDesc" becomes
										// "TaxCode".
										codeColumnName = colDesc.Remove(colDesc.Length - 4); // 4 stands for description column name
										try
										{
											// A cell that is not a string, or a value the Codes
											// lookup rejects, throws.
											value = (string)row[codeColumnName];
											row[colDesc] = codelist.Codes[value];
										}
										catch
										{
											// On any failure, the raw code value is copied into
											// the Desc cell, so each Desc cell ends with either a
											// description or the original value.
											row[colDesc] = row[codeColumnName];
										}
									}
								}
							}	
						}
					}
				}
			}
			// The count reflects the rows only. Renaming and added Desc columns do not change it,
			// and it is returned even when addCodes is false.
			return this.DataTable.Rows.Count;
		}
	
		#region Insert 
		/// <summary>
		/// Creates a Command object for Insert.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			// OleDb uses positional ? placeholders, so the parameters must be added in exactly the
			// order of the column list. The list and the parameters both number 42, and a
			// reordering on either side would silently put values into the wrong columns.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder cmdText = new StringBuilder();
			cmdText.AppendLine("Insert Into " + Table);
			// Keep this list in step with the Add calls below. For example, OC_COMP_NO is fourth
			// here and Parameters.Id is the fourth parameter added.
			cmdText.AppendLine("(OC_ACCNO, OC_ALLOC, OC_CAT_REF, OC_COMP_NO, OC_COST, OC_DISCOUNT, OC_DISCOUNT_IND, OC_FIN_YEAR, OC_FORM, OC_GROUP_NO, OC_ISBN, OC_ISSN, OC_KEY1, OC_KEY2, OC_KEY3, OC_KEY4, OC_KEY5, OC_KEY6, OC_LIB_GROUP, OC_LINE1, OC_LINE2, OC_LINE3, OC_LINE4, OC_LINE5, OC_LINE6, OC_NOTES, OC_ORDER_LNO, OC_ORDER_NO, OC_PROCESS, OC_PUB_NUMBER, OC_QTY_INVOICED, OC_QTY_ORDERED, OC_QTY_RECD, OC_STATS_CODE, OC_STOCKITEM, OC_STOCKITEMYN, OC_SUPP_NO, OC_TAX_ACCNO, OC_TAX_CODE, OC_TAX_RATE, OC_TOTAL, OC_TRAN_NO)");
			cmdText.AppendLine("Values");
			cmdText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = cmdText.ToString();
	
			// One variable is reused for every parameter. Each Add returns the parameter just
			// added so its source mapping can be set.
			OleDbParameter param = null;
			// SourceColumn ties the parameter to the DataTable column named by ColumnNames, and
			// DataRowVersion.Current sends the row's current value when an adapter runs this
			// command.
			param = cmd.Parameters.Add(Parameters.Acccount);
			param.SourceColumn = ColumnNames.Acccount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Allocation);
			param.SourceColumn = ColumnNames.Allocation;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;
			// This fourth parameter lines up with OC_COMP_NO, the unique id column.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Cost);
			param.SourceColumn = ColumnNames.Cost;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Discount);
			param.SourceColumn = ColumnNames.Discount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DiscountIndicator);
			param.SourceColumn = ColumnNames.DiscountIndicator;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.FinancialYear);
			param.SourceColumn = ColumnNames.FinancialYear;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemFormCode);
			param.SourceColumn = ColumnNames.ItemFormCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.GroupCode);
			param.SourceColumn = ColumnNames.GroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ISBN);
			param.SourceColumn = ColumnNames.ISBN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ISSN);
			param.SourceColumn = ColumnNames.ISSN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key1);
			param.SourceColumn = ColumnNames.Key1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key2);
			param.SourceColumn = ColumnNames.Key2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key3);
			param.SourceColumn = ColumnNames.Key3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key4);
			param.SourceColumn = ColumnNames.Key4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key5);
			param.SourceColumn = ColumnNames.Key5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key6);
			param.SourceColumn = ColumnNames.Key6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line1);
			param.SourceColumn = ColumnNames.Line1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line2);
			param.SourceColumn = ColumnNames.Line2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line3);
			param.SourceColumn = ColumnNames.Line3;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line4);
			param.SourceColumn = ColumnNames.Line4;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line5);
			param.SourceColumn = ColumnNames.Line5;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Line6);
			param.SourceColumn = ColumnNames.Line6;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Notes);
			param.SourceColumn = ColumnNames.Notes;
			param.SourceVersion = DataRowVersion.Current;
			// LineNumber and OrderNumber land in OC_ORDER_LNO and OC_ORDER_NO, the 27th and 28th
			// columns.
			param = cmd.Parameters.Add(Parameters.LineNumber);
			param.SourceColumn = ColumnNames.LineNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OrderNumber);
			param.SourceColumn = ColumnNames.OrderNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Process);
			param.SourceColumn = ColumnNames.Process;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.PublisherNumber);
			param.SourceColumn = ColumnNames.PublisherNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.QuantityInvoiced);
			param.SourceColumn = ColumnNames.QuantityInvoiced;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.QuantityOrdered);
			param.SourceColumn = ColumnNames.QuantityOrdered;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.QuantityReceived);
			param.SourceColumn = ColumnNames.QuantityReceived;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ItemStatsCode);
			param.SourceColumn = ColumnNames.ItemStatsCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Stockitem);
			param.SourceColumn = ColumnNames.Stockitem;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.StockitemOrderYN);
			param.SourceColumn = ColumnNames.StockitemOrderYN;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Supplier);
			param.SourceColumn = ColumnNames.Supplier;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TaxAccount);
			param.SourceColumn = ColumnNames.TaxAccount;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TaxCode);
			param.SourceColumn = ColumnNames.TaxCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TaxRate);
			param.SourceColumn = ColumnNames.TaxRate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Total);
			param.SourceColumn = ColumnNames.Total;
			param.SourceVersion = DataRowVersion.Current;
			// TransactionId is the 42nd and last parameter, matching OC_TRAN_NO at the end of the
			// column list.
			param = cmd.Parameters.Add(Parameters.TransactionId);
			param.SourceColumn = ColumnNames.TransactionId;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	}
}
