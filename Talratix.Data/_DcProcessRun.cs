/*
 * Maps the DCPROCESSRUN table of the LIB database to a data entity that reads and writes five
 * columns through base-class getters and setters keyed by database column name. Fluent Where,
 * Aggregate and Having clause objects, cached per entity until FlushData clears them, add
 * parameters to the entity's Query when a column property is read. Reflection over the nested
 * Parameters, ColumnNames, ColumnDBNames and code classes builds Table and Column descriptions,
 * converts column names between database and friendly forms, and fills optional description
 * columns. Parallel OleDb and Oracle builders produce insert, update and delete commands that bind
 * parameters by position to DataRow values.
 */
namespace Talratix.Data
{
	using System;


	using Talratix.Data.Core;
		
	/// <summary>
	/// Encapsulates the 'DCPROCESSRUN' table
	/// </summary>

	public abstract class _DcProcessRun : DataEntity
	{
		/// <summary>
		/// Sets the metadata the base entity works from: table name, not a view, the LIB database,
		/// the key column, and the system-table pair. Code lookups are switched off here.
		/// </summary>
		public _DcProcessRun()
		{
			this.Table = "DCPROCESSRUN";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
			// and SetCodeColumns only renames columns.
			this.CodeColumns = false;
		
			// ID is also the only column in the WHERE part of the update and delete commands
			// below.
			this.UniqueIdColumn = "ID";
		
			this.SystabTable = "DC_SYSTAB";
			this.SystabColumn = "PROCESSRUNID";
		}

		#region Columns Struct
		/// <summary>
		/// Each column property reads or writes the current row through the base typed accessors,
		/// keyed by the database name from ColumnNames. For example, BorrowerId reads and writes
		/// "BORNO".
		/// </summary>
		public System.Nullable<int> BorrowerId
		{
			get
			{
				return this.GetInt(ColumnNames.BorrowerId);
			}
			set
			{
				this.SetInt(ColumnNames.BorrowerId, value);
			}
		}
		
		/// <summary>
		/// Id is the key column: update and delete commands match rows on its Original version.
		/// </summary>
		public System.Nullable<int> Id
		{
			get
			{
				return this.GetInt(ColumnNames.Id);
			}
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// The parameter definitions give this text column a width of 6 characters.
		/// </summary>
		public string OriginalStatus
		{
			get
			{
				return this.GetString(ColumnNames.OriginalStatus);
			}
			set
			{
				this.SetString(ColumnNames.OriginalStatus, value);
			}
		}
		
		public System.Nullable<int> ProcessId
		{
			get
			{
				return this.GetInt(ColumnNames.ProcessId);
			}
			set
			{
				this.SetInt(ColumnNames.ProcessId, value);
			}
		}
		
		/// <summary>
		/// Bound as DBTimeStamp for OleDb and as Date for Oracle.
		/// </summary>
		public System.Nullable<System.DateTime> RunDate
		{
			get
			{
				return this.GetDateTime(ColumnNames.RunDate);
			}
			set
			{
				this.SetDateTime(ColumnNames.RunDate, value);
			}
		}
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity. Reading a property here
		/// registers the parameter on the entity's Query only once. Reading the same property
		/// through TearOff registers a new parameter each time.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter BorrowerId
			{
				get
				{
					// The first read builds the parameter through TearOff, which also adds it to
					// the Query. Later reads return the same object without adding it again, until
					// FlushData discards this clause.
					if(whereParameterBorrowerId == null)
					{
						whereParameterBorrowerId = TearOff.BorrowerId;
					}
					return whereParameterBorrowerId;
				}
			}

			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(whereParameterId == null)
					{
						whereParameterId = TearOff.Id;
					}
					return whereParameterId;
				}
			}

			public Talratix.Data.Core.WhereParameter OriginalStatus
			{
				get
				{
					if(whereParameterOriginalStatus == null)
					{
						whereParameterOriginalStatus = TearOff.OriginalStatus;
					}
					return whereParameterOriginalStatus;
				}
			}

			public Talratix.Data.Core.WhereParameter ProcessId
			{
				get
				{
					if(whereParameterProcessId == null)
					{
						whereParameterProcessId = TearOff.ProcessId;
					}
					return whereParameterProcessId;
				}
			}

			public Talratix.Data.Core.WhereParameter RunDate
			{
				get
				{
					if(whereParameterRunDate == null)
					{
						whereParameterRunDate = TearOff.RunDate;
					}
					return whereParameterRunDate;
				}
			}

			/// <summary>
			/// Created lazily, one per WhereClause. Use it directly when the same column needs more
			/// than one condition, such as both ends of a date range.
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
			/// Each property getter here has a side effect: it creates a new WhereParameter and
			/// appends it to the owning entity's Query. Two reads produce two conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter BorrowerId
				{
					get
					{
						WhereParameter where;
                        // The provider is chosen by text in the connection string. One containing
                        // "CONNECT_DATA=" gets an Oracle-typed parameter, and any other gets an
                        // OleDb one. The string is checked on every read, so it must be set before
                        // conditions are built.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.BorrowerId, _DcProcessRun.ParametersOracle.BorrowerId);
                        }
                        else
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.BorrowerId, _DcProcessRun.Parameters.BorrowerId);
                        }
						// The parameter is registered on the Query before the caller sets its
						// value or operator. The caller configures the returned object afterwards.
						this.whereClause.entity.Query.AddWhereParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.Id, _DcProcessRun.ParametersOracle.Id);
                        }
                        else
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.Id, _DcProcessRun.Parameters.Id);
                        }
						this.whereClause.entity.Query.AddWhereParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter OriginalStatus
				{
					get
					{
						WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.OriginalStatus, _DcProcessRun.ParametersOracle.OriginalStatus);
                        }
                        else
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.OriginalStatus, _DcProcessRun.Parameters.OriginalStatus);
                        }
						this.whereClause.entity.Query.AddWhereParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter ProcessId
				{
					get
					{
						WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.ProcessId, _DcProcessRun.ParametersOracle.ProcessId);
                        }
                        else
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.ProcessId, _DcProcessRun.Parameters.ProcessId);
                        }
						this.whereClause.entity.Query.AddWhereParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter RunDate
				{
					get
					{
						WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.RunDate, _DcProcessRun.ParametersOracle.RunDate);
                        }
                        else
                        {
                            where = new WhereParameter(_DcProcessRun.ColumnNames.RunDate, _DcProcessRun.Parameters.RunDate);
                        }
						this.whereClause.entity.Query.AddWhereParameter(where);		
						return where;
					}
				}

			
				/// <summary>
				/// The link back to the owning clause, through which the getters reach the entity's
				/// Query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

		
			/// <summary>
			/// The entity whose Query receives the parameters. Set once by the constructor.
			/// </summary>
			private DataEntity entity;
			private Talratix.Data.Core.WhereParameter whereParameterBorrowerId;
			private Talratix.Data.Core.WhereParameter whereParameterId;
			private Talratix.Data.Core.WhereParameter whereParameterOriginalStatus;
			private Talratix.Data.Core.WhereParameter whereParameterProcessId;
			private Talratix.Data.Core.WhereParameter whereParameterRunDate;
			private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// Built on first access and reused until FlushData sets the field back to null.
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
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate parameters. The cached property
		/// registers an aggregate once, and TearOff registers a new one on each read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter BorrowerId
			{
				get
				{ 
					if(aggregateParameterBorrowerId == null)
					{
						aggregateParameterBorrowerId = TearOff.BorrowerId;
					}
					return aggregateParameterBorrowerId;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{ 
					if(aggregateParameterId == null)
					{
						aggregateParameterId = TearOff.Id;
					}
					return aggregateParameterId;
				}
			}

			public Talratix.Data.Core.AggregateParameter OriginalStatus
			{
				get
				{ 
					if(aggregateParameterOriginalStatus == null)
					{
						aggregateParameterOriginalStatus = TearOff.OriginalStatus;
					}
					return aggregateParameterOriginalStatus;
				}
			}

			public Talratix.Data.Core.AggregateParameter ProcessId
			{
				get
				{ 
					if(aggregateParameterProcessId == null)
					{
						aggregateParameterProcessId = TearOff.ProcessId;
					}
					return aggregateParameterProcessId;
				}
			}

			public Talratix.Data.Core.AggregateParameter RunDate
			{
				get
				{ 
					if(aggregateParameterRunDate == null)
					{
						aggregateParameterRunDate = TearOff.RunDate;
					}
					return aggregateParameterRunDate;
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
			/// Unlike the where tear-off, there is no provider check: an AggregateParameter is
			/// built from the column name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter BorrowerId
				{
					get
					{
						// A new aggregate is appended to the Query on every read, so reading twice
						// adds the column twice.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.BorrowerId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);		
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);		
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter OriginalStatus
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.OriginalStatus);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);		
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ProcessId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);		
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter RunDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.RunDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);		
						return aggregate;
					}
				}

			
				/// <summary>
				/// The owning clause, used to reach the entity's Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion

		
			private DataEntity entity;
			private Talratix.Data.Core.AggregateParameter aggregateParameterBorrowerId;
			private Talratix.Data.Core.AggregateParameter aggregateParameterId;
			private Talratix.Data.Core.AggregateParameter aggregateParameterOriginalStatus;
			private Talratix.Data.Core.AggregateParameter aggregateParameterProcessId;
			private Talratix.Data.Core.AggregateParameter aggregateParameterRunDate;
			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily created and dropped by FlushData, like Where.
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

		#region HavingParameter TearOff's
		/// <summary>
		/// Same caching pattern again, for HAVING conditions. The cached properties register once
		/// per clause, and TearOff registers on every read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter BorrowerId
			{
				get
				{
					if(havingParameterBorrowerId == null)
					{
						havingParameterBorrowerId = TearOff.BorrowerId;
					}
					return havingParameterBorrowerId;
				}
			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if(havingParameterId == null)
					{
						havingParameterId = TearOff.Id;
					}
					return havingParameterId;
				}
			}

			public Talratix.Data.Core.HavingParameter OriginalStatus
			{
				get
				{
					if(havingParameterOriginalStatus == null)
					{
						havingParameterOriginalStatus = TearOff.OriginalStatus;
					}
					return havingParameterOriginalStatus;
				}
			}

			public Talratix.Data.Core.HavingParameter ProcessId
			{
				get
				{
					if(havingParameterProcessId == null)
					{
						havingParameterProcessId = TearOff.ProcessId;
					}
					return havingParameterProcessId;
				}
			}

			public Talratix.Data.Core.HavingParameter RunDate
			{
				get
				{
					if(havingParameterRunDate == null)
					{
						havingParameterRunDate = TearOff.RunDate;
					}
					return havingParameterRunDate;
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
			/// Builds HavingParameter objects from the column name only, with no provider-specific
			/// parameter type.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public Talratix.Data.Core.HavingParameter BorrowerId
				{
					get
					{
						// Appended to the Query at once, so each read adds one more HAVING
						// condition.
						HavingParameter where = new HavingParameter(ColumnNames.BorrowerId);
						this.havingClause.entity.Query.AddHavingParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						HavingParameter where = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.HavingParameter OriginalStatus
				{
					get
					{
						HavingParameter where = new HavingParameter(ColumnNames.OriginalStatus);
						this.havingClause.entity.Query.AddHavingParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.HavingParameter ProcessId
				{
					get
					{
						HavingParameter where = new HavingParameter(ColumnNames.ProcessId);
						this.havingClause.entity.Query.AddHavingParameter(where);		
						return where;
					}
				}

				public Talratix.Data.Core.HavingParameter RunDate
				{
					get
					{
						HavingParameter where = new HavingParameter(ColumnNames.RunDate);
						this.havingClause.entity.Query.AddHavingParameter(where);		
						return where;
					}
				}

			
				private HavingClause havingClause;
			}
			#endregion

			private DataEntity entity;
			private Talratix.Data.Core.HavingParameter havingParameterBorrowerId;
			private Talratix.Data.Core.HavingParameter havingParameterId;
			private Talratix.Data.Core.HavingParameter havingParameterOriginalStatus;
			private Talratix.Data.Core.HavingParameter havingParameterProcessId;
			private Talratix.Data.Core.HavingParameter havingParameterRunDate;
			private HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily created and dropped by FlushData, like Where and Aggregate.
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
        /// Drops the three cached clause objects before the base flush. The next access then builds
        /// new clauses, whose cached parameters are registered on the Query again. Without this,
        /// cached parameters would be returned without being re-added.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;		
            base.FlushData();
        }
	
		#region String Properties
		/// <summary>
		/// Maps each property name to its database column name, such as Id to "ID". The command
		/// builders use these as SourceColumn values, and GetColumnDBName reads them by reflection.
		/// </summary>
		public class ColumnNames
		{
			public static string BorrowerId
			{
				get{ return "BORNO"; }
			}
			public static string Id
			{
				get{ return "ID"; }
			}
			public static string OriginalStatus
			{
				get{ return "ORIGINALSTATUS"; }
			}
			public static string ProcessId
			{
				get{ return "PROCESSID"; }
			}
			public static string RunDate
			{
				get{ return "RUNDATE"; }
			}
		}

		/// <summary>
		/// The reverse map: each property is named after a database column and returns the
		/// property-style name, such as BORNO to "BorrowerId". GetColumnFriendlyName reads it.
		/// </summary>
		public class ColumnDBNames
		{
            public static string BORNO
			{
				get{ return "BorrowerId"; }
			}
            public static string ID
			{
				get{ return "Id"; }
			}
            public static string ORIGINALSTATUS
			{
				get{ return "OriginalStatus"; }
			}
            public static string PROCESSID
			{
				get{ return "ProcessId"; }
			}
            public static string RUNDATE
			{
				get{ return "RunDate"; }
			}
		}
				
	    /// <summary>
	    /// Turns a database column name into its friendly name by finding a same-named static
	    /// property on ColumnDBNames. "BORNO" gives "BorrowerId". An unknown name gives an empty
	    /// string.
	    /// </summary>
	    public string GetColumnFriendlyName(string colName)
	    {
            // Type.GetProperty(string) matches case-sensitively, so "borno" is not found and the
            // result is empty.
            System.Reflection.PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
	        return (string)property.GetValue(null, null);
	    }
	    
		/// <summary>
		/// Turns a property name into its database column name. "RunDate" gives "RUNDATE", and an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            return (string)property.GetValue(null, null);
        }
        
        /// <summary>
        /// Returns a fresh empty dictionary unless CodeColumns is on and _DcProcessRunCodes has a
        /// matching static property. That class declares no properties, so every name ends up with
        /// an empty dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
            if (this.CodeColumns)
            {
                System.Reflection.PropertyInfo property = typeof(_DcProcessRunCodes).GetProperty(colName);
                if (property != null)
                {
                    codes = (System.Collections.Generic.Dictionary<string, string>)property.GetValue(null, null);
                }
            }
            return codes;
        }
        
        /// <summary>
        /// Describes the table as one Column per property of Parameters, without reading code
        /// values from any database. Each Column gets the property name, its database name, and the
        /// type and size of a new OleDb parameter.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
            // The no-argument GetProperties returns public properties, including the five static
            // ones. Reflection does not promise declaration order, so callers should not depend on
            // column order.
            System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {

                    string propName = parameters[i].Name;
                    // The property name is the friendly name. Here it is turned into the database
                    // name, so BorrowerId becomes "BORNO".
                    string column = this.GetColumnDBName(propName);
                    // Each getter builds a new OleDbParameter, so reading it here does not touch
                    // any command's parameter collection.
                    System.Data.OleDb.OleDbParameter oleDbPrameter = (System.Data.OleDb.OleDbParameter)parameters[i].GetValue(null, null);
                    // DbType follows from the OleDbType: Integer gives "Int32", VarWChar gives
                    // "String", and DBTimeStamp gives "DateTime".
                    string dbType = oleDbPrameter.DbType.ToString();
                    // Only OriginalStatus declares a size (6). The other parameters leave Size,
                    // Precision and Scale at 0.
                    int size = oleDbPrameter.Size;
                    int precision = oleDbPrameter.Precision;
                    byte scale = oleDbPrameter.Scale;
                    System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // An empty CodeValues is passed, which is what separates this method from
                    // GetTableAndCodeValues.
                    CodeValues codeValues = new CodeValues();
                    Talratix.Data.Core.Column dcCol = new Talratix.Data.Core.Column(column, propName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(dcCol);
                }
            }
            // The provider name comes from the LIB enum value, matching the DatabaseValue set in
            // the constructor.
            Talratix.Data.Core.Table returnValue = new Talratix.Data.Core.Table("DcProcessRun", "DCPROCESSRUN", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return returnValue;

        }

        /// <summary>
        /// Same column walk as GetTable, but each Column also carries the code values loaded
        /// through GetCodeColumnData using the four connection strings. SetCodeColumns calls it
        /// when no table is passed in.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {					
            System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
            System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();
			if(parameters.Length > 0)
			{
            	for(int i = 0; i < parameters.Length; i++)
            	{

                    string propName = parameters[i].Name;
                    string column = this.GetColumnDBName(propName);
                    System.Data.OleDb.OleDbParameter oleDbParameter = (System.Data.OleDb.OleDbParameter)parameters[i].GetValue(null, null);
                    string dbType = oleDbParameter.DbType.ToString();
                    int size = oleDbParameter.Size;
                    int precision = oleDbParameter.Precision;
                    byte scale = oleDbParameter.Scale;
                    System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // Returns an empty CodeValues unless code columns are on and this column has
                    // codes, so no connection is used in the common case.
                    CodeValues codeValues = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column dcCol = new Talratix.Data.Core.Column(column, propName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(dcCol);
            	}
			}		
            Talratix.Data.Core.Table returnValue = new Talratix.Data.Core.Table("DcProcessRun", "DCPROCESSRUN", DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return returnValue;
        }

        /// <summary>
        /// Loads code values for one column by building _DcProcessRunCodeValues through reflection
        /// and reading its property named after the column. A result is added only when that
        /// dictionary has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            // Both gates must pass. With the constructor's CodeColumns false, or an empty codes
            // dictionary, no reflection runs and an empty result is returned.
            if (this.CodeColumns && codes.Count > 0)
            {
                System.Type type = typeof(_DcProcessRun);
                // The nested type is found by name and built through its four-string constructor.
                // Renaming the class or changing that constructor's signature would break this
                // lookup.
                System.Type nestedType = type.GetNestedType("_DcProcessRunCodeValues");
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
                object instance = nestedType.GetConstructor(types).Invoke(args);
                System.Reflection.PropertyInfo codesProperty = typeof(_DcProcessRunCodeValues).GetProperty(colName);
                System.Collections.Generic.Dictionary<object, object> codeValuesDict = (System.Collections.Generic.Dictionary<object, object>)codesProperty.GetValue(instance, null);
                // Empty dictionaries are not added, so callers can treat a CodeValues with no
                // entries as "no codes".
                if (codeValuesDict.Count > 0)
                {
                    codeValues.Add(colName, codeValuesDict);
                }
            }
            return codeValues;
        }
        
        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First it renames
        /// every recognised database column to its friendly name. Then, when code columns are on
        /// and addCodes is true, it adds a "&lt;Name&gt;Desc" text column next to each coded column
        /// and fills it with the decoded value.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string ColumnFriendlyName = string.Empty;
            // After this loop, "BORNO" is named "BorrowerId". The command builders' SourceColumn
            // values use the database names, so they no longer match a renamed table.
            for (int col = 0; col < this.DataTable.Columns.Count; col++)
            {
                ColumnFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[col].ColumnName);
                if (!string.IsNullOrEmpty(ColumnFriendlyName))
                {
                    this.DataTable.Columns[col].ColumnName = ColumnFriendlyName;
                }                            
            }
            // With code columns off, or addCodes false, only the renaming above takes effect.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a table that was already built to avoid loading the code
                    // values again.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    System.Collections.Generic.List<CodeValues> codeValuesList = new System.Collections.Generic.List<CodeValues>();
                    for (int col = 0; col < seletedTable.Columns.Count; col++)
                    {
                        Talratix.Data.Core.Column tableColumn = seletedTable.Columns[col];
                        bool buildCodes = false;
                        // Columns without codes are skipped, and so are coded columns that are not
                        // present in the DataTable under their friendly name.
                        if (tableColumn.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[col].FriendlyName))
                            {

                                buildCodes = false;
                                // A description column is worth adding only if at least one code
                                // differs from its text. For example, {"A":"Active"} sets
                                // buildCodes, while {"A":"A"} does not.
                                foreach (System.Collections.Generic.KeyValuePair<string, string> pair in tableColumn.CodeValues.Codes)
                                {
                                    if (!pair.Key.Equals(pair.Value))
                                    {
                                        buildCodes = true;
                                        break;
                                    }
                                }

                                if (buildCodes)
                                {
                                    // The description column is named after the friendly name plus
                                    // "Desc", so RunDate would get "RunDateDesc".
                                    System.Data.DataColumn newCodeColumn = new System.Data.DataColumn(tableColumn.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newCodeColumn);
                                    CodeValues newCodeValues = new CodeValues();
                                    newCodeValues.Add(tableColumn.FriendlyName + "Desc", tableColumn.CodeValues.Codes);
                                    codeValuesList.Add(newCodeValues);
                                }
                            }                            
                        }
                    }

                    // Rows are walked only when at least one description column was added.
                    if (codeValuesList.Count > 0)
                    {

                        System.Data.DataRow row;
                        string colRef = string.Empty;
                        string colDesc = string.Empty;
                        string value = string.Empty;

                        for (int dcRow = 0; dcRow < this.DataTable.Rows.Count; dcRow++)
                        {
                            row = this.DataTable.Rows[dcRow];

                            for (int dcCol = 0; dcCol < this.DataTable.Columns.Count; dcCol++)
                            {
                                colDesc = this.DataTable.Columns[dcCol].ColumnName;

                                // Any column whose name ends in "Desc" is a candidate. Ones with
                                // no matching CodeValues entry are left untouched.
                                if (colDesc.EndsWith("Desc"))
                                {

                                    // The match ignores case, comparing both names in upper case.
                                    CodeValues codeValues = codeValuesList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });

                                    if (codeValues != null)
                                    {
                                        // Removes the four-character "Desc" suffix to find the
                                        // source column, so "StatusDesc" becomes "Status".
                                        colRef = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The source value must be a string that is present as
                                            // a key. A non-string or DBNull value, or a missing
                                            // key, throws and falls through to the catch.
                                            value = (string)row[colRef];
                                            row[colDesc] = codeValues.Codes[value];
                                        }
                                        catch
                                        {
                                            // On any failure, the raw source value is copied, so
                                            // the description column is never left with a lookup
                                            // error.
                                            row[colDesc] = row[colRef];
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The row count is returned whichever branches ran.
            return this.DataTable.Rows.Count;
        }
        #endregion
                    
      	#region Parameters
		/// <summary>
		/// Each property builds a new OleDbParameter on every read. An OleDbParameter can belong to
		/// only one collection, so each command gets its own instance.
		/// </summary>
		protected class Parameters
		{ 
			public static System.Data.OleDb.OleDbParameter BorrowerId
			{
				get
				{
					// OleDb text commands bind "?" markers by position, so these names do not take
					// part in binding.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@BORNO", System.Data.OleDb.OleDbType.Integer);												
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Id
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);												
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter OriginalStatus
			{
				get
				{
					// The width of 6 matches the Oracle definition of the same column.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ORIGINALSTATUS", System.Data.OleDb.OleDbType.VarWChar, 6);												
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ProcessId
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@PROCESSID", System.Data.OleDb.OleDbType.Integer);												
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter RunDate
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@RUNDATE", System.Data.OleDb.OleDbType.DBTimeStamp);												
					return parameter;
				}
			}
			
		}
				
        /// <summary>
        /// The Oracle versions of Parameters. Here too each read builds a new parameter, so one
        /// instance is never added to two commands.
        /// </summary>
        protected class ParametersOracle
		{ 
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerId
			{
				get
				{
					// The "@" names differ from the ":n" markers in the Oracle commands, so
					// binding depends on the order of the Add calls.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@BORNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);												
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);												
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter OriginalStatus
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ORIGINALSTATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6);												
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ProcessId
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@PROCESSID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);												
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter RunDate
			{
				get
				{
					// RunDate uses OracleDbType.Date here, while the OleDb side uses DBTimeStamp.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RUNDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);												
					return parameter;
				}
			}
			
		}
				
		#endregion
		
	    #region Code Column Dictionaries
		/// <summary>
		/// Has no properties, so the GetProperty lookup in GetCodeColumn finds nothing for any
		/// column.
		/// </summary>
		public class _DcProcessRunCodes
		{
		}

		/// <summary>
		/// GetCodeColumnData builds this class by reflection and reads a property named after the
		/// column from it. The four connection strings are stored on the base DataEntityCodes.
		/// </summary>
		public class _DcProcessRunCodeValues : DataEntityCodes
		{
		    string connectionStringADS = string.Empty;

            public _DcProcessRunCodeValues()
		    {
	            this.connectionStringADS = string.Empty;
		    }

            /// <summary>
            /// GetCodeColumnData finds this constructor by its exact four-string signature, in the
            /// order CAT, LIB, LOCAL, STATS.
            /// </summary>
            public _DcProcessRunCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		    {
			    this.connectionStringADS = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
		    }        

		}
		#endregion

        #region Database Commands
        /// <summary>
        /// Builds the OleDb insert that a data adapter runs for each added row. Each parameter
        /// takes its value from the row's Current version of the column named by ColumnNames.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {		
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlBuilder	= new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			// The five "?" markers are positional. The Add calls below must stay in this column
			// order.
			sqlBuilder.AppendLine("(BORNO, ID, ORIGINALSTATUS, PROCESSID, RUNDATE)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?)");
					
			cmd.CommandText = sqlBuilder.ToString();
					
			System.Data.OleDb.OleDbParameter param	= null;
			// Add returns the parameter it was given, so SourceColumn and SourceVersion can be set
			// on it directly.
			param = cmd.Parameters.Add(Parameters.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OriginalStatus);
			param.SourceColumn = ColumnNames.OriginalStatus;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ProcessId);
			param.SourceColumn = ColumnNames.ProcessId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RunDate);
			param.SourceColumn = ColumnNames.RunDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
        }

        /// <summary>
        /// Writes all five columns, ID included, to the row whose stored ID equals the row's
        /// Original ID. This lets a changed key still find its database row.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {		
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlBuilder	= new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BORNO = ?,");
			sqlBuilder.AppendLine("ID = ?,");
			sqlBuilder.AppendLine("ORIGINALSTATUS = ?,");
			sqlBuilder.AppendLine("PROCESSID = ?,");
			sqlBuilder.AppendLine("RUNDATE = ?");
			sqlBuilder.AppendLine("Where");
			// This marker is bound by the sixth parameter, the second Id, which reads the Original
			// version.
			sqlBuilder.AppendLine("ID = ?");
					
			cmd.CommandText = sqlBuilder.ToString();

			System.Data.OleDb.OleDbParameter param	= null;
			param = cmd.Parameters.Add(Parameters.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OriginalStatus);
			param.SourceColumn = ColumnNames.OriginalStatus;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ProcessId);
			param.SourceColumn = ColumnNames.ProcessId;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RunDate);
			param.SourceColumn = ColumnNames.RunDate;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			// Id is added a second time as a new parameter with Original version, for the WHERE
			// marker. The earlier Id supplies the new value for the SET part.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			
			return cmd;
        }

        /// <summary>
        /// Deletes by the Original ID, since a deleted row has no Current version to read.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {		
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sqlBuilder	= new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = ?");
					
			cmd.CommandText = sqlBuilder.ToString();

			System.Data.OleDb.OleDbParameter param	= null;
			param				= cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn	= ColumnNames.Id;
			param.SourceVersion	= System.Data.DataRowVersion.Original;

			return cmd;
        }
        #endregion		

		#region Oracle Database Commands
        /// <summary>
        /// The Oracle version of the insert, with ":1" to ":5" markers in place of "?". Parameters
        /// are bound by position in the order they are added.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {		
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sqlBuilder = new System.Text.StringBuilder();
            sqlBuilder.AppendLine("Insert Into " + this.Table);
            sqlBuilder.AppendLine("(BORNO, ID, ORIGINALSTATUS, PROCESSID, RUNDATE)");
            sqlBuilder.AppendLine("Values");
            sqlBuilder.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = sqlBuilder.ToString();

            // Each Add returns the parameter just added, so the array indexes follow marker order:
            // index 0 is ":1" and index 4 is ":5".
            Oracle.ManagedDataAccess.Client.OracleParameter[] @params = { cmd.Parameters.Add(ParametersOracle.BorrowerId),
                                                                 cmd.Parameters.Add(ParametersOracle.Id),
                                                                 cmd.Parameters.Add(ParametersOracle.OriginalStatus),
                                                                 cmd.Parameters.Add(ParametersOracle.ProcessId),
                                                                 cmd.Parameters.Add(ParametersOracle.RunDate)};
			@params[0].SourceColumn = ColumnNames.BorrowerId;
			@params[0].SourceVersion = System.Data.DataRowVersion.Current;
			@params[1].SourceColumn = ColumnNames.Id;
			@params[1].SourceVersion = System.Data.DataRowVersion.Current;
			@params[2].SourceColumn = ColumnNames.OriginalStatus;
			@params[2].SourceVersion = System.Data.DataRowVersion.Current;
			@params[3].SourceColumn = ColumnNames.ProcessId;
			@params[3].SourceVersion = System.Data.DataRowVersion.Current;
			@params[4].SourceColumn = ColumnNames.RunDate;
			@params[4].SourceVersion = System.Data.DataRowVersion.Current;
            
			return cmd;
        }

        /// <summary>
        /// The Oracle update. ":1" to ":5" take Current values, and ":6" takes the Original ID to
        /// locate the row.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {		
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
            System.Text.StringBuilder sqlBuilder	= new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("BORNO = :1,");
			sqlBuilder.AppendLine("ID = :2,");
			sqlBuilder.AppendLine("ORIGINALSTATUS = :3,");
			sqlBuilder.AppendLine("PROCESSID = :4,");
			sqlBuilder.AppendLine("RUNDATE = :5");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :6");
			cmd.CommandText = sqlBuilder.ToString();
			
            // Six parameters are added, with Id appearing twice as separate instances: index 1 for
            // the new value and index 5 for the WHERE match.
            Oracle.ManagedDataAccess.Client.OracleParameter[] @params = { cmd.Parameters.Add(ParametersOracle.BorrowerId),
                                                                 cmd.Parameters.Add(ParametersOracle.Id),
                                                                 cmd.Parameters.Add(ParametersOracle.OriginalStatus),
                                                                 cmd.Parameters.Add(ParametersOracle.ProcessId),
                                                                 cmd.Parameters.Add(ParametersOracle.RunDate),
                                                                 cmd.Parameters.Add(ParametersOracle.Id)};
			@params[0].SourceColumn = ColumnNames.BorrowerId;
			@params[0].SourceVersion = System.Data.DataRowVersion.Current;
			@params[1].SourceColumn = ColumnNames.Id;
			@params[1].SourceVersion = System.Data.DataRowVersion.Current;
			@params[2].SourceColumn = ColumnNames.OriginalStatus;
			@params[2].SourceVersion = System.Data.DataRowVersion.Current;
			@params[3].SourceColumn = ColumnNames.ProcessId;
			@params[3].SourceVersion = System.Data.DataRowVersion.Current;
			@params[4].SourceColumn = ColumnNames.RunDate;
			@params[4].SourceVersion = System.Data.DataRowVersion.Current;
			@params[5].SourceColumn = ColumnNames.Id;
			@params[5].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
        }

        /// <summary>
        /// Deletes by the Original ID through the single ":1" marker.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {		
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
            System.Text.StringBuilder sqlBuilder	= new System.Text.StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("ID = :1");
			cmd.CommandText = sqlBuilder.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] @params = {cmd.Parameters.Add(ParametersOracle.Id)};
			@params[0].SourceColumn	= ColumnNames.Id;
			@params[0].SourceVersion	= System.Data.DataRowVersion.Original;

			
			return cmd;
        }
        #endregion		

		#region Public Variables
		/// <summary>
		/// The lazily created clause objects behind Where, Aggregate and Having. FlushData sets
		/// them back to null.
		/// </summary>
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;
		#endregion
	}
}
