/*
 * Maps the BOR_CLASSES table of the LIB database onto the DataEntity base. Each row holds a class
 * code (BC_CLASS) and a name (BC_NAME), and this class builds the commands that save those rows.
 * Where, Aggregate and Having objects are created on first use and register parameters on the
 * entity's Query when a column property is read. FlushData drops them, so later reads register new
 * parameters. Insert, update and delete commands come in an OLE DB form and an Oracle form, each
 * binding parameters by position to row values, and reflection over the nested name and parameter
 * classes builds Table descriptions and relabels result columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
	/// <summary>
	/// Being abstract, it is used through a derived class. Every member here works against the
	/// single BOR_CLASSES table through the DataEntity base.
	/// </summary>
	public abstract class _BorrowerClasses : DataEntity
	{
		/// <summary>
		/// Code columns start switched off, so GetCodeColumn, GetCodeColumnData and the description
		/// step of SetCodeColumns do nothing unless CodeColumns is set true later.
		/// </summary>
		public _BorrowerClasses()
		{
			this.Table = "BOR_CLASSES";
			this.IsView = false; 
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns   = false;
		}	
		
		#region Properties
		
		/// <summary>
		/// Reads and writes BC_CLASS on the entity's current row through the base string accessors.
		/// This is the key column that the update and delete commands match on.
		/// </summary>
		public  string Code
		{
			get
			{
				return this.GetString(ColumnNames.Code);
			}				
			set
			{	
				this.SetString(ColumnNames.Code, value);
			}
		}
		
		/// <summary>
		/// Reads and writes BC_NAME through the same base string accessors.
		/// </summary>
		public  string Name
		{
			get
			{
				return this.GetString(ColumnNames.Name);
			}				
			set
			{	
				this.SetString(ColumnNames.Name, value);
			}
		}

		#endregion
		
		#region Where Clause
	    /// <summary>
	    /// Null until Where is first read, and set back to null by FlushData.
	    /// </summary>
	    private WhereClause _whereClause;

		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}
				
				return this._whereClause;
			}
		}
		
		/// <summary>
		/// Holds the owning entity so its column properties can add filter parameters to that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			#region Constructor
			
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			#endregion
		
			#region TearOff's
			private WhereParameterTearOff _tearOff;
			/// <summary>
			/// Built once per clause. Each read of its Code or Name creates and adds a fresh
			/// parameter.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new WhereParameterTearOff(this);
					}
					
					return _tearOff;
				}
			}
			
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
			
				#region Code
				/// <summary>
				/// Each read builds a new WhereParameter for BC_CLASS and appends it to the query,
				/// so reading it twice adds two filters. A connection string containing
				/// CONNECT_DATA= gets the Oracle NVarchar2 parameter; any other string gets the OLE
				/// DB VarWChar one.
				/// </summary>
				public WhereParameter Code
				{
					get
					{
						WhereParameter where;
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_BorrowerClasses.ColumnNames.Code, _BorrowerClasses.ParametersOracle.Code);
						else
						    where = new WhereParameter(_BorrowerClasses.ColumnNames.Code, _BorrowerClasses.Parameters.Code);

						// Because the parameter is added here, the filter is part of the query as
						// soon as the property is read.
						this.whereClause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				#region Name
				public WhereParameter Name
				{
					get
					{
						WhereParameter where;
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                            where = new WhereParameter(_BorrowerClasses.ColumnNames.Name, _BorrowerClasses.ParametersOracle.Name);
						else
						    where = new WhereParameter(_BorrowerClasses.ColumnNames.Name, _BorrowerClasses.Parameters.Name);

						this.whereClause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion

				/// <summary>
				/// Back reference to the owning clause, giving access to its entity and Query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

		
			/// <summary>
			/// Caches the first parameter from TearOff, so repeated reads of Where.Code refer to
			/// one filter. Use TearOff.Code directly to add a second filter on the same column.
			/// </summary>
			public WhereParameter Code
			{
				get
				{
					if(_Code == null)
					{
						_Code = TearOff.Code;
					}
					
					return _Code;
				}
			}

			public WhereParameter Name
			{
				get
				{
					if(_Name == null)
					{
						_Name = TearOff.Name;
					}
					
					return _Name;
				}
			}

			/// <summary>
			/// Null until first read. FlushData replaces the whole clause, so these caches do not
			/// survive a flush.
			/// </summary>
			private WhereParameter _Code;
			private WhereParameter _Name;
	
			private DataEntity _entity;
		}
		#endregion
	
		#region Aggregate Clause
		private AggregateClause _aggregateClause = null;
		
		/// <summary>
		/// Created on first read and set back to null by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{	
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}
				
				return this._aggregateClause;
			}
		}
		
		public class AggregateClause
		{
			#region Constructor
			
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			#endregion
		
			#region AggregateParameterTearOff's
			private AggregateParameterTearOff _tearOff;
			
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new AggregateParameterTearOff(this);
					}
					
					return _tearOff;
				}
			}
			
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// Unlike the Where parameters, this needs no database switch, because an aggregate
				/// parameter is built from the column name alone. Every read adds another aggregate
				/// to the query.
				/// </summary>
				public AggregateParameter Code
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerClasses.ColumnNames.Code);
						this.aggregateClause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerClasses.ColumnNames.Name);
						this.aggregateClause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
			}
			#endregion
		
			/// <summary>
			/// Cached as in WhereClause, so Aggregate.Code registers one aggregate however often it
			/// is read.
			/// </summary>
			private AggregateParameter _Code = null;
			public AggregateParameter Code     
			{ 
				get
				{
					if(_Code == null)
					{
						_Code = TearOff.Code;
					}
					
					return _Code;
				}
			}
			
			private AggregateParameter _Name = null;
			public AggregateParameter Name     
			{ 
				get
				{
					if(_Name == null)
					{
						_Name = TearOff.Name;
					}
					
					return _Name;
				}
			}
			
	
			private DataEntity _entity;
		}
		#endregion	

		#region HavingClause Clause
		
		private HavingClause _havingClause = null;
		/// <summary>
		/// Created on first read and set back to null by FlushData.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(this._havingClause == null)
				{
					this._havingClause = new HavingClause(this);
				}
				
				return this._havingClause;
			}
		}
		
		public class HavingClause
		{
			#region Constructor
			
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			#endregion
		
			#region HavingParameterTearOff's
			
			private HavingParameterTearOff _tearOff;
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new HavingParameterTearOff(this);
					}
					
					return _tearOff;
				}
			}
			
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				/// <summary>
				/// Adds a new having parameter on every read, built from the column name alone.
				/// </summary>
				public HavingParameter Code
				{
					get
					{
						HavingParameter having = new HavingParameter(_BorrowerClasses.ColumnNames.Code);
						this.havingClause._entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter having = new HavingParameter(_BorrowerClasses.ColumnNames.Name);
						this.havingClause._entity.Query.AddHavingParameter(having);
						return having;
					}
                }
                	
			}
			#endregion
		
			/// <summary>
			/// Cached, so Having.Code registers a single having parameter for this clause object.
			/// </summary>
			public HavingParameter Code
			{
				get
				{
					if(_Code == null)
					{
						_Code = TearOff.Code;
					}
					
					return _Code;
				}
			}

			public HavingParameter Name
			{
				get
				{
					if(_Name == null)
					{
						_Name = TearOff.Name;
					}
					
					return _Name;
				}
			}

			private HavingParameter _Code;
			private HavingParameter _Name;
			
    
			private DataEntity _entity;
		}
		#endregion	
		
		/// <summary>
		/// Clearing the three cached clause objects before the base flush means the next Where,
		/// Aggregate or Having read builds new objects. Without this, callers would get back cached
		/// parameters that were registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause    = null;
			this._aggregateClause = null;		
			this._havingClause   = null;
		

			base.FlushData();
		}
		
		/// <summary>
		/// Looks up the same-named static property of ColumnDBNames; for example BC_CLASS gives
		/// Code. A name with no matching property, including one already in friendly form or in
		/// other letter case, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {
            string colFriendlyName = string.Empty;
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi != null)
                colFriendlyName = (string)pi.GetValue(null, null);

            return colFriendlyName;
            
        }

        /// <summary>
        /// The reverse lookup through ColumnNames: Code gives BC_CLASS, Name gives BC_NAME, and
        /// anything else gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            string colDBName = string.Empty;
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi != null)
                colDBName = (string)pi.GetValue(null, null);

            return colDBName;
        }

        /// <summary>
        /// Reads the code-to-text map for a column from a static property of _BorrowerClassesCodes.
        /// That class declares no properties, so the lookup finds nothing and the result is an
        /// empty dictionary. The result is also empty whenever CodeColumns is false.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo pi = typeof(_BorrowerClassesCodes).GetProperty(colName);
                if (pi != null)
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);
            }

            return codes;
        }

        /// <summary>
        /// Each Parameters property becomes a column: its name is the friendly name, and
        /// GetColumnDBName gives the database name. Type, size, precision and scale come from the
        /// returned OleDbParameter; for Code that is String from VarWChar with size 10, and for
        /// Name size 25. Code values are left empty here.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int iCol = 0; iCol < pis.Length; iCol++)
                {
                    string piName = pis[iCol].Name;
                    string colDBName = GetColumnDBName(piName);
                    // Each getter builds a new parameter object, so reading its settings here
                    // changes nothing shared.
                    OleDbParameter p = (OleDbParameter)pis[iCol].GetValue(null, null);
                    string colType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;
                    Dictionary<string, string> codeColumns = GetCodeColumn(piName);
                    CodeValues codeCols = new CodeValues();
                    Column col = new Column(colDBName, piName, colType, size, precision, scale, codeColumns, codeCols);
                    cols.Add(col);
                }
            }

            // The table is named BorrowerClasses for display, BOR_CLASSES in the database, with
            // LIB as its database.
            Table tbl = new Table("BorrowerClasses", "BOR_CLASSES", TalratixDatabase.LIB.ToString(), false, cols);
            
            return tbl;
        }

        /// <summary>
        /// Same walk as GetTable, but it also loads each column's code values through
        /// GetCodeColumnData using the four connection strings. SetCodeColumns calls it when no
        /// table is passed in.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int iCol = 0; iCol < pis.Length; iCol++)
                {
                    string piName = pis[iCol].Name;
                    string colDBName = GetColumnDBName(piName);
                    OleDbParameter p = (OleDbParameter)pis[iCol].GetValue(null, null);
                    string colType = p.DbType.ToString();
                    int size = p.Size;
                    int precision = p.Precision;
                    int scale = p.Scale;
                    Dictionary<string, string> codeColumns = GetCodeColumn(piName);
                    CodeValues codeCols = GetCodeColumnData(piName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colDBName, piName, colType, size, precision, scale, codeColumns, codeCols);

                    cols.Add(col);
                }
            }

            Table tbl = new Table("BorrowerClasses", "BOR_CLASSES", TalratixDatabase.LIB.ToString(), false , cols);

            return tbl;
        }

        /// <summary>
        /// Does work only when CodeColumns is true and the column has codes. It then builds a
        /// _BorrowerClassesCodeValues through its four-string constructor and reads the instance
        /// property named after the column. The resulting dictionary is kept under that column name
        /// only if it has entries; otherwise an empty CodeValues is returned.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeCols = new CodeValues();
            
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type t = typeof(_BorrowerClasses);
                    Type nested = t.GetNestedType("_BorrowerClassesCodeValues");

                    object[] constructorParametersArray = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] constructorParametersType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // GetConstructor needs the exact parameter types to pick the four-string
                    // overload over the parameterless one.
                    object myType = nested.GetConstructor(constructorParametersType).Invoke(constructorParametersArray);

                    PropertyInfo pi = typeof(_BorrowerClassesCodeValues).GetProperty(colName);
                    Dictionary<object, object> methodValues = (Dictionary<object, object>)pi.GetValue(myType, null);
                    if (methodValues.Count > 0)
                    {
                        codeCols.Add(colName, methodValues);
                    }
                }
            }

            return codeCols;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First, every column
        /// with a known database name is renamed to its friendly name. Then, if CodeColumns and
        /// addCodes are both true, each code column in the data gets a string companion column with
        /// a Desc suffix, filled row by row with the text for its code.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyName = string.Empty;
            // The renaming must come first, because the code step below finds columns by their
            // friendly names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName))
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a table it already built, which avoids reloading the code
                    // values from the databases.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    List<CodeValues> codeCols = new List<CodeValues>();
                    string value = string.Empty;

                    for (int iCol = 0; iCol < seletedTable.Columns.Count; iCol++)
                    {
                        Column col = seletedTable.Columns[iCol];
                        // Skips columns without codes and columns that are not in this result.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[iCol].FriendlyName))
                        {
                            bool changeCode = false;
                            // If every code maps to itself, for example A to A, a description
                            // column would only repeat the code, so none is added. One differing
                            // pair is enough to add it.
                            foreach (KeyValuePair<string, string> kp in col.CodeValues.Codes)
                            {
                                if (!kp.Key.Equals(kp.Value))
                                {
                                    changeCode = true;
                                    break;
                                }
                            }

                            if (changeCode)
                            {
                                // For the Code column this adds CodeDesc. The map is stored under
                                // the new name so the row loop can find it from the column name.
                                DataColumn newColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(newColumn);
                                CodeValues codeCol = new CodeValues();
                                codeCol.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeCols.Add(codeCol);
                            }

                        }
                    }

                    // Rows are filled only after all description columns exist, so each row is
                    // visited once.
                    if (codeCols.Count > 0)
                    {
                        for (int iRow = 0; iRow < this.DataTable.Rows.Count; iRow++)
                        {
                            DataRow row = this.DataTable.Rows[iRow];
                            for (int iCol = 0; iCol < this.DataTable.Columns.Count; iCol++)
                            {
                                string colDesc = this.DataTable.Columns[iCol].ColumnName;
                                // Every column ending in Desc is checked, but only those recorded
                                // in codeCols are filled. The match ignores letter case.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeValue = codeCols.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (codeValue != null)
                                    {
                                        // Removing the four characters of Desc gives the source
                                        // column; for example CodeDesc gives Code.
                                        value = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // A code of A with the map A to Adult puts Adult in
                                            // CodeDesc.
                                            var key = (string)row[value];
                                            row[colDesc] = codeValue.Codes[key];                                            
                                        }
                                        catch 
                                        {
                                            // When the cell is DBNull or not a string, or its code
                                            // has no entry in the map, the description falls back
                                            // to the raw code value.
                                            row[colDesc] = row[value];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is of rows, not of columns added. It is returned whether or not any codes
            // were applied.
            return this.DataTable.Rows.Count;
        }


		#region IDataEntity Members

		/// <summary>
		/// OLE DB fills ? markers by position, so Code must be added before Name to match the
		/// column list. Each parameter takes the current value of its source column from the row
		/// being saved.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand() 
		{
			OleDbCommand command = new OleDbCommand();
		
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(BC_CLASS, BC_NAME)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(?, ?)");

			command.CommandText = sqlText.ToString();
		
			OleDbParameter osParam = null;
			
			// Parameters.Code returns a new object on each read, so each Add gets its own
			// parameter.
			osParam = command.Parameters.Add(Parameters.Code);
			osParam.SourceColumn = ColumnNames.Code;
			osParam.SourceVersion = DataRowVersion.Current;
			osParam = command.Parameters.Add(Parameters.Name);
			osParam.SourceColumn = ColumnNames.Name;
			osParam.SourceVersion = DataRowVersion.Current;

			return command;
		}

		/// <summary>
		/// Sets both columns from the row's current values but finds the row by its original
		/// BC_CLASS. So changing a code from A to B updates the row still stored as A.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand() 
		{
			OleDbCommand command = new OleDbCommand();

			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");

			sqlText.AppendLine("BC_CLASS = ?,");
			sqlText.AppendLine("BC_NAME = ?"); 
			sqlText.AppendLine("Where");
			
			sqlText.AppendLine("BC_CLASS = ?");

			command.CommandText = sqlText.ToString();
		
			OleDbParameter osParam = null;
			
			osParam = command.Parameters.Add(Parameters.Code);
			osParam.SourceColumn = ColumnNames.Code;
			osParam.SourceVersion = DataRowVersion.Current;
			osParam = command.Parameters.Add(Parameters.Name);
			osParam.SourceColumn = ColumnNames.Name;
			osParam.SourceVersion = DataRowVersion.Current;

			// A separate parameter for the third marker, in the WHERE part, bound to the Original
			// version of BC_CLASS.
			osParam = command.Parameters.Add(Parameters.Code);
			osParam.SourceColumn = ColumnNames.Code;
			osParam.SourceVersion = DataRowVersion.Original;

			return command;
		}

		/// <summary>
		/// Deletes by the original code, which still finds the stored row when its key was edited
		/// before deletion.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand() 
		{
			OleDbCommand command = new OleDbCommand();

			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("BC_CLASS = ?");

			command.CommandText = sqlText.ToString();
		
			OleDbParameter osParam = null;
			
			osParam = command.Parameters.Add(Parameters.Code);
			osParam.SourceColumn = ColumnNames.Code;
			osParam.SourceVersion = DataRowVersion.Original;

			return command;
		}

        /// <summary>
        /// OracleCommand binds by position unless BindByName is set. So the order of the Add calls,
        /// not the @ names, decides which of :1 and :2 each parameter fills.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Insert Into " + this.Table);
            sqlText.AppendLine("(BC_CLASS, BC_NAME)");
            sqlText.AppendLine("Values");
            sqlText.AppendLine("(:1, :2)");

            command.CommandText = sqlText.ToString();

            OracleParameter[] osParam = new OracleParameter[2];

            osParam[0] = command.Parameters.Add(ParametersOracle.Code);
            osParam[0].SourceColumn = ColumnNames.Code;
            osParam[0].SourceVersion = DataRowVersion.Current;
            osParam[1] = command.Parameters.Add(ParametersOracle.Name);
            osParam[1].SourceColumn = ColumnNames.Name;
            osParam[1].SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Same binding as the OLE DB update: :1 and :2 take current values and :3 takes the
        /// original code.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Update " + this.Table);
            sqlText.AppendLine("Set ");

            sqlText.AppendLine("BC_CLASS = :1,");
            sqlText.AppendLine("BC_NAME = :2");
            sqlText.AppendLine("Where");

            sqlText.AppendLine("BC_CLASS = :3");

            command.CommandText = sqlText.ToString();

            OracleParameter[] osParam = new OracleParameter[3];

            osParam[0] = command.Parameters.Add(ParametersOracle.Code);
            osParam[0].SourceColumn = ColumnNames.Code;
            osParam[0].SourceVersion = DataRowVersion.Current;
            osParam[1] = command.Parameters.Add(ParametersOracle.Name);
            osParam[1].SourceColumn = ColumnNames.Name;
            osParam[1].SourceVersion = DataRowVersion.Current;

            osParam[2] = command.Parameters.Add(ParametersOracle.Code);
            osParam[2].SourceColumn = ColumnNames.Code;
            osParam[2].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Matches on the original BC_CLASS through :1, as the OLE DB delete does.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sqlText = new StringBuilder();
            sqlText.AppendLine("Delete From " + this.Table);
            sqlText.AppendLine("Where");
            sqlText.AppendLine("BC_CLASS = :1");

            command.CommandText = sqlText.ToString();

            OracleParameter[] osParam = new OracleParameter[1];

            osParam[0] = command.Parameters.Add(ParametersOracle.Code);
            osParam[0].SourceColumn = ColumnNames.Code;
            osParam[0].SourceVersion = DataRowVersion.Original;

            return command;
        }
		#endregion


		
		#region ColumnNames

        /// <summary>
        /// GetColumnDBName finds these by property name through reflection. A Parameters property
        /// without a same-named property here gets an empty database name in GetTable.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get { return "BC_CLASS"; }
            }
            public static string Name
            {
                get { return "BC_NAME"; }
            }
        }

        /// <summary>
        /// The reverse of ColumnNames: property names are database column names and values are
        /// friendly names. GetColumnFriendlyName reads these when SetCodeColumns renames result
        /// columns.
        /// </summary>
        public class ColumnDBNames
        {

            public static string BC_CLASS
            {
                get { return "Code"; }
            }
            public static string BC_NAME
            {
                get { return "Name"; }
            }
        }

		#endregion		
		
		#region Parameters
		
		/// <summary>
		/// Reflection over this class decides which columns GetTable and GetTableAndCodeValues
		/// list. Each read returns a new parameter, with limits of 10 and 25 characters.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter Code
            {
                get { return new OleDbParameter("@BC_CLASS", OleDbType.VarWChar, 10); }
            }
            public static OleDbParameter Name
            {
                get { return new OleDbParameter("@BC_NAME", OleDbType.VarWChar, 25); }
            }
		}

        /// <summary>
        /// Oracle versions with the same names and sizes. They are used by the Oracle commands, and
        /// by the Where clause when the connection string contains CONNECT_DATA=.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get { return new OracleParameter("@BC_CLASS", OracleDbType.NVarchar2, 10); }
            }
            public static OracleParameter Name
            {
                get { return new OracleParameter("@BC_NAME", OracleDbType.NVarchar2, 25); }
            }
        }
		#endregion

        /// <summary>
        /// Holds no properties, so GetCodeColumn finds no code map for either column.
        /// </summary>
        public class _BorrowerClassesCodes
        {
        }

        /// <summary>
        /// GetCodeColumnData creates this through reflection. The four-string constructor hands the
        /// connection strings to the DataEntityCodes base before a column property is read from the
        /// instance.
        /// </summary>
        public class _BorrowerClassesCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string db = string.Empty;
            public _BorrowerClassesCodeValues()
            {
                db = string.Empty;
            }

            public _BorrowerClassesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }

	}
}
