/*
 * Maps the STK_STATS_CAT table in the STATS database to an entity with six columns, and builds the
 * SQL text and parameters to insert, update and delete its rows through either OleDb or the Oracle
 * managed client. Query conditions, aggregates and having terms come from the Where, Aggregate and
 * Having objects, which create parameters and register them on the entity's Query; FlushData drops
 * these objects so the next query starts with new ones. Reflection over the nested name classes
 * translates between database column names and friendly names, and over the code classes finds
 * that the stats code column has descriptions kept in a lookup table. SetCodeColumns, run on a
 * loaded DataTable, renames its columns to friendly names and adds description columns filled from
 * that lookup.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;


namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the derived class inherits the typed
	/// properties, the query clause builders and the provider-specific commands defined here.
	/// </summary>
	public abstract class _StockStatsCatalogue : DataEntity
	{
		/// <summary>
		/// Fixes the table, the database and CodeColumns = true. CodeColumns must stay true for
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns to do anything beyond renaming
		/// columns.
		/// </summary>
		public _StockStatsCatalogue()
		{
			this.Table = "STK_STATS_CAT";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.STATS;
			this.CodeColumns = true;
		}

        #region Properties
        /// <summary>
        /// Each property reads and writes the current row through the base accessors, keyed by the
        /// database column name from ColumnNames. A renamed column therefore only needs changing in
        /// ColumnNames.
        /// </summary>
        public string Exclude
        {
            get {
                return base.GetString(ColumnNames.Exclude);
            }
            set {
                base.SetString(ColumnNames.Exclude, value); 
            }
        }
		public string Include
        {
            get {
                return base.GetString(ColumnNames.Include);
            }
            set {
                base.SetString(ColumnNames.Include, value); 
            }
        }
		public string Number
        {
            get {
                return base.GetString(ColumnNames.Number);
            }
            set {
                base.SetString(ColumnNames.Number, value); 
            }
        }
		public string StartsWith
        {
            get {
                return base.GetString(ColumnNames.StartsWith);
            }
            set {
                base.SetString(ColumnNames.StartsWith, value); 
            }
        }
		public string StatsCode
        {
            get {
                return base.GetString(ColumnNames.StatsCode);
            }
            set {
                base.SetString(ColumnNames.StatsCode, value); 
            }
        }
		public int? Tag
        {
            get {
                return base.GetInt(ColumnNames.Tag);
            }
            set {
                base.SetInt(ColumnNames.Tag, value); 
            }
        }
        #endregion

		#region Parameters
		/// <summary>
		/// OleDb parameter templates, one per column, with the provider type and maximum length: 30
		/// characters for Exclude and Include, 1 for Number and StartsWith, 6 for StatsCode. Each
		/// getter returns a new object because an ADO.NET parameter can belong to only one
		/// parameter collection. The update command can then add StatsCode twice, and where clauses
		/// can take their own copies. GetTable also reflects over this class to describe the
		/// table's columns.
		/// </summary>
		protected class Parameters 
		{
			public static OleDbParameter Exclude 
			{
				get 
				{ 
					return new OleDbParameter("@SC_EXCLUDE", OleDbType.VarWChar, 30); 
				}
			}
			public static OleDbParameter Include 
			{
				get 
				{ 
					return new OleDbParameter("@SC_INCLUDE", OleDbType.VarWChar, 30); 
				}
			}
			public static OleDbParameter Number 
			{
				get 
				{ 
					return new OleDbParameter("@SC_NUMBER", OleDbType.VarWChar, 1); 
				}
			}
			public static OleDbParameter StartsWith 
			{
				get 
				{ 
					return new OleDbParameter("@SC_STARTS_WITH", OleDbType.VarWChar, 1); 
				}
			}
			public static OleDbParameter StatsCode 
			{
				get 
				{ 
					return new OleDbParameter("@SC_STK_CODE", OleDbType.VarWChar, 6); 
				}
			}
			public static OleDbParameter Tag 
			{
				get 
				{ 
					return new OleDbParameter("@SC_TAG", OleDbType.Integer); 
				}
			}
		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, with the same names and lengths, using NVarchar2 and
		/// Int32. A new object is returned on every access, for the same reason as the OleDb set.
		/// </summary>
		protected class ParametersOracle 
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Exclude 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_EXCLUDE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); 
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Include 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_INCLUDE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30); 
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Number 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_NUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); 
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter StartsWith 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_STARTS_WITH", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); 
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter StatsCode 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_STK_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6); 
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Tag 
			{
				get 
				{ 
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_TAG", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); 
				}
			}
		}
		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Builds where-clause conditions for this entity's query. The per-column properties create
		/// a parameter once and cache it. TearOff creates and registers a new one on every access,
		/// so the same column can be tested more than once.
		/// </summary>
		public class WhereClause 
		{
			/// <summary>
			/// The entity whose Query receives the parameters and whose ConnectionString decides
			/// between the OleDb and Oracle parameter types.
			/// </summary>
			private DataEntity entity;
			
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// The first access creates and registers the parameter through TearOff. Later accesses
			/// return the same object, so reading Where.Exclude twice adds only one condition to
			/// the query.
			/// </summary>
			public WhereParameter Exclude 
			{
				get 
				{ 
					if(exclude == null) 
					{
						exclude = TearOff.Exclude;
					}
					return exclude; 
				}
			}
			public WhereParameter Include 
			{
				get 
				{ 
					if(include == null) 
					{
						include = TearOff.Include;
					}
					return include; 
				}
			}
			public WhereParameter Number 
			{
				get 
				{ 
					if(number == null) 
					{
						number = TearOff.Number;
					}
					return number; 
				}
			}
			public WhereParameter StartsWith 
			{
				get 
				{ 
					if(startsWith == null) 
					{
						startsWith = TearOff.StartsWith;
					}
					return startsWith; 
				}
			}
			public WhereParameter StatsCode 
			{
				get 
				{ 
					if(statsCode == null) 
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode; 
				}
			}
			public WhereParameter Tag 
			{
				get 
				{ 
					if(tag == null) 
					{
						tag = TearOff.Tag;
					}
					return tag; 
				}
			}
		
			private WhereParameter exclude;
			private WhereParameter include;
			private WhereParameter number;
			private WhereParameter startsWith;
			private WhereParameter statsCode;
			private WhereParameter tag;

			/// <summary>
			/// Created lazily and shared by all the cached properties of this clause. Use it
			/// directly to add a second condition on a column, for example a range written as two
			/// Tag conditions.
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
			
			/// <summary>
			/// Every property getter here has a side effect: it builds a new WhereParameter and
			/// adds it to the entity's Query. Reading Where.TearOff.Tag twice adds two conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				public WhereParameter Exclude 
				{
					get 
					{
                        WhereParameter param;
                        // A connection string containing CONNECT_DATA= selects the Oracle
                        // parameter type. Any other string gets the OleDb type. The check runs on
                        // each access, so it follows the entity's current connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Exclude, _StockStatsCatalogue.ParametersOracle.Exclude);
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Exclude, _StockStatsCatalogue.Parameters.Exclude);
                        }
						
						// Registration happens here, before the caller sets a value or operator on
						// the returned parameter. The caller changes the object the query already
						// holds.
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				public WhereParameter Include 
				{
					get 
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Include, _StockStatsCatalogue.ParametersOracle.Include);
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Include, _StockStatsCatalogue.Parameters.Include);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				public WhereParameter Number 
				{
					get 
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Number, _StockStatsCatalogue.ParametersOracle.Number);
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Number, _StockStatsCatalogue.Parameters.Number);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				public WhereParameter StartsWith 
				{
					get 
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.StartsWith, _StockStatsCatalogue.ParametersOracle.StartsWith);
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.StartsWith, _StockStatsCatalogue.Parameters.StartsWith);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				public WhereParameter StatsCode 
				{
					get 
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.StatsCode, _StockStatsCatalogue.ParametersOracle.StatsCode);    
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.StatsCode, _StockStatsCatalogue.Parameters.StatsCode);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				public WhereParameter Tag 
				{
					get 
					{
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Tag, _StockStatsCatalogue.ParametersOracle.Tag);
                        }
                        else
                        {
                            param = new WhereParameter(_StockStatsCatalogue.ColumnNames.Tag, _StockStatsCatalogue.Parameters.Tag);
                        }
						
						whereClause.entity.Query.AddWhereParameter(param);
						
						return param;
					}
				}
				
				/// <summary>
				/// Back reference through which the tear-off reaches the clause's private entity
				/// field. The nested class can read that field even though it is private.
				/// </summary>
				public WhereClause whereClause; 
			}
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Builds aggregate terms for the query. It uses the same pattern as WhereClause: the
		/// per-column properties cache one parameter, and TearOff adds a new one on each access.
		/// </summary>
		public class AggregateClause 
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public AggregateParameter Exclude 
			{
				get 
				{ 
					if(exclude == null) 
					{
						exclude = TearOff.Exclude;
					}
					return exclude; 
				}
			}
			public AggregateParameter Include 
			{
				get 
				{ 
					if(include == null) 
					{
						include = TearOff.Include;
					}
					return include; 
				}
			}
			public AggregateParameter Number 
			{
				get 
				{ 
					if(number == null) 
					{
						number = TearOff.Number;
					}
					return number; 
				}
			}
			public AggregateParameter StartsWith 
			{
				get 
				{ 
					if(startsWith == null) 
					{
						startsWith = TearOff.StartsWith;
					}
					return startsWith; 
				}
			}
			public AggregateParameter StatsCode 
			{
				get 
				{ 
					if(statsCode == null) 
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode; 
				}
			}
			public AggregateParameter Tag 
			{
				get 
				{ 
					if(tag == null) 
					{
						tag = TearOff.Tag;
					}
					return tag; 
				}
			}
		
			private DataEntity entity;
			
			private AggregateParameter exclude;
			private AggregateParameter include;
			private AggregateParameter number;
			private AggregateParameter startsWith;
			private AggregateParameter statsCode;
			private AggregateParameter tag;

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
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public AggregateParameter Exclude 
				{
					get 
					{
						// Aggregate parameters are built from the column name alone, with no
						// provider parameter. Unlike the where tear-off, no connection string
						// check is needed.
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.Exclude);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Include 
				{
					get 
					{
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.Include);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Number 
				{
					get 
					{
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.Number);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter StartsWith 
				{
					get 
					{
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.StartsWith);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter StatsCode 
				{
					get 
					{
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.StatsCode);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}

				public AggregateParameter Tag 
				{
					get 
					{
						AggregateParameter param = new AggregateParameter(_StockStatsCatalogue.ColumnNames.Tag);
						
						aggregateClause.entity.Query.AddAggregateParameter(param);
						
						return param;
					}
				}
		
				private AggregateClause aggregateClause; 
			}
		}
		#endregion		
		
		#region HavingParameter TearOff's
		/// <summary>
		/// Builds having terms for the query with the same caching and tear-off pattern as
		/// WhereClause and AggregateClause.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public HavingParameter Exclude 
			{
				get 
				{ 
					if(exclude == null) 
					{
						exclude = TearOff.Exclude;
					}
					return exclude; 
				}
			}
			public HavingParameter Include 
			{
				get 
				{ 
					if(include == null) 
					{
						include = TearOff.Include;
					}
					return include; 
				}
			}
			public HavingParameter Number 
			{
				get 
				{ 
					if(number == null) 
					{
						number = TearOff.Number;
					}
					return number; 
				}
			}
			public HavingParameter StartsWith 
			{
				get 
				{ 
					if(startsWith == null) 
					{
						startsWith = TearOff.StartsWith;
					}
					return startsWith; 
				}
			}
			public HavingParameter StatsCode 
			{
				get 
				{ 
					if(statsCode == null) 
					{
						statsCode = TearOff.StatsCode;
					}
					return statsCode; 
				}
			}
			public HavingParameter Tag 
			{
				get 
				{ 
					if(tag == null) 
					{
						tag = TearOff.Tag;
					}
					return tag; 
				}
			}

			private DataEntity entity;
			
			private HavingParameter exclude;
			private HavingParameter include;
			private HavingParameter number;
			private HavingParameter startsWith;
			private HavingParameter statsCode;
			private HavingParameter tag;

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
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public HavingParameter Exclude 
				{
					get 
					{
						// Each access adds a new having term for the column to the entity's Query
						// and returns it for the caller to configure.
						HavingParameter param = new HavingParameter(_StockStatsCatalogue.ColumnNames.Exclude);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				public HavingParameter Include 
				{
					get 
					{
						HavingParameter param = new HavingParameter(_StockStatsCatalogue.ColumnNames.Include);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				public HavingParameter Number 
				{
					get 
					{
						HavingParameter param = new HavingParameter(_StockStatsCatalogue.ColumnNames.Number);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				public HavingParameter StartsWith 
				{
					get 
					{
						HavingParameter param = new HavingParameter(_StockStatsCatalogue.ColumnNames.StartsWith);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				public HavingParameter StatsCode 
				{
					get 
					{
						HavingParameter param= new HavingParameter(_StockStatsCatalogue.ColumnNames.StatsCode);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				public HavingParameter Tag 
				{
					get 
					{
						HavingParameter param = new HavingParameter(_StockStatsCatalogue.ColumnNames.Tag);
						
						havingClause.entity.Query.AddHavingParameter(param);
						
						return param;
					}
				}

				private HavingClause havingClause; 
			}		
		}
		#endregion
		
		/// <summary>
		/// Backing fields for the three clause builders. They are created on first use and reset by
		/// FlushData.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Returns the same WhereClause until FlushData runs, so parameters cached on it persist
		/// across accesses.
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
		
		private AggregateClause aggregateClause;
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
		
		private HavingClause havingClause;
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
		
		/// <summary>
		/// Drops the clause builders before the base flush, so the next Where, Aggregate or Having
		/// access builds new ones. Without this, the cached per-column parameters made for an
		/// earlier query would be handed back instead of new ones being created and registered.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		
		#region GetColumn extension methods
		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name equals the database column name.
		/// For example, "SC_STK_CODE" yields "StatsCode". An unknown name, or one differing only in
		/// case, gives an empty string, which SetCodeColumns treats as "leave the column as it is".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
            
			if (propertyInfo == null)
			{
				return string.Empty;
			}

			return (string)propertyInfo.GetValue(null, null);
		}
        
		/// <summary>
		/// The reverse of GetColumnFriendlyName, looking the friendly name up in ColumnNames.
		/// "StartsWith" yields "SC_STARTS_WITH", and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
 
            if (propertyInfo == null)
            {
                return string.Empty;
            }

            return (string)propertyInfo.GetValue(null, null);         
        }

        /// <summary>
        /// Returns the lookup description for a friendly column name from
        /// _StockStatsCatalogueCodes, or an empty dictionary. Only StatsCode has such a property,
        /// so every other column, or any column when CodeColumns is false, gets an empty
        /// dictionary.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> codeCol = new System.Collections.Generic.Dictionary<string, string>();
            if(this.CodeColumns)
            {
                System.Reflection.PropertyInfo propertyInfo = typeof(_StockStatsCatalogueCodes).GetProperty(colName);
     
                if (propertyInfo != null)
                {
                    codeCol = (System.Collections.Generic.Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }

            return codeCol;
        }

        /// <summary>
        /// Describes the table's columns without touching any database. The code values of every
        /// column are left empty.
        /// </summary>
        public Table GetTable()
        {
            System.Collections.Generic.List<Column> cols = new System.Collections.Generic.List<Column>();
            // GetProperties without flags returns public static properties too, so this yields the
            // six parameter getters of Parameters. The order of the columns follows whatever order
            // reflection returns.
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();
     
            if (propertyInfo.Length > 0)
            {
                for(int i = 0; i < propertyInfo.Length; i++)
                {
                    string paramName = propertyInfo[i].Name;
                    string colName = GetColumnDBName(paramName);

                    // Calling the static getter builds a new OleDbParameter, and only its type,
                    // size, precision and scale are read. For Number this gives size 1.
                    OleDbParameter param = (OleDbParameter)propertyInfo[i].GetValue(null, null);
                    string paramDbType = param.DbType.ToString();
                    int paramSize = param.Size;
                    int paramPrecision = param.Precision;
                    int paramScale = param.Scale;
          
                    System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(paramName);
                    // An empty CodeValues keeps this method free of database access.
                    // GetTableAndCodeValues is the variant that fills it.
                    CodeValues codeValues = new CodeValues();

                    Column col = new Column(colName, paramName, paramDbType, paramSize, paramPrecision, paramScale, codes, codeValues);

                    cols.Add(col);
                }
            }

            // The table is described by its friendly name, its physical name, its database name
            // and the six columns.
            Table table = new Table("StockStatsCatalogue", "STK_STATS_CAT", TalratixDatabase.STATS.ToString(), true, cols);
            return table;
        }

        /// <summary>
        /// Same as GetTable, but each column's code values are loaded from the databases named by
        /// the four connection strings. In practice only StatsCode triggers a lookup query.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Column> cols = new System.Collections.Generic.List<Column>();
            System.Reflection.PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();
     
            if (propertyInfo.Length > 0)
            {
                for(int i = 0; i < propertyInfo.Length; i++)
                {
                    string paramName = propertyInfo[i].Name;
                    string colName = GetColumnDBName(paramName);
              
                    OleDbParameter param = (OleDbParameter)propertyInfo[i].GetValue(null, null);
                    string paramDbType = param.DbType.ToString();
                    int paramSize = param.Size;
                    int paramPrecision = param.Precision;
                    int paramScale = param.Scale;
          
                    System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(paramName);
                    // A new code values object is created per column inside GetCodeColumnData, so
                    // lookups are not shared between calls.
                    CodeValues codeValues = this.GetCodeColumnData(paramName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colName, paramName, paramDbType, paramSize, paramPrecision, paramScale, codes, codeValues);

                    cols.Add(col);
                }
            }

            Table table = new Table("StockStatsCatalogue", "STK_STATS_CAT", TalratixDatabase.STATS.ToString(), true, cols);
            return table;
        }

        /// <summary>
        /// Loads the code-to-description pairs for one column. It creates a
        /// _StockStatsCatalogueCodeValues with the four connection strings and reads the property
        /// named after the column. The result stays empty when CodeColumns is false, when codes is
        /// empty, or when the lookup returns no rows.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            
            // The codes check guards the reflection below: GetCodeColumn returns a non-empty
            // dictionary only for columns that also have a property on
            // _StockStatsCatalogueCodeValues.
            if(this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_StockStatsCatalogue);
                //get Subtype to have access to Codes to get valuesCode
                Type subtype = type.GetNestedType("_StockStatsCatalogueCodeValues");
     
                object[] paramsCode = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] constructorParamsType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }; ;

                // Picks the constructor taking four strings, so the base connection strings are
                // set before the property reads the lookup.
                var instance = subtype.GetConstructor(constructorParamsType).Invoke(paramsCode);
                
                System.Reflection.PropertyInfo propertyInfo = typeof(_StockStatsCatalogueCodeValues).GetProperty(colName);
                // Reading the property runs the lookup query on first access. The result is keyed
                // by code with the description as value.
                System.Collections.Generic.Dictionary<object, object> codeVals = (System.Collections.Generic.Dictionary<object, object>)propertyInfo.GetValue(instance, null);
          
                // An empty lookup adds nothing, so callers see no code values for the column and
                // SetCodeColumns adds no description column for it.
                if(codeVals.Count > 0)
                {
                    codeValues.Add(colName, codeVals);
                }
            }

            return codeValues; 
        }
        #endregion

        #region SetCodeColumns

        /// <summary>
        /// Iterates the DataTable returned from an Entity Load & will replace the column with 
        /// the Actual DB name (Column Names) with the finedlName to better standsise the UI whether
        /// from a remote or local DB.  It will further add any Description Columns & correctly reference 
        /// the Code value with the Description.
        /// </summary>
        /// <param name="addCodes">Bool, indicates if to further add codes</param>
        /// <param name="connectionStringCAT">Connection string pointing to CAT DB</param>
        /// <param name="connectionStringLIB">Connection string pointing to AM_LIB</param>
        /// <param name="connectionStringLOCAL">Connection string pointing to LOCAL DB</param>
        /// <param name="seletedTable">Table</param>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // The renaming must come first, because the description step below finds columns by
            // their friendly names. Columns not found in ColumnDBNames keep their names.
            string friendlyName = string.Empty;
            for (int cols = 0; cols < this.DataTable.Columns.Count; cols++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[cols].ColumnName);

                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[cols].ColumnName = friendlyName;
                }
            }

            // With CodeColumns false or addCodes false, the method stops after renaming and
            // returns the row count.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table it built earlier with GetTableAndCodeValues, to
                    // avoid repeating the lookup queries on every load. Passing null builds one
                    // here, which queries the databases.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    System.Collections.Generic.List<CodeValues> codes = new System.Collections.Generic.List<CodeValues>();
                    
                    // Collects one CodeValues entry for each column that gets a description
                    // column. The entry is keyed by the new column name, for example
                    // "StatsCodeDesc".
                    for (int col = 0; col < seletedTable.Columns.Count; col++)
                    {
                        Column column = seletedTable.Columns[col];
                        
                        bool addValuesCode = false;
                        // A column qualifies only if it has code values and its friendly name is
                        // among the loaded columns. Columns the query did not select are skipped.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[col].FriendlyName))
                        {
                            addValuesCode = false;
                            // A description column is added only if at least one code differs from
                            // its description. If every pair is like "A" to "A", the column would
                            // repeat the code, so none is added.
                            foreach (System.Collections.Generic.KeyValuePair<string, string> item in column.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    addValuesCode = true;
                                    break;
                                }
                            }

                            if (addValuesCode)
                            {
                                // The description column is a string column named after the code
                                // column with "Desc" appended. It starts empty on every row until
                                // the fill loop below sets it.
                                DataColumn descCol = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(descCol);

                                CodeValues codeValues = new CodeValues();
                                codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                codes.Add(codeValues);
                            }
                        }
                    }

                    // Fills the description columns row by row. Only columns ending in "Desc" that
                    // have a matching entry in codes are touched, so a loaded column that happens
                    // to end in "Desc" is left alone.
                    if (codes.Count > 0)
                    {
                        string val = string.Empty;
                        string colDesc = string.Empty;
                        string valDesc = string.Empty;

                        for (int rows = 0; rows < this.DataTable.Rows.Count; rows++)
                        {
                            DataRow dr = this.DataTable.Rows[rows];
                            for (int cols = 0; cols < this.DataTable.Columns.Count; cols++)
                            {
                                colDesc = this.DataTable.Columns[cols].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match ignores case by comparing upper-cased names.
                                    CodeValues codeVal = codes.Find(c=>c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if(codeVal != null)
                                    {
                                        // Strips the four characters of "Desc" to find the code
                                        // column. For example, "StatsCodeDesc" gives "StatsCode".
                                        val = colDesc.Remove(colDesc.Length - 4);
                                     
                                        // If the row's code is a string found in the lookup, the
                                        // description is its mapped value. For example, a code
                                        // "A1" with a lookup entry "A1" to "Alpha" gives "Alpha".
                                        try
                                        {
                                            valDesc = (string)dr[val];
                                            dr[colDesc] = codeVal.Codes[valDesc];
                                        }
                                        catch
                                        {
                                            // When the cast fails (for example a DBNull code) or
                                            // the code is missing from the lookup, the description
                                            // falls back to the code value itself.
                                            dr[colDesc] = dr[val];
                                        }
                                    }   
                                } 
                            }
                        }
                    }
                }
            }

            // Returns the number of loaded rows. Renaming and adding columns do not change it.
            return this.DataTable.Rows.Count;
        }
        #endregion
        
		
		#region GetInsert/Update/DeleteCommand
		/// <summary>
		/// Builds the OleDb insert for one row. The question-mark placeholders are positional, so
		/// the parameters must be added in the same order as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			// The command gets no connection here; it is created with empty text and no
			// connection.
			OleDbCommand cmd = new OleDbCommand("" , null);

			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Insert Into " + this.Table);
			SqlBuilder.AppendLine("(SC_EXCLUDE, SC_INCLUDE, SC_NUMBER, SC_STARTS_WITH, SC_STK_CODE, SC_TAG)");
			SqlBuilder.AppendLine("Values");
			SqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?)");

			cmd.CommandText = SqlBuilder.ToString();

			OleDbParameter p;
			// SourceColumn ties each parameter to the DataTable column with the database name, and
			// the Current version takes the row's edited value.
			p = cmd.Parameters.Add(Parameters.Exclude);
			p.SourceColumn = ColumnNames.Exclude;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Include);
			p.SourceColumn = ColumnNames.Include;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Number);
			p.SourceColumn = ColumnNames.Number;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StartsWith);
			p.SourceColumn = ColumnNames.StartsWith;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Tag);
			p.SourceColumn = ColumnNames.Tag;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// The OleDb update sets all six columns, then matches the row on the stats code. Its seven
		/// positional placeholders are filled in the order the parameters are added.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand("" , null);

			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Update " + this.Table);
			SqlBuilder.AppendLine("Set ");
			SqlBuilder.AppendLine("SC_EXCLUDE = ?,");
			SqlBuilder.AppendLine("SC_INCLUDE = ?,");
			SqlBuilder.AppendLine("SC_NUMBER = ?,");
			SqlBuilder.AppendLine("SC_STARTS_WITH = ?,");
			SqlBuilder.AppendLine("SC_STK_CODE = ?,");
			SqlBuilder.AppendLine("SC_TAG = ?");
			SqlBuilder.AppendLine("Where");
			SqlBuilder.AppendLine("SC_STK_CODE = ?");
			
			cmd.CommandText = SqlBuilder.ToString();

			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.Exclude);
			p.SourceColumn = ColumnNames.Exclude;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Include);
			p.SourceColumn = ColumnNames.Include;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Number);
			p.SourceColumn = ColumnNames.Number;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StartsWith);
			p.SourceColumn = ColumnNames.StartsWith;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Tag);
			p.SourceColumn = ColumnNames.Tag;
			p.SourceVersion = DataRowVersion.Current;

			// The second StatsCode parameter reads the Original version. The WHERE then finds the
			// row by the key it had when loaded, even if the Set list changes SC_STK_CODE itself.
			p = cmd.Parameters.Add(Parameters.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// The delete matches on the stats code only.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand("" , null);
			
			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Delete From " + this.Table);
			SqlBuilder.AppendLine("Where");
			SqlBuilder.AppendLine("SC_STK_CODE = ?");

			cmd.CommandText = SqlBuilder.ToString();

			OleDbParameter p;
			p = cmd.Parameters.Add(Parameters.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			// Original is required here because a row marked deleted has no Current version in
			// ADO.NET.
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region GetInsert/Update/DeleteCommand OracleO
		/// <summary>
		/// Oracle form of the insert, with numbered placeholders instead of question marks. The
		/// parameters are added in the same order as the placeholders.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand("" , null);

			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Insert Into " + this.Table);
			SqlBuilder.AppendLine("(SC_EXCLUDE, SC_INCLUDE, SC_NUMBER, SC_STARTS_WITH, SC_STK_CODE, SC_TAG)");
			SqlBuilder.AppendLine("Values");
			// The six placeholders line up with the six columns above by position.
			SqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6)");

			cmd.CommandText = SqlBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p;
			p = cmd.Parameters.Add(ParametersOracle.Exclude);
			p.SourceColumn = ColumnNames.Exclude;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Include);
			p.SourceColumn = ColumnNames.Include;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Number);
			p.SourceColumn = ColumnNames.Number;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.StartsWith);
			p.SourceColumn = ColumnNames.StartsWith;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Tag);
			p.SourceColumn = ColumnNames.Tag;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Oracle form of the update: six Set values, then the key in the WHERE clause, seven
		/// parameters in all.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand("" , null);

			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Update " + this.Table);
			SqlBuilder.AppendLine("Set ");
			SqlBuilder.AppendLine("SC_EXCLUDE = :1,");
			SqlBuilder.AppendLine("SC_INCLUDE = :2,");
			SqlBuilder.AppendLine("SC_NUMBER = :3,");
			SqlBuilder.AppendLine("SC_STARTS_WITH = :4,");
			SqlBuilder.AppendLine("SC_STK_CODE = :5,");
			SqlBuilder.AppendLine("SC_TAG = :6");
			SqlBuilder.AppendLine("Where");
			SqlBuilder.AppendLine("SC_STK_CODE = :7");
			
			cmd.CommandText = SqlBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p;
			p = cmd.Parameters.Add(ParametersOracle.Exclude);
			p.SourceColumn = ColumnNames.Exclude;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Include);
			p.SourceColumn = ColumnNames.Include;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Number);
			p.SourceColumn = ColumnNames.Number;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.StartsWith);
			p.SourceColumn = ColumnNames.StartsWith;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(ParametersOracle.Tag);
			p.SourceColumn = ColumnNames.Tag;
			p.SourceVersion = DataRowVersion.Current;

			// As in the OleDb update, the key parameter reads the Original version so a changed
			// stats code still finds its row.
			p = cmd.Parameters.Add(ParametersOracle.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle form of the delete, keyed by the original stats code.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand("" , null);
			
			StringBuilder SqlBuilder = new StringBuilder();
			SqlBuilder.AppendLine("Delete From " + this.Table);
			SqlBuilder.AppendLine("Where");
			SqlBuilder.AppendLine("SC_STK_CODE = :1");

			cmd.CommandText = SqlBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p;
			p = cmd.Parameters.Add(ParametersOracle.StatsCode);
			p.SourceColumn = ColumnNames.StatsCode;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		/// <summary>
		/// Maps each property name to its physical column name. GetColumnDBName and the
		/// SourceColumn settings of the commands read from it, so it must stay in step with
		/// ColumnDBNames.
		/// </summary>
		public class ColumnNames
        {
            public static string Exclude
            {
                get
                {
                    return "SC_EXCLUDE";
                }
            }
         
			public static string Include
            {
                get
                {
                    return "SC_INCLUDE";
                }
            }
         
			public static string Number
            {
                get
                {
                    return "SC_NUMBER";
                }
            }
         
			public static string StartsWith
            {
                get
                {
                    return "SC_STARTS_WITH";
                }
            }
         
			public static string StatsCode
            {
                get
                {
                    return "SC_STK_CODE";
                }
            }
         
			public static string Tag
            {
                get
                {
                    return "SC_TAG";
                }
            }
         
        }

        /// <summary>
        /// The inverse map, with each property named after the physical column and returning the
        /// friendly name. GetColumnFriendlyName reflects over it, so the property names here must
        /// match the database column names exactly.
        /// </summary>
        public class ColumnDBNames
        {
            public static string SC_EXCLUDE
			{
				get
				{
					return "Exclude";
				}
			}
		
		
			public static string SC_INCLUDE
			{
				get
				{
					return "Include";
				}
			}
		
		
			public static string SC_NUMBER
			{
				get
				{
					return "Number";
				}
			}
		
		
			public static string SC_STARTS_WITH
			{
				get
				{
					return "StartsWith";
				}
			}
		
		
			public static string SC_STK_CODE
			{
				get
				{
					return "StatsCode";
				}
			}
		
		
			public static string SC_TAG
			{
				get
				{
					return "Tag";
				}
			}
		
        }

		/// <summary>
		/// Lists, per friendly column name, where that column's descriptions live. GetCodeColumn
		/// finds entries here by reflection, so adding a property here turns on description
		/// handling for that column. The getter builds a new dictionary on every access.
		/// </summary>
		public class _StockStatsCatalogueCodes
		{
            public static System.Collections.Generic.Dictionary<string, string> StatsCode
            {
                get
                {
                    // The keys describe where the descriptions live: the database, the friendly
                    // table, the code and description columns, and "TableDb", "ColumnDb" and
                    // "ColumnDescDb" for the physical names.
                    return new System.Collections.Generic.Dictionary<string, string> { { "Db", TalratixDatabase.LOCAL.ToString() }, { "Table", "StockitemStatsCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_CODES" }, { "ColumnDb", "STK_CODE" }, { "ColumnDescDb", "STK_CODE_DESC" } };
                }
            }         
            
		}

        /// <summary>
        /// Loads and caches the code-to-description pairs for the code columns. The connection
        /// strings are kept in the base class, from which the lookup picks the one named by each
        /// description's "Db" entry.
        /// </summary>
        public class _StockStatsCatalogueCodeValues : DataEntityCodes
		{	
            /// <summary>
            /// The cached lookup. It stays null until StatsCode is first read.
            /// </summary>
            private System.Collections.Generic.Dictionary<object, object> statsCodeValues;
 
			private string db = string.Empty;

			public _StockStatsCatalogueCodeValues()
			{
				this.db = string.Empty;							
			}
		
			/// <summary>
			/// Constructor used by GetCodeColumnData through reflection. Its four string parameters
			/// must stay in this order and type, or the constructor lookup there will not find it.
			/// </summary>
			public _StockStatsCatalogueCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;			
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;	
                base.ConnectStringSTATS = connectionStringSTATS;
			}

			#region CodeValues Methods
            /// <summary>
            /// Lazily runs the lookup once per instance, so repeated reads on the same instance
            /// reuse the first result.
            /// </summary>
            public System.Collections.Generic.Dictionary<object, object> StatsCode
			{
				get
				{ 
  					if (this.statsCodeValues == null) 
                    {
                        _StockStatsCatalogue_CodesLookup codesLookup = new _StockStatsCatalogue_CodesLookup(_StockStatsCatalogue._StockStatsCatalogueCodes.StatsCode["TableDb"]);
                        // Reads the STK_CODE and STK_CODE_DESC columns of STK_CODES, using the
                        // connection string that GetConnectString returns for the LOCAL database
                        // name.
                        this.statsCodeValues = codesLookup.GetLookup(this.GetConnectString(_StockStatsCatalogue._StockStatsCatalogueCodes.StatsCode["Db"]), _StockStatsCatalogue._StockStatsCatalogueCodes.StatsCode["ColumnDb"], _StockStatsCatalogue._StockStatsCatalogueCodes.StatsCode["ColumnDescDb"]); 
                    }
                    return this.statsCodeValues;
				}
			}

			#endregion						
		}
	
	}
}
