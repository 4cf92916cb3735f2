/*
 * Maps rows of the SRU_TARGET_HOLDING_TAGS table (columns ID, SOURCEFIELD, SRUTARGETID, SUBFIELD
 * and TAG) onto a DataEntity subclass with typed accessors, and builds the insert, update and
 * delete commands for both OleDb and Oracle. Query building goes through three lazily created
 * clause objects whose tear-off helpers register where, aggregate and having parameters on the
 * entity's Query; FlushData drops them, so later access registers fresh ones. Reflection over the
 * nested name and parameter classes turns this shape into a Table descriptor. SetCodeColumns
 * renames loaded DataTable columns to friendly names and can append "Desc" columns filled from
 * code lookups. The nested ColumnNames, ColumnDBNames, Parameters and ParametersOracle classes
 * supply the column names and parameter types for all of this.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Subclasses inherit the table settings and command builders; every column property reads and
	/// writes the base row through its upper-case database column name.
	/// </summary>
	public abstract class _SruTargetHoldingTags : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Binds the entity to a non-view table in the CAT database, with ID as the unique key,
		/// which is the same column the update and delete commands filter on. CodeColumns starts
		/// false, which keeps GetCodeColumn, GetCodeColumnData and the description step of
		/// SetCodeColumns inactive unless something sets it later.
		/// </summary>
		public _SruTargetHoldingTags()
		{
			this.Table = "SRU_TARGET_HOLDING_TAGS";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			// The systab table and column are only recorded here for the base class; no member of
			// this class reads them.
			this.SystabTable = "SRU_SYSTAB";
			this.SystabColumn = "SRUHOLDINGTAGID";
		}
		
		/// <summary>
		/// Each accessor passes the ColumnNames value, here "ID", as the column key, so the key is
		/// the database spelling rather than the friendly one.
		/// </summary>
		public System.Nullable<int> Id
		{
			get { return this.GetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id); }
			set { this.SetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id, value); }
		}
		public System.Nullable<int> SourceField
		{
			get { return this.GetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField); }
			set { this.SetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField, value); }
		}
		public System.Nullable<int> SruTargetId
		{
			get { return this.GetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId); }
			set { this.SetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId, value); }
		}
		/// <summary>
		/// Subfield is the only text column; its OleDb and Oracle parameters are both declared with
		/// size 1.
		/// </summary>
		public string Subfield
		{
			get { return this.GetString(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield); }
			set { this.SetString(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield, value); }
		}
		public System.Nullable<int> Tag
		{
			get { return this.GetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag); }
			set { this.SetInt(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag, value); }
		}
		
		/// <summary>
		/// Created on first access and kept until FlushData nulls it, so repeated reads of Where
		/// share one clause and its cached per-column parameters.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
				return this.whereClause;
			}
		}
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Same lazy creation as Where, shared until FlushData clears it.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}
				return this.aggregateClause;
			}
		}
		
		private HavingClause havingClause;
		/// <summary>
		/// Same lazy creation as Where, shared until FlushData clears it.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}
				return this.havingClause;
			}
		}
		
		/// <summary>
		/// Clears the three clause caches before the base flush. Without this, the cached parameter
		/// objects would stay tied to the previous query, and reading a clause property again would
		/// add nothing to the new Query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Reflects over ColumnDBNames, whose properties are named after the upper-case database
		/// columns, so "SOURCEFIELD" gives "SourceField". The property lookup is case-sensitive, so
		/// "SourceField" or an unknown name returns an empty string, which SetCodeColumns takes to
		/// mean leave the column name unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof(Talratix.Data._SruTargetHoldingTags.ColumnDBNames).GetProperty(colName);
			
			if ( p == null ) {
				return string.Empty;
			}
			
			return (string)p.GetValue(null, null); 
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName: reflects over ColumnNames, whose properties use the
		/// friendly spelling, so "SruTargetId" gives "SRUTARGETID" and any other name gives an
		/// empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo p = typeof(Talratix.Data._SruTargetHoldingTags.ColumnNames).GetProperty(colName);
			
			if ( p == null ) {
				return string.Empty;
			}
			
			return(string)p.GetValue(null, null);
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is on and _SruTargetHoldingTagsCodes
		/// has a static property named colName. That class declares no members, so the result here
		/// is always an empty dictionary, never null.
		/// </summary>
		public System.Collections.Generic.Dictionary<string,string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string,string> dc = new System.Collections.Generic.Dictionary<string,string>();
			
			if ( this.CodeColumns ) {
				System.Reflection.PropertyInfo p = typeof(Talratix.Data._SruTargetHoldingTags._SruTargetHoldingTagsCodes).GetProperty(colName);
				
				if ( p != null ) { 
					dc = (System.Collections.Generic.Dictionary<string, string>)p.GetValue(null, null);
				}
			}
			
			return dc;
		}
		
		/// <summary>
		/// Builds one column descriptor per property of the OleDb Parameters class. The property
		/// name is the friendly name and GetColumnDBName gives the database name. A new parameter
		/// instance supplies type, size, precision and scale, so Id yields DbType Int32 and
		/// Subfield yields String with size 1.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] props = typeof(Talratix.Data._SruTargetHoldingTags.Parameters).GetProperties();
			
			// The guard only skips the loop; with no properties the table is still returned, with
			// an empty column list.
			if ( props.Length > 0 ) { 
				for(int i = 0; i < props.Length; i++) {
					string colName = props[i].Name;
					string dbName = this.GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter data = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
					string typeString = data.DbType.ToString();
					int size = data.Size;
					int precision = data.Precision;
					int scale = data.Scale;
					System.Collections.Generic.Dictionary<string,string> codes = this.GetCodeColumn(colName);
					// Every column gets an empty CodeValues here, so this descriptor carries code
					// keys at most and never looked-up values; GetTableAndCodeValues is the
					// variant that fills them.
					Talratix.Data.Core.CodeValues cvs = new Talratix.Data.Core.CodeValues();
					
					Talratix.Data.Core.Column c1 = new Talratix.Data.Core.Column(dbName, colName, typeString, size, precision, scale, codes, cvs);
					cols.Add(c1);
				}
			}
			
			// The descriptor gets the friendly table name, the database table name and the text of
			// the LIB enum value as its database label.
			Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("SruTargetHoldingTags", "SRU_TARGET_HOLDING_TAGS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return t;
		}

		/// <summary>
		/// Same walk as GetTable, except that each column's CodeValues come from GetCodeColumnData,
		/// which needs the four connection strings to construct the lookup object. With the empty
		/// dictionaries GetCodeColumn returns, every column still ends up with an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] props = typeof(Talratix.Data._SruTargetHoldingTags.Parameters).GetProperties();
			
			if ( props.Length > 0 ) { 
				for(int i = 0; i < props.Length; i++) {
					string colName = props[i].Name;
					string dbName = this.GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter data = (System.Data.OleDb.OleDbParameter)props[i].GetValue(null, null);
					string typeString = data.DbType.ToString();
					int size = data.Size;
					int precision = data.Precision;
					int scale = data.Scale;
					System.Collections.Generic.Dictionary<string,string> codes = this.GetCodeColumn(colName);
					Talratix.Data.Core.CodeValues cvs = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Talratix.Data.Core.Column c1 = new Talratix.Data.Core.Column(dbName, colName, typeString, size, precision, scale, codes, cvs);
					cols.Add(c1);
				}
			}
			
			Talratix.Data.Core.Table t = new Talratix.Data.Core.Table("SruTargetHoldingTags", "SRU_TARGET_HOLDING_TAGS", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return t;
		}
		
		/// <summary>
		/// Only does work when CodeColumns is on and the caller passes a non-empty codes
		/// dictionary; otherwise it returns an empty CodeValues without any reflection or
		/// construction.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues cvs = new Talratix.Data.Core.CodeValues();
			
			if(this.CodeColumns && codes.Count > 0) {
				// get a reference to the codevalues constructor
				System.Type type = typeof(Talratix.Data._SruTargetHoldingTags);
				// The nested type is looked up by its string name, so renaming
				// _SruTargetHoldingTagsCodeValues would make this null, and the constructor lookup
				// below would fail at run time.
				System.Type nested_type = type.GetNestedType("_SruTargetHoldingTagsCodeValues");
				
				// set the params and get a reference to the constructor
				object[] paramters = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				System.Type[] constructor_params = new System.Type[]{typeof(string),typeof(string),typeof(string),typeof(string)};
				// Requires the four-string constructor declared in the nested class; the
				// parameterless constructor is not used on this path.
				System.Reflection.ConstructorInfo ci = nested_type.GetConstructor(constructor_params);
				
				// create a new code value object
				object obj = ci.Invoke(paramters);
				
				// Reads the property named after the column from the new instance. Its dictionary
				// is added under colName only when it has entries, so a column without codes
				// contributes nothing.
				System.Reflection.PropertyInfo p = typeof(Talratix.Data._SruTargetHoldingTags._SruTargetHoldingTagsCodeValues).GetProperty(colName);
				System.Collections.Generic.Dictionary<object, object> dc = (System.Collections.Generic.Dictionary<object, object>)p.GetValue(obj, null);
				
				if ( dc.Count > 0 ) {
					cvs.Add(colName, dc);
				}
			}
			
			return cvs;
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count whether or not any
		/// description columns were added. A null seletedTable is replaced by a descriptor built
		/// with code values from the four connection strings.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string cn = string.Empty;
			
			// The first pass renames every column ColumnDBNames knows, so "SRUTARGETID" becomes
			// "SruTargetId", and leaves unknown columns as they are. It has to run before the code
			// step, which looks columns up by friendly name.
			for(int i = 0; i < this.DataTable.Columns.Count; i++) {
				cn = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if ( !string.IsNullOrEmpty(cn) ) {
					this.DataTable.Columns[i].ColumnName = cn;
				}
			}
							
			// Description columns are added only when both CodeColumns and addCodes are true;
			// otherwise the method ends after renaming.
			if (this.CodeColumns) {				
				if (addCodes) {
					if ( seletedTable == null ) {
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> AdditionalList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++) {
						Talratix.Data.Core.Column c = seletedTable.Columns[i];
						// A column qualifies only if it has codes, its friendly name exists in the
						// renamed DataTable, and at least one code's key differs from its value. A
						// mapping such as {"A":"A","B":"B"} therefore adds nothing, since the
						// description would just repeat the code.
						bool add = false;
						if (c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
							add = false;
							foreach(System.Collections.Generic.KeyValuePair<string,string> kvp in c.CodeValues.Codes) {
								if ( !kvp.Key.Equals(kvp.Value) ) {
									add = true;
									break;
								}
							}
							if ( add ) {
								// Adds a string column named after the friendly name plus "Desc",
								// for example "TagDesc", and records the codes under that same
								// name for the row pass.
								System.Data.DataColumn dc = new System.Data.DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								
								Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
								cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								AdditionalList.Add(cv);
							}
						}
					}
					if (AdditionalList.Count > 0) {
						// Second pass: for every row and every column ending in "Desc" that
						// matches a recorded entry, the source column name is recovered by
						// dropping the four-character suffix, so "TagDesc" reads from "Tag".
						for (int i = 0; i < this.DataTable.Rows.Count; i++) {
							System.Data.DataRow dr = this.DataTable.Rows[i];
							string CodeColumn = string.Empty;
							string colDesc = string.Empty;
							string colval = string.Empty;

							for(int i2 = 0; i2 < this.DataTable.Columns.Count; i2++) {
								colDesc = this.DataTable.Columns[i2].ColumnName;
								if (colDesc.EndsWith("Desc")) {
									// Matches on each recorded entry's CodeColumn, upper-cased on
									// both sides. A column that merely happens to end in "Desc"
									// without a recorded entry gets null here and is left
									// untouched.
									Talratix.Data.Core.CodeValues cv = AdditionalList.Find(delegate (Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (cv != null) {
										CodeColumn = colDesc.Remove(colDesc.Length - 4);
										// The lookup assumes the source value is a string. With
										// codes {"A":"Alpha"}, a value "A" gives "Alpha". A value
										// "B" that is not a key, or a value that fails the string
										// cast, lands in the catch, which copies the raw value
										// into the description column.
										try {
											colval = (string)dr[CodeColumn];
											dr[colDesc] = cv.Codes[colval];
										} catch {
											dr[colDesc] = dr[CodeColumn];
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

		#region Query Logic
		
		/// <summary>
		/// OleDb binds "?" markers by position, so the five parameters must be added in the same
		/// order as the column list. Each takes its value from the Current version of the row
		/// column named in ColumnNames.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ID, SOURCEFIELD, SRUTARGETID, SUBFIELD, TAG)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?)");
			
			cmd.CommandText = sqlBuilder.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;
			// Each Parameters property returns a new OleDbParameter. This matters because a
			// parameter object can belong to only one parameter collection at a time.
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.SourceField);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.SruTargetId);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Subfield);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Tag);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Sets every column, ID included, from Current row values, and finds the row by the
		/// Original ID in the sixth positional marker, so a changed key still updates the row it
		/// was loaded from.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ID = ?,");
			sqlBuilder.AppendLine("SOURCEFIELD = ?,");
			sqlBuilder.AppendLine("SRUTARGETID = ?,");
			sqlBuilder.AppendLine("SUBFIELD = ?,");
			sqlBuilder.AppendLine("TAG = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");

			cmd.CommandText = sqlBuilder.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.SourceField);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.SruTargetId);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Subfield);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Tag);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// ID is added a second time as a separate parameter object for the WHERE marker;
			// taking the Original version keeps the match on the key the row had when it was read.
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the Original ID, the version a deleted DataRow still exposes.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");

			cmd.CommandText = sqlBuilder.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.Parameters.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Oracle counterpart of CreateInsertCommand with :1 to :5 placeholders. The
		/// ParametersOracle names start with "@" and do not match those placeholders, so the order
		/// of the Add calls is what binds each value.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(ID, SOURCEFIELD, SRUTARGETID, SUBFIELD, TAG)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5)");
			
			cmd.CommandText = sqlBuilder.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.SourceField);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.SruTargetId);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Subfield);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Tag);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Same shape as the OleDb update: :1 to :5 take Current values, and :6 takes the Original
		/// ID for the row match.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("ID = :1,");
			sqlBuilder.AppendLine("SOURCEFIELD = :2,");
			sqlBuilder.AppendLine("SRUTARGETID = :3,");
			sqlBuilder.AppendLine("SUBFIELD = :4,");
			sqlBuilder.AppendLine("TAG = :5");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :6");

			cmd.CommandText = sqlBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.SourceField);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.SruTargetId);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Subfield);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Tag);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle delete, again matching on the Original ID bound to :1.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :1");

			cmd.CommandText = sqlBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			param = cmd.Parameters.Add(Talratix.Data._SruTargetHoldingTags.ParametersOracle.Id);
			param.SourceColumn = Talratix.Data._SruTargetHoldingTags.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}

		#endregion

		#region MyGeneration Reserved clause
		/// <summary>
		/// Exposes one WhereParameter per column. Each property asks the tear-off once and caches
		/// the result, so reading Where.Tag twice adds only one TAG condition to the entity's Query
		/// until FlushData discards the clause.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Id
			{
				get 
				{ 
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					return this.id; 
					
				}
			}
			
			public Talratix.Data.Core.WhereParameter SourceField
			{
				get 
				{ 
					if(this.sourceField == null)
					{
						this.sourceField = TearOff.SourceField;
					}
					return this.sourceField; 
					
				}
			}
			
			public Talratix.Data.Core.WhereParameter SruTargetId
			{
				get 
				{ 
					if(this.sruTargetId == null)
					{
						this.sruTargetId = TearOff.SruTargetId;
					}
					return this.sruTargetId; 
					
				}
			}
			
			public Talratix.Data.Core.WhereParameter Subfield
			{
				get 
				{ 
					if(this.subfield == null)
					{
						this.subfield = TearOff.Subfield;
					}
					return this.subfield; 
					
				}
			}
			
			public Talratix.Data.Core.WhereParameter Tag
			{
				get 
				{ 
					if(this.tag == null)
					{
						this.tag = TearOff.Tag;
					}
					return this.tag; 
					
				}
			}
			
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created once per clause; it holds the clause and, through it, reaches the entity
			/// whose Query receives the parameters.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new WhereParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// The tear-off reaches the entity through this field; the five parameter fields are
			/// the per-column caches the properties above fill.
			/// </summary>
			Talratix.Data.Core.DataEntity entity;
										Talratix.Data.Core.WhereParameter id;	
										Talratix.Data.Core.WhereParameter sourceField;	
										Talratix.Data.Core.WhereParameter sruTargetId;	
										Talratix.Data.Core.WhereParameter subfield;	
										Talratix.Data.Core.WhereParameter tag;	
						
			/// <summary>
			/// Unlike the clause properties, each tear-off property builds and registers a new
			/// WhereParameter every time it is read, so reading TearOff.Id twice adds two
			/// conditions on ID.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(Talratix.Data._SruTargetHoldingTags.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						// A connection string containing "CONNECT_DATA=" is treated as an Oracle
						// connect descriptor and gets the OracleParameter definition; any other
						// string gets the OleDb one. The test runs each time the property is read,
						// against the entity's current connection string.
						if ( this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") )
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id, Talratix.Data._SruTargetHoldingTags.ParametersOracle.Id);
						else
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id, Talratix.Data._SruTargetHoldingTags.Parameters.Id);
						
						this.whereClause.entity.Query.AddWhereParameter(where);;
						return where;
					}
				}
						
				public Talratix.Data.Core.WhereParameter SourceField
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						if ( this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") )
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField, Talratix.Data._SruTargetHoldingTags.ParametersOracle.SourceField);
						else
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField, Talratix.Data._SruTargetHoldingTags.Parameters.SourceField);
						
						this.whereClause.entity.Query.AddWhereParameter(where);;
						return where;
					}
				}
						
				public Talratix.Data.Core.WhereParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						if ( this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") )
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId, Talratix.Data._SruTargetHoldingTags.ParametersOracle.SruTargetId);
						else
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId, Talratix.Data._SruTargetHoldingTags.Parameters.SruTargetId);
						
						this.whereClause.entity.Query.AddWhereParameter(where);;
						return where;
					}
				}
						
				public Talratix.Data.Core.WhereParameter Subfield
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						if ( this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") )
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield, Talratix.Data._SruTargetHoldingTags.ParametersOracle.Subfield);
						else
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield, Talratix.Data._SruTargetHoldingTags.Parameters.Subfield);
						
						this.whereClause.entity.Query.AddWhereParameter(where);;
						return where;
					}
				}
						
				public Talratix.Data.Core.WhereParameter Tag
				{
					get
					{
						Talratix.Data.Core.WhereParameter where = null;
						if ( this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=") )
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag, Talratix.Data._SruTargetHoldingTags.ParametersOracle.Tag);
						else
							where = new Talratix.Data.Core.WhereParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag, Talratix.Data._SruTargetHoldingTags.Parameters.Tag);
						
						this.whereClause.entity.Query.AddWhereParameter(where);;
						return where;
					}
				}
				
				/// <summary>
				/// Public field the tear-off properties use to reach the owning clause and its
				/// entity.
				/// </summary>
				public Talratix.Data._SruTargetHoldingTags.WhereClause whereClause;
			}
		}
		#endregion
		
		#region MyGeneration Reserved Clause
		/// <summary>
		/// Same caching pattern as WhereClause, but for aggregate parameters, which carry only the
		/// column name and no provider-specific parameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter Id
			{
				get 
				{ 
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					return this.id; 
					
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SourceField
			{
				get 
				{ 
					if(this.sourceField == null)
					{
						this.sourceField = TearOff.SourceField;
					}
					return this.sourceField; 
					
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SruTargetId
			{
				get 
				{ 
					if(this.sruTargetId == null)
					{
						this.sruTargetId = TearOff.SruTargetId;
					}
					return this.sruTargetId; 
					
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Subfield
			{
				get 
				{ 
					if(this.subfield == null)
					{
						this.subfield = TearOff.Subfield;
					}
					return this.subfield; 
					
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Tag
			{
				get 
				{ 
					if(this.tag == null)
					{
						this.tag = TearOff.Tag;
					}
					return this.tag; 
					
				}
			}
			
			private AggregateParameterTearOff tearOff;
			
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new AggregateParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
			
			Talratix.Data.Core.DataEntity entity;
										Talratix.Data.Core.AggregateParameter id;	
										Talratix.Data.Core.AggregateParameter sourceField;	
										Talratix.Data.Core.AggregateParameter sruTargetId;	
										Talratix.Data.Core.AggregateParameter subfield;	
										Talratix.Data.Core.AggregateParameter tag;	
			
			/// <summary>
			/// Each read creates a new AggregateParameter for the column and registers it on the
			/// entity's Query; going through AggregateClause instead reuses the first one.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(Talratix.Data._SruTargetHoldingTags.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter SourceField
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Subfield
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Tag
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private Talratix.Data._SruTargetHoldingTags.AggregateClause aggregateClause;
			}
			
			
		}
		
		#endregion
		
		#region MyGeneration Reserved Clause
		
		/// <summary>
		/// Same caching pattern once more, for having parameters, which also carry only the column
		/// name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter Id
			{
				get 
				{ 
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					return this.id; 
					
				}
			}
			
			public Talratix.Data.Core.HavingParameter SourceField
			{
				get 
				{ 
					if(this.sourceField == null)
					{
						this.sourceField = TearOff.SourceField;
					}
					return this.sourceField; 
					
				}
			}
			
			public Talratix.Data.Core.HavingParameter SruTargetId
			{
				get 
				{ 
					if(this.sruTargetId == null)
					{
						this.sruTargetId = TearOff.SruTargetId;
					}
					return this.sruTargetId; 
					
				}
			}
			
			public Talratix.Data.Core.HavingParameter Subfield
			{
				get 
				{ 
					if(this.subfield == null)
					{
						this.subfield = TearOff.Subfield;
					}
					return this.subfield; 
					
				}
			}
			
			public Talratix.Data.Core.HavingParameter Tag
			{
				get 
				{ 
					if(this.tag == null)
					{
						this.tag = TearOff.Tag;
					}
					return this.tag; 
					
				}
			}
			
			private HavingParameterTearOff tearOff;
			
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new HavingParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
			
			Talratix.Data.Core.DataEntity entity;
										Talratix.Data.Core.HavingParameter id;	
										Talratix.Data.Core.HavingParameter sourceField;	
										Talratix.Data.Core.HavingParameter sruTargetId;	
										Talratix.Data.Core.HavingParameter subfield;	
										Talratix.Data.Core.HavingParameter tag;	
			
			/// <summary>
			/// Each read creates a new HavingParameter for the column and registers it on the
			/// entity's Query; going through HavingClause instead reuses the first one.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(Talratix.Data._SruTargetHoldingTags.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Id);
						
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public Talratix.Data.Core.HavingParameter SourceField
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SourceField);
						
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public Talratix.Data.Core.HavingParameter SruTargetId
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.SruTargetId);
						
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Subfield
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Subfield);
						
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Tag
				{
					get
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(Talratix.Data._SruTargetHoldingTags.ColumnNames.Tag);
						
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				private Talratix.Data._SruTargetHoldingTags.HavingClause havingClause;
			}
		}
		
		#endregion
				
		/// <summary>
		/// Maps friendly property names to database column names. GetColumnDBName, every accessor,
		/// every command and every clause parameter in this class use these strings, so they must
		/// match the table's columns exactly.
		/// </summary>
		public class ColumnNames
		{ 
			public static string Id
			{
				get { return "ID"; }
			}	
			public static string SourceField
			{
				get { return "SOURCEFIELD"; }
			}	
			public static string SruTargetId
			{
				get { return "SRUTARGETID"; }
			}	
			public static string Subfield
			{
				get { return "SUBFIELD"; }
			}	
			public static string Tag
			{
				get { return "TAG"; }
			}

		}
		
		/// <summary>
		/// Reverse map keyed by upper-case database name. Its property names must stay identical to
		/// the values in ColumnNames, or GetColumnFriendlyName and the renaming in SetCodeColumns
		/// stop finding them.
		/// </summary>
		public class ColumnDBNames
		{ 
			public static string ID
			{
				get { return "Id"; }
			}
			public static string SOURCEFIELD
			{
				get { return "SourceField"; }
			}
			public static string SRUTARGETID
			{
				get { return "SruTargetId"; }
			}
			public static string SUBFIELD
			{
				get { return "Subfield"; }
			}
			public static string TAG
			{
				get { return "Tag"; }
			}

		}
		
		/// <summary>
		/// Each property returns a new OleDb parameter rather than a shared one, so one column can
		/// be added to several commands, or twice to one command. GetTable and
		/// GetTableAndCodeValues read type, size, precision and scale from these, so this class
		/// also defines the descriptor columns.
		/// </summary>
		protected class Parameters 
		{
			public static System.Data.OleDb.OleDbParameter Id
			{
				get { return new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer); }
			}
			public static System.Data.OleDb.OleDbParameter SourceField
			{
				get { return new System.Data.OleDb.OleDbParameter("@SOURCEFIELD", System.Data.OleDb.OleDbType.Integer); }
			}
			public static System.Data.OleDb.OleDbParameter SruTargetId
			{
				get { return new System.Data.OleDb.OleDbParameter("@SRUTARGETID", System.Data.OleDb.OleDbType.Integer); }
			}
			public static System.Data.OleDb.OleDbParameter Subfield
			{
				get { return new System.Data.OleDb.OleDbParameter("@SUBFIELD", System.Data.OleDb.OleDbType.VarWChar, 1); }
			}
			public static System.Data.OleDb.OleDbParameter Tag
			{
				get { return new System.Data.OleDb.OleDbParameter("@TAG", System.Data.OleDb.OleDbType.Integer); }
			}

		}	
		
		/// <summary>
		/// Oracle equivalents with the same names, used by the Oracle commands and by the where
		/// tear-off when the connection string looks like an Oracle descriptor; the table
		/// descriptors do not reflect over them.
		/// </summary>
		protected class ParametersOracle 
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter SourceField
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SOURCEFIELD", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter SruTargetId
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SRUTARGETID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Subfield
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SUBFIELD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Tag
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@TAG", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}

		}
		
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds nothing for any column name.
		/// </summary>
		public class _SruTargetHoldingTagsCodes
		{
		}
		/// <summary>
		/// Built by reflection in GetCodeColumnData through its four-string constructor; per-column
		/// code dictionaries are read from it by property name.
		/// </summary>
		public class _SruTargetHoldingTagsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			string db = string.Empty;
			
			public _SruTargetHoldingTagsCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings in the base class properties so the instance can
			/// reach each database.
			/// </summary>
			public _SruTargetHoldingTagsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
		}
	}
}
