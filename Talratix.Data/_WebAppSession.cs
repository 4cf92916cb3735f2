/*
 * Maps the WEB_APP_SESSION table of the LIB database onto a DataEntity and exposes its seven
 * columns as typed properties read and written through the base class's typed getters and setters.
 * Where, Aggregate and Having clause objects are built lazily; the first time a column is touched
 * on one, it registers a parameter with the entity's Query, and Where chooses Oracle or OLE DB
 * parameter shapes from the connection string. Reflection over the nested ColumnNames,
 * ColumnDBNames and Parameters classes converts between property names and column names and builds
 * Table and Column metadata. SetCodeColumns uses that metadata to rename loaded columns to
 * property names and, when code columns are enabled, to add description columns. The insert,
 * update and delete builders produce matching OLE DB and Oracle commands keyed on WEB_APP and
 * WEB_ID, binding new values from the current row version and keys from the original version.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using Talratix.Data;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work with a derived class; everything here is driven by the table name,
	/// database and the nested name and parameter classes below.
	/// </summary>
	public abstract class _WebAppSession : DataEntity
  {
		#region Constructor
		
		/// <summary>
		/// Sets up the table identity that the command builders and metadata methods below depend
		/// on.
		/// </summary>
		public _WebAppSession()
		{
		    // The command builders concatenate this value into their SQL text, so it must match
		    // the physical table name.
		    this.Table = "WEB_APP_SESSION";
		    this.IsView = false;
        // Same database that GetTable and GetTableAndCodeValues report, through
        // TalratixDatabase.LIB.ToString().
        this.DatabaseValue = TalratixDatabase.LIB;
        // With this false, GetCodeColumn returns an empty dictionary, GetCodeColumnData returns an
        // empty CodeValues, and SetCodeColumns only renames columns.
        CodeColumns = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each accessor passes the database column name from ColumnNames, so here the value lives
		/// in the WEB_APP column.
		/// </summary>
		public string WebApplication 
        { 
            get
            { 
                return this.GetString(ColumnNames.WebApplication); 
            }

            set 
            { 
                this.SetString(ColumnNames.WebApplication, value); 
            }
        }

        public string Closed 
        { 
            get
            { 
                return this.GetString(ColumnNames.Closed); 
            }

            set 
            { 
                this.SetString(ColumnNames.Closed, value); 
            }
        }

        /// <summary>
        /// Nullable, so a missing or null WEB_DATE value can be represented; stored through the
        /// date-time helpers and bound as DBTimeStamp or Oracle Date by the commands.
        /// </summary>
        public DateTime? Date 
        { 
            get
            { 
                return this.GetDateTime(ColumnNames.Date); 
            }

            set 
            { 
                this.SetDateTime(ColumnNames.Date, value); 
            }
        }

        public string Id 
        { 
            get
            { 
                return this.GetString(ColumnNames.Id); 
            }

            set 
            { 
                this.SetString(ColumnNames.Id, value); 
            }
        }

        public string Reload 
        { 
            get
            { 
                return this.GetString(ColumnNames.Reload); 
            }

            set 
            { 
                this.SetString(ColumnNames.Reload, value); 
            }
        }

        /// <summary>
        /// Nullable int backed by WEB_SESSION, matching the Integer and Int32 parameter types
        /// declared for that column.
        /// </summary>
        public int? Session 
        { 
            get
            { 
                return this.GetInt(ColumnNames.Session); 
            }

            set 
            { 
                this.SetInt(ColumnNames.Session, value); 
            }
        }

        public DateTime? StartSession 
        { 
            get
            { 
                return this.GetDateTime(ColumnNames.StartSession); 
            }

            set 
            { 
                this.SetDateTime(ColumnNames.StartSession, value); 
            }
        }

		/// <summary>
		/// Created on first access and kept until FlushData clears it, so all chained column
		/// conditions go through one WhereClause instance tied to this entity.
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
		
		/// <summary>
		/// Lazily built like Where; each column on it adds an aggregate parameter to the entity's
		/// Query the first time that column is read.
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

		/// <summary>
		/// Lazily built like Where; each column on it adds a having parameter to the entity's Query
		/// the first time that column is read.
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
	
		#region Private Members

		/// <summary>
		/// Cached clause objects; null means the next access to the matching property creates a
		/// fresh one.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#endregion

		#region String Properties

		/// <summary>
		/// Dropping the cached clauses means later Where, Aggregate or Having access builds new
		/// clause objects, which register new parameters instead of handing back ones cached before
		/// the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			// Cached clauses are cleared before the base flush runs.
			base.FlushData();
		}

        /// <summary>
        /// Converts a database column name to its property name, for example "WEB_ID" gives "Id";
        /// any name not declared on ColumnDBNames gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty matches the exact, case-sensitive member name, so "web_id" finds nothing
            // and yields an empty string.
            System.Reflection.PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);

            if (propInfo == null)
            {
                return String.Empty;
            }

            // The properties are static, so no instance is passed to GetValue.
            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName: "Id" gives "WEB_ID", and names not declared on
        /// ColumnNames give an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);

            if (propInfo == null)
            {
                return String.Empty;
            } 
            
            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code-to-text map for a property name; the result is never null, so callers
        /// can test Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string,string>();

            // _WebAppSessionCodes declares no properties, so even with CodeColumns on, the lookup
            // below finds nothing and an empty dictionary is returned.
            if (CodeColumns)
            {
                // A code property would have to be a static Dictionary<string, string> named
                // exactly like the column's property name for the cast below to succeed.
                System.Reflection.PropertyInfo propInfo = typeof(_WebAppSessionCodes).GetProperty(colName);

                if (propInfo != null)
                {
                    codes = (Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Builds column metadata from the Parameters class alone, with empty CodeValues, so no
        /// database connection is needed.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // One Column is made for each public static property of Parameters; the loop is not
            // reached when that class declares none.
            System.Reflection.PropertyInfo[] propInfo = typeof(Parameters).GetProperties();

            if (propInfo.Length > 0)
            {
                for (int i = 0; i < propInfo.Length; i++)
                {
                    // Property names of Parameters double as property names of the entity, so
                    // GetColumnDBName turns "Reload" into "WEB_RELOAD".
                    string colName = propInfo[i].Name;
                    string dbName = GetColumnDBName(colName);
                    // Each getter returns a new OleDbParameter, so reading it here never changes
                    // the parameters used by the command builders.
                    OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);
                    // The DbType name comes from the OleDb type; for instance VarWChar gives
                    // "String", DBTimeStamp gives "DateTime" and Integer gives "Int32".
                    string dbType = param.DbType.ToString();
                    // Size is the declared length, such as 110 for Id; precision and scale stay 0
                    // because no parameter here sets them.
                    int size       = param.Size;
                    int precision  = param.Precision;
                    byte scale     = param.Scale;
                    // With CodeColumns false this is an empty dictionary for every column.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    CodeValues codesList = new CodeValues();
                    Column column = new Column(dbName, colName, dbType, size, precision, scale, codes, codesList);
                    columns.Add(column);
                }
            }

            // The second argument matches the Table value set in the constructor.
            Table table = new Table("WebAppSession", "WEB_APP_SESSION", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Same metadata as GetTable, plus code values loaded through _WebAppSessionCodeValues,
        /// which receives the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            System.Reflection.PropertyInfo[] propInfo = typeof(Parameters).GetProperties();

            if (propInfo.Length > 0)
            {
                for(int i = 0; i < propInfo.Length; i++)
                {
                    string colName = propInfo[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size      = param.Size;
                    int precision = param.Precision;
                    byte scale    = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // This is the only step that differs from GetTable; the connection strings are
                    // passed straight through to GetCodeColumnData.
                    CodeValues codesList = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(dbName, colName, dbType, size, precision, scale, codes, codesList);
                    columns.Add(column);
                }
            }

            Table table = new Table("WebAppSession", "WEB_APP_SESSION", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless code columns are on and the column has at least one
        /// code; otherwise it reads a per-column property from a new _WebAppSessionCodeValues
        /// instance.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues values = new CodeValues();

            // Both checks must pass; with CodeColumns false, or the empty dictionaries
            // GetCodeColumn returns here, none of the reflection below runs.
            if (CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_WebAppSession);
                // Looked up by name as a nested type of _WebAppSession, so renaming that class
                // also needs this string changed.
                Type nestedType = type.GetNestedType("_WebAppSessionCodeValues");

                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] reflectionArgs = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // GetConstructor asks for exactly four string parameters, so it binds to the
                // four-connection-string constructor rather than the parameterless one.
                object instance = nestedType.GetConstructor(reflectionArgs).Invoke(args);

                // The property is read from the instance just made, so any data it loads comes
                // through the connection strings passed to that constructor.
                System.Reflection.PropertyInfo propInfo = typeof(_WebAppSessionCodeValues).GetProperty(colName);

                var s = (Dictionary<object, object>)propInfo.GetValue(instance, null);

                // A column whose lookup comes back empty adds nothing, leaving the returned
                // CodeValues empty for that column.
                if (s.Count > 0)
                {
                    values.Add(colName, s);
                }
            }

            return values;
        }

        /// <summary>
        /// Renames the loaded DataTable's columns to property names and, when code columns and
        /// addCodes are both on, appends a "&lt;Name&gt;Desc" text column holding each code's
        /// description; returns the number of rows.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;

            // The renaming runs first because the steps below find columns by property names such
            // as "Reload", not by "WEB_RELOAD".
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                // Columns with no entry in ColumnDBNames, for example computed or aliased columns,
                // keep their names.
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            if (CodeColumns)
            {
                if (addCodes)
                {
                    // Callers may pass metadata they already hold; otherwise it is loaded here,
                    // which opens the code lookups through the connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> codes = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];

                        bool hasCodeAndData = false;

                        // A description column is considered only for a column that has codes and
                        // is present in the loaded data under its property name.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            hasCodeAndData = false;

                            // If every code equals its own text, for example "Y" maps to "Y", a
                            // description column would only repeat the code, so one is added only
                            // when at least one pair differs.
                            foreach (KeyValuePair<string, string> val in column.CodeValues.Codes)
                            {
                                if (!val.Key.Equals(val.Value))
                                {
                                    hasCodeAndData = true;
                                    break;
                                }
                            }
                            
                            if (hasCodeAndData)
                            {
                                // The new column is named by appending "Desc", for example
                                // "ClosedDesc"; the fill loop below depends on that suffix to find
                                // the source column.
                                DataColumn col = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                this.DataTable.Columns.Add(col);

                                CodeValues val = new CodeValues();
                                // The lookup is stored under the description column's name so the
                                // fill loop can match it to that column.
                                val.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);

                                codes.Add(val);
                            }
                        }
                    }
                    
                    // Skipped when no description columns were added, leaving the rows untouched.
                    if (codes.Count > 0)
                    {
                        DataRow row = null;
                        string codeName = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;

                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            row = this.DataTable.Rows[i];

                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                // Any column ending in "Desc" is a candidate, but only those with
                                // a lookup recorded above are filled.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matched case-insensitively by upper-casing both names, so
                                    // "closeddesc" and "ClosedDesc" match.
                                    CodeValues cd = codes.Find(delegate(CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });

                                    if (cd != null)
                                    {
                                        // Removes the four-character suffix to get the code
                                        // column: "ClosedDesc" gives "Closed".
                                        codeName = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast expects a string cell; a null or non-string
                                            // value throws and is handled by the catch below.
                                            code = (string)row[codeName];

                                            // Looks the code up in the stored dictionary; a code
                                            // with no entry throws KeyNotFoundException.
                                            row[colDesc] = cd.Codes[code];
                                        }
                                        catch
                                        {
                                            // On any failure the description cell gets the raw
                                            // code value, so a row with an unknown code "Z" shows
                                            // "Z" as its description.
                                            row[colDesc] = row[codeName];
                                        }
                                    }
                                }
                            }                      
                        }
                    }
                }
            }

            // The count is taken after renaming and filling; it is the same number of rows that
            // was loaded.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Clauses

        /// <summary>
        /// Fluent WHERE builder: each column property hands back a WhereParameter registered once
        /// with the entity's Query and cached for later reads.
        /// </summary>
        public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers through TearOff and caches the result; later reads return
			/// the cached parameter without adding another condition.
			/// </summary>
			public WhereParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}
					
					return webApplication;
				}
			}

			public WhereParameter Closed
			{
				get
				{
					if(closed == null)
					{
						closed = TearOff.Closed;
					}
					
					return closed;
				}
			}

			public WhereParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public WhereParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}

			public WhereParameter Reload
			{
				get
				{
					if(reload == null)
					{
						reload = TearOff.Reload;
					}
					
					return reload;
				}
			}

			public WhereParameter Session
			{
				get
				{
					if(session == null)
					{
						session = TearOff.Session;
					}
					
					return session;
				}
			}

			public WhereParameter StartSession
			{
				get
				{
					if(startSession == null)
					{
						startSession = TearOff.StartSession;
					}
					
					return startSession;
				}
			}

			/// <summary>
			/// Unlike the cached column properties, each column read on TearOff registers a new
			/// parameter, so reading TearOff.Id twice adds two conditions on WEB_ID.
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

			#region WhereParameterTearOff Class

			/// <summary>
			/// Builds and registers a new WhereParameter on every column read, taking the database
			/// column name from ColumnNames and the type from the provider-specific parameter
			/// class.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

            public WhereParameter WebApplication
            {
                get
                {
                    WhereParameter param;

                    // A connection string containing "CONNECT_DATA=" is treated as Oracle and gets
                    // the Oracle parameter definition; every other string gets the OLE DB one.
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.WebApplication, ParametersOracle.WebApplication);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.WebApplication, Parameters.WebApplication);
                    }

                    // Registration happens before returning, so the condition is on the query even
                    // if the caller never sets a value on it.
                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            /// <summary>
            /// Same provider choice and registration as WebApplication, for WEB_APP_CLOSED.
            /// </summary>
            public WhereParameter Closed
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.Closed, ParametersOracle.Closed);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.Closed, Parameters.Closed);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            /// <summary>
            /// Same pattern for WEB_DATE; the Oracle side uses the Date type and the OLE DB side
            /// DBTimeStamp.
            /// </summary>
            public WhereParameter Date
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.Date, Parameters.Date);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            /// <summary>
            /// Same pattern for WEB_ID, one of the two key columns used by the update and delete
            /// commands.
            /// </summary>
            public WhereParameter Id
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.Id, Parameters.Id);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            public WhereParameter Reload
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.Reload, ParametersOracle.Reload);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.Reload, Parameters.Reload);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            /// <summary>
            /// Same pattern for WEB_SESSION, with Int32 on Oracle and Integer on OLE DB.
            /// </summary>
            public WhereParameter Session
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.Session, ParametersOracle.Session);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.Session, Parameters.Session);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }

            public WhereParameter StartSession
            {
                get
                {
                    WhereParameter param;

                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        param = new WhereParameter(ColumnNames.StartSession, ParametersOracle.StartSession);
                    }
                    else
                    {
                        param = new WhereParameter(ColumnNames.StartSession, Parameters.StartSession);
                    }

                    this.whereClause.entity.Query.AddWhereParameter(param);
                    return param;
                }
            }
				/// <summary>
				/// Back-reference used to reach the owning clause's entity; it is set only by the
				/// constructor.
				/// </summary>
				public WhereClause whereClause;
			}
			

			#endregion
		
			/// <summary>
			/// Entity whose Query and ConnectionString the tear-off reads; set once in the
			/// constructor.
			/// </summary>
			private DataEntity entity;
			private WhereParameter webApplication;
			private WhereParameter closed;
			private WhereParameter date;
			private WhereParameter id;
			private WhereParameter reload;
			private WhereParameter session;
			private WhereParameter startSession;
			private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// Fluent aggregate builder with the same cache-then-register pattern as WhereClause, but
		/// with no provider choice.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read registers one aggregate parameter for WEB_APP; later reads return that
			/// same object.
			/// </summary>
			public AggregateParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}
					
					return webApplication;
				}
			}

			public AggregateParameter Closed
			{
				get
				{
					if(closed == null)
					{
						closed = TearOff.Closed;
					}
					
					return closed;
				}
			}

			public AggregateParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public AggregateParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}

			public AggregateParameter Reload
			{
				get
				{
					if(reload == null)
					{
						reload = TearOff.Reload;
					}
					
					return reload;
				}
			}

			public AggregateParameter Session
			{
				get
				{
					if(session == null)
					{
						session = TearOff.Session;
					}
					
					return session;
				}
			}

			public AggregateParameter StartSession
			{
				get
				{
					if(startSession == null)
					{
						startSession = TearOff.StartSession;
					}
					
					return startSession;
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

			#region AggregateParameterTearOff Class

			/// <summary>
			/// Creates and registers a new AggregateParameter on every column read, built from the
			/// database column name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter WebApplication
				{
					get
					{
						// No parameter type or size is attached here, unlike the where tear-off,
						// which passes a provider parameter as well.
						AggregateParameter param = new AggregateParameter(ColumnNames.WebApplication);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Closed
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Closed);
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

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Reload
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Reload);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Session
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Session);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter StartSession
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.StartSession);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				private AggregateClause aggregateClause;
			}
			

			#endregion
		
			/// <summary>
			/// Entity whose Query receives the aggregate parameters; set once in the constructor.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter webApplication;
			private AggregateParameter closed;
			private AggregateParameter date;
			private AggregateParameter id;
			private AggregateParameter reload;
			private AggregateParameter session;
			private AggregateParameter startSession;
			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Fluent HAVING builder following the same pattern as AggregateClause, registering through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// First read registers one having parameter for WEB_APP; later reads return that same
			/// object.
			/// </summary>
			public HavingParameter WebApplication
			{
				get
				{
					if(webApplication == null)
					{
						webApplication = TearOff.WebApplication;
					}
					
					return webApplication;
				}
			}

			public HavingParameter Closed
			{
				get
				{
					if(closed == null)
					{
						closed = TearOff.Closed;
					}
					
					return closed;
				}
			}

			public HavingParameter Date
			{
				get
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public HavingParameter Id
			{
				get
				{
					if(id == null)
					{
						id = TearOff.Id;
					}
					
					return id;
				}
			}

			public HavingParameter Reload
			{
				get
				{
					if(reload == null)
					{
						reload = TearOff.Reload;
					}
					
					return reload;
				}
			}

			public HavingParameter Session
			{
				get
				{
					if(session == null)
					{
						session = TearOff.Session;
					}
					
					return session;
				}
			}

			public HavingParameter StartSession
			{
				get
				{
					if(startSession == null)
					{
						startSession = TearOff.StartSession;
					}
					
					return startSession;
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

			#region HavingParameterTearOff Class

			/// <summary>
			/// Creates and registers a new HavingParameter on every column read, built from the
			/// database column name alone.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter WebApplication
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.WebApplication);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Closed
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.Closed);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Date
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Reload
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.Reload);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Session
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.Session);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter StartSession
				{
					get
					{
						HavingParameter param =  new HavingParameter(ColumnNames.StartSession);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				private HavingClause havingClause;
			}
			

			#endregion
		
			/// <summary>
			/// Entity whose Query receives the having parameters; set once in the constructor.
			/// </summary>
			private DataEntity entity;
			private HavingParameter webApplication;
			private HavingParameter closed;
			private HavingParameter date;
			private HavingParameter id;
			private HavingParameter reload;
			private HavingParameter session;
			private HavingParameter startSession;
			private HavingParameterTearOff tearOff;
		}

    #endregion

        #region ColumnNames

		/// <summary>
		/// Maps each property name to its database column; GetColumnDBName reads these by
		/// reflection, so each member name must match the entity property of the same name.
		/// </summary>
		public class ColumnNames
		{
            public static string WebApplication { get { return "WEB_APP"; } }
            public static string Closed { get { return "WEB_APP_CLOSED"; } }
            public static string Date { get { return "WEB_DATE"; } }
            public static string Id { get { return "WEB_ID"; } }
            public static string Reload { get { return "WEB_RELOAD"; } }
            public static string Session { get { return "WEB_SESSION"; } }
            public static string StartSession { get { return "WEB_START_SESSION"; } }
		}

		#endregion

        #region ColumnDBNames

        /// <summary>
        /// Inverse of ColumnNames, named by database column and returning the property name; the
        /// two classes must be kept in step, or renaming in SetCodeColumns and the Desc lookups
        /// stop matching.
        /// </summary>
        public class ColumnDBNames
        {
            public static string WEB_APP { get { return "WebApplication"; } }
            public static string WEB_APP_CLOSED { get { return "Closed"; } }
            public static string WEB_DATE { get { return "Date"; } }
            public static string WEB_ID { get { return "Id"; } }
            public static string WEB_RELOAD { get { return "Reload"; } }
            public static string WEB_SESSION { get { return "Session"; } }
            public static string WEB_START_SESSION { get { return "StartSession"; } }
        }

        #endregion

        #region Parameters

		/// <summary>
		/// OLE DB definitions of each column; every getter returns a new parameter, so commands and
		/// metadata never share an instance. GetTable enumerates these properties to build its
		/// column list.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter WebApplication
            {
                get
                {
                    // The length given here is what GetTable reports as the size, 3 for
                    // WebApplication.
                    OleDbParameter parameter = new OleDbParameter("@WEB_APP", OleDbType.VarWChar, 3);
                    return parameter;
                }
            }

            public static OleDbParameter Closed
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@WEB_APP_CLOSED", OleDbType.VarWChar, 1);
                    return parameter;
                }
            }

            public static OleDbParameter Date
            {
                get
                {
                    // No size is given for the timestamp, so GetTable reports 0 for it.
                    OleDbParameter parameter = new OleDbParameter("@WEB_DATE", OleDbType.DBTimeStamp);
                    return parameter;
                }
            }

            public static OleDbParameter Id
            {
                get
                {
                    // 110 characters, the widest string column here.
                    OleDbParameter parameter = new OleDbParameter("@WEB_ID", OleDbType.VarWChar, 110);
                    return parameter;
                }
            }

            public static OleDbParameter Reload
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@WEB_RELOAD", OleDbType.VarWChar, 1);
                    return parameter;
                }
            }

            public static OleDbParameter Session
            {
                get
                {
                    // Fixed-size integer; no length is passed.
                    OleDbParameter parameter = new OleDbParameter("@WEB_SESSION", OleDbType.Integer);
                    return parameter;
                }
            }

            public static OleDbParameter StartSession
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@WEB_START_SESSION", OleDbType.DBTimeStamp);
                    return parameter;
                }
            }
		}


        /// <summary>
        /// Oracle counterparts of Parameters, used by the Oracle commands and by where conditions
        /// on Oracle connections; each getter also returns a new instance.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter WebApplication
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_APP", OracleDbType.NVarchar2, 3);
                    return parameter;
                }
            }

            public static OracleParameter Closed
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_APP_CLOSED", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }

            public static OracleParameter Date
            {
                get
                {
                    // Oracle Date is used where the OLE DB side uses DBTimeStamp.
                    OracleParameter parameter = new OracleParameter("@WEB_DATE", OracleDbType.Date);
                    return parameter;
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_ID", OracleDbType.NVarchar2, 110);
                    return parameter;
                }
            }

            public static OracleParameter Reload
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_RELOAD", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }

            public static OracleParameter Session
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_SESSION", OracleDbType.Int32);
                    return parameter;
                }
            }

            public static OracleParameter StartSession
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@WEB_START_SESSION", OracleDbType.Date);
                    return parameter;
                }
            }
        }

		#endregion

		#region StringPropertyNames

		/// <summary>
		/// Holds no code lists, so every reflection lookup on it from GetCodeColumn finds nothing.
		/// </summary>
		public class _WebAppSessionCodes
		{
        }

		/// <summary>
		/// Built by reflection in GetCodeColumnData; per-column code lookups are read from it as
		/// properties named after the entity's properties.
		/// </summary>
		public class _WebAppSessionCodeValues : DataEntityCodes
		{
            private string db =  String.Empty;

            public _WebAppSessionCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// The constructor GetCodeColumnData binds to; it stores the four connection strings on
            /// the base class for later lookups.
            /// </summary>
            public _WebAppSessionCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
		}

		#endregion
		#region Insert, Update and Delete Commands

        /// <summary>
        /// OLE DB insert bound to the current row version; "?" placeholders are positional, so the
        /// parameters must be added in the same order as the column list.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine( "Insert Into " + this.Table );
            // Column order here sets the order of the seven parameters below.
            commandText.AppendLine( "(WEB_APP, WEB_APP_CLOSED, WEB_DATE, WEB_ID, WEB_RELOAD, WEB_SESSION, WEB_START_SESSION)" );
            commandText.AppendLine( "Values" );
            commandText.AppendLine( "(?, ?, ?, ?, ?, ?, ?)" );
            
            command.CommandText = commandText.ToString();

            OleDbParameter parameter = null;

            // Add returns the parameter it was given, so SourceColumn and SourceVersion are set on
            // the instance the command holds.
            parameter = command.Parameters.Add(Parameters.WebApplication);
            // SourceColumn is the database name, so the row being saved must still carry its
            // original column names for these values to bind.
            parameter.SourceColumn = ColumnNames.WebApplication;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Closed);
            parameter.SourceColumn = ColumnNames.Closed;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Date);
            parameter.SourceColumn = ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Reload);
            parameter.SourceColumn = ColumnNames.Reload;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Session);
            parameter.SourceColumn = ColumnNames.Session;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.StartSession);
            parameter.SourceColumn = ColumnNames.StartSession;
            parameter.SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// OLE DB update that sets all seven columns from the current values and finds the row by
        /// the original WEB_APP and WEB_ID, so key changes can be saved.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine( "Update " + this.Table );
            commandText.AppendLine( "Set " );
            commandText.AppendLine( "WEB_APP = ?," );
            commandText.AppendLine( "WEB_APP_CLOSED = ?," );
            commandText.AppendLine( "WEB_DATE = ?," );
            commandText.AppendLine( "WEB_ID = ?," );
            commandText.AppendLine( "WEB_RELOAD = ?," );
            commandText.AppendLine( "WEB_SESSION = ?," );
            commandText.AppendLine( "WEB_START_SESSION = ?" );
            commandText.AppendLine( "Where" );
            // The key in the WHERE part binds to the eighth and ninth parameters below, not to the
            // SET values.
            commandText.AppendLine( "WEB_APP = ? and" );
            commandText.AppendLine( "WEB_ID = ?" );
            
            command.CommandText = commandText.ToString();

            OleDbParameter parameter = null;

            // The first seven parameters follow the SET list order exactly.
            parameter = command.Parameters.Add(Parameters.WebApplication);
            parameter.SourceColumn = ColumnNames.WebApplication;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Closed);
            parameter.SourceColumn = ColumnNames.Closed;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Date);
            parameter.SourceColumn = ColumnNames.Date;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Reload);
            parameter.SourceColumn = ColumnNames.Reload;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.Session);
            parameter.SourceColumn = ColumnNames.Session;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(Parameters.StartSession);
            parameter.SourceColumn = ColumnNames.StartSession;
            parameter.SourceVersion = DataRowVersion.Current;

            // Original versions locate the row: if WEB_ID changed from "A1" to "B2", the SET
            // writes "B2" and the WHERE matches "A1".
            parameter = command.Parameters.Add(Parameters.WebApplication);
            parameter.SourceColumn = ColumnNames.WebApplication;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// OLE DB delete that locates the row by the original key values, since a deleted row has
        /// no current version.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine( "Delete From " + this.Table );
            commandText.AppendLine( "Where" );
            commandText.AppendLine( "WEB_APP = ? and" );
            commandText.AppendLine( "WEB_ID = ?" );
            
            command.CommandText = commandText.ToString();

            OleDbParameter parameter = null;

            // The order matches the two placeholders: WEB_APP first, then WEB_ID.
            parameter = command.Parameters.Add(Parameters.WebApplication);
            parameter.SourceColumn = ColumnNames.WebApplication;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = command.Parameters.Add(Parameters.Id);
            parameter.SourceColumn = ColumnNames.Id;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Oracle form of the insert, with numbered placeholders in place of "?".
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("Insert Into " + this.Table);
            commandText.AppendLine("(WEB_APP, WEB_APP_CLOSED, WEB_DATE, WEB_ID, WEB_RELOAD, WEB_SESSION, WEB_START_SESSION)");
            commandText.AppendLine("Values");
            // The parameters are added below in the same order as the numbered placeholders :1 to
            // :7.
            commandText.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");
            
            command.CommandText = commandText.ToString();

            // The array only holds references to the added parameters so their source settings can
            // be set; the command's own collection is what gets bound.
            OracleParameter[] parameters = new OracleParameter[7];

            parameters[0] = command.Parameters.Add(ParametersOracle.WebApplication);
            parameters[0].SourceColumn = ColumnNames.WebApplication;
            parameters[0].SourceVersion = DataRowVersion.Current;

            parameters[1] = command.Parameters.Add(ParametersOracle.Closed);
            parameters[1].SourceColumn = ColumnNames.Closed;
            parameters[1].SourceVersion = DataRowVersion.Current;

            parameters[2] = command.Parameters.Add(ParametersOracle.Date);
            parameters[2].SourceColumn = ColumnNames.Date;
            parameters[2].SourceVersion = DataRowVersion.Current;

            parameters[3] = command.Parameters.Add(ParametersOracle.Id);
            parameters[3].SourceColumn = ColumnNames.Id;
            parameters[3].SourceVersion = DataRowVersion.Current;

            parameters[4] = command.Parameters.Add(ParametersOracle.Reload);
            parameters[4].SourceColumn = ColumnNames.Reload;
            parameters[4].SourceVersion = DataRowVersion.Current;

            parameters[5] = command.Parameters.Add(ParametersOracle.Session);
            parameters[5].SourceColumn = ColumnNames.Session;
            parameters[5].SourceVersion = DataRowVersion.Current;

            parameters[6] = command.Parameters.Add(ParametersOracle.StartSession);
            parameters[6].SourceColumn = ColumnNames.StartSession;
            parameters[6].SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// Oracle form of the update, with the same seven current values and two original key
        /// values as the OLE DB version.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("Update " + this.Table);
            commandText.AppendLine("Set ");
            commandText.AppendLine("WEB_APP = :1,");
            commandText.AppendLine("WEB_APP_CLOSED = :2,");
            commandText.AppendLine("WEB_DATE = :3,");
            commandText.AppendLine("WEB_ID = :4,");
            commandText.AppendLine("WEB_RELOAD = :5,");
            commandText.AppendLine("WEB_SESSION = :6,");
            commandText.AppendLine("WEB_START_SESSION = :7");
            commandText.AppendLine("Where");
            // :8 and :9 take the original WEB_APP and WEB_ID, added last below.
            commandText.AppendLine("WEB_APP = :8 and");
            commandText.AppendLine("WEB_ID = :9");
            
            command.CommandText = commandText.ToString();

            OracleParameter[] parameters = new OracleParameter[9];

            parameters[0] = command.Parameters.Add(ParametersOracle.WebApplication);
            parameters[0].SourceColumn = ColumnNames.WebApplication;
            parameters[0].SourceVersion = DataRowVersion.Current;

            parameters[1] = command.Parameters.Add(ParametersOracle.Closed);
            parameters[1].SourceColumn = ColumnNames.Closed;
            parameters[1].SourceVersion = DataRowVersion.Current;

            parameters[2] = command.Parameters.Add(ParametersOracle.Date);
            parameters[2].SourceColumn = ColumnNames.Date;
            parameters[2].SourceVersion = DataRowVersion.Current;

            parameters[3] = command.Parameters.Add(ParametersOracle.Id);
            parameters[3].SourceColumn = ColumnNames.Id;
            parameters[3].SourceVersion = DataRowVersion.Current;

            parameters[4] = command.Parameters.Add(ParametersOracle.Reload);
            parameters[4].SourceColumn = ColumnNames.Reload;
            parameters[4].SourceVersion = DataRowVersion.Current;

            parameters[5] = command.Parameters.Add(ParametersOracle.Session);
            parameters[5].SourceColumn = ColumnNames.Session;
            parameters[5].SourceVersion = DataRowVersion.Current;

            parameters[6] = command.Parameters.Add(ParametersOracle.StartSession);
            parameters[6].SourceColumn = ColumnNames.StartSession;
            parameters[6].SourceVersion = DataRowVersion.Current;

            // Original versions here mean a changed key still matches the row as it was loaded.
            parameters[7] = command.Parameters.Add(ParametersOracle.WebApplication);
            parameters[7].SourceColumn = ColumnNames.WebApplication;
            parameters[7].SourceVersion = DataRowVersion.Original;

            parameters[8] = command.Parameters.Add(ParametersOracle.Id);
            parameters[8].SourceColumn = ColumnNames.Id;
            parameters[8].SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// Oracle form of the delete, locating the row by the original WEB_APP and WEB_ID.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder commandText = new StringBuilder();
            commandText.AppendLine("Delete From " + this.Table);
            commandText.AppendLine("Where");
            commandText.AppendLine("WEB_APP = :1 and");
            commandText.AppendLine("WEB_ID = :2");
            
            command.CommandText = commandText.ToString();

            OracleParameter[] parameters = new OracleParameter[2];

            // Added in the same order as :1 and :2.
            parameters[0] = command.Parameters.Add(ParametersOracle.WebApplication);
            parameters[0].SourceColumn = ColumnNames.WebApplication;
            parameters[0].SourceVersion = DataRowVersion.Original;

            parameters[1] = command.Parameters.Add(ParametersOracle.Id);
            parameters[1].SourceColumn = ColumnNames.Id;
            parameters[1].SourceVersion = DataRowVersion.Original;

            return command;
        }

		#endregion
    }
}
