/*
 * Maps the WEB_DATA table of the LIB database onto a DataEntity and exposes its five columns as
 * typed properties that read and write through the base class, keyed by database column name.
 * Insert, update and delete commands are built twice: once for OLE DB with positional ? markers
 * and once for Oracle with :n markers. Both sets use fresh parameters from the nested Parameters
 * classes, bound to DataRow columns. Where, Aggregate and Having clauses are created lazily per
 * entity and register column parameters on the entity's Query; FlushData discards them. Reflection
 * over the nested name, parameter and code classes builds column metadata and renames a loaded
 * DataTable's columns to property names, optionally adding description columns from code lookups.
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
    public abstract class _WebData : DataEntity
    {
        
        /// <summary>
        /// Sets the table, the database the entity targets and whether code columns apply. While
        /// CodeColumns stays false, as set here, GetCodeColumn and GetCodeColumnData return empty
        /// results, and SetCodeColumns only renames columns.
        /// </summary>
        public _WebData()
        {
            this.Table = "WEB_DATA";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LIB;
            this.CodeColumns = false;
        }
		
		#region Class Property Accessors
		/// <summary>
		/// MEMBER_VARIABLE/Column mapped to WEB_DATE/DateTime/valueType
		///        Database DataType[DBTimeStamp] CSharp Type[System.Nullable&lt;System.DateTime&gt;]
		/// </summary>
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				// Values are stored and fetched by the database column name from ColumnNames, so
				// these property names must also match those in ColumnDBNames and Parameters. The
				// reflection lookups further down pair the classes purely by property name.
				return base.GetDateTime(_WebData.ColumnNames.Date);
			}
			set
			{
				base.SetDateTime(_WebData.ColumnNames.Date, value);
			}
		}
		
		/// <summary>
		/// MEMBER_VARIABLE/Column mapped to WEB_SEQ_START/Int32/valueType
		///        Database DataType[Integer] CSharp Type[System.Nullable&lt;System.Int32&gt;]
		/// </summary>
		public System.Nullable<System.Int32> SequenceStart
		{
			get
			{
				return base.GetInt(_WebData.ColumnNames.SequenceStart);
			}
			set
			{
				base.SetInt(_WebData.ColumnNames.SequenceStart, value);
			}
		}
		
		/// <summary>
		/// MEMBER_VARIABLE/Column mapped to WEB_SERIAL/Int32/valueType
		///        Database DataType[Integer] CSharp Type[System.Nullable&lt;System.Int32&gt;]
		/// </summary>
		public System.Nullable<System.Int32> Serial
		{
			get
			{
				return base.GetInt(_WebData.ColumnNames.Serial);
			}
			set
			{
				base.SetInt(_WebData.ColumnNames.Serial, value);
			}
		}
		
		/// <summary>
		/// MEMBER_VARIABLE/Column mapped to WEB_SET/String/varcharType
		///        Database DataType[VarWChar] CSharp Type[System.String] 
		/// </summary>
		public System.String Set
		{
			get
			{
				return base.GetString(_WebData.ColumnNames.Set);
			}
			set
			{
				// The OLE DB and Oracle parameters for WEB_SET both declare a size of 12
				// characters.
				base.SetString(_WebData.ColumnNames.Set, value);
			}
		}
		
		/// <summary>
		/// MEMBER_VARIABLE/Column mapped to WEB_STRING/String/varcharType
		///        Database DataType[VarWChar] CSharp Type[System.String] 
		/// </summary>
		public System.String DataString
		{
			get
			{
				return base.GetString(_WebData.ColumnNames.DataString);
			}
			set
			{
				// The parameters for WEB_STRING declare a size of 240 characters.
				base.SetString(_WebData.ColumnNames.DataString, value);
			}
		}
		#endregion
		
		#region Query Properties
		public WhereClause Where
		{
			get
			{
				// The clause is built on first access and kept, so repeated uses of Where on one
				// entity share the same cached column parameters until FlushData clears them.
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
		
		public override void FlushData()
		{
			// Dropping the three clause objects means the next access to Where, Aggregate or
			// Having builds new ones. Their column properties then create and register parameters
			// on the Query again instead of handing back the ones cached before the flush.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;			
			
			base.FlushData();
		}		
		
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;	
		private HavingClause havingClause = null;
		#endregion
		
		#region Column Name Lookups
		
		/// <summary>
		/// Get the Column Friendly Name from Column name specified
		/// </summary>
		/// <param name="colName">String</param>
		/// <returns>string</returns>
		public string GetColumnFriendlyName(string colName)
		{
			// Maps a database column name to its property name through ColumnDBNames, e.g.
			// "WEB_SERIAL" gives "Serial". A name with no matching property, such as a computed
			// column alias, gives an empty string, which SetCodeColumns treats as "leave the
			// column name alone".
			PropertyInfo info = typeof(_WebData.ColumnDBNames).GetProperty(colName);
			
			if (info == null)
			{
				return string.Empty;
			}	      
			
			return info.GetValue(null, null) as string;
		}
		
		public string GetColumnDBName(string colName)
		{
			// The reverse lookup: a property name such as "Set" gives "WEB_SET" from ColumnNames.
			// An unknown name returns an empty string rather than throwing.
			PropertyInfo info = typeof(_WebData.ColumnNames).GetProperty(colName);
			
			if (info == null)
			{
				return string.Empty;
			}	      
			
			return info.GetValue(null, null) as string;
		}
		#endregion
		
		#region Code Value Types Clas
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
		  Dictionary<string, string> dict = new Dictionary<string, string>();
		  
		  // _WebDataCodes declares no properties, so even with CodeColumns on, the lookup below
		  // finds nothing for any column name and the method returns the empty dictionary created
		  // above.
		  if (this.CodeColumns)
		  {
		    PropertyInfo info = typeof(_WebData._WebDataCodes).GetProperty(colName);
		    
		    if (info != null)
		    {
		      dict = info.GetValue(null, null) as Dictionary<string, string>;
		    }
		  }
		  
		  return dict;
		}
		
		public Table GetTable()
        {
            List<Column> colList = new List<Column>();
            // GetProperties with no binding flags returns public static properties as well, so
            // this picks up all five parameter factories. Each property name doubles as the
            // column's property name for the lookups in the loop.
            PropertyInfo[] pInfo = typeof(_WebData.Parameters).GetProperties();
    
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string colProp = pInfo[i].Name;
                    string colName = this.GetColumnDBName(colProp);
                    
                    // Reading the property calls its getter, which builds a new parameter, so the
                    // metadata comes from a throwaway object and no command is touched.
                    OleDbParameter info = pInfo[i].GetValue(null, null) as OleDbParameter;
                    
                    // The column type is taken from the parameter's DbType as a string. For
                    // example, OleDbType.DBTimeStamp yields "DateTime", Integer yields "Int32",
                    // and VarWChar yields "String" with Size 12 for Set or 240 for DataString.
                    // Precision and Scale stay 0 because the factories never set them.
                    string cType = info.DbType.ToString();
                    int cSize = info.Size;
                    int cPrecision = info.Precision;
                    int cScale = info.Scale;
                    
                    Dictionary<string, string> cCodes = this.GetCodeColumn(colProp);
                    // GetTable never queries code values; each column gets an empty CodeValues.
                    // GetTableAndCodeValues is the variant that fills them from the database.
                    CodeValues cCodeValues = new CodeValues();
                    
                    Column c = new Column(colName, colProp, cType, cSize, cPrecision, cScale, cCodes, cCodeValues);
                    colList.Add(c);
                }
            }
            
            // Describes the whole table with its property-style name, database table name and
            // database name, plus the column list gathered above.
            Table t = new Table("WebData", "WEB_DATA", TalratixDatabase.LIB.ToString(), false, colList);
            
            return t;
        }
        
        /// <summary>
        /// Same column walk as GetTable, except each column's code values are loaded through
        /// GetCodeColumnData using the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> colList = new List<Column>();
            PropertyInfo[] pInfo = typeof(_WebData.Parameters).GetProperties();
    
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string colProp = pInfo[i].Name;
                    string colName = this.GetColumnDBName(colProp);
                    
                    OleDbParameter info = pInfo[i].GetValue(null, null) as OleDbParameter;
                    
                    string cType = info.DbType.ToString();
                    int cSize = info.Size;
                    int cPrecision = info.Precision;
                    int cScale = info.Scale;
                    
                    Dictionary<string, string> cCodes = this.GetCodeColumn(colProp);
                    CodeValues cCodeValues = this.GetCodeColumnData(colProp, cCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    Column c = new Column(colName, colProp, cType, cSize, cPrecision, cScale, cCodes, cCodeValues);
                    colList.Add(c);
                }
            }
            
            Table t = new Table("WebData", "WEB_DATA", TalratixDatabase.LIB.ToString(), false, colList);
            
            return t;
        }
        
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues dict = new CodeValues();
      
            // Both checks guard the reflection below. The code-values type is instantiated only
            // when code columns are enabled and the column has at least one code, so plain columns
            // cost no database work.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type typeMain = typeof(_WebData);
                // Finds the nested code-values class by name and calls its four-string
                // constructor, which stores the connection strings on the DataEntityCodes base
                // before any property is read.
                Type typeCodeValues = typeMain.GetNestedType("_WebDataCodeValues");
                
                object[] codeValuesArgs = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] codeValuesArgsType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                
                object typeCodeValuesInstance = typeCodeValues.GetConstructor(codeValuesArgsType).Invoke(codeValuesArgs);
                
                // The property named after the column is read on the new instance, and its result
                // is cast to a Dictionary<object, object>. The code values are stored under the
                // column's property name only when that dictionary has entries, so an empty lookup
                // leaves the result empty.
                PropertyInfo info = typeof(_WebData._WebDataCodeValues).GetProperty(colName);

                Dictionary<object, object> colDict = info.GetValue(typeCodeValuesInstance, null) as Dictionary<object, object>;

                if (colDict.Count > 0)
                {
                    dict.Add(colName, colDict);
                }
            }
      
            return dict;
        }
        
        /// <summary>
        /// Returns the DataTable's row count after renaming its columns and, when requested, adding
        /// decoded description columns. The table is modified in place, so callers see the new
        /// column names and any "Desc" columns afterwards.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;

            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Each column loaded under its database name is renamed to its property name, e.g.
                // WEB_SET becomes Set. The description step below relies on this, because it
                // matches DataTable columns by FriendlyName.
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
                    // A caller that already holds table metadata can pass it in to skip the
                    // database lookups that GetTableAndCodeValues performs.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> descCodeValuesList = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column tempCol = seletedTable.Columns[i];
                        
                        bool flag = false;

                        // A column is considered only when it has code values and the DataTable
                        // actually contains it under its friendly name. Columns left out of the
                        // query are skipped.
                        if (tempCol.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            flag = false;

                            // Looks for at least one code whose description differs from the code
                            // itself. If every pair is identical, e.g. {"A":"A","B":"B"}, a
                            // description column would repeat the value, so none is added.
                            foreach (var item in tempCol.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    flag = true;
                                    break;
                                }
                            }

                            if (flag)
                            {
                                // The description column is named by appending "Desc" to the
                                // friendly name, e.g. SetDesc. It is recorded under that same name
                                // so the row pass can find its lookup from the column name alone.
                                DataColumn dc = new DataColumn(tempCol.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);

                                CodeValues codeValues = new CodeValues();
                                codeValues.Add(tempCol.FriendlyName + "Desc", tempCol.CodeValues.Codes);
                                descCodeValuesList.Add(codeValues);
                            }
                        }
                    }

                    if (descCodeValuesList.Count > 0)
                    {
                        string key = string.Empty;
                        string colDesc = string.Empty;
                        string val = string.Empty;

                        // Walks every row and every column, including the Desc columns just added.
                        // Only Desc columns with a recorded lookup are filled; any other column
                        // whose name ends in "Desc" is ignored.
                        for (int r = 0; r < this.DataTable.Rows.Count; r++)
                        {
                            DataRow dr = this.DataTable.Rows[r];

                            for (int c = 0; c < this.DataTable.Columns.Count; c++)
                            {
                                colDesc = this.DataTable.Columns[c].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The recorded lookup is matched by upper-casing both names,
                                    // so the comparison ignores case.
                                    CodeValues cValues = descCodeValuesList.Find(delegate(CodeValues cv) { return cv.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    
                                    if (cValues != null)
                                    {
                                      // Stripping the four characters of "Desc" recovers the
                                      // source column, e.g. "SetDesc" gives "Set".
                                      key = colDesc.Remove((colDesc.Length - 4), 4);
                            
                                      // For a Set value "A" and codes {"A":"Alpha"}, SetDesc
                                      // becomes "Alpha".
                                      try
                                      {
                                        val = (string)dr[key];
                                        dr[colDesc] = cValues.Codes[val];
                                      }
                                      catch
                                      {
                                       // If the source value is not a string (for example DBNull)
                                       // or has no entry in the codes, the cast or lookup throws.
                                       // The description then falls back to the raw source value.
                                       dr[colDesc] = dr[key];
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
		#endregion		
		
		#region InsertCommand, UpdateCommand & DeleteCommand
		
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			System.Text.StringBuilder query = new StringBuilder();
			// OLE DB markers are positional, so the parameters must be added in the same order as
			// the columns listed here.
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(WEB_DATE, WEB_SEQ_START, WEB_SERIAL, WEB_SET, WEB_STRING)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = query.ToString();

			OleDbParameter p = null;
			// Each Parameters property returns a new object, which matters because an
			// OleDbParameter can belong to only one parameter collection. SourceColumn ties the
			// parameter to the DataRow column, and Current takes the row's present value when an
			// adapter runs the command.
			p = cmd.Parameters.Add(_WebData.Parameters.Date);
      p.SourceColumn = _WebData.ColumnNames.Date;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.SequenceStart);
      p.SourceColumn = _WebData.ColumnNames.SequenceStart;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.Serial);
      p.SourceColumn = _WebData.ColumnNames.Serial;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.Set);
      p.SourceColumn = _WebData.ColumnNames.Set;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.DataString);
      p.SourceColumn = _WebData.ColumnNames.DataString;
      p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			System.Text.StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("WEB_DATE = ?,");
			query.AppendLine("WEB_SEQ_START = ?,");
			query.AppendLine("WEB_SERIAL = ?,");
			query.AppendLine("WEB_SET = ?,");
			query.AppendLine("WEB_STRING = ?");
			query.AppendLine("Where");
			// Rows are identified by the WEB_SERIAL and WEB_SET pair. The assignments above and
			// this condition use seven positional markers in total.
			query.AppendLine("WEB_SERIAL = ? and");
			query.AppendLine("WEB_SET = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_WebData.Parameters.Date);
      p.SourceColumn = _WebData.ColumnNames.Date;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.SequenceStart);
      p.SourceColumn = _WebData.ColumnNames.SequenceStart;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.Serial);
      p.SourceColumn = _WebData.ColumnNames.Serial;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.Set);
      p.SourceColumn = _WebData.ColumnNames.Set;
      p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_WebData.Parameters.DataString);
      p.SourceColumn = _WebData.ColumnNames.DataString;
      p.SourceVersion = DataRowVersion.Current;

			// Serial and Set are added a second time with Original values for the WHERE markers.
			// An update that changes either key column still finds the database row by the key it
			// was loaded with, while the first five markers write the new values.
			p = cmd.Parameters.Add(_WebData.Parameters.Serial);
      p.SourceColumn = _WebData.ColumnNames.Serial;
      p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(_WebData.Parameters.Set);
      p.SourceColumn = _WebData.ColumnNames.Set;
      p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			System.Text.StringBuilder query = new StringBuilder();
			// Deletion matches the row by its original WEB_SERIAL and WEB_SET values. Deleted rows
			// only expose the Original version, so Current could not be used here.
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("WEB_SERIAL = ? and");
			query.AppendLine("WEB_SET = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_WebData.Parameters.Serial);
      p.SourceColumn = _WebData.ColumnNames.Serial;
      p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(_WebData.Parameters.Set);
      p.SourceColumn = _WebData.ColumnNames.Set;
      p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			System.Text.StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(WEB_DATE, WEB_SEQ_START, WEB_SERIAL, WEB_SET, WEB_STRING)");
			query.AppendLine("Values");
			// Numbered markers are bound in the order the parameters are added, unless the command
			// is set to bind by name. The "@" names on ParametersOracle do not match these
			// markers, so the add order must follow :1 to :5.
			query.AppendLine("(:1, :2, :3, :4, :5)");

			cmd.CommandText = query.ToString();

      // The array only keeps references to the added parameters for setting their source column
      // and version. The command's own collection is what gets sent.
      OracleParameter[] p = new OracleParameter[5];
			p[0] = cmd.Parameters.Add(_WebData.ParametersOracle.Date);
      p[0].SourceColumn = _WebData.ColumnNames.Date;
      p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_WebData.ParametersOracle.SequenceStart);
      p[1].SourceColumn = _WebData.ColumnNames.SequenceStart;
      p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_WebData.ParametersOracle.Serial);
      p[2].SourceColumn = _WebData.ColumnNames.Serial;
      p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_WebData.ParametersOracle.Set);
      p[3].SourceColumn = _WebData.ColumnNames.Set;
      p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_WebData.ParametersOracle.DataString);
      p[4].SourceColumn = _WebData.ColumnNames.DataString;
      p[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			System.Text.StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("WEB_DATE = :1,");
			query.AppendLine("WEB_SEQ_START = :2,");
			query.AppendLine("WEB_SERIAL = :3,");
			query.AppendLine("WEB_SET = :4,");
			query.AppendLine("WEB_STRING = :5");
			query.AppendLine("Where");
			// As in the OLE DB update, :6 and :7 receive the Original key values, so a changed key
			// still locates the stored row.
			query.AppendLine("WEB_SERIAL = :6 and");
			query.AppendLine("WEB_SET = :7");

			cmd.CommandText = query.ToString();

      OracleParameter[] p = new OracleParameter[7];
			p[0] = cmd.Parameters.Add(_WebData.ParametersOracle.Date);
      p[0].SourceColumn = _WebData.ColumnNames.Date;
      p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_WebData.ParametersOracle.SequenceStart);
      p[1].SourceColumn = _WebData.ColumnNames.SequenceStart;
      p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_WebData.ParametersOracle.Serial);
      p[2].SourceColumn = _WebData.ColumnNames.Serial;
      p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_WebData.ParametersOracle.Set);
      p[3].SourceColumn = _WebData.ColumnNames.Set;
      p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_WebData.ParametersOracle.DataString);
      p[4].SourceColumn = _WebData.ColumnNames.DataString;
      p[4].SourceVersion = DataRowVersion.Current;

			p[5] = cmd.Parameters.Add(_WebData.ParametersOracle.Serial);
      p[5].SourceColumn = _WebData.ColumnNames.Serial;
      p[5].SourceVersion = DataRowVersion.Original;

			p[6] = cmd.Parameters.Add(_WebData.ParametersOracle.Set);
      p[6].SourceColumn = _WebData.ColumnNames.Set;
      p[6].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			System.Text.StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("WEB_SERIAL = :1 and");
			query.AppendLine("WEB_SET = :2");

			cmd.CommandText = query.ToString();

      OracleParameter[] p = new OracleParameter[2];
			p[0] = cmd.Parameters.Add(_WebData.ParametersOracle.Serial);
      p[0].SourceColumn = _WebData.ColumnNames.Serial;
      p[0].SourceVersion = DataRowVersion.Original;

			p[1] = cmd.Parameters.Add(_WebData.ParametersOracle.Set);
      p[1].SourceColumn = _WebData.ColumnNames.Set;
      p[1].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region WhereParameter Class
    /// <summary>
    /// Entry point for filter conditions, one WhereParameter per column. Each property caches the
    /// parameter the tear-off creates, so repeated access to the same column returns one object
    /// that is registered with the Query only once.
    /// </summary>
    public class WhereClause
    {
      public WhereClause(DataEntity entity)
      {
        this.entity = entity;
      }

      private DataEntity entity;

      public WhereParameter Date
      {
        get
        {
          if (date == null)
          {
            date = TearOff.Date;
          }

          return date;
        }
      }

      public WhereParameter SequenceStart
      {
        get
        {
          if (sequenceStart == null)
          {
            sequenceStart = TearOff.SequenceStart;
          }

          return sequenceStart;
        }
      }

      public WhereParameter Serial
      {
        get
        {
          if (serial == null)
          {
            serial = TearOff.Serial;
          }

          return serial;
        }
      }

      public WhereParameter Set
      {
        get
        {
          if (set == null)
          {
            set = TearOff.Set;
          }

          return set;
        }
      }

      public WhereParameter DataString
      {
        get
        {
          if (dataString == null)
          {
            dataString = TearOff.DataString;
          }

          return dataString;
        }
      }

      /// <summary>
      /// Builds and registers a new parameter on every property access. Reading these properties
      /// directly, rather than through WhereClause's cached ones, adds another condition on the
      /// Query each time, for example two separate conditions on Serial.
      /// </summary>
      public class WhereParameterTearOff
      {
        public WhereParameterTearOff(WhereClause whereClause)
        {
          this.whereClause = whereClause;
        }

        public WhereParameter Date
        {
          get
          {
            WhereParameter parameter;

            // A connection string containing "CONNECT_DATA=" is treated as Oracle and gets the
            // Oracle parameter type. Any other string gets the OLE DB one, so the same filter code
            // works against either provider.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Date, _WebData.ParametersOracle.Date);

            }
            else
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Date, _WebData.Parameters.Date);
            }

            // Registration happens as a side effect of reading the property, so merely touching
            // Where.Date adds a date condition to the entity's Query.
            whereClause.entity.Query.AddWhereParameter(parameter);
            
            return parameter;
          }
        }

        public WhereParameter SequenceStart
        {
          get
          {
            WhereParameter parameter;

            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              parameter = new WhereParameter(_WebData.ColumnNames.SequenceStart, _WebData.ParametersOracle.SequenceStart);

            }
            else
            {
              parameter = new WhereParameter(_WebData.ColumnNames.SequenceStart, _WebData.Parameters.SequenceStart);
            }

            whereClause.entity.Query.AddWhereParameter(parameter);
            
            return parameter;
          }
        }

        public WhereParameter Serial
        {
          get
          {
            WhereParameter parameter;

            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Serial, _WebData.ParametersOracle.Serial);

            }
            else
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Serial, _WebData.Parameters.Serial);
            }

            whereClause.entity.Query.AddWhereParameter(parameter);
            
            return parameter;
          }
        }

        public WhereParameter Set
        {
          get
          {
            WhereParameter parameter;

            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Set, _WebData.ParametersOracle.Set);

            }
            else
            {
              parameter = new WhereParameter(_WebData.ColumnNames.Set, _WebData.Parameters.Set);
            }

            whereClause.entity.Query.AddWhereParameter(parameter);
            
            return parameter;
          }
        }

        public WhereParameter DataString
        {
          get
          {
            WhereParameter parameter;

            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
            {
              parameter = new WhereParameter(_WebData.ColumnNames.DataString, _WebData.ParametersOracle.DataString);

            }
            else
            {
              parameter = new WhereParameter(_WebData.ColumnNames.DataString, _WebData.Parameters.DataString);
            }

            whereClause.entity.Query.AddWhereParameter(parameter);
            
            return parameter;
          }
        }

        public WhereClause whereClause;
      }

      /// <summary>
      /// Created on first use and kept with this clause, so all cached column parameters come from
      /// one tear-off tied to this entity.
      /// </summary>
      public WhereParameterTearOff TearOff
      {
        get
        {
          if (tearOff == null)
          {
            tearOff = new WhereParameterTearOff(this);
          }

          return tearOff;
        }
      }

      private WhereParameterTearOff tearOff;

      private WhereParameter date;
      private WhereParameter sequenceStart;
      private WhereParameter serial;
      private WhereParameter set;
      private WhereParameter dataString;
    }
    #endregion

    #region AggregateParameter Class
    /// <summary>
    /// Same lazy, cached pattern as WhereClause, but for aggregate parameters. These need only the
    /// column name, so no provider check is made.
    /// </summary>
    public class AggregateClause
    {
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }
      private DataEntity entity;

      public AggregateParameter Date
      {
        get
        {
          if (date == null)
          {
            date = TearOff.Date;
          }

          return date;
        }
      }

      public AggregateParameter SequenceStart
      {
        get
        {
          if (sequenceStart == null)
          {
            sequenceStart = TearOff.SequenceStart;
          }

          return sequenceStart;
        }
      }

      public AggregateParameter Serial
      {
        get
        {
          if (serial == null)
          {
            serial = TearOff.Serial;
          }

          return serial;
        }
      }

      public AggregateParameter Set
      {
        get
        {
          if (set == null)
          {
            set = TearOff.Set;
          }

          return set;
        }
      }

      public AggregateParameter DataString
      {
        get
        {
          if (dataString == null)
          {
            dataString = TearOff.DataString;
          }

          return dataString;
        }
      }

      public class AggregateParameterTearOff
      {
        public AggregateParameterTearOff(AggregateClause aggregateClause)
        {
          this.aggregateClause = aggregateClause;
        }

        public AggregateParameter Date
        {
          get
          {
            // Each access builds a new aggregate on the column and adds it to the Query.
            // AggregateClause's own properties cache the first one so it is added once per clause.
            AggregateParameter parameter = new AggregateParameter(_WebData.ColumnNames.Date);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter SequenceStart
        {
          get
          {
            AggregateParameter parameter = new AggregateParameter(_WebData.ColumnNames.SequenceStart);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Serial
        {
          get
          {
            AggregateParameter parameter = new AggregateParameter(_WebData.ColumnNames.Serial);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter Set
        {
          get
          {
            AggregateParameter parameter = new AggregateParameter(_WebData.ColumnNames.Set);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        public AggregateParameter DataString
        {
          get
          {
            AggregateParameter parameter = new AggregateParameter(_WebData.ColumnNames.DataString);
            aggregateClause.entity.Query.AddAggregateParameter(parameter);
            return parameter;
          }
        }

        private AggregateClause aggregateClause;
      }

      public AggregateParameterTearOff TearOff
      {
        get
        {
          if (tearOff == null)
          {
            tearOff = new AggregateParameterTearOff(this);
          }

          return tearOff;
        }
      }

      private AggregateParameterTearOff tearOff;

      private AggregateParameter date;
      private AggregateParameter sequenceStart;
      private AggregateParameter serial;
      private AggregateParameter set;
      private AggregateParameter dataString;
    }
    #endregion

    #region HavingParameter Class
    /// <summary>
    /// Works like AggregateClause for HAVING conditions.
    /// </summary>
    public class HavingClause
    {
      public HavingClause(DataEntity entity)
      {
        this.entity = entity;
      }
      private DataEntity entity;

      public HavingParameter Date
      {
        get
        {
          if (date == null)
          {
            date = TearOff.Date;
          }

          return date;
        }
      }

      public HavingParameter SequenceStart
      {
        get
        {
          if (sequenceStart == null)
          {
            sequenceStart = TearOff.SequenceStart;
          }

          return sequenceStart;
        }
      }

      public HavingParameter Serial
      {
        get
        {
          if (serial == null)
          {
            serial = TearOff.Serial;
          }

          return serial;
        }
      }

      public HavingParameter Set
      {
        get
        {
          if (set == null)
          {
            set = TearOff.Set;
          }

          return set;
        }
      }

      public HavingParameter DataString
      {
        get
        {
          if (dataString == null)
          {
            dataString = TearOff.DataString;
          }

          return dataString;
        }
      }

      public class HavingParameterTearOff
      {
        public HavingParameterTearOff(HavingClause havingClause)
        {
          this.havingClause = havingClause;
        }

        public HavingParameter Date
        {
          get
          {
            // Builds and registers a HAVING parameter by column name only; repeated direct access
            // registers one more each time.
            HavingParameter parameter = new HavingParameter(_WebData.ColumnNames.Date);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter SequenceStart
        {
          get
          {
            HavingParameter parameter = new HavingParameter(_WebData.ColumnNames.SequenceStart);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Serial
        {
          get
          {
            HavingParameter parameter = new HavingParameter(_WebData.ColumnNames.Serial);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter Set
        {
          get
          {
            HavingParameter parameter = new HavingParameter(_WebData.ColumnNames.Set);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        public HavingParameter DataString
        {
          get
          {
            HavingParameter parameter = new HavingParameter(_WebData.ColumnNames.DataString);
            havingClause.entity.Query.AddHavingParameter(parameter);
            return parameter;
          }
        }

        private HavingClause havingClause;
      }

      public HavingParameterTearOff TearOff
      {
        get
        {
          if (tearOff == null)
          {
            tearOff = new HavingParameterTearOff(this);
          }

          return tearOff;
        }
      }

      private HavingParameterTearOff tearOff;

      private HavingParameter date;
      private HavingParameter sequenceStart;
      private HavingParameter serial;
      private HavingParameter set;
      private HavingParameter dataString;
    }
    #endregion

    #region ColumnNames & ColumnDBNames
    /// <summary>
    /// Property name to database column name. The property names must equal those in Parameters,
    /// because GetTable and GetCodeColumn pass Parameters' property names through GetColumnDBName.
    /// </summary>
    public class ColumnNames
    {
      public static string Date
      {
        get
        {
          return "WEB_DATE";
        }
      }

      public static string SequenceStart
      {
        get
        {
          return "WEB_SEQ_START";
        }
      }

      public static string Serial
      {
        get
        {
          return "WEB_SERIAL";
        }
      }

      public static string Set
      {
        get
        {
          return "WEB_SET";
        }
      }

      public static string DataString
      {
        get
        {
          return "WEB_STRING";
        }
      }

    }

    /// <summary>
    /// Database column name to property name, used by GetColumnFriendlyName. Its property names
    /// must equal the actual WEB_DATA column names for SetCodeColumns to rename loaded columns.
    /// </summary>
    public class ColumnDBNames
    {
      public static string WEB_DATE
      {
        get
        {
          return "Date";
        }
      }

      public static string WEB_SEQ_START
      {
        get
        {
          return "SequenceStart";
        }
      }

      public static string WEB_SERIAL
      {
        get
        {
          return "Serial";
        }
      }

      public static string WEB_SET
      {
        get
        {
          return "Set";
        }
      }

      public static string WEB_STRING
      {
        get
        {
          return "DataString";
        }
      }

    }
    #endregion

    #region Parameters
    /// <summary>
    /// Factories for OLE DB parameters, one per column. Each getter returns a new instance, so the
    /// update command can add Serial and Set twice and every command gets its own objects.
    /// </summary>
    protected class Parameters
    {
      public static OleDbParameter Date
      {
        get
        {
          return new OleDbParameter("@WEB_DATE", OleDbType.DBTimeStamp);
        }
      }

      public static OleDbParameter SequenceStart
      {
        get
        {
          return new OleDbParameter("@WEB_SEQ_START", OleDbType.Integer);
        }
      }

      public static OleDbParameter Serial
      {
        get
        {
          return new OleDbParameter("@WEB_SERIAL", OleDbType.Integer);
        }
      }

      public static OleDbParameter Set
      {
        get
        {
          // Size 12 is the declared length of WEB_SET values; GetTable reports it as the column
          // size.
          return new OleDbParameter("@WEB_SET", OleDbType.VarWChar, 12);
        }
      }

      public static OleDbParameter DataString
      {
        get
        {
          return new OleDbParameter("@WEB_STRING", OleDbType.VarWChar, 240);
        }
      }

    }

    /// <summary>
    /// Oracle counterparts of Parameters, used by the :n commands and by Where when the connection
    /// string is recognised as Oracle. These also return a new instance per access.
    /// </summary>
    protected class ParametersOracle
    {
      public static OracleParameter Date
      {
        get
        {
          return new OracleParameter("@WEB_DATE", OracleDbType.Date);
        }
      }

      public static OracleParameter SequenceStart
      {
        get
        {
          return new OracleParameter("@WEB_SEQ_START", OracleDbType.Int32);
        }
      }

      public static OracleParameter Serial
      {
        get
        {
          return new OracleParameter("@WEB_SERIAL", OracleDbType.Int32);
        }
      }

      public static OracleParameter Set
      {
        get
        {
          return new OracleParameter("@WEB_SET", OracleDbType.NVarchar2, 12);
        }
      }

      public static OracleParameter DataString
      {
        get
        {
          return new OracleParameter("@WEB_STRING", OracleDbType.NVarchar2, 240);
        }
      }

    }
    #endregion
    
    #region Code Value Types Class

    /// <summary>
    /// Holds no code dictionaries, so every GetProperty lookup made by GetCodeColumn returns null
    /// for this table.
    /// </summary>
    public class _WebDataCodes
    {
      public _WebDataCodes()
      {
        
      }
    }

    public class _WebDataCodeValues : DataEntityCodes
    {
      public _WebDataCodeValues()
      {
        this.db = String.Empty;
      }

      /// <summary>
      /// This is the constructor GetCodeColumnData invokes through reflection with four strings. It
      /// passes each connection string to the DataEntityCodes base so code lookups can reach the
      /// database named by each string.
      /// </summary>
      public _WebDataCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
      {
          this.db = string.Empty;
          base.ConnectStringCAT = connectionStringCAT;
          base.ConnectStringLIB = connectionStringLIB;
          base.ConnectStringLOCAL = connectionStringLOCAL;
          base.ConnectStringSTATS = connectionStringSTATS;
      }

      private string db = string.Empty;
    }
    
    #endregion
  }
}
