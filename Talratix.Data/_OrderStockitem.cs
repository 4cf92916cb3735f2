/*
 * Maps rows of the ORD_STK_ITEM table to typed properties and builds the SQL commands and query
 * parameters that read and write them, for both OleDb and Oracle connections. The typed
 * properties, the insert, update and delete commands, and the where, aggregate and having
 * parameters all find their database column through ColumnNames, while ColumnDBNames maps back the
 * other way. Reflection ties the nested classes together by property name: GetTable walks
 * Parameters and resolves each name through ColumnNames and _OrderStockitemCodes, and
 * GetTableAndCodeValues also builds a _OrderStockitemCodeValues to fetch code descriptions.
 * SetCodeColumns then renames the loaded DataTable's columns to property names and adds a Desc
 * column beside each code column whose codes differ from their descriptions. The clause objects
 * are cached on the entity until FlushData clears them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for one order stock item row. Every nested helper keys its members by the
	/// same thirteen property names, AccessionNo through Barcode. A column that is added or renamed
	/// must therefore change together in ColumnNames, ColumnDBNames, Parameters, ParametersOracle,
	/// the three clause classes and the SQL text.
	/// </summary>
	public abstract class _OrderStockitem : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fixes the table name that the generated SQL reads through this.Table, marks it as a
		/// table rather than a view and binds it to the LOCAL database.
		/// </summary>
		public _OrderStockitem()
		{
			base.Table = "ORD_STK_ITEM";
			base.IsView = false;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			// GetCodeColumn, GetCodeColumnData and SetCodeColumns all check this flag. With it
			// off, code lists come back empty and SetCodeColumns only renames columns.
			base.CodeColumns = true;
		}
	  #region DataProperties

		/// <summary>
		/// Reads and writes OS_ACCESSION_NO through the base getters and setters, keyed by the
		/// ColumnNames string. Every property here works the same way, so a property name and its
		/// database column need not match.
		/// </summary>
		public System.String AccessionNo
		{
			get { return base.GetString(ColumnNames.AccessionNo); }
			set { base.SetString(ColumnNames.AccessionNo, value); }
		}		

	    		
		/// <summary>
		///  Unique number: match with Orders for Items 
		/// </summary>
		public System.Int32? OrderUniqueNo
		{
			// Backed by OS_COMP_NO, not by a column named after the property. This is also the
			// first key column in the update and delete WHERE clauses, matched on its original
			// value.
			get { return base.GetInt(ColumnNames.OrderUniqueNo); }
			set { base.SetInt(ColumnNames.OrderUniqueNo, value); }
		}
		

	    		
		/// <summary>
		///  Date the item was ordered
		/// </summary>
		public System.DateTime? DateOrdered
		{
			// Typed as a nullable DateTime and mapped to OS_DATE_ORDERED. It binds as DBTimeStamp
			// under OleDb and as Date under Oracle.
			get { return base.GetDateTime(ColumnNames.DateOrdered); }
			set { base.SetDateTime(ColumnNames.DateOrdered, value); }
		}

	    		
		/// <summary>
		///  Instructions for receiving
		/// </summary>
		public System.String Instructions
		{
			// Mapped to OS_INSTRUCTIONS and bound as a 100-character Unicode string in both
			// parameter sets.
			get { return base.GetString(ColumnNames.Instructions); }
			set { base.SetString(ColumnNames.Instructions, value); }
		}		

	    		
		/// <summary>
		/// Mapped to OS_INV_NO. Unlike InvoiceCompNo, it is not part of the key that update and
		/// delete use to find a row.
		/// </summary>
		public System.Int32? InvoiceNo
		{
			get { return base.GetInt(ColumnNames.InvoiceNo); }
			set { base.SetInt(ColumnNames.InvoiceNo, value); }
		}
		

	    		
		/// <summary>
		///  Unique number: match with Invoices for Items 
		/// </summary>
		public System.Int32? InvoiceCompNo
		{
			// OS_INVOICE_COMP_NO is the second of the three columns that identify a row in the
			// update and delete commands.
			get { return base.GetInt(ColumnNames.InvoiceCompNo); }
			set { base.SetInt(ColumnNames.InvoiceCompNo, value); }
		}
		

	    		
		/// <summary>
		///  Date item was invoiced.
		/// </summary>
		public System.DateTime? InvoiceDate
		{
			// Mapped to OS_INVOICE_DATE, bound as DBTimeStamp under OleDb and Date under Oracle.
			get { return base.GetDateTime(ColumnNames.InvoiceDate); }
			set { base.SetDateTime(ColumnNames.InvoiceDate, value); }
		}

	    		
		/// <summary>
		///  Flag to indicate invoiced.
		/// </summary>
		public System.String InvoicedYN
		{
			// Holds a one-character column; _OrderStockitemCodes lists Y and N as its codes, each
			// mapped to itself. If the lookup keeps those pairs, SetCodeColumns adds no
			// InvoicedYNDesc column for it.
			get { return base.GetString(ColumnNames.InvoicedYN); }
			set { base.SetString(ColumnNames.InvoicedYN, value); }
		}		

	    		
		/// <summary>
		///  Location code
		/// </summary>
		public System.String LocationCode
		{
			// Holds an OS_LL_CODE value. Its code list points at the LIB_LOCATIONS table, from
			// which _OrderStockitemCodeValues reads LL_CODE to LL_NAME pairs, so SetCodeColumns
			// can add a LocationCodeDesc column.
			get { return base.GetString(ColumnNames.LocationCode); }
			set { base.SetString(ColumnNames.LocationCode, value); }
		}		

	    		
		/// <summary>
		///  New barcode
		/// </summary>
		public System.String NewBarcode
		{
			// Maps to OS_NEW_ITEM_NO, a 25-character string. It does not map to OS_STK_ITEM_NO,
			// which backs Barcode.
			get { return base.GetString(ColumnNames.NewBarcode); }
			set { base.SetString(ColumnNames.NewBarcode, value); }
		}		

	    		
		/// <summary>
		///  Status
		/// </summary>
		public System.String Status
		{
			// OS_STATUS holds up to 15 characters. _OrderStockitemCodes lists CLAIMED, RETURNED,
			// ORDERED, RECEIVED and CANCELLED as its codes.
			get { return base.GetString(ColumnNames.Status); }
			set { base.SetString(ColumnNames.Status, value); }
		}		

	    		
		/// <summary>
		///  Changed on Date             
		/// </summary>
		public System.DateTime? StatusDate
		{
			// Mapped to OS_STATUS_DATE; it is not part of any key and is written on every insert
			// and update.
			get { return base.GetDateTime(ColumnNames.StatusDate); }
			set { base.SetDateTime(ColumnNames.StatusDate, value); }
		}

	    	

	    		
		/// <summary>
		///  Local unique item number
		/// </summary>
		public System.String Barcode
		{
			// Backed by OS_STK_ITEM_NO, the third key column of update and delete. Because the key
			// is matched on the original value, a row whose Barcode was changed is still found and
			// updated.
			get { return base.GetString(ColumnNames.Barcode); }
			set { base.SetString(ColumnNames.Barcode, value); }
		}		

	    
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Built lazily by Where and dropped by FlushData, so its cached per-column parameters last
		/// only until the next flush.
		/// </summary>
		private WhereClause whereClause;

		/// <summary>
		/// Creates the clause on first use, and later reads return the same instance. Reading
		/// Where.Status twice therefore yields one cached parameter, not two.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return this.whereClause;
			}
		}
		
		/// <summary>
		/// Follows the same lazy pattern as whereClause and is also cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		
		/// <summary>
		/// Creates the aggregate clause on first read. Aggregate parameters take only a column
		/// name, so one set serves both OleDb and Oracle connections.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}

		private HavingClause havingClause;
		
		/// <summary>
		/// Lazily creates the having clause, which registers its parameters on the entity's query.
		/// FlushData discards it along with the other two clauses.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return havingClause;
			}
		}
		
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Clears the three cached clauses before the base flush. The next Where, Aggregate or
		/// Having read then builds fresh clause objects instead of returning parameters cached
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;		
			
			base.FlushData();
		}
		
		#endregion
		
		#region WhereParameter TearOff's

		/// <summary>
		/// Turns a database column name into a property name by looking for a static property of
		/// exactly that name on ColumnDBNames; OS_LL_CODE yields LocationCode. A name with no such
		/// property gives an empty string, including a name already in property form, and
		/// SetCodeColumns reads that as leaving the column alone.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			var property = typeof(ColumnDBNames).GetProperty(colName);
			
			if(property == null) 
				return string.Empty;

			// The property is static, so GetValue takes a null target.
			return property.GetValue(null, null) as string;
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, through ColumnNames: a property name goes in and a
		/// database column comes out, so OrderUniqueNo gives OS_COMP_NO. An unknown name gives an
		/// empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			var property = typeof(ColumnNames).GetProperty(colName);

			if(property == null) 
				return string.Empty;

			return property.GetValue(null, null) as string;
		}

		/// <summary>
		/// Returns the code list for a property name from _OrderStockitemCodes. It returns an empty
		/// dictionary when code columns are off or the property has no list. Only InvoicedYN,
		/// LocationCode and Status have lists, so AccessionNo, for example, gives an empty
		/// dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();

			//Only get code columns if method has been invoked from internal Methods
			//Databound methods become detached from entity so Require passing in 
			//new instance of Entity
			if (this.CodeColumns)
			{
				var property = typeof(_OrderStockitemCodes).GetProperty(colName);

				// A property found on _OrderStockitemCodes replaces the empty default with the new
				// dictionary its static getter builds.
				if(property != null)
					dictionary = property.GetValue(null, null) as Dictionary<string, string>;
			}

			return dictionary;
		}
		
		/// <summary>
		/// Describes the table's columns without fetching any code descriptions. It reflects over
		/// Parameters, and each property name there must also exist on ColumnNames, or that column
		/// gets an empty database name. For AccessionNo the result is a Column with database name
		/// OS_ACCESSION_NO, DbType String, size 25, precision and scale 0, and an empty code list.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			var columns = new System.Collections.Generic.List<Column>();
			// GetProperties with no binding flags includes public static properties, which is how
			// the static members of Parameters are found.
			var properties = typeof(Parameters).GetProperties();

			// With no properties, the loop is skipped and a Table with an empty column list is
			// returned.
			if(properties.Length > 0)
			{
				for (var i = 0; i < properties.Length; i++)
				{
					var propName = properties[i].Name;
					var colName = GetColumnDBName(propName);
					// Each getter creates a fresh OleDbParameter, which is read here only for its
					// type and size.
					var param = (OleDbParameter)properties[i].GetValue(null, null);

					// The DbType follows from the OleDbType given in Parameters: VarWChar becomes
					// String, Integer becomes Int32 and DBTimeStamp becomes DateTime.
					var dbType = param.DbType.ToString();
					var size = param.Size;
					var precision = param.Precision;
					var scale = param.Scale;

					var codeColumn = GetCodeColumn(propName);				
					// Leaves CodeValues empty, since this variant never queries the database for
					// descriptions.
					var codeValues = new CodeValues();
					
					var col = new Column(colName, 
										propName,
                            			dbType, 
                            			size, 
                            			precision, 
                            			scale, 
                            			codeColumn, 
                            			codeValues);

					columns.Add(col);					
				}
			}

			// Wraps the columns with the logical name OrderStockitem, the physical name
			// ORD_STK_ITEM and the database LOCAL.
			var table = new Table("OrderStockitem", "ORD_STK_ITEM", TalratixDatabase.LOCAL.ToString(), true, columns);

			return table;
		}

		/// <summary>
		/// version of gettable method thats includes icode values
		/// </summary>
		/// <param name="connectionStringCAT"></param>
		/// <param name="connectionStringLIB"></param>
		/// <param name="connectionStringLOCAL"></param>
		/// <param name="connectionStringSTATS"></param>
		/// <returns></returns>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Walks the same columns as GetTable, but takes each column's code values from
			// GetCodeColumnData using the four connection strings. Only columns with a code list
			// trigger a lookup, so at most three lookups run here: InvoicedYN, LocationCode and
			// Status.
			var columns = new System.Collections.Generic.List<Column>();
			var properties = typeof(Parameters).GetProperties();

			if(properties.Length > 0)
			{
				for (var i = 0; i < properties.Length; i++)
				{
					var propName = properties[i].Name;
					var colName = GetColumnDBName(propName);
					var param = (OleDbParameter)properties[i].GetValue(null, null);

					var dbType = param.DbType.ToString();
					var size = param.Size;
					var precision = param.Precision;
					var scale = param.Scale;

					var codeColumn = GetCodeColumn(propName);				
					// Passes the code list in, so GetCodeColumnData can skip columns whose list is
					// empty.
					var codeValues = GetCodeColumnData(propName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					var col = new Column(colName, 
										propName,
                            			dbType, 
                            			size, 
                            			precision, 
                            			scale, 
                            			codeColumn, 
                            			codeValues);

					columns.Add(col);					
				}
			}

			var table = new Table("OrderStockitem", "ORD_STK_ITEM", TalratixDatabase.LOCAL.ToString(), true, columns);

			return table;
		}

		/// <summary>
		/// Gets the data for a code column
		/// </summary>
		/// <param name="colName"></param>
		/// <param name="codes"></param>
		/// <param name="connectionStringCAT"></param>
		/// <param name="connectionStringLIB"></param>
		/// <param name="connectionStringLOCAL"></param>
		/// <param name="connectionStringSTATS"></param>
		/// <returns></returns>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Builds a fresh _OrderStockitemCodeValues through reflection on each call, reads the
			// property named colName, and wraps a non-empty result in CodeValues under that same
			// name. Because the instance is new each time, its cached dictionaries are not shared
			// between columns or calls.
			CodeValues codeValues = new CodeValues();

			// With code columns off or an empty code list, an empty CodeValues is returned and no
			// lookup object is built. This guard also keeps the property read below limited to the
			// names that _OrderStockitemCodes lists, which are the ones _OrderStockitemCodeValues
			// defines.
			if (this.CodeColumns && codes.Count > 0)
			{
				var type = typeof(_OrderStockitem);
                // Finds the nested type by its name as a string, so renaming
                // _OrderStockitemCodeValues requires changing this literal too.
                var nestedType = type.GetNestedType("_OrderStockitemCodeValues");

				var args = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				// Selects the constructor that takes four strings, so the connection strings reach
				// the base ConnectStringCAT, LIB, LOCAL and STATS properties.
				var types = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string) };

                var obj = nestedType.GetConstructor(types).Invoke(args);

				var property = typeof(_OrderStockitemCodeValues).GetProperty(colName);
				// Reading the property runs its lazy getter, which is when the lookup actually
				// executes; for LocationCode that is the LIB_LOCATIONS query.
				var values = property.GetValue(obj, null) as Dictionary<object, object>;

				// An empty lookup leaves codeValues empty, so SetCodeColumns later finds no codes
				// for this column.
				if(values.Count > 0)
					codeValues.Add(colName, values);
			}

			return codeValues;
		}

		/// <summary>
		/// rename column names, plus combine the code values into a datatable
		/// </summary>
		/// <param name="addCodes"></param>
		/// <param name="connectionStringCAT"></param>
		/// <param name="connectionStringLIB"></param>
		/// <param name="connectionStringLOCAL"></param>
		/// <param name="connectionStringSTATS"></param>
		/// <param name="seletedTable"></param>
		/// <returns></returns>
		public int SetCodeColumns(bool addCodes, 
                    string connectionStringCAT,
					string connectionStringLIB,
					string connectionStringLOCAL,
					string connectionStringSTATS,
                    Table seletedTable)
		{
			//Change the Column Names from DataBase Names to FriendlyName
			var friendlyName = string.Empty;
			// The first pass renames every DataTable column that ColumnDBNames knows, so OS_STATUS
			// becomes Status, and unknown columns keep their names. Renaming must come first
			// because the description step below matches columns by property name.
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
                friendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);

				// An empty result means no mapping exists. Since property names are not themselves
				// members of ColumnDBNames, running this pass a second time leaves the columns as
				// they are.
				if(!string.IsNullOrEmpty(friendlyName))
				{
					base.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// Descriptions are added only when code columns are on and the caller asks for them.
			// Otherwise the method stops after renaming and returns the row count.
			if (this.CodeColumns)
			{
				if(addCodes)
				{
					//Get the details for the code columns if no table has been passed in
					if(seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					// Holds one CodeValues per added description column, named after that column,
					// for the fill pass below.
					var codeColumnValues = new List<CodeValues>();
					
					//Create the New Columns
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						// A column qualifies when it has codes and its property name is present in
						// the loaded data. Columns left out of the query therefore get no
						// description column.
						Column col = seletedTable.Columns[i];

						var changeDesc = false;

						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							changeDesc = false;

							//only add column with decode if code name and code descriptions are different
							foreach(var description in col.CodeValues.Codes)
							{
								// Compares each code with its description and stops at the first
								// difference. A list such as Y to Y and N to N never differs, so
								// no column is added for it.
								if(!description.Key.Equals(description.Value))
								{
									changeDesc = true;
									break;
								}
							}

							if(changeDesc)
							{
								// Adds a string column named after the property plus Desc, such as
								// LocationCodeDesc. Adding a name that already exists throws, so
								// this step expects a DataTable without such columns, as on the
								// first call after loading.
								var newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(newCol);

								//stores the CodeValues, so we can set them into the 
								//new fields
								var codeList = new CodeValues();
								// Keys the stored codes by the Desc column name, so the fill pass
								// can match them back to that column.
								codeList.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

								codeColumnValues.Add(codeList);
							}
						}
					}

					//Set all the Code Values
					if(codeColumnValues.Count > 0)
					{   
						string codeKey = string.Empty;
						string colDesc = string.Empty;
						string codeDesc = string.Empty;

						// Visits every row and every column, but fills only columns whose name
						// ends in Desc and matches a collected CodeValues. Other columns ending in
						// Desc fail the null check and are skipped.
						for(int row = 0; row < DataTable.Rows.Count; row++)
						{
							DataRow dRow = DataTable.Rows[row];

							for(int col = 0; col < DataTable.Columns.Count; col++)
							{
								colDesc = DataTable.Columns[col].ColumnName;

								if(colDesc.EndsWith("Desc"))
								{
									// Compares names through ToUpper on both sides, so the match
									// ignores letter case.
									CodeValues cols = codeColumnValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if(cols != null)
									{
										// Strips the four-character Desc suffix to find the code
										// column, so StatusDesc gives Status.
										codeKey = colDesc.Remove(colDesc.Length-4);
										try
										{
											// The cast throws for a database null, and the lookup
											// throws for a code with no entry. In either case the
											// catch copies the raw code instead, so a location
											// code missing from LIB_LOCATIONS shows the code
											// itself as its description.
											codeDesc = (string)dRow[codeKey];
											dRow[colDesc] = cols.Codes[codeDesc];
										}
										catch
										{
											// Copies the code value unchanged, DBNull included,
											// into the description column.
											dRow[colDesc] = dRow[codeKey];
										}
									}
								}
							}
						}
					}
				}
			}
            // Returns the row count whether or not any descriptions were added.
            return DataTable.Rows.Count;
		}

		#endregion 
		
		#region ISQLGeneratable Members

		/// <summary>
		/// Builds a parameterised insert for OleDb, which binds ? placeholders by position. The
		/// parameters must be added in exactly the order of the column list, from OS_ACCESSION_NO
		/// to OS_STK_ITEM_NO. Each one reads the Current version of its source column when a data
		/// adapter runs the command.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand ret = new OleDbCommand();
			
			StringBuilder sqlText = new StringBuilder();
			// this.Table is the ORD_STK_ITEM name set in the constructor and is concatenated into
			// the text, while all values travel as parameters.
			sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(OS_ACCESSION_NO, OS_COMP_NO, OS_DATE_ORDERED, OS_INSTRUCTIONS, OS_INV_NO, OS_INVOICE_COMP_NO, OS_INVOICE_DATE, OS_INVOICEDYN, OS_LL_CODE, OS_NEW_ITEM_NO, OS_STATUS, OS_STATUS_DATE, OS_STK_ITEM_NO)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			ret.CommandText = sqlText.ToString();
			
			OleDbParameter parameter = null;
			// Each Parameters getter returns a new OleDbParameter, which matters because one
			// parameter object can belong to only one parameter collection.
			parameter = ret.Parameters.Add(Parameters.AccessionNo);
			parameter.SourceColumn = ColumnNames.AccessionNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.DateOrdered);
			parameter.SourceColumn = ColumnNames.DateOrdered;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Instructions);
			parameter.SourceColumn = ColumnNames.Instructions;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceNo);
			parameter.SourceColumn = ColumnNames.InvoiceNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceDate);
			parameter.SourceColumn = ColumnNames.InvoiceDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoicedYN);
			parameter.SourceColumn = ColumnNames.InvoicedYN;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.NewBarcode);
			parameter.SourceColumn = ColumnNames.NewBarcode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Status);
			parameter.SourceColumn = ColumnNames.Status;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.StatusDate);
			parameter.SourceColumn = ColumnNames.StatusDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Current;

			return ret;
		}

		/// <summary>
		/// Sets all thirteen columns from the row's Current values, then finds the row by
		/// OS_COMP_NO, OS_INVOICE_COMP_NO and OS_STK_ITEM_NO using their Original values. That
		/// makes sixteen positional parameters: thirteen Current ones, then the three key columns
		/// again as Original.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand ret = new OleDbCommand();
			
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
			sqlText.AppendLine("OS_ACCESSION_NO = ?,");
			sqlText.AppendLine("OS_COMP_NO = ?,");
			sqlText.AppendLine("OS_DATE_ORDERED = ?,");
			sqlText.AppendLine("OS_INSTRUCTIONS = ?,");
			sqlText.AppendLine("OS_INV_NO = ?,");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = ?,");
			sqlText.AppendLine("OS_INVOICE_DATE = ?,");
			sqlText.AppendLine("OS_INVOICEDYN = ?,");
			sqlText.AppendLine("OS_LL_CODE = ?,");
			sqlText.AppendLine("OS_NEW_ITEM_NO = ?,");
			sqlText.AppendLine("OS_STATUS = ?,");
			sqlText.AppendLine("OS_STATUS_DATE = ?,");
			sqlText.AppendLine("OS_STK_ITEM_NO = ?");
			sqlText.AppendLine("Where");
			// These three key columns must stay in the same order as the three Original parameters
			// added at the end.
			sqlText.AppendLine("OS_COMP_NO = ? and");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = ? and");
			sqlText.AppendLine("OS_STK_ITEM_NO = ?");
			
			ret.CommandText = sqlText.ToString();
			
			OleDbParameter parameter = null;
			parameter = ret.Parameters.Add(Parameters.AccessionNo);
			parameter.SourceColumn = ColumnNames.AccessionNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.DateOrdered);
			parameter.SourceColumn = ColumnNames.DateOrdered;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Instructions);
			parameter.SourceColumn = ColumnNames.Instructions;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceNo);
			parameter.SourceColumn = ColumnNames.InvoiceNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoiceDate);
			parameter.SourceColumn = ColumnNames.InvoiceDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.InvoicedYN);
			parameter.SourceColumn = ColumnNames.InvoicedYN;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.NewBarcode);
			parameter.SourceColumn = ColumnNames.NewBarcode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Status);
			parameter.SourceColumn = ColumnNames.Status;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.StatusDate);
			parameter.SourceColumn = ColumnNames.StatusDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(Parameters.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Current;

			// Adds fresh parameter objects for the same columns, now reading Original values. The
			// getters' new-instance behaviour is what lets OrderUniqueNo, InvoiceCompNo and
			// Barcode appear twice in one collection.
			parameter = ret.Parameters.Add(Parameters.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(Parameters.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(Parameters.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return ret;
		}
		
		/// <summary>
		/// Deletes by the same three key columns as update. It reads Original values because a
		/// deleted DataRow keeps only its original version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand ret = new OleDbCommand();
			
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OS_COMP_NO = ? and");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = ? and");
			sqlText.AppendLine("OS_STK_ITEM_NO = ?");
			
			ret.CommandText = sqlText.ToString();
			
			OleDbParameter parameter = null;

			parameter = ret.Parameters.Add(Parameters.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(Parameters.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(Parameters.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return ret;
		}

		#endregion
		
		#region ISQLGeneratable Members

		/// <summary>
		/// Builds the Oracle form of the insert, with numbered placeholders :1 to :13 instead of ?.
		/// The OracleParameter objects from ParametersOracle are added in the same column order as
		/// in the OleDb version.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand ret = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(OS_ACCESSION_NO, OS_COMP_NO, OS_DATE_ORDERED, OS_INSTRUCTIONS, OS_INV_NO, OS_INVOICE_COMP_NO, OS_INVOICE_DATE, OS_INVOICEDYN, OS_LL_CODE, OS_NEW_ITEM_NO, OS_STATUS, OS_STATUS_DATE, OS_STK_ITEM_NO)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13)");
			
			ret.CommandText = sqlText.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			// As with OleDb, each ParametersOracle getter yields a new parameter, and the add
			// order follows the placeholder numbers.
			parameter = ret.Parameters.Add(ParametersOracle.AccessionNo);
			parameter.SourceColumn = ColumnNames.AccessionNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.DateOrdered);
			parameter.SourceColumn = ColumnNames.DateOrdered;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Instructions);
			parameter.SourceColumn = ColumnNames.Instructions;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceNo);
			parameter.SourceColumn = ColumnNames.InvoiceNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceDate);
			parameter.SourceColumn = ColumnNames.InvoiceDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoicedYN);
			parameter.SourceColumn = ColumnNames.InvoicedYN;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.NewBarcode);
			parameter.SourceColumn = ColumnNames.NewBarcode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Status);
			parameter.SourceColumn = ColumnNames.Status;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.StatusDate);
			parameter.SourceColumn = ColumnNames.StatusDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Current;

			return ret;
		}

		/// <summary>
		/// In the Oracle update, :1 to :13 set the columns from Current values and :14 to :16 find
		/// the row by the three key columns' Original values, in the same parameter order as the
		/// OleDb update.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand ret = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
			sqlText.AppendLine("OS_ACCESSION_NO = :1,");
			sqlText.AppendLine("OS_COMP_NO = :2,");
			sqlText.AppendLine("OS_DATE_ORDERED = :3,");
			sqlText.AppendLine("OS_INSTRUCTIONS = :4,");
			sqlText.AppendLine("OS_INV_NO = :5,");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = :6,");
			sqlText.AppendLine("OS_INVOICE_DATE = :7,");
			sqlText.AppendLine("OS_INVOICEDYN = :8,");
			sqlText.AppendLine("OS_LL_CODE = :9,");
			sqlText.AppendLine("OS_NEW_ITEM_NO = :10,");
			sqlText.AppendLine("OS_STATUS = :11,");
			sqlText.AppendLine("OS_STATUS_DATE = :12,");
			sqlText.AppendLine("OS_STK_ITEM_NO = :13");
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OS_COMP_NO = :14 and");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = :15 and");
			sqlText.AppendLine("OS_STK_ITEM_NO = :16");
			
			ret.CommandText = sqlText.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			parameter = ret.Parameters.Add(ParametersOracle.AccessionNo);
			parameter.SourceColumn = ColumnNames.AccessionNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.DateOrdered);
			parameter.SourceColumn = ColumnNames.DateOrdered;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Instructions);
			parameter.SourceColumn = ColumnNames.Instructions;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceNo);
			parameter.SourceColumn = ColumnNames.InvoiceNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceDate);
			parameter.SourceColumn = ColumnNames.InvoiceDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.InvoicedYN);
			parameter.SourceColumn = ColumnNames.InvoicedYN;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.NewBarcode);
			parameter.SourceColumn = ColumnNames.NewBarcode;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Status);
			parameter.SourceColumn = ColumnNames.Status;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.StatusDate);
			parameter.SourceColumn = ColumnNames.StatusDate;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = ret.Parameters.Add(ParametersOracle.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Current;

			// Adds second copies of the three key parameters, reading Original values for :14, :15
			// and :16.
			parameter = ret.Parameters.Add(ParametersOracle.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(ParametersOracle.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return ret;
		}
		
		/// <summary>
		/// Deletes on Oracle by the Original key values, with placeholders :1 to :3 in OS_COMP_NO,
		/// OS_INVOICE_COMP_NO and OS_STK_ITEM_NO order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand ret = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OS_COMP_NO = :1 and");
			sqlText.AppendLine("OS_INVOICE_COMP_NO = :2 and");
			sqlText.AppendLine("OS_STK_ITEM_NO = :3");
			
			ret.CommandText = sqlText.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;

			parameter = ret.Parameters.Add(ParametersOracle.OrderUniqueNo);
			parameter.SourceColumn = ColumnNames.OrderUniqueNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(ParametersOracle.InvoiceCompNo);
			parameter.SourceColumn = ColumnNames.InvoiceCompNo;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = ret.Parameters.Add(ParametersOracle.Barcode);
			parameter.SourceColumn = ColumnNames.Barcode;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return ret;
		}

		#endregion
		
		#region WhereClause Class
		
		/// <summary>
		/// Provides per-column where parameters for one entity. Each property caches the parameter
		/// it first gets from TearOff, so repeated reads reuse one registered condition; reading
		/// TearOff directly adds a further condition on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// This entity's Query receives every parameter created through the clause. The nested
			/// tear-off reads this private field directly, which C# allows for nested classes.
			/// </summary>
			private DataEntity entity;

			/// <summary>
			/// The first read registers a parameter for OS_ACCESSION_NO through TearOff, and later
			/// reads return the cached one without registering again. The column properties below
			/// follow the same pattern.
			/// </summary>
			public WhereParameter AccessionNo
			{
				get
				{
					if(accessionNo == null)
					{
						accessionNo = TearOff.AccessionNo;
					}
					
					return accessionNo;
				}
			}

			private WhereParameter accessionNo;

			/// <summary>
			/// Filters on OS_COMP_NO, the column behind OrderUniqueNo.
			/// </summary>
			public WhereParameter OrderUniqueNo
			{
				get
				{
					if(orderUniqueNo == null)
					{
						orderUniqueNo = TearOff.OrderUniqueNo;
					}
					
					return orderUniqueNo;
				}
			}

			private WhereParameter orderUniqueNo;

			/// <summary>
			/// The cached DateOrdered condition takes its type from the DBTimeStamp or Oracle Date
			/// template.
			/// </summary>
			public WhereParameter DateOrdered
			{
				get
				{
					if(dateOrdered == null)
					{
						dateOrdered = TearOff.DateOrdered;
					}
					
					return dateOrdered;
				}
			}

			private WhereParameter dateOrdered;

			public WhereParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions = TearOff.Instructions;
					}
					
					return instructions;
				}
			}

			private WhereParameter instructions;

			public WhereParameter InvoiceNo
			{
				get
				{
					if(invoiceNo == null)
					{
						invoiceNo = TearOff.InvoiceNo;
					}
					
					return invoiceNo;
				}
			}

			private WhereParameter invoiceNo;

			public WhereParameter InvoiceCompNo
			{
				get
				{
					if(invoiceCompNo == null)
					{
						invoiceCompNo = TearOff.InvoiceCompNo;
					}
					
					return invoiceCompNo;
				}
			}

			private WhereParameter invoiceCompNo;

			public WhereParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
					{
						invoiceDate = TearOff.InvoiceDate;
					}
					
					return invoiceDate;
				}
			}

			private WhereParameter invoiceDate;

			public WhereParameter InvoicedYN
			{
				get
				{
					if(invoicedYN == null)
					{
						invoicedYN = TearOff.InvoicedYN;
					}
					
					return invoicedYN;
				}
			}

			private WhereParameter invoicedYN;

			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}

			private WhereParameter locationCode;

			public WhereParameter NewBarcode
			{
				get
				{
					if(newBarcode == null)
					{
						newBarcode = TearOff.NewBarcode;
					}
					
					return newBarcode;
				}
			}

			private WhereParameter newBarcode;

			public WhereParameter Status
			{
				get
				{
					if(status == null)
					{
						status = TearOff.Status;
					}
					
					return status;
				}
			}

			private WhereParameter status;

			public WhereParameter StatusDate
			{
				get
				{
					if(statusDate == null)
					{
						statusDate = TearOff.StatusDate;
					}
					
					return statusDate;
				}
			}

			private WhereParameter statusDate;

			/// <summary>
			/// The cached Barcode condition filters on OS_STK_ITEM_NO, not on OS_NEW_ITEM_NO.
			/// </summary>
			public WhereParameter Barcode
			{
				get
				{
					if(barcode == null)
					{
						barcode = TearOff.Barcode;
					}
					
					return barcode;
				}
			}

			private WhereParameter barcode;

			/// <summary>
			/// Creates the tear-off lazily; all column properties of this clause share it.
			/// </summary>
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

			private WhereParameterTearOff tearOff;

			#region WhereParameterTearOff Class
			
			/// <summary>
			/// Creates a new where parameter on every property read and registers it with the
			/// entity's query at once, so two reads of the same property add two conditions. The
			/// connection string picks the template: one containing CONNECT_DATA=, as in an Oracle
			/// connect descriptor, gets the ParametersOracle object, and any other gets the
			/// Parameters object.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter AccessionNo
				{
					get
					{
						WhereParameter parm;

						// ConnectionString must not be null here, or Contains throws. Because the
						// check runs on every read, changing the connection string changes the
						// template used for later parameters.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Oracle template; the ColumnNames string names the column that the
							// condition tests.
							parm = new WhereParameter(ColumnNames.AccessionNo, ParametersOracle.AccessionNo);
						}
						else
						{
							// OleDb template, used for every connection string without
							// CONNECT_DATA=.
							parm = new WhereParameter(ColumnNames.AccessionNo, Parameters.AccessionNo);
						}
						
						// Registers the parameter before returning it, so reading the property is
						// enough to put it in the query's where list.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter OrderUniqueNo
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.OrderUniqueNo, ParametersOracle.OrderUniqueNo);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.OrderUniqueNo, Parameters.OrderUniqueNo);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DateOrdered
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.DateOrdered, ParametersOracle.DateOrdered);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.DateOrdered, Parameters.DateOrdered);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Instructions
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Instructions, ParametersOracle.Instructions);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Instructions, Parameters.Instructions);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter InvoiceNo
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.InvoiceNo, ParametersOracle.InvoiceNo);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.InvoiceNo, Parameters.InvoiceNo);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter InvoiceCompNo
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.InvoiceCompNo, ParametersOracle.InvoiceCompNo);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.InvoiceCompNo, Parameters.InvoiceCompNo);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter InvoiceDate
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.InvoiceDate, ParametersOracle.InvoiceDate);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.InvoiceDate, Parameters.InvoiceDate);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter InvoicedYN
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.InvoicedYN, ParametersOracle.InvoicedYN);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.InvoicedYN, Parameters.InvoicedYN);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter LocationCode
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter NewBarcode
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.NewBarcode, ParametersOracle.NewBarcode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.NewBarcode, Parameters.NewBarcode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Status
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Status, ParametersOracle.Status);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Status, Parameters.Status);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter StatusDate
				{
					get
					{
						WhereParameter parm;

						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.StatusDate, ParametersOracle.StatusDate);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.StatusDate, Parameters.StatusDate);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Barcode
				{
					get
					{
						WhereParameter parm;

						// Makes the same provider choice as the other properties; this condition
						// tests OS_STK_ITEM_NO.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Barcode, ParametersOracle.Barcode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Barcode, Parameters.Barcode);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Public back reference to the owning clause, used to reach its private entity.
				/// </summary>
				public WhereClause whereClause;
			}
			
			#endregion
		}
		
		#endregion	
		
		#region AggregateClause Class
		
		/// <summary>
		/// Mirrors WhereClause for aggregate columns: each property caches one AggregateParameter
		/// made by its tear-off, which registers it with the entity's query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;

			/// <summary>
			/// The first read registers an aggregate on OS_ACCESSION_NO, and later reads return
			/// that same parameter.
			/// </summary>
			public AggregateParameter AccessionNo
			{
				get
				{
					if(accessionNo == null)
					{
						accessionNo = TearOff.AccessionNo;
					}
					
					return accessionNo;
				}
			}

			private AggregateParameter accessionNo;

			public AggregateParameter OrderUniqueNo
			{
				get
				{
					if(orderUniqueNo == null)
					{
						orderUniqueNo = TearOff.OrderUniqueNo;
					}
					
					return orderUniqueNo;
				}
			}

			private AggregateParameter orderUniqueNo;

			public AggregateParameter DateOrdered
			{
				get
				{
					if(dateOrdered == null)
					{
						dateOrdered = TearOff.DateOrdered;
					}
					
					return dateOrdered;
				}
			}

			private AggregateParameter dateOrdered;

			public AggregateParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions = TearOff.Instructions;
					}
					
					return instructions;
				}
			}

			private AggregateParameter instructions;

			public AggregateParameter InvoiceNo
			{
				get
				{
					if(invoiceNo == null)
					{
						invoiceNo = TearOff.InvoiceNo;
					}
					
					return invoiceNo;
				}
			}

			private AggregateParameter invoiceNo;

			public AggregateParameter InvoiceCompNo
			{
				get
				{
					if(invoiceCompNo == null)
					{
						invoiceCompNo = TearOff.InvoiceCompNo;
					}
					
					return invoiceCompNo;
				}
			}

			private AggregateParameter invoiceCompNo;

			public AggregateParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
					{
						invoiceDate = TearOff.InvoiceDate;
					}
					
					return invoiceDate;
				}
			}

			private AggregateParameter invoiceDate;

			public AggregateParameter InvoicedYN
			{
				get
				{
					if(invoicedYN == null)
					{
						invoicedYN = TearOff.InvoicedYN;
					}
					
					return invoicedYN;
				}
			}

			private AggregateParameter invoicedYN;

			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}

			private AggregateParameter locationCode;

			public AggregateParameter NewBarcode
			{
				get
				{
					if(newBarcode == null)
					{
						newBarcode = TearOff.NewBarcode;
					}
					
					return newBarcode;
				}
			}

			private AggregateParameter newBarcode;

			public AggregateParameter Status
			{
				get
				{
					if(status == null)
					{
						status = TearOff.Status;
					}
					
					return status;
				}
			}

			private AggregateParameter status;

			public AggregateParameter StatusDate
			{
				get
				{
					if(statusDate == null)
					{
						statusDate = TearOff.StatusDate;
					}
					
					return statusDate;
				}
			}

			private AggregateParameter statusDate;

			public AggregateParameter Barcode
			{
				get
				{
					if(barcode == null)
					{
						barcode = TearOff.Barcode;
					}
					
					return barcode;
				}
			}

			private AggregateParameter barcode;

			/// <summary>
			/// Creates the tear-off lazily and reuses it for every column property.
			/// </summary>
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

			private AggregateParameterTearOff tearOff;

			#region AggregateParameterTearOff Class
			
			/// <summary>
			/// Creates and registers a new AggregateParameter on every read. Only the database
			/// column name is passed, so unlike the where tear-off there is no OleDb or Oracle
			/// branch.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter AccessionNo
				{
					get
					{
						// Built from OS_ACCESSION_NO alone; the next line ties it to this entity's
						// query.
						AggregateParameter param = new AggregateParameter(ColumnNames.AccessionNo);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter OrderUniqueNo
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.OrderUniqueNo);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter DateOrdered
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.DateOrdered);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Instructions
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Instructions);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter InvoiceNo
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.InvoiceNo);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter InvoiceCompNo
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.InvoiceCompNo);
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

				public AggregateParameter InvoicedYN
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.InvoicedYN);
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

				public AggregateParameter NewBarcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.NewBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Status
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Status);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter StatusDate
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StatusDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Barcode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Barcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
			
			#endregion
		}
		
		#endregion
		
		#region HavingClause Class
		
		/// <summary>
		/// Mirrors AggregateClause for having conditions: each property caches one HavingParameter,
		/// created and registered by its tear-off.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;

			public HavingParameter AccessionNo
			{
				get
				{
					if(accessionNo == null)
					{
						accessionNo = TearOff.AccessionNo;
					}
					
					return accessionNo;
				}
			}

			private HavingParameter accessionNo;

			public HavingParameter OrderUniqueNo
			{
				get
				{
					if(orderUniqueNo == null)
					{
						orderUniqueNo = TearOff.OrderUniqueNo;
					}
					
					return orderUniqueNo;
				}
			}

			private HavingParameter orderUniqueNo;

			public HavingParameter DateOrdered
			{
				get
				{
					if(dateOrdered == null)
					{
						dateOrdered = TearOff.DateOrdered;
					}
					
					return dateOrdered;
				}
			}

			private HavingParameter dateOrdered;

			public HavingParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions = TearOff.Instructions;
					}
					
					return instructions;
				}
			}

			private HavingParameter instructions;

			public HavingParameter InvoiceNo
			{
				get
				{
					if(invoiceNo == null)
					{
						invoiceNo = TearOff.InvoiceNo;
					}
					
					return invoiceNo;
				}
			}

			private HavingParameter invoiceNo;

			public HavingParameter InvoiceCompNo
			{
				get
				{
					if(invoiceCompNo == null)
					{
						invoiceCompNo = TearOff.InvoiceCompNo;
					}
					
					return invoiceCompNo;
				}
			}

			private HavingParameter invoiceCompNo;

			public HavingParameter InvoiceDate
			{
				get
				{
					if(invoiceDate == null)
					{ 
						invoiceDate = TearOff.InvoiceDate;
					}
					
					return invoiceDate;
				}
			}

			private HavingParameter invoiceDate;

			public HavingParameter InvoicedYN
			{
				get
				{
					if(invoicedYN == null)
					{ 
						invoicedYN = TearOff.InvoicedYN;
					}
					
					return invoicedYN;
				}
			}

			private HavingParameter invoicedYN;

			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{ 
						locationCode = TearOff.LocationCode;
					}
					
					return locationCode;
				}
			}

			private HavingParameter locationCode;

			public HavingParameter NewBarcode
			{
				get
				{
					if(newBarcode == null)
					{ 
						newBarcode = TearOff.NewBarcode;
					}
					
					return newBarcode;
				}
			}

			private HavingParameter newBarcode;

			public HavingParameter Status
			{
				get
				{
					if(status == null)
					{ 
						status = TearOff.Status;
					}
					
					return status;
				}
			}

			private HavingParameter status;

			public HavingParameter StatusDate
			{
				get
				{
					if(statusDate == null)
					{ 
						statusDate = TearOff.StatusDate;
					}
					
					return statusDate;
				}
			}

			private HavingParameter statusDate;

			public HavingParameter Barcode
			{
				get
				{
					if(barcode == null)
					{ 
						barcode = TearOff.Barcode;
					}
					
					return barcode;
				}
			}

			private HavingParameter barcode;

			/// <summary>
			/// Creates the tear-off lazily and shares it across all column properties.
			/// </summary>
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

			private HavingParameterTearOff tearOff;

			#region HavingParameterTearOff Class
			
			/// <summary>
			/// Creates and registers a new HavingParameter on every read, so reading TearOff twice
			/// adds two conditions for one column. Only the column name is passed, with no provider
			/// branch.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter AccessionNo
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AccessionNo);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter OrderUniqueNo
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.OrderUniqueNo);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter DateOrdered
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.DateOrdered);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Instructions
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Instructions);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter InvoiceNo
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.InvoiceNo);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter InvoiceCompNo
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.InvoiceCompNo);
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

				public HavingParameter InvoicedYN
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.InvoicedYN);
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

				public HavingParameter NewBarcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.NewBarcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Status
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Status);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter StatusDate
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.StatusDate);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Barcode
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Barcode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause havingClause;
			}
			
			#endregion
		}
		
		#endregion

		#region ColumnNames

		/// <summary>
		/// Maps property names to database column names. Besides the typed properties and command
		/// builders, GetColumnDBName reads these by reflection, so each name must match the
		/// property names in Parameters and the values in ColumnDBNames. OrderUniqueNo maps to
		/// OS_COMP_NO, LocationCode to OS_LL_CODE, NewBarcode to OS_NEW_ITEM_NO and Barcode to
		/// OS_STK_ITEM_NO.
		/// </summary>
		public class ColumnNames
		{ 
			public static string AccessionNo
			{
					get { return "OS_ACCESSION_NO"; }
				
			}

			public static string OrderUniqueNo
			{
					get { return "OS_COMP_NO"; }
				
			}

			public static string DateOrdered
			{
					get { return "OS_DATE_ORDERED"; }
				
			}

			public static string Instructions
			{
					get { return "OS_INSTRUCTIONS"; }
				
			}

			public static string InvoiceNo
			{
					get { return "OS_INV_NO"; }
				
			}

			public static string InvoiceCompNo
			{
					get { return "OS_INVOICE_COMP_NO"; }
				
			}

			public static string InvoiceDate
			{
					get { return "OS_INVOICE_DATE"; }
				
			}

			public static string InvoicedYN
			{
					get { return "OS_INVOICEDYN"; }
				
			}

			public static string LocationCode
			{
					get { return "OS_LL_CODE"; }
				
			}

			public static string NewBarcode
			{
					get { return "OS_NEW_ITEM_NO"; }
				
			}

			public static string Status
			{
					get { return "OS_STATUS"; }
				
			}

			public static string StatusDate
			{
					get { return "OS_STATUS_DATE"; }
				
			}

			public static string Barcode
			{
					get { return "OS_STK_ITEM_NO"; }
				
			}

		}
		
		#endregion
		
		#region ColumnDBNames

		/// <summary>
		/// The reverse of ColumnNames, read by GetColumnFriendlyName: each property is named after
		/// a database column and returns the property name, so OS_STK_ITEM_NO gives Barcode. The
		/// two maps must stay exact inverses, or SetCodeColumns renames columns to names that the
		/// code-column matching cannot find.
		/// </summary>
		public class ColumnDBNames
		{ 
			public static string OS_ACCESSION_NO
			{
				get { return "AccessionNo"; }
			}

			public static string OS_COMP_NO
			{
				get { return "OrderUniqueNo"; }
			}

			public static string OS_DATE_ORDERED
			{
				get { return "DateOrdered"; }
			}

			public static string OS_INSTRUCTIONS
			{
				get { return "Instructions"; }
			}

			public static string OS_INV_NO
			{
				get { return "InvoiceNo"; }
			}

			public static string OS_INVOICE_COMP_NO
			{
				get { return "InvoiceCompNo"; }
			}

			public static string OS_INVOICE_DATE
			{
				get { return "InvoiceDate"; }
			}

			public static string OS_INVOICEDYN
			{
				get { return "InvoicedYN"; }
			}

			public static string OS_LL_CODE
			{
				get { return "LocationCode"; }
			}

			public static string OS_NEW_ITEM_NO
			{
				get { return "NewBarcode"; }
			}

			public static string OS_STATUS
			{
				get { return "Status"; }
			}

			public static string OS_STATUS_DATE
			{
				get { return "StatusDate"; }
			}

			public static string OS_STK_ITEM_NO
			{
				get { return "Barcode"; }
			}

		}
		
		#endregion	
		
		#region Parameters
		
		/// <summary>
		/// OleDb parameter templates. Each read creates a new OleDbParameter named after its
		/// column, with the type and length that the commands and GetTable use; for example,
		/// OS_INVOICEDYN is a one-character VarWChar. Integer templates pass size 0, and timestamp
		/// templates give no size.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AccessionNo
			{
				get
				{
					// A 25-character Unicode string, the same length as NewBarcode and Barcode.
					return new OleDbParameter("@OS_ACCESSION_NO", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter OrderUniqueNo
			{
				get
				{
					return new OleDbParameter("@OS_COMP_NO", OleDbType.Integer, 0);
				}
			}
			
			public static OleDbParameter DateOrdered
			{
				get
				{
					// DBTimeStamp appears as DbType.DateTime in the Column that GetTable builds.
					return new OleDbParameter("@OS_DATE_ORDERED", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Instructions
			{
				get
				{
					return new OleDbParameter("@OS_INSTRUCTIONS", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter InvoiceNo
			{
				get
				{
					return new OleDbParameter("@OS_INV_NO", OleDbType.Integer, 0);
				}
			}
			
			public static OleDbParameter InvoiceCompNo
			{
				get
				{
					return new OleDbParameter("@OS_INVOICE_COMP_NO", OleDbType.Integer, 0);
				}
			}
			
			public static OleDbParameter InvoiceDate
			{
				get
				{
					return new OleDbParameter("@OS_INVOICE_DATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter InvoicedYN
			{
				get
				{
					return new OleDbParameter("@OS_INVOICEDYN", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@OS_LL_CODE", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter NewBarcode
			{
				get
				{
					return new OleDbParameter("@OS_NEW_ITEM_NO", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter Status
			{
				get
				{
					return new OleDbParameter("@OS_STATUS", OleDbType.VarWChar, 15);
				}
			}
			
			public static OleDbParameter StatusDate
			{
				get
				{
					return new OleDbParameter("@OS_STATUS_DATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Barcode
			{
				get
				{
					return new OleDbParameter("@OS_STK_ITEM_NO", OleDbType.VarWChar, 25);
				}
			}
			
		}
		
		#endregion		
		
		#region ParametersOracle
		
		/// <summary>
		/// Oracle counterparts of Parameters, with the same names and lengths: NVarchar2 for
		/// strings, Int32 for integers and Date for the three date columns. Each read returns a new
		/// object, which is what lets the update command add a key column twice.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter AccessionNo
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_ACCESSION_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter OrderUniqueNo
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_COMP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateOrdered
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_DATE_ORDERED", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Instructions
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_INSTRUCTIONS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvoiceNo
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_INV_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvoiceCompNo
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_INVOICE_COMP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvoiceDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_INVOICE_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvoicedYN
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_INVOICEDYN", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_LL_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter NewBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_NEW_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Status
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 15);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter StatusDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_STATUS_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Barcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@OS_STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
				}
			}
			
		}
		
		#endregion		

		#region _OrderStockitemCodes

		/// <summary>
		/// Code lists keyed by property name, which GetCodeColumn finds by reflection. InvoicedYN
		/// and Status list fixed codes mapped to themselves, while LocationCode instead describes
		/// where its codes are stored. Every read returns a new dictionary, so a caller that
		/// changes one does not affect the next read.
		/// </summary>
		public class _OrderStockitemCodes
		{
			public static Dictionary<string, string> InvoicedYN
			{
				get
				{
					return new Dictionary<string, string>{ { "Y", "Y"}, { "N", "N"} };
				}
			}

			public static Dictionary<string, string> LocationCode
			{
				get
				{
					// These are lookup settings rather than code pairs: database LOCAL, table
					// LIB_LOCATIONS, code column LL_CODE and name column LL_NAME, along with their
					// property-style names. With seven entries the list counts as non-empty, so
					// GetCodeColumnData runs the lookup, and LocationCode below reads the ColumnDb
					// and ColumnDescDb entries.
					return new Dictionary<string, string>{ { "Db", "LOCAL"}, { "Table", "LibraryLocations"}, { "Column", "Code"}, { "ColumnDesc", "Name"}, { "TableDb", "LIB_LOCATIONS"}, { "ColumnDb", "LL_CODE"}, { "ColumnDescDb", "LL_NAME"} };
				}
			}

			public static Dictionary<string, string> Status
			{
				get
				{
					// Lists five statuses, each mapped to itself.
					return new Dictionary<string, string>{ { "CLAIMED", "CLAIMED"}, { "RETURNED", "RETURNED"}, { "ORDERED", "ORDERED"}, { "RECEIVED", "RECEIVED"}, { "CANCELLED", "CANCELLED"} };
				}
			}

		}
		
		#endregion
		
		#region _OrderStockitemCodeValues

		/// <summary>
		/// Builds the actual code-to-description dictionaries, with one lazily filled field per
		/// code column. GetCodeColumnData creates it through the four-string constructor and reads
		/// one property by name, so its property names must match the code columns of
		/// _OrderStockitemCodes.
		/// </summary>
		public class _OrderStockitemCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			/// <summary>
			/// Filled on the first read of InvoicedYN; the next two fields follow the same rule for
			/// LocationCode and Status.
			/// </summary>
			private Dictionary<object, object> invoicedYNValues;

			private Dictionary<object, object> locationCodeValues;

			private Dictionary<object, object> statusValues;

			private string db = string.Empty;

			#region Constructors

			/// <summary>
			/// Sets no connection strings, unlike the constructor that GetCodeColumnData invokes.
			/// </summary>
			public _OrderStockitemCodeValues()
			{
				db = string.Empty;
			}
                    
			/// <summary>
			/// Stores the four connection strings in the base properties; LocationCode later asks
			/// GetConnectString for the LOCAL one.
			/// </summary>
			public _OrderStockitemCodeValues(string connectionStringCAT, 
					string connectionStringLIB, 
					string connectionStringLOCAL, 
					string connectionStringSTATS)
			{
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
			}

			#endregion

			public Dictionary<object, object> InvoicedYN
			{
				get
				{
					// The result is cached per instance, but GetCodeColumnData builds a new
					// instance on every call, so the cache only saves work when one instance is
					// read twice.
					if(invoicedYNValues == null)
					{
						// Converts the fixed Y and N list through the base GetStaticLookup instead
						// of querying a database.
						invoicedYNValues = this.GetStaticLookup(_OrderStockitemCodes.InvoicedYN);
					}
					
					return invoicedYNValues;
				}
			}

			public Dictionary<object, object> LocationCode
			{
				get
				{
					if(locationCodeValues == null)
					{
						// A lookup object for the LIB_LOCATIONS table, run against the LOCAL
						// connection string. It pairs the LL_CODE column with LL_NAME, taken from
						// the code list's ColumnDb and ColumnDescDb entries.
						var code = new _OrderStockitem_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = code.GetLookup(GetConnectString("LOCAL"), 
							_OrderStockitemCodes.LocationCode["ColumnDb"], 
							_OrderStockitemCodes.LocationCode["ColumnDescDb"]);
					}
					
					return locationCodeValues;
				}
			}

			public Dictionary<object, object> Status
			{
				get
				{
					if(statusValues == null)
					{
						// Applies the same static conversion as InvoicedYN to the five status
						// codes.
						statusValues = this.GetStaticLookup(_OrderStockitemCodes.Status);
					}
					
					return statusValues;
				}
			}

		}
		
		#endregion
	}
}
