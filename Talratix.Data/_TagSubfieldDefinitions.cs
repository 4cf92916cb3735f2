/*
 * Maps the TAG_SFDEF table onto a DataEntity subclass. Typed properties read and write its twelve
 * columns by name, and nested name classes translate between database column names such as TS_SF
 * and friendly names such as Subfield. Queries are built through the Where, Aggregate and Having
 * clause objects, whose per-column properties create a parameter once and register it with the
 * entity's Query. Rows are saved through generated insert, update and delete commands, in an OLE
 * DB form with ? placeholders and an Oracle form with :n placeholders; update and delete find the
 * row by its original TS_SF and TS_TAGNO. GetTable, GetTableAndCodeValues and SetCodeColumns
 * describe the columns by reflecting over the parameter definitions and, when code columns are on,
 * add description columns to a loaded DataTable.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data {
	/// <summary>
	/// Encapsulates the 'TAG_SFDEF' table
	/// </summary>

	public abstract class _TagSubfieldDefinitions : DataEntity
	{
		/// <summary>
		/// Sets the entity's identity before any query runs: table TAG_SFDEF, not a view, in the
		/// LIB database, with code columns off. Because CodeColumns starts false, GetCodeColumn,
		/// GetCodeColumnData and the description step of SetCodeColumns do nothing unless a derived
		/// class or caller sets it to true.
		/// </summary>
		public _TagSubfieldDefinitions()
		{
			// This table name is spliced into every insert, update and delete statement below
			// through this.Table, so it must be the real table name.
			this.Table = "TAG_SFDEF";
			this.IsView = false;
			// LIB is also the database named in the descriptors built by GetTable and
			// GetTableAndCodeValues, so a change here must be repeated there.
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Establishes the backing variable for the WhereClause of class WhereClause.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Establishes the backing variable for the AggregateClause of class AggregateClause.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Establishes the backing variable for the HavingClause of class HavingClause.
		/// </summary>
		private HavingClause havingClause;


		#region Data Properties

		/// <summary>
		/// Maps to database column TS_ADD_SF of type VarWChar(1)
		/// </summary>
		public string AddSubfield
		{
			// Each data property forwards to DataEntity's typed accessors with the database column
			// name from ColumnNames. Renaming a column therefore only needs a change in
			// ColumnNames. String columns of width 1 hold single-character values.
			get { return base.GetString(ColumnNames.AddSubfield); }
			set { base.SetString(ColumnNames.AddSubfield, value); }
		}

		/// <summary>
		/// Maps to database column TS_ADD_TAG of type Integer
		/// </summary>
		public int? AddTag
		{
			// Integer columns surface as int?, so the accessor can report no value instead of a
			// number; check HasValue before using AddTag, Sequence or TagNumber.
			get { return base.GetInt(ColumnNames.AddTag); }
			set { base.SetInt(ColumnNames.AddTag, value); }
		}

		/// <summary>
		/// Maps to database column TS_KEY of type VarWChar(1)
		/// </summary>
		public string UsedInSearchKey
		{
			get { return base.GetString(ColumnNames.UsedInSearchKey); }
			set { base.SetString(ColumnNames.UsedInSearchKey, value); }
		}

		/// <summary>
		/// Maps to database column TS_KEYWORD of type VarWChar(1)
		/// </summary>
		public string CreateKeywords
		{
			get { return base.GetString(ColumnNames.CreateKeywords); }
			set { base.SetString(ColumnNames.CreateKeywords, value); }
		}

		/// <summary>
		/// Maps to database column TS_MARC of type VarWChar(1)
		/// </summary>
		public string UsedInMarcDisplay
		{
			get { return base.GetString(ColumnNames.UsedInMarcDisplay); }
			set { base.SetString(ColumnNames.UsedInMarcDisplay, value); }
		}

		/// <summary>
		/// Maps to database column TS_REPEATABLE of type VarWChar(1)
		/// </summary>
		public string IsRepeatable
		{
			get { return base.GetString(ColumnNames.IsRepeatable); }
			set { base.SetString(ColumnNames.IsRepeatable, value); }
		}

		/// <summary>
		/// Maps to database column TS_SEQUENCE of type Integer
		/// </summary>
		public int? Sequence
		{
			get { return base.GetInt(ColumnNames.Sequence); }
			set { base.SetInt(ColumnNames.Sequence, value); }
		}

		/// <summary>
		/// Maps to database column TS_SF of type VarWChar(1)
		/// </summary>
		public string Subfield
		{
			// TS_SF together with TS_TAGNO is the pair the update and delete commands use to
			// locate a row.
			get { return base.GetString(ColumnNames.Subfield); }
			set { base.SetString(ColumnNames.Subfield, value); }
		}

		/// <summary>
		/// Maps to database column TS_SF_DESC of type VarWChar(150)
		/// </summary>
		public string Description
		{
			get { return base.GetString(ColumnNames.Description); }
			set { base.SetString(ColumnNames.Description, value); }
		}

		/// <summary>
		/// Maps to database column TS_SHARED of type VarWChar(1)
		/// </summary>
		public string IsSharedAuthority
		{
			get { return base.GetString(ColumnNames.IsSharedAuthority); }
			set { base.SetString(ColumnNames.IsSharedAuthority, value); }
		}

		/// <summary>
		/// Maps to database column TS_TAGNO of type Integer
		/// </summary>
		public int? TagNumber
		{
			get { return base.GetInt(ColumnNames.TagNumber); }
			set { base.SetInt(ColumnNames.TagNumber, value); }
		}

		/// <summary>
		/// Maps to database column TS_UNIQUE of type VarWChar(1)
		/// </summary>
		public string UniqueAuthority
		{
			get { return base.GetString(ColumnNames.UniqueAuthority); }
			set { base.SetString(ColumnNames.UniqueAuthority, value); }
		}

		#endregion

		#region Where Clause
    	/// <summary>
    	/// Created on first access and kept until FlushData. Reading a column property on this
    	/// clause, such as Where.Subfield, registers a where parameter with the entity's Query the
    	/// first time. Later reads return the same parameter without adding another one.
    	/// </summary>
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
		
		#endregion
		
		#region Aggregate Clause
    	/// <summary>
    	/// Same lazy pattern as Where, for aggregate parameters; the clause lives until FlushData.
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
		#endregion
        
    	#region HavingClause
    	
    	/// <summary>
    	/// Same lazy pattern as Where, for having parameters; the clause lives until FlushData.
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
    	
		#endregion

		/// <summary>
		/// Drops the three clause objects before the base flush. The next access to Where,
		/// Aggregate or Having then builds a fresh clause, whose parameters are created and
		/// registered again. Without this, the cached parameters would be handed back without being
		/// registered again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;	
			base.FlushData();
		}
		#region Class Methods

		/// <summary>
		/// Looks up a static property on ColumnDBNames whose name is the database column name and
		/// returns its value; for example "TS_SF" gives "Subfield". The lookup is case-sensitive,
		/// so "ts_sf" or any unknown name returns an empty string rather than throwing.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

			if (pi == null)
			{
				return string.Empty;
			}

			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Reverse of GetColumnFriendlyName, reflecting over ColumnNames: "TagNumber" gives
		/// "TS_TAGNO", and an unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

			if (pi == null)
			{
				return string.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns the code-to-text map for a friendly column name, read from a same-named static
		/// property on _TagSubfieldDefinitionsCodes. When code columns are off or no such property
		/// exists, the result is a new empty dictionary rather than null, so callers can test Count
		/// directly.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo pi = typeof(_TagSubfieldDefinitionsCodes).GetProperty(colName);

				if (pi != null)
				{
					codeColumn = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}

			return codeColumn;
		}

		/// <summary>
		/// Builds a schema description of TAG_SFDEF from the Parameters class. Each public static
		/// property there becomes one Column. The Column carries the property name as its friendly
		/// name and the database name from GetColumnDBName. Type, size, precision and scale are
		/// read from a newly created OleDbParameter. Code values are left empty here;
		/// GetTableAndCodeValues is the variant that loads them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			// Columns appear in the order reflection returns the properties, and that order is not
			// guaranteed to match declaration order.
			PropertyInfo[] pinfo = typeof(Parameters).GetProperties();
			if (pinfo.Length > 0)
			{
				for (int i = 0; i < pinfo.Length; i++)
				{
					string colName = pinfo[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pinfo[i].GetValue(null, null);
					// DbType is the provider-neutral type derived from the OleDbType, so VarWChar
					// reports "String" and Integer reports "Int32". For example, TS_SF_DESC gives
					// typeName "String" with size 150, while the integer columns carry size 0 and
					// all columns have precision and scale 0.
					string typeName = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					// The code map is still looked up, so the descriptor records which columns are
					// coded, but the CodeValues passed with it stays empty.
					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					CodeValues cv = new CodeValues();
					Column c = new Column(dbName, colName, typeName, size, precision, scale, codeColumn, cv);

					columns.Add(c);
				}
			}
			// The descriptor repeats the table name and database set in the constructor, so a
			// change to either must be made here, in GetTableAndCodeValues and in the constructor.
			Table t = new Table("TagSubfieldDefinitions", "TAG_SFDEF", TalratixDatabase.LIB.ToString(), false, columns);
			return t;
		}

		/// <summary>
		/// Walks the columns the same way as GetTable. In addition, each Column receives the code
		/// values fetched by GetCodeColumnData, and the four connection strings are passed through
		/// to that method unchanged.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] pinfo = typeof(Parameters).GetProperties();
			if (pinfo.Length > 0)
			{
				for (int i = 0; i < pinfo.Length; i++)
				{
					string colName = pinfo[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pinfo[i].GetValue(null, null);
					string typeName = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					// This runs once per column, so with code columns on, a separate code-values
					// object is constructed for each column that has a non-empty code map.
					CodeValues cv = this.GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column c = new Column(dbName, colName, typeName, size, precision, scale, codeColumn, cv);

					columns.Add(c);
				}
			}
			Table t = new Table("TagSubfieldDefinitions", "TAG_SFDEF", TalratixDatabase.LIB.ToString(), false, columns);
			return t;
		}

		/// <summary>
		/// Loads stored code values for one column, but only when code columns are on and the
		/// column's code map is non-empty. In that case it finds the nested
		/// _TagSubfieldDefinitionsCodeValues type and builds it through its four-string
		/// constructor. It then reads the property named after the column as a
		/// Dictionary&lt;object, object&gt;, and stores a non-empty result under the column name.
		/// In every other case the returned CodeValues is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cv = new CodeValues();

			if (this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_TagSubfieldDefinitions);
				// The nested type is found by name with GetNestedType, so renaming that class
				// breaks this lookup at run time, not at compile time. The constructor must keep
				// four string parameters, taken in the order CAT, LIB, LOCAL, STATS.
				Type ct = t.GetNestedType("_TagSubfieldDefinitionsCodeValues");
				object[] parameters = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] constructorInfoObj = { typeof(string), typeof(string), typeof(string), typeof(string) };
				object instObj = ct.GetConstructor(constructorInfoObj).Invoke(parameters);
				// The property name must equal the friendly column name, such as "Subfield", for
				// this lookup to find the matching dictionary.
				PropertyInfo pi = typeof(_TagSubfieldDefinitionsCodeValues).GetProperty(colName);
				Dictionary<object, object> d = (Dictionary<object, object>)pi.GetValue(instObj, null);
				if (d.Count > 0)
				{
					cv.Add(colName, d);

				}
			}
			return cv;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, each column
		/// named after a database column is renamed to its friendly name. Then, only when code
		/// columns are on and addCodes is true, a "&lt;name&gt;Desc" text column is added for each
		/// coded column and filled from its code map. Passing seletedTable lets a caller reuse a
		/// descriptor whose code values are already loaded; null makes the method build one.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming runs first and unconditionally, so every later step, including the Desc
			// lookups, refers to columns by friendly name. A column whose name has no
			// ColumnDBNames entry keeps its name.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// Only a null descriptor causes code values to be fetched with the
						// connection strings. A supplied descriptor is used as given, even one
						// built by GetTable that carries no codes.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> args = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column column = seletedTable.Columns[i];
						bool codesDiffer = false;
						// A column qualifies only if it has codes and is present in the current
						// result under its friendly name, so columns left out of the select are
						// skipped.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							codesDiffer = false;
							// A description column is added only when at least one code differs
							// from its text. A map like {"Y":"Y","N":"N"} adds nothing, because
							// the description would repeat the value. A map like {"Y":"Yes"} sets
							// codesDiffer on its first entry and stops the scan.
							foreach (KeyValuePair<string, string> c in column.CodeValues.Codes)
							{
								if (!c.Key.Equals(c.Value))
								{
									codesDiffer = true;
									break;
								}
							}
							if (codesDiffer)
							{
								// The new column name appends "Desc", so Subfield becomes
								// SubfieldDesc. The CodeValues entry records the same name so that
								// the fill loop below can match it.
								DataColumn dc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								CodeValues newCv = new CodeValues();
								newCv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								args.Add(newCv);
							}
						}
					}
					// The fill loop visits every column of every row, so its cost grows with rows
					// times columns even when only one Desc column was added.
					if (args.Count > 0)
					{
						string newColumnValue = string.Empty;
						string colValue = string.Empty;
						string colDesc = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Any column ending in "Desc" is a candidate, but only names
								// matched case-insensitively against a recorded CodeValues entry
								// are filled. Other columns that happen to end in Desc are left
								// alone.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cv = args.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (cv != null)
									{
										// Removing the last four characters recovers the source
										// column; for example, "SubfieldDesc" gives "Subfield".
										newColumnValue = colDesc.Remove(colDesc.Length - 4);
										// The row's value is used as the key into the code map;
										// with codes {"a":"Alpha"}, a value "a" gives "Alpha". A
										// value missing from the map, or one that cannot be cast
										// to string, such as DBNull, throws. The catch then copies
										// the raw value instead, so a value "z" yields "z".
										try
										{
											colValue = (string)dr[newColumnValue];
											dr[colDesc] = cv.Codes[colValue];
										}
										catch
										{
											dr[colDesc] = dr[newColumnValue];
										}
									}
								}			

							}
						}
					}
				}
			}
			// Returns the row count whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}

		#endregion

		#region OLE Commands

		/// <summary>
		/// Builds the OLE DB insert for new rows. OLE DB binds ? placeholders by position, so
		/// parameters must be added in exactly the order of the column list. Each parameter takes
		/// its value from the row's Current version of the column named in SourceColumn.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command =  new OleDbCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Insert Into " + this.Table);
			strSql.AppendLine("(TS_ADD_SF, TS_ADD_TAG, TS_KEY, TS_KEYWORD, TS_MARC, TS_REPEATABLE, TS_SEQUENCE, TS_SF, TS_SF_DESC, TS_SHARED, TS_TAGNO, TS_UNIQUE)");
			strSql.AppendLine("Values");
			strSql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

			command.CommandText = strSql.ToString();

			OleDbParameter param = null;

			// Each Parameters property returns a new OleDbParameter, so adding it here cannot
			// clash with a parameter already attached to another command.
			param = command.Parameters.Add(Parameters.AddSubfield);
			param.SourceColumn = ColumnNames.AddSubfield;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.AddTag);
			param.SourceColumn = ColumnNames.AddTag;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UsedInSearchKey);
			param.SourceColumn = ColumnNames.UsedInSearchKey;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.CreateKeywords);
			param.SourceColumn = ColumnNames.CreateKeywords;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UsedInMarcDisplay);
			param.SourceColumn = ColumnNames.UsedInMarcDisplay;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.IsRepeatable);
			param.SourceColumn = ColumnNames.IsRepeatable;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Subfield);
			param.SourceColumn = ColumnNames.Subfield;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.IsSharedAuthority);
			param.SourceColumn = ColumnNames.IsSharedAuthority;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UniqueAuthority);
			param.SourceColumn = ColumnNames.UniqueAuthority;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// Builds the OLE DB update. The first twelve parameters supply the new values in SET
		/// order, and the last two supply the WHERE values. The row is located by TS_SF and
		/// TS_TAGNO as they were when loaded, so changing either key column still targets the
		/// stored row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command =  new OleDbCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Update " + this.Table);
			strSql.AppendLine("Set ");
			strSql.AppendLine("TS_ADD_SF = ?,");
			strSql.AppendLine("TS_ADD_TAG = ?,");
			strSql.AppendLine("TS_KEY = ?,");
			strSql.AppendLine("TS_KEYWORD = ?,");
			strSql.AppendLine("TS_MARC = ?,");
			strSql.AppendLine("TS_REPEATABLE = ?,");
			strSql.AppendLine("TS_SEQUENCE = ?,");
			strSql.AppendLine("TS_SF = ?,");
			strSql.AppendLine("TS_SF_DESC = ?,");
			strSql.AppendLine("TS_SHARED = ?,");
			strSql.AppendLine("TS_TAGNO = ?,");
			strSql.AppendLine("TS_UNIQUE = ?");
			strSql.AppendLine("Where");
			strSql.AppendLine("TS_SF = ? and");
			strSql.AppendLine("TS_TAGNO = ?");
			

			command.CommandText = strSql.ToString();

			OleDbParameter param = null;

			param = command.Parameters.Add(Parameters.AddSubfield);
			param.SourceColumn = ColumnNames.AddSubfield;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.AddTag);
			param.SourceColumn = ColumnNames.AddTag;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UsedInSearchKey);
			param.SourceColumn = ColumnNames.UsedInSearchKey;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.CreateKeywords);
			param.SourceColumn = ColumnNames.CreateKeywords;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UsedInMarcDisplay);
			param.SourceColumn = ColumnNames.UsedInMarcDisplay;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.IsRepeatable);
			param.SourceColumn = ColumnNames.IsRepeatable;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Sequence);
			param.SourceColumn = ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Subfield);
			param.SourceColumn = ColumnNames.Subfield;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.IsSharedAuthority);
			param.SourceColumn = ColumnNames.IsSharedAuthority;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.UniqueAuthority);
			param.SourceColumn = ColumnNames.UniqueAuthority;
			param.SourceVersion = DataRowVersion.Current;

			// Subfield and TagNumber are added a second time, with the Original row version. A
			// fresh object from Parameters is required here, because an OleDbParameter instance
			// cannot be added to the same collection twice.
			param = command.Parameters.Add(Parameters.Subfield);
			param.SourceColumn = ColumnNames.Subfield;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Builds the OLE DB delete. It binds only the two key columns, from the row's Original
		/// version, because a deleted DataRow has no Current values to read.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command =  new OleDbCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Delete From " + this.Table);
			strSql.AppendLine("Where");
			strSql.AppendLine("TS_SF = ? and");
			strSql.AppendLine("TS_TAGNO = ?");

			command.CommandText = strSql.ToString();

			OleDbParameter param = null;

			param = command.Parameters.Add(Parameters.Subfield);
			param.SourceColumn = ColumnNames.Subfield;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}

		#endregion

		#region Oracle Commands
		
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand. Under the provider's default positional
		/// binding, :1 to :12 are matched to parameters in the order they are added, so the Add
		/// order must follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command =  new OracleCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Insert Into " + this.Table);
			strSql.AppendLine("(TS_ADD_SF, TS_ADD_TAG, TS_KEY, TS_KEYWORD, TS_MARC, TS_REPEATABLE, TS_SEQUENCE, TS_SF, TS_SF_DESC, TS_SHARED, TS_TAGNO, TS_UNIQUE)");
			strSql.AppendLine("Values");
			strSql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");
			command.CommandText = strSql.ToString();

			// The array only holds references so that each added parameter can be configured. Its
			// length must equal the number of placeholders, 12 here, or an index falls outside it.
			OracleParameter[] param = new OracleParameter[12];

			param[0] = command.Parameters.Add(ParametersOracle.AddSubfield);
			param[0].SourceColumn = ColumnNames.AddSubfield;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = command.Parameters.Add(ParametersOracle.AddTag);
			param[1].SourceColumn = ColumnNames.AddTag;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = command.Parameters.Add(ParametersOracle.UsedInSearchKey);
			param[2].SourceColumn = ColumnNames.UsedInSearchKey;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = command.Parameters.Add(ParametersOracle.CreateKeywords);
			param[3].SourceColumn = ColumnNames.CreateKeywords;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = command.Parameters.Add(ParametersOracle.UsedInMarcDisplay);
			param[4].SourceColumn = ColumnNames.UsedInMarcDisplay;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = command.Parameters.Add(ParametersOracle.IsRepeatable);
			param[5].SourceColumn = ColumnNames.IsRepeatable;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = command.Parameters.Add(ParametersOracle.Sequence);
			param[6].SourceColumn = ColumnNames.Sequence;
			param[6].SourceVersion = DataRowVersion.Current;

			param[7] = command.Parameters.Add(ParametersOracle.Subfield);
			param[7].SourceColumn = ColumnNames.Subfield;
			param[7].SourceVersion = DataRowVersion.Current;

			param[8] = command.Parameters.Add(ParametersOracle.Description);
			param[8].SourceColumn = ColumnNames.Description;
			param[8].SourceVersion = DataRowVersion.Current;

			param[9] = command.Parameters.Add(ParametersOracle.IsSharedAuthority);
			param[9].SourceColumn = ColumnNames.IsSharedAuthority;
			param[9].SourceVersion = DataRowVersion.Current;

			param[10] = command.Parameters.Add(ParametersOracle.TagNumber);
			param[10].SourceColumn = ColumnNames.TagNumber;
			param[10].SourceVersion = DataRowVersion.Current;

			param[11] = command.Parameters.Add(ParametersOracle.UniqueAuthority);
			param[11].SourceColumn = ColumnNames.UniqueAuthority;
			param[11].SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// Oracle update, mirroring CreateUpdateCommand. :1 to :12 take Current values for the SET
		/// list, and :13 and :14 take the Original TS_SF and TS_TAGNO to find the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command =  new OracleCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Update " + this.Table);
			strSql.AppendLine("Set ");
			strSql.AppendLine("TS_ADD_SF = :1,");
			strSql.AppendLine("TS_ADD_TAG = :2,");
			strSql.AppendLine("TS_KEY = :3,");
			strSql.AppendLine("TS_KEYWORD = :4,");
			strSql.AppendLine("TS_MARC = :5,");
			strSql.AppendLine("TS_REPEATABLE = :6,");
			strSql.AppendLine("TS_SEQUENCE = :7,");
			strSql.AppendLine("TS_SF = :8,");
			strSql.AppendLine("TS_SF_DESC = :9,");
			strSql.AppendLine("TS_SHARED = :10,");
			strSql.AppendLine("TS_TAGNO = :11,");
			strSql.AppendLine("TS_UNIQUE = :12");
			strSql.AppendLine("Where");
			strSql.AppendLine("TS_SF = :13 and");
			strSql.AppendLine("TS_TAGNO = :14");
			
			
			command.CommandText = strSql.ToString();

			// Fourteen slots: twelve SET values plus the two original key values.
			OracleParameter[] param = new OracleParameter[14];

			param[0] = command.Parameters.Add(ParametersOracle.AddSubfield);
			param[0].SourceColumn = ColumnNames.AddSubfield;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = command.Parameters.Add(ParametersOracle.AddTag);
			param[1].SourceColumn = ColumnNames.AddTag;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = command.Parameters.Add(ParametersOracle.UsedInSearchKey);
			param[2].SourceColumn = ColumnNames.UsedInSearchKey;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = command.Parameters.Add(ParametersOracle.CreateKeywords);
			param[3].SourceColumn = ColumnNames.CreateKeywords;
			param[3].SourceVersion = DataRowVersion.Current;

			param[4] = command.Parameters.Add(ParametersOracle.UsedInMarcDisplay);
			param[4].SourceColumn = ColumnNames.UsedInMarcDisplay;
			param[4].SourceVersion = DataRowVersion.Current;

			param[5] = command.Parameters.Add(ParametersOracle.IsRepeatable);
			param[5].SourceColumn = ColumnNames.IsRepeatable;
			param[5].SourceVersion = DataRowVersion.Current;

			param[6] = command.Parameters.Add(ParametersOracle.Sequence);
			param[6].SourceColumn = ColumnNames.Sequence;
			param[6].SourceVersion = DataRowVersion.Current;

			param[7] = command.Parameters.Add(ParametersOracle.Subfield);
			param[7].SourceColumn = ColumnNames.Subfield;
			param[7].SourceVersion = DataRowVersion.Current;

			param[8] = command.Parameters.Add(ParametersOracle.Description);
			param[8].SourceColumn = ColumnNames.Description;
			param[8].SourceVersion = DataRowVersion.Current;

			param[9] = command.Parameters.Add(ParametersOracle.IsSharedAuthority);
			param[9].SourceColumn = ColumnNames.IsSharedAuthority;
			param[9].SourceVersion = DataRowVersion.Current;

			param[10] = command.Parameters.Add(ParametersOracle.TagNumber);
			param[10].SourceColumn = ColumnNames.TagNumber;
			param[10].SourceVersion = DataRowVersion.Current;

			param[11] = command.Parameters.Add(ParametersOracle.UniqueAuthority);
			param[11].SourceColumn = ColumnNames.UniqueAuthority;
			param[11].SourceVersion = DataRowVersion.Current;

			param[12] = command.Parameters.Add(ParametersOracle.Subfield);
			param[12].SourceColumn = ColumnNames.Subfield;
			param[12].SourceVersion = DataRowVersion.Original;

			param[13] = command.Parameters.Add(ParametersOracle.TagNumber);
			param[13].SourceColumn = ColumnNames.TagNumber;
			param[13].SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Oracle delete, keyed on the Original TS_SF and TS_TAGNO like the OLE DB version, with :1
		/// and :2 bound in that order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command =  new OracleCommand();

			StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("Delete From " + this.Table);
			strSql.AppendLine("Where");
			strSql.AppendLine("TS_SF = :1 and");
			strSql.AppendLine("TS_TAGNO = :2");

			command.CommandText = strSql.ToString();

			OracleParameter[] param = new OracleParameter[2];

			param[0] = command.Parameters.Add(ParametersOracle.Subfield);
			param[0].SourceColumn = ColumnNames.Subfield;
			param[0].SourceVersion = DataRowVersion.Original;

			param[1] = command.Parameters.Add(ParametersOracle.TagNumber);
			param[1].SourceColumn = ColumnNames.TagNumber;
			param[1].SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		#endregion		
		#region WhereClause

		/// <summary>
		/// Gives each column a where parameter. Each property obtains its parameter through
		/// TearOff, which registers it with the entity's query on first read. The property then
		/// caches it, so repeated reads within one query reuse that parameter.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// The owning entity; the tear-off reads its ConnectionString to pick a provider and
			/// adds parameters to its Query.
			/// </summary>
			private DataEntity entity;
		
			public WhereParameter AddSubfield
			{
				get
				{
					// This null test is the only guard against registering twice. Reading
					// TearOff.AddSubfield directly bypasses it and registers another parameter
					// each time.
					if(this.addSubfield == null)
					{
						this.addSubfield = TearOff.AddSubfield;
					}
				
					return this.addSubfield;
				}
			}
		
			public WhereParameter AddTag
			{
				get
				{
					if(this.addTag == null)
					{
						this.addTag = TearOff.AddTag;
					}
				
					return this.addTag;
				}
			}
		
			public WhereParameter UsedInSearchKey
			{
				get
				{
					if(this.usedInSearchKey == null)
					{
						this.usedInSearchKey = TearOff.UsedInSearchKey;
					}
				
					return this.usedInSearchKey;
				}
			}
		
			public WhereParameter CreateKeywords
			{
				get
				{
					if(this.createKeywords == null)
					{
						this.createKeywords = TearOff.CreateKeywords;
					}
				
					return this.createKeywords;
				}
			}
		
			public WhereParameter UsedInMarcDisplay
			{
				get
				{
					if(this.usedInMarcDisplay == null)
					{
						this.usedInMarcDisplay = TearOff.UsedInMarcDisplay;
					}
				
					return this.usedInMarcDisplay;
				}
			}
		
			public WhereParameter IsRepeatable
			{
				get
				{
					if(this.isRepeatable == null)
					{
						this.isRepeatable = TearOff.IsRepeatable;
					}
				
					return this.isRepeatable;
				}
			}
		
			public WhereParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
				
					return this.sequence;
				}
			}
		
			public WhereParameter Subfield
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
		
			public WhereParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
				
					return this.description;
				}
			}
		
			public WhereParameter IsSharedAuthority
			{
				get
				{
					if(this.isSharedAuthority == null)
					{
						this.isSharedAuthority = TearOff.IsSharedAuthority;
					}
				
					return this.isSharedAuthority;
				}
			}
		
			public WhereParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}
				
					return this.tagNumber;
				}
			}
		
			public WhereParameter UniqueAuthority
			{
				get
				{
					if(this.uniqueAuthority == null)
					{
						this.uniqueAuthority = TearOff.UniqueAuthority;
					}
				
					return this.uniqueAuthority;
				}
			}
		
			private WhereParameter addSubfield;
			private WhereParameter addTag;
			private WhereParameter usedInSearchKey;
			private WhereParameter createKeywords;
			private WhereParameter usedInMarcDisplay;
			private WhereParameter isRepeatable;
			private WhereParameter sequence;
			private WhereParameter subfield;
			private WhereParameter description;
			private WhereParameter isSharedAuthority;
			private WhereParameter tagNumber;
			private WhereParameter uniqueAuthority;


		
			#region WhereParameterTearOff

			/// <summary>
			/// Creates column parameters on demand. Unlike the cached properties of WhereClause,
			/// each getter here builds a new WhereParameter and adds it to the query every time it
			/// is read.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter AddSubfield
				{
					get
					{
						WhereParameter parameter = null;
						// The connection string decides which parameter definition is used. One
						// containing "CONNECT_DATA=", as in an Oracle connect descriptor, gets the
						// OracleParameter form; any other gets the OleDbParameter form. The check
						// runs on every read, so the entity's ConnectionString must be set before
						// the first where parameter is requested.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.AddSubfield, _TagSubfieldDefinitions.ParametersOracle.AddSubfield);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.AddSubfield, _TagSubfieldDefinitions.Parameters.AddSubfield);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter AddTag
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.AddTag, _TagSubfieldDefinitions.ParametersOracle.AddTag);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.AddTag, _TagSubfieldDefinitions.Parameters.AddTag);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter UsedInSearchKey
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UsedInSearchKey, _TagSubfieldDefinitions.ParametersOracle.UsedInSearchKey);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UsedInSearchKey, _TagSubfieldDefinitions.Parameters.UsedInSearchKey);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter CreateKeywords
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.CreateKeywords, _TagSubfieldDefinitions.ParametersOracle.CreateKeywords);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.CreateKeywords, _TagSubfieldDefinitions.Parameters.CreateKeywords);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter UsedInMarcDisplay
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UsedInMarcDisplay, _TagSubfieldDefinitions.ParametersOracle.UsedInMarcDisplay);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UsedInMarcDisplay, _TagSubfieldDefinitions.Parameters.UsedInMarcDisplay);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter IsRepeatable
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.IsRepeatable, _TagSubfieldDefinitions.ParametersOracle.IsRepeatable);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.IsRepeatable, _TagSubfieldDefinitions.Parameters.IsRepeatable);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter Sequence
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Sequence, _TagSubfieldDefinitions.ParametersOracle.Sequence);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Sequence, _TagSubfieldDefinitions.Parameters.Sequence);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter Subfield
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Subfield, _TagSubfieldDefinitions.ParametersOracle.Subfield);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Subfield, _TagSubfieldDefinitions.Parameters.Subfield);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter Description
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Description, _TagSubfieldDefinitions.ParametersOracle.Description);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.Description, _TagSubfieldDefinitions.Parameters.Description);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter IsSharedAuthority
				{
					get
					{		
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.IsSharedAuthority, _TagSubfieldDefinitions.ParametersOracle.IsSharedAuthority);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.IsSharedAuthority, _TagSubfieldDefinitions.Parameters.IsSharedAuthority);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter TagNumber
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.TagNumber, _TagSubfieldDefinitions.ParametersOracle.TagNumber);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.TagNumber, _TagSubfieldDefinitions.Parameters.TagNumber);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			
				public WhereParameter UniqueAuthority
				{
					get
					{
						WhereParameter parameter = null;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UniqueAuthority, _TagSubfieldDefinitions.ParametersOracle.UniqueAuthority);
						}
						else
						{
							parameter = new WhereParameter(_TagSubfieldDefinitions.ColumnNames.UniqueAuthority, _TagSubfieldDefinitions.Parameters.UniqueAuthority);
						}
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			

				/// <summary>
				/// The getters reach the entity through this field. Nested types may read the
				/// private entity field of their containing WhereClause, which is what allows that
				/// access.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

		
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created once per clause and shared by all of the clause's column properties, so all
			/// their parameters go to the same entity.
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
		}
		
		#endregion

		#region AggregateClause
				
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate parameters. These are built from the
		/// column name alone, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
		
			public AggregateParameter AddSubfield
			{
				get
				{
					if(this.addSubfield == null)
					{
						this.addSubfield = TearOff.AddSubfield;
					}
				
					return this.addSubfield;
				}
			}
		
			public AggregateParameter AddTag
			{
				get
				{
					if(this.addTag == null)
					{
						this.addTag = TearOff.AddTag;
					}
				
					return this.addTag;
				}
			}
		
			public AggregateParameter UsedInSearchKey
			{
				get
				{
					if(this.usedInSearchKey == null)
					{
						this.usedInSearchKey = TearOff.UsedInSearchKey;
					}
				
					return this.usedInSearchKey;
				}
			}
		
			public AggregateParameter CreateKeywords
			{
				get
				{
					if(this.createKeywords == null)
					{
						this.createKeywords = TearOff.CreateKeywords;
					}
				
					return this.createKeywords;
				}
			}
		
			public AggregateParameter UsedInMarcDisplay
			{
				get
				{
					if(this.usedInMarcDisplay == null)
					{
						this.usedInMarcDisplay = TearOff.UsedInMarcDisplay;
					}
				
					return this.usedInMarcDisplay;
				}
			}
		
			public AggregateParameter IsRepeatable
			{
				get
				{
					if(this.isRepeatable == null)
					{
						this.isRepeatable = TearOff.IsRepeatable;
					}
				
					return this.isRepeatable;
				}
			}
		
			public AggregateParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
				
					return this.sequence;
				}
			}
		
			public AggregateParameter Subfield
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
		
			public AggregateParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
				
					return this.description;
				}
			}
		
			public AggregateParameter IsSharedAuthority
			{
				get
				{
					if(this.isSharedAuthority == null)
					{
						this.isSharedAuthority = TearOff.IsSharedAuthority;
					}
				
					return this.isSharedAuthority;
				}
			}
		
			public AggregateParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}
				
					return this.tagNumber;
				}
			}
		
			public AggregateParameter UniqueAuthority
			{
				get
				{
					if(this.uniqueAuthority == null)
					{
						this.uniqueAuthority = TearOff.UniqueAuthority;
					}
				
					return this.uniqueAuthority;
				}
			}
		
			private AggregateParameter addSubfield;
			private AggregateParameter addTag;
			private AggregateParameter usedInSearchKey;
			private AggregateParameter createKeywords;
			private AggregateParameter usedInMarcDisplay;
			private AggregateParameter isRepeatable;
			private AggregateParameter sequence;
			private AggregateParameter subfield;
			private AggregateParameter description;
			private AggregateParameter isSharedAuthority;
			private AggregateParameter tagNumber;
			private AggregateParameter uniqueAuthority;


		
			#region AggregateParameterTearOff

			/// <summary>
			/// Each getter creates a new AggregateParameter for its column and registers it with
			/// the entity's query on every read. Only the cached properties of AggregateClause
			/// prevent repeats.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter AddSubfield
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.AddSubfield);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter AddTag
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.AddTag);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter UsedInSearchKey
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.UsedInSearchKey);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter CreateKeywords
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.CreateKeywords);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter UsedInMarcDisplay
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.UsedInMarcDisplay);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter IsRepeatable
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.IsRepeatable);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter Sequence
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.Sequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter Subfield
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.Subfield);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter IsSharedAuthority
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.IsSharedAuthority);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			
				public AggregateParameter UniqueAuthority
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_TagSubfieldDefinitions.ColumnNames.UniqueAuthority);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			

				private AggregateClause aggregateClause;
			}
			#endregion

		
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
		}
		
		#endregion	
		
		#region HavingClause

		/// <summary>
		/// Same caching pattern as WhereClause, for having parameters. Like aggregate parameters,
		/// these are built from the column name alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
		
			public HavingParameter AddSubfield
			{
				get
				{
					if(this.addSubfield == null)
					{
						this.addSubfield = TearOff.AddSubfield;
					}
				
					return this.addSubfield;
				}
			}
		
			public HavingParameter AddTag
			{
				get
				{
					if(this.addTag == null)
					{
						this.addTag = TearOff.AddTag;
					}
				
					return this.addTag;
				}
			}
		
			public HavingParameter UsedInSearchKey
			{
				get
				{
					if(this.usedInSearchKey == null)
					{
						this.usedInSearchKey = TearOff.UsedInSearchKey;
					}
				
					return this.usedInSearchKey;
				}
			}
		
			public HavingParameter CreateKeywords
			{
				get
				{
					if(this.createKeywords == null)
					{
						this.createKeywords = TearOff.CreateKeywords;
					}
				
					return this.createKeywords;
				}
			}
		
			public HavingParameter UsedInMarcDisplay
			{
				get
				{
					if(this.usedInMarcDisplay == null)
					{
						this.usedInMarcDisplay = TearOff.UsedInMarcDisplay;
					}
				
					return this.usedInMarcDisplay;
				}
			}
		
			public HavingParameter IsRepeatable
			{
				get
				{
					if(this.isRepeatable == null)
					{
						this.isRepeatable = TearOff.IsRepeatable;
					}
				
					return this.isRepeatable;
				}
			}
		
			public HavingParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
				
					return this.sequence;
				}
			}
		
			public HavingParameter Subfield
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
		
			public HavingParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
				
					return this.description;
				}
			}
		
			public HavingParameter IsSharedAuthority
			{
				get
				{
					if(this.isSharedAuthority == null)
					{
						this.isSharedAuthority = TearOff.IsSharedAuthority;
					}
				
					return this.isSharedAuthority;
				}
			}
		
			public HavingParameter TagNumber
			{
				get
				{
					if(this.tagNumber == null)
					{
						this.tagNumber = TearOff.TagNumber;
					}
				
					return this.tagNumber;
				}
			}
		
			public HavingParameter UniqueAuthority
			{
				get
				{
					if(this.uniqueAuthority == null)
					{
						this.uniqueAuthority = TearOff.UniqueAuthority;
					}
				
					return this.uniqueAuthority;
				}
			}
		
			private HavingParameter addSubfield;
			private HavingParameter addTag;
			private HavingParameter usedInSearchKey;
			private HavingParameter createKeywords;
			private HavingParameter usedInMarcDisplay;
			private HavingParameter isRepeatable;
			private HavingParameter sequence;
			private HavingParameter subfield;
			private HavingParameter description;
			private HavingParameter isSharedAuthority;
			private HavingParameter tagNumber;
			private HavingParameter uniqueAuthority;


		
			#region HavingParameterTearOff

			/// <summary>
			/// Each getter creates and registers a new HavingParameter on every read, so reach it
			/// through HavingClause when a column should be added once.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter AddSubfield
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.AddSubfield);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter AddTag
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.AddTag);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter UsedInSearchKey
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.UsedInSearchKey);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter CreateKeywords
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.CreateKeywords);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter UsedInMarcDisplay
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.UsedInMarcDisplay);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter IsRepeatable
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.IsRepeatable);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Sequence
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.Sequence);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Subfield
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.Subfield);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter Description
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter IsSharedAuthority
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.IsSharedAuthority);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter TagNumber
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
				public HavingParameter UniqueAuthority
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_TagSubfieldDefinitions.ColumnNames.UniqueAuthority);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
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
					if(this.tearOff == null)
					{
						this.tearOff = new HavingParameterTearOff(this);
					}
			
					return this.tearOff;
				}
			}
		}
		
		#endregion

		#region StringPropertyNames

		/// <summary>
		/// Maps friendly names to database column names. GetTable passes each Parameters property
		/// name to GetColumnDBName, which looks it up here, so the property names in both classes
		/// must match exactly.
		/// </summary>
		public class ColumnNames
		{
			public static string AddSubfield { get { return "TS_ADD_SF"; } }
			public static string AddTag { get { return "TS_ADD_TAG"; } }
			public static string UsedInSearchKey { get { return "TS_KEY"; } }
			public static string CreateKeywords { get { return "TS_KEYWORD"; } }
			public static string UsedInMarcDisplay { get { return "TS_MARC"; } }
			public static string IsRepeatable { get { return "TS_REPEATABLE"; } }
			public static string Sequence { get { return "TS_SEQUENCE"; } }
			public static string Subfield { get { return "TS_SF"; } }
			public static string Description { get { return "TS_SF_DESC"; } }
			public static string IsSharedAuthority { get { return "TS_SHARED"; } }
			public static string TagNumber { get { return "TS_TAGNO"; } }
			public static string UniqueAuthority { get { return "TS_UNIQUE"; } }
		
			public ColumnNames() {}
		}

		#endregion
		
		#region StringColumnFriendlyNames
		/// <summary>
		/// Maps database column names to friendly names, the reverse of ColumnNames. The property
		/// names are the raw column names, so SetCodeColumns can look up a DataTable column name
		/// directly. Each entry must pair with one in ColumnNames for renaming and lookups to
		/// agree.
		/// </summary>
		public class ColumnDBNames
		{
			public static string TS_ADD_SF { get { return "AddSubfield"; } }
			public static string TS_ADD_TAG { get { return "AddTag"; } }
			public static string TS_KEY { get { return "UsedInSearchKey"; } }
			public static string TS_KEYWORD { get { return "CreateKeywords"; } }
			public static string TS_MARC { get { return "UsedInMarcDisplay"; } }
			public static string TS_REPEATABLE { get { return "IsRepeatable"; } }
			public static string TS_SEQUENCE { get { return "Sequence"; } }
			public static string TS_SF { get { return "Subfield"; } }
			public static string TS_SF_DESC { get { return "Description"; } }
			public static string TS_SHARED { get { return "IsSharedAuthority"; } }
			public static string TS_TAGNO { get { return "TagNumber"; } }
			public static string TS_UNIQUE { get { return "UniqueAuthority"; } }
			public ColumnDBNames() { }
		}

		#endregion
		#region StringParameterNames
		/// <summary>
		/// Gives the OLE DB type and maximum length of each column, for example VarWChar of 1 for
		/// TS_SF and 150 for TS_SF_DESC. GetTable reads these by reflection, so every public static
		/// property added here becomes a column in the table descriptor.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AddSubfield
			{
				get
				{
					// Returns a new instance on every read, so commands, where parameters and
					// GetTable each get their own copy.
					return new OleDbParameter("@TS_ADD_SF", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter AddTag
			{
				get
				{
					// Integer parameters are created without a size, since fixed-width types need
					// none; this is why GetTable reports size 0 for them.
					return new OleDbParameter("@TS_ADD_TAG", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter UsedInSearchKey
			{
				get
				{
					return new OleDbParameter("@TS_KEY", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter CreateKeywords
			{
				get
				{
					return new OleDbParameter("@TS_KEYWORD", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter UsedInMarcDisplay
			{
				get
				{
					return new OleDbParameter("@TS_MARC", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter IsRepeatable
			{
				get
				{
					return new OleDbParameter("@TS_REPEATABLE", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter Sequence
			{
				get
				{
					return new OleDbParameter("@TS_SEQUENCE", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Subfield
			{
				get
				{
					return new OleDbParameter("@TS_SF", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter Description
			{
				get
				{
					// The widest column, at 150 characters; this size flows into the table
					// descriptor built by GetTable.
					return new OleDbParameter("@TS_SF_DESC", OleDbType.VarWChar, 150);
				}
			}
			
			public static OleDbParameter IsSharedAuthority
			{
				get
				{
					return new OleDbParameter("@TS_SHARED", OleDbType.VarWChar, 1);
				}
			}
			
			public static OleDbParameter TagNumber
			{
				get
				{
					return new OleDbParameter("@TS_TAGNO", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter UniqueAuthority
			{
				get
				{
					return new OleDbParameter("@TS_UNIQUE", OleDbType.VarWChar, 1);
				}
			}
		}

		/// <summary>
		/// Oracle equivalents of Parameters, with NVarchar2 in place of VarWChar, Int32 in place of
		/// Integer, and the same sizes. The where tear-off picks these when the connection string
		/// contains an Oracle connect descriptor.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AddSubfield
			{
				get
				{
					// Names keep the "@" prefix used by the OLE DB set. Under positional binding
					// of the :n placeholders, names do not decide which value lands where.
					return new OracleParameter("@TS_ADD_SF", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter AddTag
			{
				get
				{
					return new OracleParameter("@TS_ADD_TAG", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter UsedInSearchKey
			{
				get
				{
					return new OracleParameter("@TS_KEY", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter CreateKeywords
			{
				get
				{
					return new OracleParameter("@TS_KEYWORD", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter UsedInMarcDisplay
			{
				get
				{
					return new OracleParameter("@TS_MARC", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter IsRepeatable
			{
				get
				{
					return new OracleParameter("@TS_REPEATABLE", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter Sequence
			{
				get
				{
					return new OracleParameter("@TS_SEQUENCE", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter Subfield
			{
				get
				{
					return new OracleParameter("@TS_SF", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter Description
			{
				get
				{
					return new OracleParameter("@TS_SF_DESC", OracleDbType.NVarchar2, 150);
				}
			}
			
			public static OracleParameter IsSharedAuthority
			{
				get
				{
					return new OracleParameter("@TS_SHARED", OracleDbType.NVarchar2, 1);
				}
			}
			
			public static OracleParameter TagNumber
			{
				get
				{
					return new OracleParameter("@TS_TAGNO", OracleDbType.Int32);
				}
			}
			
			public static OracleParameter UniqueAuthority
			{
				get
				{
					return new OracleParameter("@TS_UNIQUE", OracleDbType.NVarchar2, 1);
				}
			}
			
		}


		#endregion 
	
		#region Code Class
		/// <summary>
		/// Holds per-column code maps for GetCodeColumn, which looks them up by reflection. A
		/// static Dictionary&lt;string, string&gt; property named after a friendly column would
		/// supply that column's codes.
		/// </summary>
		public class _TagSubfieldDefinitionsCodes
		{
			public _TagSubfieldDefinitionsCodes()
			{
			}
		}
		#endregion
		
		#region Code Values Class
		/// <summary>
		/// Built by GetCodeColumnData through the four-string constructor. That method reads a
		/// property named after a column and casts it to Dictionary&lt;object, object&gt;, so any
		/// such property must have that type.
		/// </summary>
		public class _TagSubfieldDefinitionsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;


			/// <summary>
			/// The parameterless form leaves the connection strings unset; GetCodeColumnData uses
			/// only the four-string constructor.
			/// </summary>
			public _TagSubfieldDefinitionsCodeValues() 
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the DataEntityCodes base properties, in the
			/// same CAT, LIB, LOCAL, STATS order that GetCodeColumnData passes them.
			/// </summary>
			public _TagSubfieldDefinitionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}

		#endregion

	}
}
