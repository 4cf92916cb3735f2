/*
 * Maps the LOADED_APPS table and its two string columns, APPNAME and OPNAME, onto an entity built
 * on DataEntity, with typed properties, query-building helpers, column metadata read by
 * reflection, and SQL commands for both OleDb and Oracle. Where, Aggregate and Having each lazily
 * create a clause object. Each clause's tear-off builds a fresh parameter for a column and
 * registers it with the entity's Query, and the clause caches the first parameter per column.
 * FlushData drops the three cached clauses, so later use registers new parameters. SetCodeColumns
 * renames loaded DataTable columns to property names and, when CodeColumns is on, adds "Desc"
 * columns filled from code dictionaries.
 */
namespace Talratix.Data
{
	#region _LoadedApps

	using System;
	using System.Data;
	using System.Reflection;
	using System.Data.OleDb;
	using Talratix.Data.Core;
	using System.Text;
	using System.Collections.Generic;

	using Oracle.ManagedDataAccess.Client;
	using System.Data.Common;



	/// <summary>
	/// Encapsulates the 'LOADED_APPS' table
	/// </summary>
	public abstract class _LoadedApps : DataEntity
	{
		/// <summary>
		/// Binds the entity to table LOADED_APPS in the LIB database as a table rather than a view.
		/// Setting CodeColumns to false gates GetCodeColumn, GetCodeColumnData and the Desc-column
		/// step of SetCodeColumns, so those return empty results or do nothing unless it is
		/// switched on.
		/// </summary>
		public _LoadedApps()
		{
            this.Table = "LOADED_APPS";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LIB;			
            this.CodeColumns = false;
		}

		#region ColumnNames

		/// <summary>
		/// Maps each property name to its database column, for example Name to "APPNAME". These
		/// strings key the base GetString/SetString storage and serve as SourceColumn in every
		/// command. GetColumnDBName reflects over this class, so its property names must match
		/// those of Parameters.
		/// </summary>
		public class ColumnNames
		{
            public static string Name
            {
                get { return "APPNAME"; }
            }

            public static string User
            {
                get { return "OPNAME"; }
            }
		}
		#endregion

		#region ColumnDBNames

		/// <summary>
		/// Reverse map from database column to property name, for example APPNAME to "Name".
		/// GetColumnFriendlyName finds these properties by exact, case-sensitive name, so each
		/// property must be spelled exactly like its column.
		/// </summary>
		public class ColumnDBNames
		{
            public static string APPNAME
            {
                get { return "Name"; }
            }

            public static string OPNAME
            {
                get { return "User"; }
            }
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads and writes the APPNAME value through the base row storage. Parameters declares
		/// this column with size 3, and User with size 25.
		/// </summary>
		public string Name
		{
			get
			{
				return base.GetString(_LoadedApps.ColumnNames.Name);
			}

			set
			{
				base.SetString(_LoadedApps.ColumnNames.Name, value);
			}
		}

		public string User
		{
			get
			{
				return base.GetString(_LoadedApps.ColumnNames.User);
			}

			set
			{
				base.SetString(_LoadedApps.ColumnNames.User, value);
			}
		}

		#endregion

		#region WhereClause

        /// <summary>
        /// Created on first access and reused until FlushData clears it, so every condition added
        /// through it goes to the same entity's Query.
        /// </summary>
        public _LoadedApps.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _LoadedApps.WhereClause(this);
				}
		
				return whereClause;
			}
		}

		private _LoadedApps.WhereClause whereClause;

        	/// <summary>
        	/// Each column property caches the first parameter it gets from TearOff, so repeated
        	/// Where.Name reads return one object and add one condition. TearOff itself adds a new
        	/// parameter on every read, which allows two conditions on the same column.
        	/// </summary>
        	public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read builds and registers the parameter through TearOff. Later reads
			/// return the cached one without registering again.
			/// </summary>
			public WhereParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}

			public WhereParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					
					return user;
				}
			}

            private WhereParameter name;
            private WhereParameter user;

			/// <summary>
			/// Created once per clause, holding a back reference to the clause so its getters can
			/// reach the entity's Query.
			/// </summary>
			public _LoadedApps.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _LoadedApps.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff

			/// <summary>
			/// Every property read here builds a new WhereParameter and adds it to the Query, so
			/// merely reading a property adds a condition.
			/// </summary>
			public class WhereParameterTearOff
			{
			public WhereParameterTearOff(_LoadedApps.WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}

	
				public WhereParameter Name
				{
					get
					{
                                            
                                            WhereParameter parameter;

                                            // A connection string containing "CONNECT_DATA=", as
                                            // in an Oracle descriptor such as
                                            // (DESCRIPTION=…(CONNECT_DATA=(SERVICE_NAME=x))),
                                            // selects the Oracle parameter definition. Any other
                                            // string selects the OleDb one. ConnectionString must
                                            // be set first, since Contains is called on it
                                            // directly.
                                            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                                            {
                                                parameter = new WhereParameter(_LoadedApps.ColumnNames.Name, _LoadedApps.ParametersOracle.Name);
                                            }
                                            else
                                            {
                                                parameter = new WhereParameter(_LoadedApps.ColumnNames.Name, _LoadedApps.Parameters.Name);
                                            }


						// Registration happens on each read of this property. That is why
						// WhereClause caches the result instead of reading it again.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;  
					}
				}
	
				public WhereParameter User
				{
					get
					{
                        WhereParameter parameter;

                        // Same provider test as for Name: Oracle when "CONNECT_DATA=" appears in
                        // the connection string, otherwise OleDb with size 25.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_LoadedApps.ColumnNames.User, _LoadedApps.ParametersOracle.User);
                        }
                        else
                        {
                            parameter = new WhereParameter(_LoadedApps.ColumnNames.User, _LoadedApps.Parameters.User);
                        }

						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;  
					}
				}
	
				/// <summary>
				/// Public so the tear-off can be wired to a clause; the getters above dereference
				/// it without a null check.
				/// </summary>
				public _LoadedApps.WhereClause whereClause;
			}
			#endregion

			DataEntity entity;
			private _LoadedApps.WhereClause.WhereParameterTearOff tearOff;
		}


		#endregion

		#region AggregateClause

		/// <summary>
		/// Lazily created and cached like Where, and cleared by FlushData.
		/// </summary>
		public _LoadedApps.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _LoadedApps.AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}

		private _LoadedApps.AggregateClause aggregateClause;

        	/// <summary>
        	/// Caches one aggregate parameter per column, taken from TearOff on first read, so
        	/// reading Aggregate.Name twice registers a single aggregate.
        	/// </summary>
        	public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}

			public AggregateParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					
					return user;
				}
			}

            private AggregateParameter name;
            private AggregateParameter user;

			public _LoadedApps.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _LoadedApps.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameterTearOff

			/// <summary>
			/// Builds aggregate parameters from the column name alone, with no provider check,
			/// because no typed parameter definition is passed.
			/// </summary>
			public class AggregateParameterTearOff
			{
			public AggregateParameterTearOff(_LoadedApps.AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}

	
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_LoadedApps.ColumnNames.Name);
						// Each read of this property adds another aggregate to the Query, just as
						// the where tear-off does.
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;  
					}
				}
	
				public AggregateParameter User
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_LoadedApps.ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;  
					}
				}
	
				private _LoadedApps.AggregateClause aggregateClause;
			}
			#endregion

			DataEntity entity;
			private _LoadedApps.AggregateClause.AggregateParameterTearOff tearOff;
		}


		#endregion
        
		#region HavingClause

		/// <summary>
		/// Lazily created and cached like Where and Aggregate, and cleared by FlushData.
		/// </summary>
		public _LoadedApps.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _LoadedApps.HavingClause(this);
				}
		
				return havingClause;
			}
		}

		private _LoadedApps.HavingClause havingClause;

        	/// <summary>
        	/// Caches the first having parameter per column, taken from TearOff, so repeated reads
        	/// of Having.User register once.
        	/// </summary>
        	public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}

			public HavingParameter User
			{
				get
				{
					if(user == null)
					{
						user = TearOff.User;
					}
					
					return user;
				}
			}

            private HavingParameter name;
            private HavingParameter user;

			public _LoadedApps.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _LoadedApps.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameterTearOff

			/// <summary>
			/// Each property read creates a HavingParameter for the column name and adds it to the
			/// Query, so reads are not free of side effects.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_LoadedApps.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_LoadedApps.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;  
					}
				}

				public HavingParameter User
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_LoadedApps.ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;  
					}
				}

				private _LoadedApps.HavingClause havingClause;
			}
			#endregion

			DataEntity entity;
			private _LoadedApps.HavingClause.HavingParameterTearOff tearOff;
		}

		#endregion

		/// <summary>
		/// Nulling the three clauses also discards their cached parameters, which were registered
		/// with the earlier Query. The next Where, Aggregate or Having access then builds fresh
		/// clauses that register new parameters.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}

		#region String Functions

        /// <summary>
        /// Looks up a ColumnDBNames property named colName and returns its value, for example
        /// "APPNAME" gives "Name". An unknown or differently cased name such as "appname" yields an
        /// empty string, and a null colName makes GetProperty throw.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo property = typeof(_LoadedApps.ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);
        }    

        /// <summary>
        /// Looks up a ColumnNames property named colName, for example "User" gives "OPNAME".
        /// Unknown names yield an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(_LoadedApps.ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);
        }      

        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and _LoadedAppsCodes has a
        /// static property named colName. In that case the property's value is returned as the
        /// column's code-to-description map.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo property = typeof(_LoadedApps._LoadedAppsCodes).GetProperty(colName);
                if (property != null)
                {
                    codes = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return codes;
        }
        #endregion

        #region GetColumns

        public Table GetTable()
        {
            List<Column> Columns = new List<Column>();
            // GetProperties on Parameters yields its public static properties Name and User. Each
            // getter builds a new OleDbParameter from which type and size are read. Their order
            // follows reflection, not the table layout.
            PropertyInfo[] properties = typeof(_LoadedApps.Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbColumnName = GetColumnDBName(colName);

                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    // For Name, OleDbType.VarWChar reports DbType String with Size 3. Precision
                    // and Scale stay 0 because the constructor does not set them.
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    // An empty CodeValues is used here. Only GetTableAndCodeValues queries code
                    // data.
                    CodeValues codeValues = new CodeValues();

                    Column column = new Column(dbColumnName, colName, type, size, precision, scale, codes, codeValues);
                    Columns.Add(column);
                }
            }
                            
            // "LIB" is the enum member name from ToString, and false matches IsView set in the
            // constructor.
            Table table = new Table("LoadedApps", "LOADED_APPS", DataEntity.TalratixDatabase.LIB.ToString(), false, Columns);
            return table;
        }

        /// <summary>
        /// Builds the same column list as GetTable but also fills each column's CodeValues via
        /// GetCodeColumnData. The four connection strings are passed through unchanged.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> Columns = new List<Column>();
            PropertyInfo[] properties = typeof(_LoadedApps.Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbColumnName = GetColumnDBName(colName);

                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;                    
                    int scale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName) ;
                    CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);                    
                    
                    Column column = new Column(dbColumnName, colName, type, size, precision, scale, codes, codeValues);
                    Columns.Add(column);
                }
            }
            
            Table table = new Table("LoadedApps", "LOADED_APPS", DataEntity.TalratixDatabase.LIB.ToString(), false, Columns);
            return table;
        }

        /// <summary>
        /// Does any work only when CodeColumns is on and the column has codes. It then builds a
        /// _LoadedAppsCodeValues by reflection through its four-string constructor and reads the
        /// property named after the column as a Dictionary&lt;object, object&gt;. The result is
        /// added under colName only when that dictionary is non-empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (this.CodeColumns && codes.Count > 0)
            {
                Type _LoadedAppsType = typeof(_LoadedApps);                
                Type _LoadedAppsCodeValuesType = _LoadedAppsType.GetNestedType("_LoadedAppsCodeValues");
                object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] constructorParameterTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // GetConstructor looks for a constructor taking exactly four strings, so changing
                // that constructor's signature makes this lookup return null.
                object _LoadedAppsCodeValues = _LoadedAppsCodeValuesType.GetConstructor(constructorParameterTypes).Invoke(constructorParameters);
                
                PropertyInfo propertyCodeInfo = typeof(_LoadedApps._LoadedAppsCodeValues).GetProperty(colName);
                Dictionary<object, object> codeData = (Dictionary<object, object>)propertyCodeInfo.GetValue(_LoadedAppsCodeValues, null);
                if (codeData.Count > 0)
                {
                    codeValues.Add(colName, codeData);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Returns the DataTable's row count, whether or not any columns were added. seletedTable
        /// may be null, in which case it is built with code values when needed.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            List<CodeValues> CodeColumns = new List<CodeValues>();
            string friendlyName = string.Empty;

            // Renames loaded columns from database names to property names, for example APPNAME
            // becomes Name and OPNAME becomes User. Columns with no mapping keep their names. This
            // must happen before the Desc step, which matches on the renamed columns.
            for (int col = 0; col < this.DataTable.Columns.Count; col++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[col].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[col].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Building the table queries code data for every column, so callers that
                    // already hold one can pass it in to avoid that work.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    // Only have to add columns if they have values                    
                    for (int colIndex = 0; colIndex < seletedTable.Columns.Count; colIndex++)
                    {
                        Column column = seletedTable.Columns[colIndex];
                        if (column.CodeValues.Codes.Count > 0)
                        {                            
                            // Adds a description column only for code columns that are present in
                            // the loaded data under their renamed property name.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[colIndex].FriendlyName))
                            {
                                // Only have to add it if some of the values are different then the key value                            
                                bool containsCodes = false;
                                // A code map whose keys all equal their values, such as {"A":"A"},
                                // would only duplicate the column and adds nothing. A single
                                // differing pair such as {"A":"Alpha"} is enough to add the
                                // column.
                                foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                                {
                                    if (!pair.Key.Equals(pair.Value))
                                    {
                                        containsCodes = true;
                                        break;
                                    }
                                }

                                if (containsCodes)
                                {
                                    // For column Name this adds a string column "NameDesc". Its
                                    // CodeValues entry is keyed by the same name so the fill loop
                                    // can find it.
                                    DataColumn col = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(col);

                                    CodeValues columnCodes = new CodeValues();
                                    columnCodes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    CodeColumns.Add(columnCodes);
                                }
                            }
                        }
                    }

                    // Now populate the codesColumns                              
                    if (CodeColumns.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string key = string.Empty;
                        // Visits every row and every column whose name ends with "Desc". Columns
                        // that merely end that way but have no CodeValues entry are skipped by the
                        // case-insensitive Find.
                        for (int row = 0; row < this.DataTable.Rows.Count; row++)
                        {
                            DataRow rowData = this.DataTable.Rows[row];
                            for (int col = 0; col < this.DataTable.Columns.Count; col++)
                            {
                                colDesc = this.DataTable.Columns[col].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeValues = CodeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeValues != null)
                                    {
                                        // Strips the four-character "Desc" suffix to find the
                                        // source column, so "NameDesc" reads from "Name".
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // A row with Name "AB" and codes {"AB":"Alpha Beta"}
                                            // gets NameDesc "Alpha Beta".
                                            key = (string)rowData[colName];
                                            rowData[colDesc] = codeValues.Codes[key];
                                        }
                                        catch
                                        {
                                            // A DBNull or non-string value fails the cast, and a
                                            // key missing from the codes throws
                                            // KeyNotFoundException. Either way the raw value is
                                            // copied, so a missing "ZZ" code leaves NameDesc as
                                            // "ZZ".
                                            rowData[colDesc] = rowData[colName];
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

		#region Parameters

		/// <summary>
		/// Each read builds a new OleDbParameter. ADO.NET lets a parameter belong to only one
		/// collection, so the commands can add the same definition twice, as the update command
		/// does. Property names must match ColumnNames, because GetTable reflects over both.
		/// </summary>
		protected class Parameters
		{            
	
			public static OleDbParameter Name
			{
				get
				{
                    OleDbParameter parameter = new OleDbParameter("@APPNAME", OleDbType.VarWChar, 3);
					return parameter;
				}
			}
	
			public static OleDbParameter User
			{
				get
				{
                    OleDbParameter parameter = new OleDbParameter("@OPNAME", OleDbType.VarWChar, 25);
					return parameter;
				}
			}
	
		}
		#endregion
		
		#region ParametersOracle

		/// <summary>
		/// Oracle equivalents of Parameters, used by the Oracle commands and by where conditions
		/// when the connection string looks like an Oracle descriptor. Each read likewise returns a
		/// new parameter.
		/// </summary>
		protected class ParametersOracle
		{            
	
			public static OracleParameter Name
			{
				get
				{
                    OracleParameter parameter = new OracleParameter("@APPNAME", OracleDbType.NVarchar2, 3);
					return parameter;
				}
			}
	
			public static OracleParameter User
			{
				get
				{
                    OracleParameter parameter = new OracleParameter("@OPNAME", OracleDbType.NVarchar2, 25);
					return parameter;
				}
			}
	
		}
		#endregion

        #region CodeTables

        /// <summary>
        /// GetCodeColumn reflects over this class for static Dictionary&lt;string, string&gt;
        /// properties named after columns. It declares none, so every lookup finds no property and
        /// the dictionary stays empty.
        /// </summary>
        public class _LoadedAppsCodes
        {
            public _LoadedAppsCodes()
            {
            }
        }
        #endregion

        #region CodeValues

        /// <summary>
        /// GetCodeColumnData creates this type by name through its four-string constructor and
        /// reads per-column code data from properties named after the columns. The constructor
        /// stores the connection strings in the base class's properties.
        /// </summary>
        public class _LoadedAppsCodeValues : DataEntityCodes
        {
            private string db = string.Empty;

            public _LoadedAppsCodeValues()
            {
                this.db = string.Empty;
            }

            public _LoadedAppsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
        
		#region Command Functions

        /// <summary>
        /// OleDb binds "?" placeholders by position, so parameters must be added in the same order
        /// as the column list, Name then User. Current row values supply the inserted data.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand command = new OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Insert Into " + this.Table);
            sqlCommand.AppendLine("(APPNAME, OPNAME)");
            sqlCommand.AppendLine("Values");
            sqlCommand.AppendLine("(?, ?)");

            command.CommandText = sqlCommand.ToString();

            OleDbParameter param = null;

            param = command.Parameters.Add(_LoadedApps.Parameters.Name);
            param.SourceColumn = _LoadedApps.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_LoadedApps.Parameters.User);
            param.SourceColumn = _LoadedApps.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            return command;
        }
  
        /// <summary>
        /// The first two placeholders take the new values in SET, and the last two take the
        /// original values in WHERE. The original APPNAME and OPNAME pair therefore still locates a
        /// row whose values were edited. Keep this add order aligned with the four "?" marks.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Update " + this.Table);
            sqlCommand.AppendLine("Set ");
            sqlCommand.AppendLine("APPNAME = ?,");
            sqlCommand.AppendLine("OPNAME = ?");
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("APPNAME = ? and");
            sqlCommand.AppendLine("OPNAME = ?");

            command.CommandText = sqlCommand.ToString();

            OleDbParameter param = null;

            param = command.Parameters.Add(_LoadedApps.Parameters.Name);
            param.SourceColumn = _LoadedApps.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_LoadedApps.Parameters.User);
            param.SourceColumn = _LoadedApps.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = command.Parameters.Add(_LoadedApps.Parameters.Name);
            param.SourceColumn = _LoadedApps.ColumnNames.Name;            
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(_LoadedApps.Parameters.User);
            param.SourceColumn = _LoadedApps.ColumnNames.User;            
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }
        
        /// <summary>
        /// Uses Original values because a deleted DataRow exposes only its original version, and
        /// reading Current from it throws.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Delete From " + this.Table);
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("APPNAME = ? and");
            sqlCommand.AppendLine("OPNAME = ?");

            command.CommandText = sqlCommand.ToString();

            OleDbParameter param = null;            

            param = command.Parameters.Add(_LoadedApps.Parameters.Name);
            param.SourceColumn = _LoadedApps.ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Original;

            param = command.Parameters.Add(_LoadedApps.Parameters.User);
            param.SourceColumn = _LoadedApps.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Original;

            return command;
        }
        
        /// <summary>
        /// With the ODP.NET default of binding by position, ":1" and ":2" receive parameters in add
        /// order, so Name must be added before User. The array only holds the returned references
        /// for setting SourceColumn and SourceVersion.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Insert Into " + this.Table);
            sqlCommand.AppendLine("(APPNAME, OPNAME)");
            sqlCommand.AppendLine("Values");
            sqlCommand.AppendLine("(:1, :2)");

            command.CommandText = sqlCommand.ToString();

            OracleParameter[] param = new OracleParameter[2];

            param[0] = command.Parameters.Add(_LoadedApps.ParametersOracle.Name);
            param[0].SourceColumn = _LoadedApps.ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = command.Parameters.Add(_LoadedApps.ParametersOracle.User);
            param[1].SourceColumn = _LoadedApps.ColumnNames.User;
            param[1].SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Mirrors the OleDb update: ":1" and ":2" take Current values for SET, and ":3" and ":4"
        /// take Original values to locate the row, bound in that order.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Update " + this.Table);
            sqlCommand.AppendLine("Set ");
            sqlCommand.AppendLine("APPNAME = :1,");
            sqlCommand.AppendLine("OPNAME = :2");
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("APPNAME = :3 and");
            sqlCommand.AppendLine("OPNAME = :4");

            command.CommandText = sqlCommand.ToString();

            OracleParameter[] param = new OracleParameter[4];

            param[0] = command.Parameters.Add(_LoadedApps.ParametersOracle.Name);
            param[0].SourceColumn = _LoadedApps.ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = command.Parameters.Add(_LoadedApps.ParametersOracle.User);
            param[1].SourceColumn = _LoadedApps.ColumnNames.User;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = command.Parameters.Add(_LoadedApps.ParametersOracle.Name);
            param[2].SourceColumn = _LoadedApps.ColumnNames.Name;
            param[2].SourceVersion = DataRowVersion.Original;

            param[3] = command.Parameters.Add(_LoadedApps.ParametersOracle.User);
            param[3].SourceColumn = _LoadedApps.ColumnNames.User;
            param[3].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Binds Original values in positional order, Name then User, because deleted rows have no
        /// Current version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Delete From " + this.Table);
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("APPNAME = :1 and");
            sqlCommand.AppendLine("OPNAME = :2");

            command.CommandText = sqlCommand.ToString();

            OracleParameter[] param = new OracleParameter[2];
            param[0] = command.Parameters.Add(_LoadedApps.ParametersOracle.Name);
            param[0].SourceColumn = _LoadedApps.ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Original;

            param[1] = command.Parameters.Add(_LoadedApps.ParametersOracle.User);
            param[1].SourceColumn = _LoadedApps.ColumnNames.User;
            param[1].SourceVersion = DataRowVersion.Original;

            return command;
        }
        #endregion		
	}
	#endregion
}
