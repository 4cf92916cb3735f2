/*
 * Maps the Z3950_ATTR_LINK table onto a DataEntity: eight integer columns, with update and delete
 * locating rows by ZAL_ATTR_NO and ZAL_SERVER_NO. It offers nullable int properties, query
 * builders, and insert, update and delete commands for both OLE DB and Oracle. Properties read and
 * write through the base GetInt and SetInt, keyed by the DB names in ColumnNames, and
 * ColumnDBNames maps back so SetCodeColumns can rename result columns. The Where, Aggregate and
 * Having clauses are built on first use, cache one parameter per column and register it with the
 * entity's Query. FlushData drops all three, so later queries start with fresh caches.
 */
namespace Talratix.Data
{
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Data;
	using System.Data.OleDb;
	using Talratix.Data.Core;
	using System.Text;
	using Oracle.ManagedDataAccess.Client;
	
	//Summary>
	//This base class is built around the Z3950_ATTR_LINK table
	//</summary>
	
	
	public abstract class _Z3950AttributeLink : DataEntity
	{
		/// <summary>
		/// Lazily created by the Where, Aggregate and Having properties and set back to null by
		/// FlushData; a null field means the next access builds a new clause whose per-column cache
		/// is empty.
		/// </summary>
		private WhereClause	whereClause;
		private AggregateClause aggregateClause;
		private HavingClause		havingClause;

		/// <summary>
		/// Points the base entity at the Z3950_ATTR_LINK table in the LIB database as a table
		/// rather than a view. CodeColumns starts false, which turns off the code lookup paths in
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns unless it is switched on afterwards.
		/// </summary>
		public _Z3950AttributeLink()
		{
		
			base.Table = "Z3950_ATTR_LINK";
			base.IsView = false;
			base.DatabaseValue = Core.DataEntity.TalratixDatabase.LIB;		
			base.CodeColumns = false;				
		}

		#region "Public Properties"	
		
		
		/// <summary>
		/// Read and written through the base GetInt and SetInt under the DB column name
		/// ZAL_ATTR_NO. Together with ServerNumber it forms the pair the update and delete commands
		/// match on, using the row's original values.
		/// </summary>
		public int? AttributeId
		{
			get 
			{
				return base.GetInt(ColumnNames.AttributeId);
			}
			set
			{
				base.SetInt(ColumnNames.AttributeId, value);
			}
		}
		
		/// <summary>
		/// Attribute1 to Attribute6 follow the same pattern, each mapped to its own ZAL_ATTRn
		/// column through ColumnNames. Renaming a column means changing ColumnNames, ColumnDBNames,
		/// both parameter classes and the SQL text in the six command builders together.
		/// </summary>
		public int? Attribute1
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute1);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute1, value);
			}
		}
		
		public int? Attribute2
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute2);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute2, value);
			}
		}
		
		public int? Attribute3
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute3);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute3, value);
			}
		}
		
		public int? Attribute4
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute4);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute4, value);
			}
		}
		
		public int? Attribute5
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute5);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute5, value);
			}
		}
		
		public int? Attribute6
		{
			get 
			{
				return base.GetInt(ColumnNames.Attribute6);
			}
			set
			{
				base.SetInt(ColumnNames.Attribute6, value);
			}
		}
		
		/// <summary>
		/// Second half of the row key used by the update and delete commands. The update command
		/// also writes it, so it may be edited, because its where clause binds the original value.
		/// </summary>
		public int? ServerNumber
		{
			get 
			{
				return base.GetInt(ColumnNames.ServerNumber);
			}
			set
			{
				base.SetInt(ColumnNames.ServerNumber, value);
			}
		}
		
		#endregion
		#region "Where Parameter Properties"	
		
		/// <summary>
		/// Returns the same WhereClause on every call until FlushData clears it, so the per-column
		/// parameters cached inside the clause are shared across calls; for example, reading
		/// Where.AttributeId twice registers only one parameter.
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
		
		#endregion
		#region "Aggregate Parameter Properties"	
		
		/// <summary>
		/// Same lazy pattern as Where: an aggregate parameter is registered with the entity's Query
		/// the first time each column is touched on this clause instance.
		/// </summary>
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
		
		#endregion
		#region "Having Parameter Properties"	
		
		/// <summary>
		/// Same lazy pattern for having parameters; the instance lives until FlushData.
		/// </summary>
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
		
		#endregion
		
		/// <summary>
		/// Clears the three clause caches before delegating to the base flush. Without this, the
		/// next query would get the parameter objects cached by the earlier clauses and would not
		/// register new ones.
		/// </summary>
		public override void FlushData()
		{
			whereClause	= null;
			aggregateClause = null;		
			havingClause	= null;		
					
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a DB column name to its property name by a case-sensitive reflection lookup on
		/// ColumnDBNames; for example, ZAL_SERVER_NO gives ServerNumber. Unknown names, including
		/// names already in property form, give an empty string, which SetCodeColumns treats as
		/// leave the column alone.
		/// </summary>
		public string GetColumnFriendlyName( string colName)
		{
			PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			
			if (prop == null)
				return string.Empty;

			// The properties are static, so a null target is passed to GetValue.
			return (string)prop.GetValue(null, null);
		}	
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName, through ColumnNames: AttributeId gives ZAL_ATTR_NO,
		/// and an unknown name gives an empty string. GetTable relies on Parameters and ColumnNames
		/// declaring the same property names.
		/// </summary>
		public string GetColumnDBName( string colName)
		{
			PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);

			if (prop == null)
				return string.Empty;
			
			return (string)prop.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns a fresh empty dictionary unless CodeColumns is on and _Z3950AttributeLinkCodes
		/// has a static property of the given name holding a Dictionary&lt;string,string&gt;. That
		/// class declares no properties, so the lookup finds nothing and the result is empty.
		/// </summary>
		public Dictionary<string,string> GetCodeColumn( string colName)
		{
			Dictionary<string,string> codes = new Dictionary<string,string>();

			if(base.CodeColumns)
			{
				PropertyInfo prop = typeof(_Z3950AttributeLinkCodes).GetProperty(colName);

				if (prop != null)
					codes = (Dictionary<string,string>)prop.GetValue(null, null);
			}
			
			return codes;
		}
		
		/// <summary>
		/// Describes the schema without touching the database. It builds one Column per property of
		/// Parameters, carrying the DB name, property name, DbType text, size, precision and scale
		/// from a freshly created parameter, plus code lists and an empty CodeValues. Column order
		/// follows Type.GetProperties, which the runtime does not promise to be declaration order.
		/// </summary>
		public Table GetTable()
		{				

			List<Column> cols = new List<Column>();

			// Get Parameters

			PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			// With zero properties, the table comes back with no columns.
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{

					string colname = props[i].Name;
					string fullname = this.GetColumnDBName(colname);
					// Each property getter builds a new parameter, so reading it here leaves the
					// parameters used by the command builders untouched.
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string dbtype = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;	
													
					Dictionary<string, string> codes = this.GetCodeColumn(colname);
					CodeValues codeValues = new CodeValues();					

					Column col = new Column(fullname, colname, dbtype, size, precision, scale, codes, codeValues);
					cols.Add(col);														
				}
			}

			// Repeats the table name and LIB database set in the constructor, with the
			// property-style name first.
			Table table = new Table("Z3950AttributeLink", "Z3950_ATTR_LINK", DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return table;
		}
		
		/// <summary>
		/// Same walk as GetTable, but each column's CodeValues comes from GetCodeColumnData. For
		/// columns that have codes, that method constructs the code-values class with the four
		/// connection strings, which are passed through unchanged.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{				

			List<Column> cols = new List<Column>();

			// Get Parameters

			PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{

					string colname = props[i].Name;
					string fullname = this.GetColumnDBName(colname);
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string dbtype = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;	
													
					Dictionary<string, string> codes = this.GetCodeColumn(colname);
					
					CodeValues codeValues = this.GetCodeColumnData(colname, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);					

					Column col = new Column(fullname, colname, dbtype, size, precision, scale, codes, codeValues);
					cols.Add(col);														
				}
			}

			Table table = new Table("Z3950AttributeLink", "Z3950_ATTR_LINK", DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return table;
		}
		
		/// <summary>
		/// Loads code-to-description data for one column. It constructs the nested
		/// _Z3950AttributeLinkCodeValues through its four-string constructor and reads the instance
		/// property named after the column, cast to Dictionary&lt;object,object&gt;. It returns an
		/// empty CodeValues when CodeColumns is off or the column has no codes, and adds nothing
		/// when the loaded dictionary is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			
			if(base.CodeColumns)
			{
				if (codes.Count > 0)
				{
					// Execute the static method for the class and store
					// the result in a Dictionary - then pass the
					// dictionary to the CodeValues object

					Type type = typeof(_Z3950AttributeLink);
					Type type1 = type.GetNestedType("_Z3950AttributeLinkCodeValues");				
					// Argument order must match the constructor's parameter order (CAT, LIB,
					// LOCAL, STATS), because the strings are passed by position.
					Object[] objArray = new Object[4]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};												
					// GetConstructor needs the exact parameter types to pick the four-string
					// overload rather than the parameterless one.
					Type[] objType = new Type[4]{typeof(String), typeof(String), typeof(String), typeof(String)};				
					object obj = type1.GetConstructor(objType).Invoke(objArray);					
					PropertyInfo prop = typeof(_Z3950AttributeLinkCodeValues).GetProperty(colName);
					Dictionary<object,object> propData = (Dictionary<object,object>)prop.GetValue(obj,null);
				
					if (propData.Count > 0)
						codeValues.Add(colName, propData);	
				}
			}
			
			return codeValues;
		}
		
		/// <summary>
		/// Post-processes base.DataTable after a load and returns its row count. It first renames
		/// each column whose name is a DB column name to the property name, for example ZAL_ATTR1
		/// to Attribute1. When CodeColumns and addCodes are both set, it adds a string column named
		/// after a coded column plus Desc, wherever at least one code's description differs from
		/// the code, and fills it row by row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
		{
			string colfriendName = string.Empty;
			
			// Fix the column names first
			
			for(int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				// Columns already in property form, or unknown to ColumnDBNames, get an empty name
				// and keep their current name, so this renaming step changes nothing on a table
				// that was already renamed.
				colfriendName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
			
				if(!string.IsNullOrEmpty(colfriendName))
					base.DataTable.Columns[i].ColumnName = colfriendName;
			}		
			
			// Add Code columns to data table
			// this method must be called after any combines and aggregations 
			// because they depend on the original data table coming back
			
			if (base.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						// Built only when the caller passes no table; passing the result of an
						// earlier GetTableAndCodeValues call avoids loading the code values again.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					// Collects one CodeValues per added Desc column; if it stays empty, the row
					// loop below is skipped.
					List<CodeValues> colCodeValues = new List<CodeValues>();
			      
			      
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{					
						Column col = seletedTable.Columns[i];
						bool hasDescriptions = false;
						
			            // Check if code column has descriptions
			            
						if((col.CodeValues.Codes.Count > 0) && (base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
						{
                            hasDescriptions = false;

							// A code list where every key equals its value, such as {A:A, B:B},
							// carries no descriptions, so no Desc column is added; one differing
							// pair, such as {A:Active}, is enough to add it.
							foreach(KeyValuePair<string, string> codeValue in col.CodeValues.Codes)
							{
								if(!(codeValue.Key.Equals(codeValue.Value)))
							    {
							        hasDescriptions = true;
							        break;
							    }
							}
							
							// Add new code description column !
							
							if(hasDescriptions)
							{
								// The description column is text whatever the coded column's type.
								// It is appended after the existing columns, so the row loop below
								// sees it.
								DataColumn CodeDescCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
	            			    
	            			    
	            				base.DataTable.Columns.Add(CodeDescCol);
	            				
	            				CodeValues colCodeValue = new CodeValues();

						        // Keyed by the Desc column name, the name the row loop below
						        // searches for.
						        colCodeValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
						        
						        colCodeValues.Add(colCodeValue);
							}
						}
					} 
				   
					// Get values from original code columns and lookup description
					// from the coded columns
					
					if(colCodeValues.Count > 0)
					{
						string colThatCodes = string.Empty;
						string colThatGetsCodeDesc = string.Empty;
						string codesValue = string.Empty;
						Predicate<CodeValues> pred = null;
						
						// Visits every row and every column, so the cost grows with rows times
						// columns, and acts only on columns whose name ends in Desc. A column that
						// ends in Desc but has no matching CodeValues is left alone, because Find
						// returns null.
						for(int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow dr = base.DataTable.Rows[i];
							
							for(int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								colThatGetsCodeDesc = base.DataTable.Columns[j].ColumnName;
								
								if(colThatGetsCodeDesc.EndsWith("Desc"))
								{
									// Find codeValue Object'
									
									CodeValues codeVal = colCodeValues.Find(pred = delegate(CodeValues c)
								    {
								        // Both sides are upper-cased, so names that differ only in
								        // letter case still match.
								        return (c.CodeColumn.ToUpper().Equals(colThatGetsCodeDesc.ToUpper()));
								    }
									);
									
									if(codeVal != null)
									{
									    // Strips the four-character Desc suffix to find the coded
									    // column; for example, ServerNumberDesc, 16 characters
									    // long, becomes ServerNumber after Remove(12).
									    colThatCodes = colThatGetsCodeDesc.Remove((colThatGetsCodeDesc.Length - 4));
									 									   
									    // Any failure falls back to copying the raw value. A
									    // non-string cell, such as an int or DBNull, fails the
									    // cast, and a code missing from the dictionary fails the
									    // lookup; for example, code X with codes {A:Active} puts X
									    // in the Desc column.
									    try
									    {
									         codesValue = (string)dr[colThatCodes];
								             dr[colThatGetsCodeDesc] = codeVal.Codes[codesValue];
									    }
									    catch
									    {
									        dr[colThatGetsCodeDesc] = dr[colThatCodes];
									    }
									}

								}
							}
						}
					}
				}
			}
			
			// Returns the row count whether or not code columns were processed.
			return base.DataTable.Rows.Count;
		}	

		#region "Commands"

		/// <summary>
		/// OLE DB binds ? markers by position, not by name, so parameters must be added in exactly
		/// the order of the insert column list. Each Parameters getter makes a new OleDbParameter,
		/// which matters because a parameter can belong to only one parameter collection.
		/// SourceColumn ties each marker to the data table column of that DB name.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + base.Table);
			sb.AppendLine("(ZAL_ATTR_NO, ZAL_ATTR1, ZAL_ATTR2, ZAL_ATTR3, ZAL_ATTR4, ZAL_ATTR5, ZAL_ATTR6, ZAL_SERVER_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();
			
						
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute1);
			param.SourceColumn = ColumnNames.Attribute1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute2);
			param.SourceColumn = ColumnNames.Attribute2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute3);
			param.SourceColumn = ColumnNames.Attribute3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute4);
			param.SourceColumn = ColumnNames.Attribute4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute5);
			param.SourceColumn = ColumnNames.Attribute5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute6);
			param.SourceColumn = ColumnNames.Attribute6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.ServerNumber);
			param.SourceColumn = ColumnNames.ServerNumber;
			param.SourceVersion = DataRowVersion.Current;		
			
			return cmd;	
		}
		
		/// <summary>
		/// Sets all eight columns from the row's Current values, then locates the row with the
		/// Original values of ZAL_ATTR_NO and ZAL_SERVER_NO, so an edit that changes the key still
		/// updates the stored row. The ten parameters must follow the order of the ten ? markers.
		/// AttributeId and ServerNumber are each added twice, which works because every Parameters
		/// access returns a new parameter object.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{

			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZAL_ATTR_NO = ?,");
			sb.AppendLine("ZAL_ATTR1 = ?,");
			sb.AppendLine("ZAL_ATTR2 = ?,");
			sb.AppendLine("ZAL_ATTR3 = ?,");
			sb.AppendLine("ZAL_ATTR4 = ?,");
			sb.AppendLine("ZAL_ATTR5 = ?,");
			sb.AppendLine("ZAL_ATTR6 = ?,");
			sb.AppendLine("ZAL_SERVER_NO = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ZAL_ATTR_NO = ? and");
			sb.AppendLine("ZAL_SERVER_NO = ?");
			
			cmd.CommandText = sb.ToString();
			
						
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute1);
			param.SourceColumn = ColumnNames.Attribute1;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute2);
			param.SourceColumn = ColumnNames.Attribute2;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute3);
			param.SourceColumn = ColumnNames.Attribute3;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute4);
			param.SourceColumn = ColumnNames.Attribute4;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute5);
			param.SourceColumn = ColumnNames.Attribute5;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.Attribute6);
			param.SourceColumn = ColumnNames.Attribute6;
			param.SourceVersion = DataRowVersion.Current;		
			
			param = cmd.Parameters.Add(Parameters.ServerNumber);
			param.SourceColumn = ColumnNames.ServerNumber;
			param.SourceVersion = DataRowVersion.Current;		
			
			// Add Parameters for the Where Clause
						
			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Original;		
			
			param = cmd.Parameters.Add(Parameters.ServerNumber);
			param.SourceColumn = ColumnNames.ServerNumber;
			param.SourceVersion = DataRowVersion.Original;		
			
			return cmd;	
		}
		
		/// <summary>
		/// A deleted row exposes only its Original version, so both key parameters bind
		/// DataRowVersion.Original; the two markers take AttributeId and then ServerNumber, by
		/// position.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZAL_ATTR_NO = ? and");
			sb.AppendLine("ZAL_SERVER_NO = ?");
			
			cmd.CommandText = sb.ToString();
			
						
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.AttributeId);
			param.SourceColumn = ColumnNames.AttributeId;
			param.SourceVersion = DataRowVersion.Original;		
			
			param = cmd.Parameters.Add(Parameters.ServerNumber);
			param.SourceColumn = ColumnNames.ServerNumber;
			param.SourceVersion = DataRowVersion.Original;		
			
			return cmd;
		}	
		
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand, using :1 to :8 markers. The @-prefixed names
		/// from ParametersOracle do not match the markers, so binding relies on the command binding
		/// by position, the Oracle managed provider's default. Keep the Add order equal to the
		/// marker numbers; the array p only holds references to the added parameters.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + base.Table);
			sb.AppendLine("(ZAL_ATTR_NO, ZAL_ATTR1, ZAL_ATTR2, ZAL_ATTR3, ZAL_ATTR4, ZAL_ATTR5, ZAL_ATTR6, ZAL_SERVER_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");
			
			cmd.CommandText = sb.ToString();			

			OracleParameter[] p = new OracleParameter[8];

			p[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			p[0].SourceColumn = ColumnNames.AttributeId;
			p[0].SourceVersion = DataRowVersion.Current;		
			
			p[1] = cmd.Parameters.Add(ParametersOracle.Attribute1);
			p[1].SourceColumn = ColumnNames.Attribute1;
			p[1].SourceVersion = DataRowVersion.Current;		
			
			p[2] = cmd.Parameters.Add(ParametersOracle.Attribute2);
			p[2].SourceColumn = ColumnNames.Attribute2;
			p[2].SourceVersion = DataRowVersion.Current;		
			
			p[3] = cmd.Parameters.Add(ParametersOracle.Attribute3);
			p[3].SourceColumn = ColumnNames.Attribute3;
			p[3].SourceVersion = DataRowVersion.Current;		
			
			p[4] = cmd.Parameters.Add(ParametersOracle.Attribute4);
			p[4].SourceColumn = ColumnNames.Attribute4;
			p[4].SourceVersion = DataRowVersion.Current;		
			
			p[5] = cmd.Parameters.Add(ParametersOracle.Attribute5);
			p[5].SourceColumn = ColumnNames.Attribute5;
			p[5].SourceVersion = DataRowVersion.Current;		
			
			p[6] = cmd.Parameters.Add(ParametersOracle.Attribute6);
			p[6].SourceColumn = ColumnNames.Attribute6;
			p[6].SourceVersion = DataRowVersion.Current;		
			
			p[7] = cmd.Parameters.Add(ParametersOracle.ServerNumber);
			p[7].SourceColumn = ColumnNames.ServerNumber;
			p[7].SourceVersion = DataRowVersion.Current;		
			
			return cmd;	
		}
		
		/// <summary>
		/// Markers :1 to :8 take Current values for the SET list, and :9 and :10 take Original key
		/// values for the WHERE, as in the OLE DB version. With positional binding, the tenth
		/// parameter added fills :10, so p[9] is the original ServerNumber.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{

			OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + base.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZAL_ATTR_NO = :1,");
			sb.AppendLine("ZAL_ATTR1 = :2,");
			sb.AppendLine("ZAL_ATTR2 = :3,");
			sb.AppendLine("ZAL_ATTR3 = :4,");
			sb.AppendLine("ZAL_ATTR4 = :5,");
			sb.AppendLine("ZAL_ATTR5 = :6,");
			sb.AppendLine("ZAL_ATTR6 = :7,");
			sb.AppendLine("ZAL_SERVER_NO = :8");
			sb.AppendLine("Where");
			sb.AppendLine("ZAL_ATTR_NO = :9 and");
			sb.AppendLine("ZAL_SERVER_NO = :10");
			
			cmd.CommandText = sb.ToString();
			
			OracleParameter[] p = new OracleParameter[10];

			p[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			p[0].SourceColumn = ColumnNames.AttributeId;
			p[0].SourceVersion = DataRowVersion.Current;		
			
			p[1] = cmd.Parameters.Add(ParametersOracle.Attribute1);
			p[1].SourceColumn = ColumnNames.Attribute1;
			p[1].SourceVersion = DataRowVersion.Current;		
			
			p[2] = cmd.Parameters.Add(ParametersOracle.Attribute2);
			p[2].SourceColumn = ColumnNames.Attribute2;
			p[2].SourceVersion = DataRowVersion.Current;		
			
			p[3] = cmd.Parameters.Add(ParametersOracle.Attribute3);
			p[3].SourceColumn = ColumnNames.Attribute3;
			p[3].SourceVersion = DataRowVersion.Current;		
			
			p[4] = cmd.Parameters.Add(ParametersOracle.Attribute4);
			p[4].SourceColumn = ColumnNames.Attribute4;
			p[4].SourceVersion = DataRowVersion.Current;		
			
			p[5] = cmd.Parameters.Add(ParametersOracle.Attribute5);
			p[5].SourceColumn = ColumnNames.Attribute5;
			p[5].SourceVersion = DataRowVersion.Current;		
			
			p[6] = cmd.Parameters.Add(ParametersOracle.Attribute6);
			p[6].SourceColumn = ColumnNames.Attribute6;
			p[6].SourceVersion = DataRowVersion.Current;		
			
			p[7] = cmd.Parameters.Add(ParametersOracle.ServerNumber);
			p[7].SourceColumn = ColumnNames.ServerNumber;
			p[7].SourceVersion = DataRowVersion.Current;		
			
			// Add Parameters for the Where Clause
						
			p[8] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			p[8].SourceColumn = ColumnNames.AttributeId;
			p[8].SourceVersion = DataRowVersion.Original;		
			
			p[9] = cmd.Parameters.Add(ParametersOracle.ServerNumber);
			p[9].SourceColumn = ColumnNames.ServerNumber;
			p[9].SourceVersion = DataRowVersion.Original;		
			
			return cmd;	
		}
		
		/// <summary>
		/// Two Original-version key parameters, bound by position to :1 and :2.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + base.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZAL_ATTR_NO = :1 and");
			sb.AppendLine("ZAL_SERVER_NO = :2");
			
			cmd.CommandText = sb.ToString();
			
						
			OracleParameter[] p = new OracleParameter[2];

			p[0] = cmd.Parameters.Add(ParametersOracle.AttributeId);
			p[0].SourceColumn = ColumnNames.AttributeId;
			p[0].SourceVersion = DataRowVersion.Original;		
			
			p[1] = cmd.Parameters.Add(ParametersOracle.ServerNumber);
			p[1].SourceColumn = ColumnNames.ServerNumber;
			p[1].SourceVersion = DataRowVersion.Original;		
			
			return cmd;
		}	
		#endregion
		#region "WhereParameter Inner Class"
		
		/// <summary>
		/// Per-query builder of where parameters, holding the entity it was created for. Each
		/// column property returns a cached WhereParameter, creating and registering it through
		/// TearOff only on first access, so repeated use of Where.Attribute1 on one clause refers
		/// to a single where condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// Read by WhereParameterTearOff, which as a nested class can reach this private field
			/// to get the connection string and Query.
			/// </summary>
			private DataEntity entity;
			
			public WhereParameter AttributeId
			{ 
				get
				{ 
					if(attributeId == null)
					{
              			attributeId = TearOff.AttributeId;	
					}
					return attributeId; 
				}
			}
		
			public WhereParameter Attribute1
			{ 
				get
				{ 
					if(attribute1 == null)
					{
              			attribute1 = TearOff.Attribute1;	
					}
					return attribute1; 
				}
			}
		
			public WhereParameter Attribute2
			{ 
				get
				{ 
					if(attribute2 == null)
					{
              			attribute2 = TearOff.Attribute2;	
					}
					return attribute2; 
				}
			}
		
			public WhereParameter Attribute3
			{ 
				get
				{ 
					if(attribute3 == null)
					{
              			attribute3 = TearOff.Attribute3;	
					}
					return attribute3; 
				}
			}
		
			public WhereParameter Attribute4
			{ 
				get
				{ 
					if(attribute4 == null)
					{
              			attribute4 = TearOff.Attribute4;	
					}
					return attribute4; 
				}
			}
		
			public WhereParameter Attribute5
			{ 
				get
				{ 
					if(attribute5 == null)
					{
              			attribute5 = TearOff.Attribute5;	
					}
					return attribute5; 
				}
			}
		
			public WhereParameter Attribute6
			{ 
				get
				{ 
					if(attribute6 == null)
					{
              			attribute6 = TearOff.Attribute6;	
					}
					return attribute6; 
				}
			}
		
			public WhereParameter ServerNumber
			{ 
				get
				{ 
					if(serverNumber == null)
					{
              			serverNumber = TearOff.ServerNumber;	
					}
					return serverNumber; 
				}
			}
					
			/// <summary>
			/// Per-column caches, null until the matching property is first read.
			/// </summary>
			private WhereParameter attributeId;
			private WhereParameter attribute1;
			private WhereParameter attribute2;
			private WhereParameter attribute3;
			private WhereParameter attribute4;
			private WhereParameter attribute5;
			private WhereParameter attribute6;
			private WhereParameter serverNumber;
			#region "WhereParameterTearOff Class"
			
			/// <summary>
			/// Unlike the caching properties of WhereClause, every read of a property here creates
			/// a new WhereParameter and adds it to the entity's Query, so reading
			/// TearOff.AttributeId twice adds two conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter AttributeId
				{
					get
					{
						WhereParameter where = null;
						
						// The connection string picks the provider: if it contains CONNECT_DATA=,
						// as an Oracle connect descriptor does, the Oracle parameter is used, and
						// otherwise the OLE DB one. The check runs when the parameter is created,
						// so the connection string has to be set before a column is first used in
						// Where.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.AttributeId, ParametersOracle.AttributeId);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.AttributeId, Parameters.AttributeId);
						}
						
						// Registration happens here, once per created parameter.
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				/// <summary>
				/// Attribute1 through ServerNumber repeat the AttributeId pattern, each with its
				/// own column name and parameter pair.
				/// </summary>
				public WhereParameter Attribute1
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute1, ParametersOracle.Attribute1);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute1, Parameters.Attribute1);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter Attribute2
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute2, ParametersOracle.Attribute2);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute2, Parameters.Attribute2);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter Attribute3
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute3, ParametersOracle.Attribute3);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute3, Parameters.Attribute3);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter Attribute4
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute4, ParametersOracle.Attribute4);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute4, Parameters.Attribute4);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter Attribute5
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute5, ParametersOracle.Attribute5);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute5, Parameters.Attribute5);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter Attribute6
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.Attribute6, ParametersOracle.Attribute6);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.Attribute6, Parameters.Attribute6);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				public WhereParameter ServerNumber
				{
					get
					{
						WhereParameter where = null;
						
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
						    where = new WhereParameter(ColumnNames.ServerNumber, ParametersOracle.ServerNumber);
						}
						else
						{
						    where = new WhereParameter(ColumnNames.ServerNumber, Parameters.ServerNumber);
						}
						
						whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
			
				/// <summary>
				/// Set once by the constructor; every column property reaches the entity through
				/// it.
				/// </summary>
				public WhereClause whereClause;
			}
			
			#endregion
									
			/// <summary>
			/// Created on the first read of TearOff and kept for the clause's lifetime.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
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
		}	

		#endregion
		
		#region "AggregateParameter Inner Class"
		
		/// <summary>
		/// Aggregate counterpart of WhereClause: it caches one AggregateParameter per column and
		/// registers it with the entity's Query on first access. Aggregate parameters carry only
		/// the DB column name, so there is no choice between OLE DB and Oracle here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			/// <summary>
			/// Cached after the first read, so this column is registered once per clause instance.
			/// </summary>
			public AggregateParameter AttributeId
			{ 
				get
				{ 
					if(attributeId == null)
					{
              			attributeId = TearOff.AttributeId;	
					}
					return attributeId; 
				}
			}
		
			public AggregateParameter Attribute1
			{ 
				get
				{ 
					if(attribute1 == null)
					{
              			attribute1 = TearOff.Attribute1;	
					}
					return attribute1; 
				}
			}
		
			public AggregateParameter Attribute2
			{ 
				get
				{ 
					if(attribute2 == null)
					{
              			attribute2 = TearOff.Attribute2;	
					}
					return attribute2; 
				}
			}
		
			public AggregateParameter Attribute3
			{ 
				get
				{ 
					if(attribute3 == null)
					{
              			attribute3 = TearOff.Attribute3;	
					}
					return attribute3; 
				}
			}
		
			public AggregateParameter Attribute4
			{ 
				get
				{ 
					if(attribute4 == null)
					{
              			attribute4 = TearOff.Attribute4;	
					}
					return attribute4; 
				}
			}
		
			public AggregateParameter Attribute5
			{ 
				get
				{ 
					if(attribute5 == null)
					{
              			attribute5 = TearOff.Attribute5;	
					}
					return attribute5; 
				}
			}
		
			public AggregateParameter Attribute6
			{ 
				get
				{ 
					if(attribute6 == null)
					{
              			attribute6 = TearOff.Attribute6;	
					}
					return attribute6; 
				}
			}
		
			public AggregateParameter ServerNumber
			{ 
				get
				{ 
					if(serverNumber == null)
					{
              			serverNumber = TearOff.ServerNumber;	
					}
					return serverNumber; 
				}
			}
					
			private AggregateParameter attributeId;
			private AggregateParameter attribute1;
			private AggregateParameter attribute2;
			private AggregateParameter attribute3;
			private AggregateParameter attribute4;
			private AggregateParameter attribute5;
			private AggregateParameter attribute6;
			private AggregateParameter serverNumber;
			#region "AggregateParameterTearOff Class"
			
			/// <summary>
			/// Each property read creates and registers a new AggregateParameter for its column;
			/// the caching in AggregateClause is what keeps it to one parameter per column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter AttributeId
				{
					get
					{
						// Uses the DB column name, here ZAL_ATTR_NO, not the property name.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AttributeId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute1);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute2);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute3);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute4);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute5);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter Attribute6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Attribute6);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ServerNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ServerNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private AggregateClause aggregateClause;
			}
			
			#endregion
			
			/// <summary>
			/// Built on the first read of TearOff and reused afterwards.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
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
		}	

		#endregion
		
		
		#region "HavingParameter Inner Class"
		
		/// <summary>
		/// Having counterpart, with the same caching and registration as AggregateClause; its
		/// parameters name only the DB column.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			public HavingParameter AttributeId
			{ 
				get
				{ 
					if(attributeId == null)
					{
              			attributeId = TearOff.AttributeId;	
					}
					return attributeId; 
				}
			}
		
			public HavingParameter Attribute1
			{ 
				get
				{ 
					if(attribute1 == null)
					{
              			attribute1 = TearOff.Attribute1;	
					}
					return attribute1; 
				}
			}
		
			public HavingParameter Attribute2
			{ 
				get
				{ 
					if(attribute2 == null)
					{
              			attribute2 = TearOff.Attribute2;	
					}
					return attribute2; 
				}
			}
		
			public HavingParameter Attribute3
			{ 
				get
				{ 
					if(attribute3 == null)
					{
              			attribute3 = TearOff.Attribute3;	
					}
					return attribute3; 
				}
			}
		
			public HavingParameter Attribute4
			{ 
				get
				{ 
					if(attribute4 == null)
					{
              			attribute4 = TearOff.Attribute4;	
					}
					return attribute4; 
				}
			}
		
			public HavingParameter Attribute5
			{ 
				get
				{ 
					if(attribute5 == null)
					{
              			attribute5 = TearOff.Attribute5;	
					}
					return attribute5; 
				}
			}
		
			public HavingParameter Attribute6
			{ 
				get
				{ 
					if(attribute6 == null)
					{
              			attribute6 = TearOff.Attribute6;	
					}
					return attribute6; 
				}
			}
		
			public HavingParameter ServerNumber
			{ 
				get
				{ 
					if(serverNumber == null)
					{
              			serverNumber = TearOff.ServerNumber;	
					}
					return serverNumber; 
				}
			}
					
			private HavingParameter attributeId;
			private HavingParameter attribute1;
			private HavingParameter attribute2;
			private HavingParameter attribute3;
			private HavingParameter attribute4;
			private HavingParameter attribute5;
			private HavingParameter attribute6;
			private HavingParameter serverNumber;
			#region "HavingParameterTearOff Class"
			
			/// <summary>
			/// Every property read adds a new HavingParameter to the entity's Query, so callers
			/// should go through the caching properties of HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter AttributeId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.AttributeId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute1
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute1);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute2
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute2);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute3
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute3);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute4
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute4);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute5
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute5);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter Attribute6
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Attribute6);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				public HavingParameter ServerNumber
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ServerNumber);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			
				private HavingClause havingClause;
			}
			
			#endregion
			
			private HavingParameterTearOff tearOff;
			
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
		}
		
		#endregion
		
		/// <summary>
		/// Maps property names to DB column names. Its property names must equal those in
		/// Parameters and ParametersOracle, because GetTable looks up DB names using the Parameters
		/// property names; a missing entry gives that column an empty DB name.
		/// </summary>
		public class ColumnNames
		{
		
			public static string AttributeId
			{
				get { return "ZAL_ATTR_NO"; }
			}
			
			public static string Attribute1
			{
				get { return "ZAL_ATTR1"; }
			}
			
			public static string Attribute2
			{
				get { return "ZAL_ATTR2"; }
			}
			
			public static string Attribute3
			{
				get { return "ZAL_ATTR3"; }
			}
			
			public static string Attribute4
			{
				get { return "ZAL_ATTR4"; }
			}
			
			public static string Attribute5
			{
				get { return "ZAL_ATTR5"; }
			}
			
			public static string Attribute6
			{
				get { return "ZAL_ATTR6"; }
			}
			
			public static string ServerNumber
			{
				get { return "ZAL_SERVER_NO"; }
			}
			
		}

		/// <summary>
		/// Reverse map, from DB column name to property name, used by GetColumnFriendlyName when
		/// SetCodeColumns renames result columns. Each entry must mirror one in ColumnNames; for
		/// example, ZAL_ATTR_NO pairs with AttributeId.
		/// </summary>
		public class ColumnDBNames
		{
		
			public static string ZAL_ATTR_NO
			{
				get { return "AttributeId"; }
			}
			
			public static string ZAL_ATTR1
			{
				get { return "Attribute1"; }
			}
			
			public static string ZAL_ATTR2
			{
				get { return "Attribute2"; }
			}
			
			public static string ZAL_ATTR3
			{
				get { return "Attribute3"; }
			}
			
			public static string ZAL_ATTR4
			{
				get { return "Attribute4"; }
			}
			
			public static string ZAL_ATTR5
			{
				get { return "Attribute5"; }
			}
			
			public static string ZAL_ATTR6
			{
				get { return "Attribute6"; }
			}
			
			public static string ZAL_SERVER_NO
			{
				get { return "ServerNumber"; }
			}
			
		}
		
		/// <summary>
		/// Each getter returns a new Integer OleDbParameter, which lets a command add the same
		/// column twice, as the update command does, and keeps the command builders from sharing
		/// parameter objects. GetTable reads these properties by reflection for each column's type,
		/// size, precision and scale, so a property added here becomes a column in the Table
		/// description.
		/// </summary>
		protected class Parameters
		{
		
			public static OleDbParameter AttributeId
			{
				get { return new OleDbParameter("@ZAL_ATTR_NO", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute1
			{
				get { return new OleDbParameter("@ZAL_ATTR1", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute2
			{
				get { return new OleDbParameter("@ZAL_ATTR2", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute3
			{
				get { return new OleDbParameter("@ZAL_ATTR3", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute4
			{
				get { return new OleDbParameter("@ZAL_ATTR4", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute5
			{
				get { return new OleDbParameter("@ZAL_ATTR5", OleDbType.Integer); }
			}
				
			public static OleDbParameter Attribute6
			{
				get { return new OleDbParameter("@ZAL_ATTR6", OleDbType.Integer); }
			}
				
			public static OleDbParameter ServerNumber
			{
				get { return new OleDbParameter("@ZAL_SERVER_NO", OleDbType.Integer); }
			}
				
		}
		
		/// <summary>
		/// Oracle versions, typed OracleDbType.Int32 and also created fresh on each access. Their @
		/// names differ from the :n markers in the Oracle commands, which bind by position.
		/// </summary>
		protected class ParametersOracle
		{
		
			public static OracleParameter AttributeId
			{
				get { return new OracleParameter("@ZAL_ATTR_NO", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute1
			{
				get { return new OracleParameter("@ZAL_ATTR1", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute2
			{
				get { return new OracleParameter("@ZAL_ATTR2", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute3
			{
				get { return new OracleParameter("@ZAL_ATTR3", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute4
			{
				get { return new OracleParameter("@ZAL_ATTR4", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute5
			{
				get { return new OracleParameter("@ZAL_ATTR5", OracleDbType.Int32); }
			}
				
			public static OracleParameter Attribute6
			{
				get { return new OracleParameter("@ZAL_ATTR6", OracleDbType.Int32); }
			}
				
			public static OracleParameter ServerNumber
			{
				get { return new OracleParameter("@ZAL_SERVER_NO", OracleDbType.Int32); }
			}
				
		}
		
		/// <summary>
		/// Reflection target for GetCodeColumn, looked up by property name. It declares no
		/// properties, so no column gets a code list and the code-description paths find nothing to
		/// add.
		/// </summary>
		public class _Z3950AttributeLinkCodes
		{

		}

		/// <summary>
		/// GetCodeColumnData creates an instance of this type by reflection and reads from it a
		/// property named after the column.
		/// </summary>
		public class _Z3950AttributeLinkCodeValues : DataEntityCodes
		{
		
	        string db = string.Empty;
	        
		    public _Z3950AttributeLinkCodeValues()
		    {
		        db = string.Empty;
		    }
		    
		    /// <summary>
		    /// The constructor GetCodeColumnData selects by its four string parameters. It stores
		    /// the connection strings in the base DataEntityCodes, one per database kind, in the
		    /// order CAT, LIB, LOCAL, STATS.
		    /// </summary>
		    public _Z3950AttributeLinkCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		    {
		        db = string.Empty;

                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
		    }
		    
		}
	}
}
