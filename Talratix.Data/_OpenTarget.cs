/*
 * Maps the OPEN_TARGET table of the LIB database onto the DataEntity base, with typed properties
 * that read and write the current row through the database column names in ColumnNames. The Where,
 * Aggregate and Having builders are created on first use and register parameters with the entity's
 * Query whenever a column property is reached. FlushData drops them so the next query starts with
 * fresh builders. Insert, update and delete commands are built for both OleDb and Oracle from
 * positional placeholders whose parameters are bound to row columns. Reflection over the nested
 * name, parameter and code classes produces a Table description and adds "Desc" lookup columns to
 * a loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for OPEN_TARGET; the nested ColumnNames, Parameters and ParametersOracle
	/// classes must stay in step with each other, because the commands, clauses and reflection
	/// helpers all pair them up by property name.
	/// </summary>
	public abstract class _OpenTarget : Talratix.Data.Core.DataEntity {
		/// <summary>
		/// Sets the base entity's table settings: a table rather than a view, the LIB database, ID
		/// as the unique column, and no code columns, which makes GetCodeColumn and the code-value
		/// paths return empty results.
		/// </summary>
		public _OpenTarget()  {
			this.Table = "OPEN_TARGET";
			this.IsView=false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "OPEN_SYSTAB";
			this.SystabColumn = "OPENTARGETID";
		}
		/// <summary>
		/// Nullable because the base getter works on a row column that may hold no value.
		/// </summary>
		public System.Nullable<System.Int32> ID {
			get{ return this.GetInt(ColumnNames.ID ); }
			set{ this.SetInt(ColumnNames.ID , value); }
		}
		public string LibraryGroupCode {
			get{ return this.GetString(ColumnNames.LibraryGroupCode ); }
			set{ this.SetString(ColumnNames.LibraryGroupCode , value); }
		}
		/// <summary>
		/// The friendly name Name reads and writes the database column TARGET (see ColumnNames),
		/// not a column called NAME.
		/// </summary>
		public string Name {
			get{ return this.GetString(ColumnNames.Name ); }
			set{ this.SetString(ColumnNames.Name , value); }
		}
		public string URL {
			get{ return this.GetString(ColumnNames.URL ); }
			set{ this.SetString(ColumnNames.URL , value); }
		}
		public string BindingType {
			get{ return this.GetString(ColumnNames.BindingType ); }
			set{ this.SetString(ColumnNames.BindingType , value); }
		}
		#region Clauses
		/// <summary>
		/// Lazily built on the first read of Where and kept until FlushData clears it.
		/// </summary>
		private WhereClause whereClause = null;
		public WhereClause Where {
			get {
				if (whereClause == null) { whereClause = new WhereClause(this); }
				return whereClause;
			}
		}
		private AggregateClause aggregateClause = null;
		public AggregateClause Aggregate {
			get {
				if (aggregateClause == null) { aggregateClause = new AggregateClause(this); }
				return aggregateClause;
			}
		}
		private HavingClause havingClause = null;
		public HavingClause Having {
			get {
				if (havingClause == null) { havingClause = new HavingClause(this); }
				return havingClause;
			}
		}
		/// <summary>
		/// The clause builders are cleared before the base flush. The next access to Where,
		/// Aggregate or Having then creates new builders with empty caches instead of returning
		/// parameters cached for the previous query.
		/// </summary>
		public override void FlushData() {
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		#endregion
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after a database column, for example
		/// "TARGET" gives "Name". An unknown name such as "NAME" gives an empty string because
		/// GetProperty matches case-sensitively.
		/// </summary>
		public string GetColumnFriendlyName(string colName) {
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
			if (p == null) { return string.Empty; }
			return (string)(p.GetValue(null, null));
		}
		
		/// <summary>
		/// The reverse lookup through ColumnNames, so "Name" gives "TARGET". A name with no
		/// matching property gives an empty string, which GetTable then passes on as the column
		/// name.
		/// </summary>
		public string GetColumnDBName(string colName) {
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
			if (p == null) { return string.Empty; }
			return (string)(p.GetValue(null, null));
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is set and _OpenTargetCodes has a
		/// static property with this name. _OpenTargetCodes declares none, so the result is empty
		/// here either way.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName) {
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns) {
				PropertyInfo p = typeof(_OpenTargetCodes).GetProperty(colName);
				if (p != null) {
					codes = (Dictionary<string, string>)p.GetValue(null, null);
				}
			}
			return codes;
		}
		
		/// <summary>
		/// Builds a column description from each static property of Parameters. Each getter creates
		/// a new OleDbParameter, so the type and sizes are read from a fresh object. For example,
		/// Name gives DB name TARGET, DbType String (from VarWChar) and size 254, while ID gives
		/// Int32 with size 0. The column order follows what GetProperties returns, which is not
		/// guaranteed to match declaration order.
		/// </summary>
		public Table GetTable() {
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length>0) {
				for (int i = 0; i < properties.Length; i++) {
					string colFriendly = properties[i].Name;
					string colName = GetColumnDBName(colFriendly);
					OleDbParameter p = (OleDbParameter)(properties[i].GetValue(null,null));
					
					string dbType = p.DbType.ToString();
					int colSize = p.Size;
					int colPrecision = p.Precision;
					int colScale = p.Scale;
					
					Dictionary<string,string> codes = GetCodeColumn(colFriendly);
					// Code values stay empty here. GetTableAndCodeValues is the variant that loads
					// them from the database.
					CodeValues codeValues = new CodeValues();
					
					Column column = new Column(
							colName,
							colFriendly,
							dbType,
							colSize,
							colPrecision,
							colScale,
							codes,
							codeValues
					);
					columns.Add(column);
				}
			}
			Table table = new Table("OpenTarget", "OPEN_TARGET", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Same walk as GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings. SetCodeColumns calls it when no
		/// table is passed in.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
			List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length>0) {
				for (int i = 0; i < properties.Length; i++) {
					string colFriendly = properties[i].Name;
					string colName = GetColumnDBName(colFriendly);
					OleDbParameter p = (OleDbParameter)(properties[i].GetValue(null,null));
					
					string dbType = p.DbType.ToString();
					int colSize = p.Size;
					int colPrecision = p.Precision;
					int colScale = p.Scale;
					
					Dictionary<string,string> codes = GetCodeColumn(colFriendly);
					CodeValues codeValues = GetCodeColumnData(colFriendly, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column column = new Column(
							colName,
							colFriendly,
							dbType,
							colSize,
							colPrecision,
							colScale,
							codes,
							codeValues
					);
					columns.Add(column);
				}
			}
			Table table = new Table("OpenTarget", "OPEN_TARGET", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Does work only when CodeColumns is on and the column has at least one code. It then
		/// builds the nested _OpenTargetCodeValues through its four-string constructor and reads an
		/// instance property named after the column. A dictionary from that property is stored
		/// under the column name only when it has entries, so an empty result leaves codeValues
		/// empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0) {
				Type t = typeof(_OpenTarget);
				Type tCodes = t.GetNestedType("_OpenTargetCodeValues");
				
				// The array order CAT, LIB, LOCAL, STATS must match the parameter order of the
				// _OpenTargetCodeValues constructor, because Invoke passes the values by position.
				object[] inputs = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] argsType = new Type[4] {typeof(string), typeof(string), typeof(string), typeof(string)};
				
				object codeValuesDE = tCodes.GetConstructor(argsType).Invoke(inputs);
				PropertyInfo p = typeof(_OpenTargetCodeValues).GetProperty(colName);
				
				Dictionary<Object, Object> data = (Dictionary<Object, Object>)p.GetValue(codeValuesDE, null);
				if (data.Count>0) {
					codeValues.Add(colName, data);
				}
			}
			return codeValues;
		}

		/// <summary>
		/// First renames the loaded DataTable columns to friendly names. Then, if CodeColumns and
		/// addCodes are both true, it adds a "&lt;Friendly&gt;Desc" string column for each coded
		/// column and fills it row by row. The return value is the row count whatever path was
		/// taken. A null seletedTable is replaced by a freshly loaded one, which queries the code
		/// values from the database.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
			//friendly names
			string colFriendly = string.Empty;
			// Renaming must happen before the Desc step, because that step checks for the friendly
			// names. For example, a TARGET column becomes Name, and columns with no mapping keep
			// their names.
			for (int j = 0; j < this.DataTable.Columns.Count; j++) {
				colFriendly = GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
				if (!String.IsNullOrEmpty(colFriendly)) {
					this.DataTable.Columns[j].ColumnName = colFriendly;
				}
			}
			//add desc columns
			if (this.CodeColumns) {
				if (addCodes) {
					if (seletedTable==null) { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
					List<CodeValues> codeValues = new List<CodeValues>();
					for (int j = 0; j < seletedTable.Columns.Count; j++) {
						Column column = seletedTable.Columns[j];
						// A Desc column is added only if at least one code maps to a different
						// text. If every key equals its value, as with {"A":"A"}, the description
						// would only repeat the code, so the column is skipped.
						bool hasDiffValue = false;
						if (column.CodeValues.Codes.Count>0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)) {
							hasDiffValue = false;
							foreach(KeyValuePair<string, string> kvp in column.CodeValues.Codes) {
								if (!kvp.Key.Equals(kvp.Value)) { hasDiffValue = true; break; }
							}
							if (hasDiffValue) {
								// Appends the column to the end of the DataTable. Repeating this
								// call on a table that already has the Desc column would fail,
								// because DataColumnCollection rejects duplicate names.
								DataColumn c = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(c);
								CodeValues codeValue = new CodeValues();
								codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codeValues.Add(codeValue);
							}
						}
					}
					
					if (codeValues.Count>0) {
						string descColumn;
						string codeColumn = string.Empty;
						string strCodeDesc = string.Empty;
						
						// For each row, every column ending in "Desc" that has a matching
						// CodeValues entry (compared case-insensitively) is filled. Removing the
						// last four characters gives the code column, so "BindingTypeDesc" reads
						// from "BindingType".
						for (int i = 0; i < this.DataTable.Rows.Count; i++) {
							DataRow dr = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++) {
								descColumn = this.DataTable.Columns[j].ColumnName;
								if (descColumn.EndsWith("Desc")) {
									CodeValues codeValue = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(descColumn.ToUpper()));
									if (codeValue!=null) {
										codeColumn = descColumn.Remove(descColumn.Length-4);
										// The cast fails for DBNull or non-string values, and the
										// dictionary indexer throws for a code that is not in the
										// table. In either case the catch copies the raw code into
										// the Desc column, so an unknown code "X" shows as "X".
										try{ 
											strCodeDesc = (string)dr[codeColumn];
											dr[descColumn] = codeValue.Codes[strCodeDesc];
										}
										catch { 
											dr[descColumn] = dr[codeColumn];
										}
									}
								}
							}
						}
					}
				}
			}
			return this.DataTable.Rows.Count;
		}
		
		#region SqlCommandColumn
		/// <summary>
		/// OleDb placeholders are positional "?", so the parameters must be added in the same order
		/// as the column list. Each Parameters getter returns a new object, which is needed because
		/// an OleDbParameter cannot belong to two parameter collections at once.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand Cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + Table);
			stringBuilder.AppendLine("(ID, LIBRARYGROUPCODE, TARGET, URL, BINDINGTYPE)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(?, ?, ?, ?, ?)");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			OleDbParameter p = null;
			p = Cmd.Parameters.Add(Parameters.ID );
			// SourceColumn uses the database column name. When the adapter runs the command, it
			// fills the value from the DataRow column with that name.
			p.SourceColumn = ColumnNames.ID; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.LibraryGroupCode );
			p.SourceColumn = ColumnNames.LibraryGroupCode; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.Name );
			p.SourceColumn = ColumnNames.Name; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.URL );
			p.SourceColumn = ColumnNames.URL; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.BindingType );
			p.SourceColumn = ColumnNames.BindingType; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			return Cmd; 
		}
		/// <summary>
		/// Six placeholders: the five SET values take the Current row values, and the final WHERE
		/// ID takes the Original value. This lets a row whose ID was changed still be found by its
		/// old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			
			OleDbCommand Cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("ID = ?,");
			stringBuilder.AppendLine("LIBRARYGROUPCODE = ?,");
			stringBuilder.AppendLine("TARGET = ?,");
			stringBuilder.AppendLine("URL = ?,");
			stringBuilder.AppendLine("BINDINGTYPE = ?");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("ID = ?");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			OleDbParameter p = null;
			p = Cmd.Parameters.Add(Parameters.ID );
			p.SourceColumn = ColumnNames.ID; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.LibraryGroupCode );
			p.SourceColumn = ColumnNames.LibraryGroupCode; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.Name );
			p.SourceColumn = ColumnNames.Name; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.URL );
			p.SourceColumn = ColumnNames.URL; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			p = Cmd.Parameters.Add(Parameters.BindingType );
			p.SourceColumn = ColumnNames.BindingType; 
			p.SourceVersion = DataRowVersion.Current; 
			 	
			// A second, separate ID parameter bound to the Original version matches the trailing
			// "ID = ?" in the WHERE clause.
			p = Cmd.Parameters.Add(Parameters.ID ); 
			p.SourceColumn = ColumnNames.ID; 
			p.SourceVersion = DataRowVersion.Original; 
			 	
			return Cmd; 
		}
		
		/// <summary>
		/// Binds ID to the Original version because a deleted DataRow has no Current values to
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand Cmd = new OleDbCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("ID = ?");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			OleDbParameter p = null;
			p = Cmd.Parameters.Add(Parameters.ID ); 
			p.SourceColumn = ColumnNames.ID; 
			p.SourceVersion = DataRowVersion.Original; 
			 	
			return Cmd; 
		}
		
		/// <summary>
		/// Oracle form of the insert. The :1 to :5 placeholders are bound by position (ODP.NET's
		/// default), so the "@" names on the ParametersOracle objects do not have to match them.
		/// The order in which parameters are added still has to follow the placeholders.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand Cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + Table);
			stringBuilder.AppendLine("(ID, LIBRARYGROUPCODE, TARGET, URL, BINDINGTYPE)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(:1, :2, :3, :4, :5)");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			// The array only keeps references to the parameters that Add returns; the command's
			// collection is what gets used.
			OracleParameter[] p = new OracleParameter[5];
			
			p[0] = Cmd.Parameters.Add(ParametersOracle.ID);
			p[0].SourceColumn = ColumnNames.ID; 
			p[0].SourceVersion = DataRowVersion.Current; 
			 	
			p[1] = Cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			p[1].SourceColumn = ColumnNames.LibraryGroupCode; 
			p[1].SourceVersion = DataRowVersion.Current; 
			 	
			p[2] = Cmd.Parameters.Add(ParametersOracle.Name);
			p[2].SourceColumn = ColumnNames.Name; 
			p[2].SourceVersion = DataRowVersion.Current; 
			 	
			p[3] = Cmd.Parameters.Add(ParametersOracle.URL);
			p[3].SourceColumn = ColumnNames.URL; 
			p[3].SourceVersion = DataRowVersion.Current; 
			 	
			p[4] = Cmd.Parameters.Add(ParametersOracle.BindingType);
			p[4].SourceColumn = ColumnNames.BindingType; 
			p[4].SourceVersion = DataRowVersion.Current; 
			 	
			return Cmd; 
		}
		
		/// <summary>
		/// Same shape as the OleDb update. :6 carries the Original ID so the row is located by its
		/// key before the edit.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			
			OracleCommand Cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("ID = :1,");
			stringBuilder.AppendLine("LIBRARYGROUPCODE = :2,");
			stringBuilder.AppendLine("TARGET = :3,");
			stringBuilder.AppendLine("URL = :4,");
			stringBuilder.AppendLine("BINDINGTYPE = :5");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("ID = :6");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			OracleParameter[] p = new OracleParameter[6];
			
			p[0] = Cmd.Parameters.Add(ParametersOracle.ID);
			p[0].SourceColumn = ColumnNames.ID; 
			p[0].SourceVersion = DataRowVersion.Current; 
			 	
			p[1] = Cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
			p[1].SourceColumn = ColumnNames.LibraryGroupCode; 
			p[1].SourceVersion = DataRowVersion.Current; 
			 	
			p[2] = Cmd.Parameters.Add(ParametersOracle.Name);
			p[2].SourceColumn = ColumnNames.Name; 
			p[2].SourceVersion = DataRowVersion.Current; 
			 	
			p[3] = Cmd.Parameters.Add(ParametersOracle.URL);
			p[3].SourceColumn = ColumnNames.URL; 
			p[3].SourceVersion = DataRowVersion.Current; 
			 	
			p[4] = Cmd.Parameters.Add(ParametersOracle.BindingType);
			p[4].SourceColumn = ColumnNames.BindingType; 
			p[4].SourceVersion = DataRowVersion.Current; 
			 	
			p[5] = Cmd.Parameters.Add(ParametersOracle.ID);
			p[5].SourceColumn = ColumnNames.ID; 
			p[5].SourceVersion = DataRowVersion.Original; 
			 	
			return Cmd; 
		}
		
		/// <summary>
		/// Single positional parameter bound to the Original ID, for the same reason as the OleDb
		/// delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand Cmd = new OracleCommand();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("ID = :1");
			Cmd.CommandText = stringBuilder.ToString(); 
			 	
			OracleParameter[] p = new OracleParameter[1];
			
			p[0] = Cmd.Parameters.Add(ParametersOracle.ID);
			p[0].SourceColumn = ColumnNames.ID; 
			p[0].SourceVersion = DataRowVersion.Original; 
			 	
			return Cmd; 
		}
		#endregion

		#region WhereClause
		/// <summary>
		/// Column-named accessors for building WHERE conditions. Each accessor caches the first
		/// parameter it gets from TearOff, so reading Where.ID twice registers it with the query
		/// only once. Calling TearOff.ID directly adds a new parameter each time, which allows the
		/// same column to be filtered twice.
		/// </summary>
		public class WhereClause{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The entity whose Query receives the parameters and whose ConnectionString decides
			/// the provider.
			/// </summary>
			Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter ID {
				get { 
					if (iD == null) { iD = TearOff.ID; }
					return iD; 
				}
			}
			private Talratix.Data.Core.WhereParameter iD = null;
			public Talratix.Data.Core.WhereParameter LibraryGroupCode {
				get { 
					if (libraryGroupCode == null) { libraryGroupCode = TearOff.LibraryGroupCode; }
					return libraryGroupCode; 
				}
			}
			private Talratix.Data.Core.WhereParameter libraryGroupCode = null;
			public Talratix.Data.Core.WhereParameter Name {
				get { 
					if (name == null) { name = TearOff.Name; }
					return name; 
				}
			}
			private Talratix.Data.Core.WhereParameter name = null;
			public Talratix.Data.Core.WhereParameter URL {
				get { 
					if (uRL == null) { uRL = TearOff.URL; }
					return uRL; 
				}
			}
			private Talratix.Data.Core.WhereParameter uRL = null;
			public Talratix.Data.Core.WhereParameter BindingType {
				get { 
					if (bindingType == null) { bindingType = TearOff.BindingType; }
					return bindingType; 
				}
			}
			private Talratix.Data.Core.WhereParameter bindingType = null;

			/// <summary>
			/// Every getter builds a new WhereParameter and adds it to the entity's Query before
			/// returning it, so each read has a side effect.
			/// </summary>
			public class WhereParameterTearOff{
				public WhereClause whereClause;

				public WhereParameterTearOff(WhereClause whereClause) {
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter ID {
					get {
								Talratix.Data.Core.WhereParameter item;
						// A connection string containing "CONNECT_DATA=" (as in an Oracle connect
						// descriptor) gets an OracleParameter. Any other connection string gets an
						// OleDbParameter with the same size and type.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.ID, ParametersOracle.ID );
						} else {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.ID, Parameters.ID );
						}
						// Registration happens when the property is read, before the caller sets
						// any value or operator on the returned item.
						whereClause.entity.Query.AddWhereParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.WhereParameter LibraryGroupCode {
					get {
								Talratix.Data.Core.WhereParameter item;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode );
						} else {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode );
						}
						whereClause.entity.Query.AddWhereParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Name {
					get {
								Talratix.Data.Core.WhereParameter item;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, ParametersOracle.Name );
						} else {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, Parameters.Name );
						}
						whereClause.entity.Query.AddWhereParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.WhereParameter URL {
					get {
								Talratix.Data.Core.WhereParameter item;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.URL, ParametersOracle.URL );
						} else {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.URL, Parameters.URL );
						}
						whereClause.entity.Query.AddWhereParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.WhereParameter BindingType {
					get {
								Talratix.Data.Core.WhereParameter item;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.BindingType, ParametersOracle.BindingType );
						} else {
							item = new Talratix.Data.Core.WhereParameter(ColumnNames.BindingType, Parameters.BindingType );
						}
						whereClause.entity.Query.AddWhereParameter(item);
						return item;
					}
				}
			}

			private WhereParameterTearOff tearOff;

			public WhereParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
	
		#region AggregateClause
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate columns. These parameters take only
		/// the column name, so there is no provider check.
		/// </summary>
		public class AggregateClause{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.AggregateParameter ID {
				get { 
					if (iD == null) { iD = TearOff.ID; }
					return iD; 
				}
			}
			private Talratix.Data.Core.AggregateParameter iD = null;
			public Talratix.Data.Core.AggregateParameter LibraryGroupCode {
				get { 
					if (libraryGroupCode == null) { libraryGroupCode = TearOff.LibraryGroupCode; }
					return libraryGroupCode; 
				}
			}
			private Talratix.Data.Core.AggregateParameter libraryGroupCode = null;
			public Talratix.Data.Core.AggregateParameter Name {
				get { 
					if (name == null) { name = TearOff.Name; }
					return name; 
				}
			}
			private Talratix.Data.Core.AggregateParameter name = null;
			public Talratix.Data.Core.AggregateParameter URL {
				get { 
					if (uRL == null) { uRL = TearOff.URL; }
					return uRL; 
				}
			}
			private Talratix.Data.Core.AggregateParameter uRL = null;
			public Talratix.Data.Core.AggregateParameter BindingType {
				get { 
					if (bindingType == null) { bindingType = TearOff.BindingType; }
					return bindingType; 
				}
			}
			private Talratix.Data.Core.AggregateParameter bindingType = null;
			/// <summary>
			/// Each getter creates a new AggregateParameter and registers it with the entity's
			/// Query every time it is read.
			/// </summary>
			public class AggregateParameterTearOff{
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter ID {
					get {
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(ColumnNames.ID);
						
						aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter LibraryGroupCode {
					get {
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(ColumnNames.LibraryGroupCode);
						
						aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Name {
					get {
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);
						
						aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter URL {
					get {
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(ColumnNames.URL);
						
						aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter BindingType {
					get {
						Talratix.Data.Core.AggregateParameter item = new Talratix.Data.Core.AggregateParameter(ColumnNames.BindingType);
						
						aggregateClause.entity.Query.AddAggregateParameter(item);
						return item;
					}
				}
			}
			
			private AggregateParameterTearOff tearOff;

			public AggregateParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new AggregateClause.AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
		
		#region HavingClause
		/// <summary>
		/// Same caching pattern for HAVING conditions. Repeated reads of one property return the
		/// object that was registered first.
		/// </summary>
		public class HavingClause{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.HavingParameter ID {
				get { 
					if (iD == null) { iD = TearOff.ID; }
					return iD; 
				}
			}
			private Talratix.Data.Core.HavingParameter iD = null;
			public Talratix.Data.Core.HavingParameter LibraryGroupCode {
				get { 
					if (libraryGroupCode == null) { libraryGroupCode = TearOff.LibraryGroupCode; }
					return libraryGroupCode; 
				}
			}
			private Talratix.Data.Core.HavingParameter libraryGroupCode = null;
			public Talratix.Data.Core.HavingParameter Name {
				get { 
					if (name == null) { name = TearOff.Name; }
					return name; 
				}
			}
			private Talratix.Data.Core.HavingParameter name = null;
			public Talratix.Data.Core.HavingParameter URL {
				get { 
					if (uRL == null) { uRL = TearOff.URL; }
					return uRL; 
				}
			}
			private Talratix.Data.Core.HavingParameter uRL = null;
			public Talratix.Data.Core.HavingParameter BindingType {
				get { 
					if (bindingType == null) { bindingType = TearOff.BindingType; }
					return bindingType; 
				}
			}
			private Talratix.Data.Core.HavingParameter bindingType = null;

			/// <summary>
			/// Each getter creates a new HavingParameter and registers it with the entity's Query
			/// on every read.
			/// </summary>
			public class HavingParameterTearOff{
				private HavingClause havingClause;
				public HavingParameterTearOff(HavingClause havingClause) {
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter ID {
					get {
						Talratix.Data.Core.HavingParameter item = new Talratix.Data.Core.HavingParameter(ColumnNames.ID);
						
						havingClause.entity.Query.AddHavingParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.HavingParameter LibraryGroupCode {
					get {
						Talratix.Data.Core.HavingParameter item = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroupCode);
						
						havingClause.entity.Query.AddHavingParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Name {
					get {
						Talratix.Data.Core.HavingParameter item = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);
						
						havingClause.entity.Query.AddHavingParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.HavingParameter URL {
					get {
						Talratix.Data.Core.HavingParameter item = new Talratix.Data.Core.HavingParameter(ColumnNames.URL);
						
						havingClause.entity.Query.AddHavingParameter(item);
						return item;
					}
				}
				
				public Talratix.Data.Core.HavingParameter BindingType {
					get {
						Talratix.Data.Core.HavingParameter item = new Talratix.Data.Core.HavingParameter(ColumnNames.BindingType);
						
						havingClause.entity.Query.AddHavingParameter(item);
						return item;
					}
				}
			}
			
			private HavingParameterTearOff tearOff;

			public HavingParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new HavingClause.HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
		
		#region Entity Column/Parameters
		/// <summary>
		/// Maps friendly property names to database column names. Row access, SourceColumn bindings
		/// and clause parameters all use these values.
		/// </summary>
		public class ColumnNames {
			public static string ID{ get { return "ID"; } }
			public static string LibraryGroupCode{ get { return "LIBRARYGROUPCODE"; } }
			public static string Name{ get { return "TARGET"; } }
			public static string URL{ get { return "URL"; } }
			public static string BindingType{ get { return "BINDINGTYPE"; } }
		}
		
		/// <summary>
		/// The reverse of ColumnNames. The property names are the database column names and the
		/// values are the friendly names, for example TARGET gives "Name". GetColumnFriendlyName
		/// reads it through reflection, so the property names must match the database spelling
		/// exactly.
		/// </summary>
		public class ColumnDBNames {
			public static string ID{ get { return "ID"; } }
			public static string LIBRARYGROUPCODE{ get { return "LibraryGroupCode"; } }
			public static string TARGET{ get { return "Name"; } }
			public static string URL{ get { return "URL"; } }
			public static string BINDINGTYPE{ get { return "BindingType"; } }
		}
		
		/// <summary>
		/// Each getter returns a new parameter, so two commands or two GetTable calls never share
		/// an instance. The sizes given here (30, 254, 254 and 20 characters) are also what
		/// GetTable reports as column sizes.
		/// </summary>
		protected class Parameters {
			public static OleDbParameter ID { get { return new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer /*3*/ ); } }
			public static OleDbParameter LibraryGroupCode { get { return new OleDbParameter("@LIBRARYGROUPCODE", System.Data.OleDb.OleDbType.VarWChar /*202*/ , 30); } }
			public static OleDbParameter Name { get { return new OleDbParameter("@TARGET", System.Data.OleDb.OleDbType.VarWChar /*202*/ , 254); } }
			public static OleDbParameter URL { get { return new OleDbParameter("@URL", System.Data.OleDb.OleDbType.VarWChar /*202*/ , 254); } }
			public static OleDbParameter BindingType { get { return new OleDbParameter("@BINDINGTYPE", System.Data.OleDb.OleDbType.VarWChar /*202*/ , 20); } }
		}
		
		/// <summary>
		/// Oracle counterparts with the same sizes. The "@" names are kept, but binding is
		/// positional through the :n placeholders.
		/// </summary>
		protected class ParametersOracle {
			public static OracleParameter ID { get { return new OracleParameter("@ID", OracleDbType.Int32 /*112*/ ); } }
			public static OracleParameter LibraryGroupCode { get { return new OracleParameter("@LIBRARYGROUPCODE", OracleDbType.NVarchar2 /*119*/ , 30); } }
			public static OracleParameter Name { get { return new OracleParameter("@TARGET", OracleDbType.NVarchar2 /*119*/ , 254); } }
			public static OracleParameter URL { get { return new OracleParameter("@URL", OracleDbType.NVarchar2 /*119*/ , 254); } }
			public static OracleParameter BindingType { get { return new OracleParameter("@BINDINGTYPE", OracleDbType.NVarchar2 /*119*/ , 20); } }
		}
		#endregion
		
		#region CodeTable
		/// <summary>
		/// Holds no code dictionaries, so every reflection lookup in GetCodeColumn finds no
		/// property.
		/// </summary>
		public class _OpenTargetCodes {
			public _OpenTargetCodes() {}
		}
		#endregion
		#region CodeValues
		
		/// <summary>
		/// Built through reflection by GetCodeColumnData, which looks for a public constructor with
		/// four string parameters. If that signature changes, GetConstructor finds nothing and the
		/// call fails. The four strings are passed on to the base connection properties in the
		/// order CAT, LIB, LOCAL, STATS.
		/// </summary>
		public class _OpenTargetCodeValues : DataEntityCodes {
			private string db = string.Empty;
			public _OpenTargetCodeValues() { db = string.Empty; }
			public _OpenTargetCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
