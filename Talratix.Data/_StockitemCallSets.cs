/*
 * Maps the STK_CALL_SETS table onto a data entity with five columns, each exposed as a typed
 * property that the base class reads and writes by database column name. Queries are built through
 * three lazily created clause objects, Where, Aggregate and Having. Their cached properties ask a
 * tear-off object once for a parameter, and the tear-off registers it on the entity's Query.
 * FlushData discards all three clauses, so later access starts with new ones. Column metadata and
 * code descriptions come from reflection over the Parameters, ColumnNames and ColumnDBNames
 * classes, which must share property names. Insert, update and delete commands are built in two
 * forms, OLE DB with "?" markers and Oracle with ":n" markers, and both match rows on SC_LINE_NO.
 */
#pragma warning disable 1591

namespace Talratix.Data
{
	
	/// <summary>
	/// Encapsulates the 'STK_CALL_SETS' table
	/// </summary>
	
	public abstract class _StockitemCallSets : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the table name, marks it as a table rather than a view, selects the LIB database
		/// and turns code columns off. The command builders below read base.Table, so the name set
		/// here goes into every SQL statement they produce.
		/// </summary>
		public _StockitemCallSets()
		{
			this.Table = "STK_CALL_SETS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// Renaming in SetCodeColumns still happens while this is false. Only the Desc columns,
			// GetCodeColumn and GetCodeColumnData depend on it.
			this.CodeColumns = false;
		}

		#region Class Property Declarations
		
		/// <summary>
		/// Reads and writes SC_CALL_FROM through the base accessors, keyed by the ColumnNames
		/// string. A database column rename therefore has to change ColumnNames and also the
		/// literal SQL text in the command builders.
		/// </summary>
		public string CallFrom 
		{
			get
            {
                return base.GetString(ColumnNames.CallFrom);
			}
			
			set
			{
                base.SetString(ColumnNames.CallFrom, value);
			}
		}
		
		/// <summary>
		/// Same pattern as CallFrom, stored in SC_CALL_TO with a declared parameter size of 20.
		/// </summary>
		public string CallTo 
		{
			get
            {
                return base.GetString(ColumnNames.CallTo);
			}
			
			set
			{
                base.SetString(ColumnNames.CallTo, value);
			}
		}
		
		/// <summary>
		/// Maps to SC_CODE_REF. Its parameter is declared with size 6, against 20 for CallFrom and
		/// CallTo and 50 for Description.
		/// </summary>
		public string Code 
		{
			get
            {
                return base.GetString(ColumnNames.Code);
			}
			
			set
			{
                base.SetString(ColumnNames.Code, value);
			}
		}
		
		/// <summary>
		/// Stored in SC_DESC, the widest text column here at size 50.
		/// </summary>
		public string Description 
		{
			get
            {
                return base.GetString(ColumnNames.Description);
			}
			
			set
			{
                base.SetString(ColumnNames.Description, value);
			}
		}
		
		/// <summary>
		/// Nullable, so a row may hold no value. SC_LINE_NO is the column that the update and
		/// delete commands match on, so within this class it acts as the row key.
		/// </summary>
		public System.Int32? Id 
		{
			get
            { 
                return base.GetInt(ColumnNames.Id);
			}
			
			set
			{
                base.SetInt(ColumnNames.Id, value);
			}
		}
		
		#endregion
		
		#region Where Clause
        /// <summary>
        /// Created on first use and dropped by FlushData, so conditions set before a flush are not
        /// kept in the new clause.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Passes this entity to the clause, so every parameter built through it is registered on
        /// this entity's Query and tested against this entity's ConnectionString.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }

        /// <summary>
        /// Gives one cached filter parameter per column. The entity reference is kept so the
        /// tear-off can reach both Query and ConnectionString.
        /// </summary>
        public class WhereClause
		{
			private Talratix.Data.Core.DataEntity entity;
			
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{ 
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached: the first read creates and registers the parameter through TearOff, and
			/// later reads return the same object. Use TearOff directly to get a second condition
			/// on the same column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CallFrom
			{
				get 
				{
				    if(whereParameterCallFrom == null)
	                {
                        whereParameterCallFrom = TearOff.CallFrom;
	                }
					return whereParameterCallFrom;
				}
			}
			
			/// <summary>
			/// Cached like CallFrom: the first read registers one parameter and later reads return
			/// it without adding another.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CallTo
			{
				get 
				{
				    if(whereParameterCallTo == null)
	                {
                        whereParameterCallTo = TearOff.CallTo;
	                }
					return whereParameterCallTo;
				}
			}
			
			/// <summary>
			/// Cached the same way. A filter on Code goes through a parameter of size 6.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Code
			{
				get 
				{
				    if(whereParameterCode == null)
	                {
                        whereParameterCode = TearOff.Code;
	                }
					return whereParameterCode;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Description
			{
				get 
				{
				    if(whereParameterDescription == null)
	                {
                        whereParameterDescription = TearOff.Description;
	                }
					return whereParameterDescription;
				}
			}
			
			/// <summary>
			/// A filter on Id uses an integer parameter, while the other four columns use string
			/// parameters.
			/// </summary>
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
			
			/// <summary>
			/// Holds only a back reference to its WhereClause. Each getter reaches the entity
			/// through it, picks the provider, pairs the column name with a new provider parameter
			/// in a WhereParameter, and registers the result.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
                {
					this.whereClause = whereClause;
				}
			
				public Talratix.Data.Core.WhereParameter CallFrom 
				{
					get
					{
                        Talratix.Data.Core.WhereParameter whereParameterCallFrom;
                        // A connection string containing "CONNECT_DATA=" is treated as Oracle and
                        // gets an OracleParameter; any other string gets an OleDbParameter. This
                        // same test is repeated in every tear-off property below, so a change to
                        // the rule must be made in all of them.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The Oracle and OLE DB parameters for one column share the "@..."
                            // name and size and differ only in provider type, here NVarchar2
                            // against VarWChar, both of size 20.
                            whereParameterCallFrom = new Talratix.Data.Core.WhereParameter(ColumnNames.CallFrom, ParametersOracle.CallFrom); 
                        }
                        else
                        {
                            whereParameterCallFrom = new Talratix.Data.Core.WhereParameter(ColumnNames.CallFrom, Parameters.CallFrom); 
                        }
                        // Each read of a tear-off property builds a new parameter and registers it
                        // on the entity query. Reading it twice adds two conditions. The cached
                        // properties on WhereClause read it only once.
                        whereClause.entity.Query.AddWhereParameter(whereParameterCallFrom);
                        return whereParameterCallFrom;
					}
				}
			
				public Talratix.Data.Core.WhereParameter CallTo 
				{
					get
					{
                        Talratix.Data.Core.WhereParameter whereParameterCallTo;
                        // The CONNECT_DATA test runs against the current ConnectionString on every
                        // read. A parameter therefore reflects the connection string at the moment
                        // it is created, not at the moment the clause was made.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameterCallTo = new Talratix.Data.Core.WhereParameter(ColumnNames.CallTo, ParametersOracle.CallTo); 
                        }
                        else
                        {
                            whereParameterCallTo = new Talratix.Data.Core.WhereParameter(ColumnNames.CallTo, Parameters.CallTo); 
                        }
                        whereClause.entity.Query.AddWhereParameter(whereParameterCallTo);
                        return whereParameterCallTo;
					}
				}
			
				public Talratix.Data.Core.WhereParameter Code 
				{
					get
					{
                        Talratix.Data.Core.WhereParameter whereParameterCode;
                        // Code gets NVarchar2 or VarWChar of size 6, depending on the same test.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameterCode = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, ParametersOracle.Code); 
                        }
                        else
                        {
                            whereParameterCode = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, Parameters.Code); 
                        }
                        whereClause.entity.Query.AddWhereParameter(whereParameterCode);
                        return whereParameterCode;
					}
				}
			
				public Talratix.Data.Core.WhereParameter Description 
				{
					get
					{
                        Talratix.Data.Core.WhereParameter whereParameterDescription;
                        // Description gets a size-50 parameter from whichever provider class is
                        // chosen.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameterDescription = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, ParametersOracle.Description); 
                        }
                        else
                        {
                            whereParameterDescription = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, Parameters.Description); 
                        }
                        whereClause.entity.Query.AddWhereParameter(whereParameterDescription);
                        return whereParameterDescription;
					}
				}
			
				public Talratix.Data.Core.WhereParameter Id 
				{
					get
					{
                        Talratix.Data.Core.WhereParameter whereParameterId;
                        // Id maps to an Oracle Int32 or an OLE DB Integer parameter, neither with
                        // a size.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            whereParameterId = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id); 
                        }
                        else
                        {
                            whereParameterId = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, Parameters.Id); 
                        }
                        whereClause.entity.Query.AddWhereParameter(whereParameterId);
                        return whereParameterId;
					}
				}
				/// <summary>
				/// Set once by the constructor. Every getter above reaches the entity through it.
				/// </summary>
				public WhereClause whereClause;
			}
		
		
			/// <summary>
			/// One tear-off per WhereClause. It is created on first use and shared by all five
			/// cached properties.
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

            /// <summary>
            /// Caches for the WhereClause properties. Null means no parameter has been registered
            /// for that column through the cached path. They live only as long as this WhereClause,
            /// which FlushData discards.
            /// </summary>
            private Talratix.Data.Core.WhereParameter whereParameterCallFrom = null;
            private Talratix.Data.Core.WhereParameter whereParameterCallTo = null;
            private Talratix.Data.Core.WhereParameter whereParameterCode = null;
            private Talratix.Data.Core.WhereParameter whereParameterDescription = null;
            private Talratix.Data.Core.WhereParameter whereParameterId = null;
		}
	
		#endregion

		#region Aggregate Clause
		private AggregateClause aggregateClause;
		/// <summary>
		/// Built like Where, lazily and bound to this entity, and cleared by FlushData.
		/// </summary>
		public AggregateClause Aggregate
        {
			get
            {
                if (aggregateClause == null)
                {
					aggregateClause = new AggregateClause(this);
                }
				
                return aggregateClause;
            }
		}
		
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters but has no provider choice. An
		/// AggregateParameter is built from the column name alone, so no connection string is read.
		/// </summary>
		public class AggregateClause
		{
			private Talratix.Data.Core.DataEntity entity;
			
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{ 
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers one aggregate on CallFrom. Later reads return the same
			/// object.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter CallFrom
			{
				get 
				{
				    if(aggregateParameterCallFrom == null)
	                {
                        aggregateParameterCallFrom = TearOff.CallFrom;
	                }
					return aggregateParameterCallFrom;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter CallTo
			{
				get 
				{
				    if(aggregateParameterCallTo == null)
	                {
                        aggregateParameterCallTo = TearOff.CallTo;
	                }
					return aggregateParameterCallTo;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Code
			{
				get 
				{
				    if(aggregateParameterCode == null)
	                {
                        aggregateParameterCode = TearOff.Code;
	                }
					return aggregateParameterCode;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Description
			{
				get 
				{
				    if(aggregateParameterDescription == null)
	                {
                        aggregateParameterDescription = TearOff.Description;
	                }
					return aggregateParameterDescription;
				}
			}
			
			/// <summary>
			/// Cached aggregate for Id. The tear-off gives a fresh one on every read instead.
			/// </summary>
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
			
			/// <summary>
			/// Uncached factory for aggregates. A caller who needs two aggregates over the same
			/// column reads from here twice.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
					this.aggregateClause = aggregateClause;
				}
			
				public Talratix.Data.Core.AggregateParameter CallFrom
				{
					get
					{
						// Only the database column name, here "SC_CALL_FROM", is passed. No
						// provider type or size is supplied for aggregates.
						Talratix.Data.Core.AggregateParameter aggregateParameterCallFrom = new Talratix.Data.Core.AggregateParameter(ColumnNames.CallFrom);
						
						// Every read adds another aggregate parameter to the query; the cached
						// properties above prevent duplicates for the usual single use.
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameterCallFrom);
												
                        return aggregateParameterCallFrom;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter CallTo
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameterCallTo = new Talratix.Data.Core.AggregateParameter(ColumnNames.CallTo);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameterCallTo);
						
						return aggregateParameterCallTo;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameterCode = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameterCode);
						
						return aggregateParameterCode;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameterDescription = new Talratix.Data.Core.AggregateParameter(ColumnNames.Description);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameterDescription);
						
						return aggregateParameterDescription;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameterId = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
						
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameterId);
						
						return aggregateParameterId;
					}
				}
			}
		
			/// <summary>
			/// One tear-off per AggregateClause, created on first use.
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

            /// <summary>
            /// Null until the matching cached property is first read. The values are lost when
            /// FlushData replaces the clause.
            /// </summary>
            private Talratix.Data.Core.AggregateParameter aggregateParameterCallFrom = null;
            private Talratix.Data.Core.AggregateParameter aggregateParameterCallTo = null;
            private Talratix.Data.Core.AggregateParameter aggregateParameterCode = null;
            private Talratix.Data.Core.AggregateParameter aggregateParameterDescription = null;
            private Talratix.Data.Core.AggregateParameter aggregateParameterId = null;
		}
	    #endregion
	
		#region Having Clause
		/// <summary>
		/// Has default private access, like the other two clause fields. It stays null until the
		/// Having getter first runs.
		/// </summary>
		HavingClause havingClause;
		public HavingClause Having
        {
			get
            {
                if (havingClause == null)
                {
					havingClause = new HavingClause(this);
                }
				
                return havingClause;
            }
		}
		
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions. Parameters carry only the column name and
		/// are registered through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity;
			
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{ 
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers one having parameter on CallFrom. Later reads return it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter CallFrom
			{
				get 
				{
				    if(havingParameterCallFrom == null)
	                {
                        havingParameterCallFrom = TearOff.CallFrom;
	                }
					return havingParameterCallFrom;
				}
			}
			
			public Talratix.Data.Core.HavingParameter CallTo
			{
				get 
				{
				    if(havingParameterCallTo == null)
	                {
                        havingParameterCallTo = TearOff.CallTo;
	                }
					return havingParameterCallTo;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Code
			{
				get 
				{
				    if(havingParameterCode == null)
	                {
                        havingParameterCode = TearOff.Code;
	                }
					return havingParameterCode;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Description
			{
				get 
				{
				    if(havingParameterDescription == null)
	                {
                        havingParameterDescription = TearOff.Description;
	                }
					return havingParameterDescription;
				}
			}
			
			/// <summary>
			/// Cached having parameter for Id. Read TearOff.Id to register another.
			/// </summary>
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
			
			/// <summary>
			/// Uncached factory for having parameters. It reaches the entity through its
			/// HavingClause.
			/// </summary>
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause)
                {
					this.havingClause = havingClause;
				}
			
				public Talratix.Data.Core.HavingParameter CallFrom
				{
					get
					{
						// Built from the database column name alone, like the aggregate tear-off.
						Talratix.Data.Core.HavingParameter havingParameterCallFrom = new Talratix.Data.Core.HavingParameter(ColumnNames.CallFrom);
						
						// Every read adds another having parameter to the query.
						this.havingClause.entity.Query.AddHavingParameter(havingParameterCallFrom);
						
						return havingParameterCallFrom;
					}
				}
				
				public Talratix.Data.Core.HavingParameter CallTo
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameterCallTo = new Talratix.Data.Core.HavingParameter(ColumnNames.CallTo);
						
						this.havingClause.entity.Query.AddHavingParameter(havingParameterCallTo);
						
						return havingParameterCallTo;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameterCode = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
						
						this.havingClause.entity.Query.AddHavingParameter(havingParameterCode);
						
						return havingParameterCode;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameterDescription = new Talratix.Data.Core.HavingParameter(ColumnNames.Description);
						
						this.havingClause.entity.Query.AddHavingParameter(havingParameterDescription);
						
						return havingParameterDescription;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameterId = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
						
						this.havingClause.entity.Query.AddHavingParameter(havingParameterId);
						
						return havingParameterId;
					}
				}
			}
		
			/// <summary>
			/// One tear-off per HavingClause, created on first use.
			/// </summary>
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

            /// <summary>
            /// Null until first read, and discarded with the clause on FlushData.
            /// </summary>
            private Talratix.Data.Core.HavingParameter havingParameterCallFrom = null;
            private Talratix.Data.Core.HavingParameter havingParameterCallTo = null;
            private Talratix.Data.Core.HavingParameter havingParameterCode = null;
            private Talratix.Data.Core.HavingParameter havingParameterDescription = null;
            private Talratix.Data.Core.HavingParameter havingParameterId = null;
		}
	    #endregion

		#region FlushData
		
		/// <summary>
		/// Flushes all the data and properties in this instance and re-initializes all.
		/// </summary>
		public override void FlushData()
		{
			// Clearing the clause objects drops their cached parameters, so the next access builds
			// and registers fresh ones after the base flush resets the query.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
		
			// A caller that kept the old Where, Aggregate or Having object still sees its cached
			// parameters. Reading the property on this entity afterwards returns a new, empty
			// clause.
			base.FlushData();
		}
		#endregion

        #region GetColumn

        /// <summary>
        /// Maps a database column name such as "SC_CALL_FROM" to its friendly name, "CallFrom", via
        /// the ColumnDBNames properties. Returns an empty string for an unknown name, and lookup is
        /// case-sensitive.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty with no binding flags finds public static properties, which is what
            // ColumnDBNames has. A null colName makes GetProperty throw ArgumentNullException
            // rather than return empty.
            System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                // GetValue gets a null target because the properties are static. A friendly name
                // passed in, such as "CallFrom", is not a property of ColumnDBNames and yields an
                // empty string.
                return (string)pi.GetValue(null, null);
            }
        }

        /// <summary>
        /// The reverse mapping: a property name such as "Id" gives "SC_LINE_NO". An unknown name
        /// gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // Looks in ColumnNames, so a database name such as "SC_LINE_NO" passed in returns
            // empty. GetTable relies on Parameters property names matching the names here.
            System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)pi.GetValue(null, null);
            }
        }

        /// <summary>
        /// Always returns a dictionary, empty when CodeColumns is false or the name is not a
        /// property of _StockitemCallSetsCodes. That class has no properties, so this table yields
        /// none.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty so callers can test Count without a null check, whatever the flag or
            // name.
            System.Collections.Generic.Dictionary<string, string> result = new System.Collections.Generic.Dictionary<string, string>();
            if (this.CodeColumns == true)
            {
                System.Reflection.PropertyInfo pi = typeof(_StockitemCallSetsCodes).GetProperty(colName);
                if (pi != null)
                {
                    // A property added to _StockitemCallSetsCodes must be static and return
                    // Dictionary<string, string>, or this cast or GetValue call fails.
                    result = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds table metadata without any database access. It makes one Column per Parameters
        /// property, with the database name from GetColumnDBName, type and sizes from the
        /// parameter, and empty code values.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

            // Columns are taken from the Parameters properties, so column order follows reflection
            // order and each call builds new parameter objects. Size, precision and scale come
            // from those definitions; for example, CallFrom gives VarWChar of size 20.
            System.Reflection.PropertyInfo[] pis = typeof(Parameters).GetProperties();
            // This check only skips the loop for an empty class. The loop would do nothing for
            // zero properties anyway.
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string propertyName = pis[i].Name;
                    // A Parameters property without a ColumnNames counterpart would give an empty
                    // colName, and the Column would still be added.
                    string colName = GetColumnDBName(propertyName);
                    
                    System.Data.OleDb.OleDbParameter param = null;
                    param = (System.Data.OleDb.OleDbParameter)pis[i].GetValue(null, null);
                    
                    // DbType is the provider-neutral type derived from the OleDbType, so VarWChar
                    // is reported as "String" and Integer as "Int32".
                    string columnType = param.DbType.ToString();
                    int columnSize = param.Size;
                    // Precision and Scale are not set in Parameters, so these carry the
                    // OleDbParameter defaults.
                    byte columnPrecision = param.Precision;
                    byte columnScale = param.Scale;

                    System.Collections.Generic.Dictionary<string, string> columnCodes = GetCodeColumn(propertyName);
                    // Code values are left empty here; GetTableAndCodeValues fills them from the
                    // database.
                    Core.CodeValues columnCodeValues = new Core.CodeValues();
                    
                    Core.Column column = new Core.Column(colName, propertyName, columnType, columnSize, columnPrecision, columnScale, columnCodes, columnCodeValues);

                    columns.Add(column);
                }
            }

            // The table name here repeats the literal set in the constructor, so a rename must
            // change both places, and the same holds in GetTableAndCodeValues.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("StockitemCallSets", "STK_CALL_SETS", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Same as GetTable except that each column's code values come from GetCodeColumnData with
        /// the four connection strings. With CodeColumns false, as the constructor leaves it, no
        /// query runs and the result matches GetTable.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

            System.Reflection.PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string propertyName = pis[i].Name;
                    string colName = GetColumnDBName(propertyName);

                    System.Data.OleDb.OleDbParameter param = null;
                    param = (System.Data.OleDb.OleDbParameter)pis[i].GetValue(null, null);

                    string columnType = param.DbType.ToString();
                    int columnSize = param.Size;
                    byte columnPrecision = param.Precision;
                    byte columnScale = param.Scale;

                    System.Collections.Generic.Dictionary<string, string> columnCodes = GetCodeColumn(propertyName);
                    // The codes found by GetCodeColumn decide whether any lookup runs. An empty
                    // dictionary gives empty CodeValues for the column.
                    Core.CodeValues columnCodeValues = GetCodeColumnData(propertyName, columnCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Core.Column column = new Core.Column(colName, propertyName, columnType, columnSize, columnPrecision, columnScale, columnCodes, columnCodeValues);

                    columns.Add(column);
                }
            }

            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("StockitemCallSets", "STK_CALL_SETS", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// colName is the friendly name, such as "Code", matching the property names used for code
        /// lookups. The connection strings pass through unchanged to the code-values object.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Core.CodeValues result = new Core.CodeValues();
            // Nothing is queried unless CodeColumns is true and the column has codes. The
            // constructor sets CodeColumns false, so by default this returns an empty result.
            if (this.CodeColumns == true)
            {
                // codes must not be null. The dictionary from GetCodeColumn never is.
                if (codes.Count > 0)
                {
                    System.Type entType = typeof(_StockitemCallSets);
                    // The nested type is found by name, so renaming _StockitemCallSetsCodeValues
                    // breaks this lookup at run time.
                    System.Type cvType = entType.GetNestedType("_StockitemCallSetsCodeValues");
                    // Argument order must match the constructor signature: CAT, LIB, LOCAL, STATS.
                    object[] paramValues = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    System.Type[] paramTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // Creates a new code-values object on every call, so repeated calls for
                    // several columns each build their own.
                    object o = cvType.GetConstructor(paramTypes).Invoke(paramValues);
                    // The property is read from that instance rather than statically, because code
                    // values belong to an object that holds the connection strings.
                    System.Reflection.PropertyInfo pi = typeof(_StockitemCallSetsCodeValues).GetProperty(colName);
                    System.Collections.Generic.Dictionary<object, object> resultCodeValues = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(o, null);
                    // Only non-empty results are stored, keyed by the friendly column name. A
                    // column with no code rows adds no entry.
                    if (resultCodeValues.Count > 0)
                    {
                        result.Add(colName, resultCodeValues);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Renames DataTable columns from database names to friendly names first. Then, when code
        /// columns are on and addCodes is set, it adds a "&lt;name&gt;Desc" text column for each
        /// code column whose codes differ from their keys. Returns the row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
        {
            string columnFriendlyName = string.Empty;

            // A column whose name is not a database name listed in ColumnDBNames keeps its name.
            // That includes names already renamed by an earlier call, so repeating this step
            // changes nothing more.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Renaming must come before the Desc pass, because that pass checks for and builds
                // names from the friendly names.
                columnFriendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(columnFriendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = columnFriendlyName;
                }
            }

            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // If no table is passed, it is built with its code values, which may query the
                    // databases.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues entry per Desc column added below. The row pass then
                    // looks each one up by the Desc column's name.
                    System.Collections.Generic.List<Core.CodeValues> codeValuesColumns = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column column = seletedTable.Columns[i];

                        bool hasDesc = false;
                        // A column qualifies only when it has codes and the loaded DataTable has a
                        // column with its friendly name, which the renaming pass above provides.
                        if ((column.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName) == true))
                        {
                            hasDesc = false;
                            foreach (System.Collections.Generic.KeyValuePair <string, string> kvp in column.CodeValues.Codes)
                            {
                                // A column whose every code equals its value has nothing to
                                // describe, so no Desc column is added for it.
                                if (kvp.Key.Equals(kvp.Value) == false)
                                {
                                    hasDesc = true; 
                                    break;
                                }
                            }

                            if (hasDesc == true)
                            {
                                // Example: a column "Code" whose codes map "A" to "Active" gets a
                                // new string column "CodeDesc". DataColumnCollection rejects a
                                // duplicate name, so adding it fails if "CodeDesc" already exists.
                                System.Data.DataColumn dc = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);
                                Core.CodeValues cv = new Core.CodeValues();
                                // The entry is keyed by the Desc column name, which the Find below
                                // compares against.
                                cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                codeValuesColumns.Add(cv);
                            }
                        }
                    }

                    // Rows are visited only when at least one Desc column was added. Otherwise the
                    // table is left as renamed.
                    if (codeValuesColumns.Count > 0)
                    {
                        string colBefore = string.Empty, colDesc = string.Empty, colValue = string.Empty;
                        // Works row by row, then column by column. Each Desc column in a row is
                        // filled on its own, so one failed lookup does not affect the others.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow row = this.DataTable.Rows[i];
                            
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Any column whose name ends in "Desc" is checked. Only those with
                                // a matching code entry, compared case-insensitively, are filled.
                                if (colDesc.EndsWith("Desc") == true)
                                {
                                    Core.CodeValues cvc = codeValuesColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cvc != null)
                                    {
                                        // Strips the 4-character "Desc" suffix to get the source
                                        // column, for example "CodeDesc" gives "Code".
                                        colBefore = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // With codes {"A": "Active"}, a row holding "A" in
                                            // Code gets "Active" in CodeDesc. The cast to string
                                            // means a non-string cell never reaches the lookup.
                                            colValue = (string)row[colBefore];
                                            row[colDesc] = cvc.Codes[colValue];
                                        }
                                        catch
                                        {
                                            // A null or non-string value, or a code missing from
                                            // the dictionary, falls back to copying the raw value
                                            // into the Desc column.
                                            row[colDesc] = row[colBefore]; 
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // Returns the loaded row count whether or not any column was renamed or added. This
            // method adds columns but never rows.
            return base.DataTable.Rows.Count;
        }
        #endregion

		#region Columns Struct

		/// <summary>
		/// Property names here must match those in Parameters, ColumnDBNames and the Where,
		/// Aggregate and Having clauses, because the lookups above go by reflection on the name.
		/// </summary>
		public class ColumnNames
		{
			public static string CallFrom
			{
				// Every command builder below uses this string as SourceColumn, so the adapter
				// reads each parameter's value from the DataTable column with this name.
				get { return "SC_CALL_FROM"; }
			}

			public static string CallTo
			{
				get { return "SC_CALL_TO"; }
			}

			public static string Code
			{
				get { return "SC_CODE_REF"; }
			}

			public static string Description
			{
				get { return "SC_DESC"; }
			}

			public static string Id
			{
				// This column is bound as the match value in the WHERE part of both update
				// commands and both delete commands.
				get { return "SC_LINE_NO"; }
			}
		}
		
		/// <summary>
		/// The inverse of ColumnNames, keyed by the database column name for GetColumnFriendlyName.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// Property names are the database column names, so GetProperty can find them directly
			/// from a DataTable column's name.
			/// </summary>
			public static string SC_CALL_FROM
			{
				get { return "CallFrom"; }
			}

			public static string SC_CALL_TO
			{
				get { return "CallTo"; }
			}

			public static string SC_CODE_REF
			{
				get { return "Code"; }
			}

			public static string SC_DESC
			{
				get { return "Description"; }
			}

			public static string SC_LINE_NO
			{
				// Lets GetColumnFriendlyName turn "SC_LINE_NO" into "Id".
				get { return "Id"; }
			}
		}
		#endregion

        #region Parameters

        /// <summary>
        /// Each read returns a new parameter, so adding one to a command never shares an instance
        /// between commands. GetTable also reads these by reflection and casts each one to
        /// OleDbParameter.
        /// </summary>
        protected class Parameters
        {
            public static System.Data.OleDb.OleDbParameter CallFrom
            {
                // For VarWChar, Size 20 is the parameter's maximum length in characters.
                get { return new System.Data.OleDb.OleDbParameter("@SC_CALL_FROM", System.Data.OleDb.OleDbType.VarWChar, 20); }
            }

            public static System.Data.OleDb.OleDbParameter CallTo
            {
                get { return new System.Data.OleDb.OleDbParameter("@SC_CALL_TO", System.Data.OleDb.OleDbType.VarWChar, 20); }
            }

            public static System.Data.OleDb.OleDbParameter Code
            {
                // Code is the narrowest column, at 6 characters.
                get { return new System.Data.OleDb.OleDbParameter("@SC_CODE_REF", System.Data.OleDb.OleDbType.VarWChar, 6); }
            }

            public static System.Data.OleDb.OleDbParameter Description
            {
                // Description allows up to 50 characters.
                get { return new System.Data.OleDb.OleDbParameter("@SC_DESC", System.Data.OleDb.OleDbType.VarWChar, 50); }
            }

            public static System.Data.OleDb.OleDbParameter Id
            {
                // No size is given for Integer, so the column size reported by GetTable is 0 here.
                get { return new System.Data.OleDb.OleDbParameter("@SC_LINE_NO", System.Data.OleDb.OleDbType.Integer); }
            }
        }

        /// <summary>
        /// Oracle counterparts of Parameters, with the same names and sizes. The Where tear-off
        /// uses them for connection strings containing CONNECT_DATA, and so do the command builders
        /// whose names end in O. GetTable never reads this class.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter CallFrom
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_CALL_FROM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter CallTo
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_CALL_TO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Code
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_CODE_REF", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Description
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Id
            {
                // Int32 with no size, matching the OLE DB Integer parameter for Id.
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@SC_LINE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }
        }
        #endregion

        #region DataEntityCodes

        /// <summary>
        /// A property added here must be static and named after a friendly column name, because
        /// GetCodeColumn looks it up that way and GetCodeColumnData then queries code values for
        /// it.
        /// </summary>
        public class _StockitemCallSetsCodes
        {
        }
        #endregion
        #region DataEntityCodeValues

        /// <summary>
        /// Built by reflection in GetCodeColumnData through the four-string constructor. It has no
        /// code-value properties, so that lookup finds none for this table.
        /// </summary>
        public class _StockitemCallSetsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string defaultSource = string.Empty;

            /// <summary>
            /// Leaves the base connection strings unset here. GetCodeColumnData never uses this
            /// constructor and asks for the four-string one instead.
            /// </summary>
            public _StockitemCallSetsCodeValues()
            {
                defaultSource = string.Empty;
            }

            public _StockitemCallSetsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                defaultSource = string.Empty;
                
                // Stores the strings in the order they arrive. GetCodeColumnData passes them as
                // CAT, LIB, LOCAL, STATS, so swapping arguments would point a lookup at the wrong
                // database.
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion

        #region Insert, Update & Delete

        /// <summary>
        /// Builds a parameterized insert for a data adapter. Each parameter takes its value from
        /// the Current version of the DataTable column named in SourceColumn.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand insCmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sbInsert = new System.Text.StringBuilder();
            // base.Table holds "STK_CALL_SETS" from the constructor. The line breaks added by
            // AppendLine count as whitespace in the SQL.
            sbInsert.AppendLine("Insert Into " + base.Table);
            sbInsert.AppendLine("(SC_CALL_FROM, SC_CALL_TO, SC_CODE_REF, SC_DESC, SC_LINE_NO)");
            sbInsert.AppendLine("Values");
            // One "?" per listed column, in the same order as the Add calls below. Adding or
            // reordering a column means changing the list, the markers and the parameter order
            // together.
            sbInsert.AppendLine("(?, ?, ?, ?, ?)");

            insCmd.CommandText = sbInsert.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            // Parameters.Add returns the parameter it added, so the next two lines set source
            // details on the object now inside the command.
            param = insCmd.Parameters.Add(Parameters.CallFrom);
            param.SourceColumn = ColumnNames.CallFrom;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(Parameters.CallTo);
            param.SourceColumn = ColumnNames.CallTo;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            // The key value is written from the row, so each new row must already carry its Id.
            // This command does not generate one.
            param = insCmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            return insCmd;
        }

        /// <summary>
        /// Every column, key included, is written from Current values. The single WHERE marker is
        /// bound from a sixth parameter, added after the five SET parameters.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand updCmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sbUpdate = new System.Text.StringBuilder();
            sbUpdate.AppendLine("Update " + base.Table);
            sbUpdate.AppendLine("Set ");
            sbUpdate.AppendLine("SC_CALL_FROM = ?,");
            sbUpdate.AppendLine("SC_CALL_TO = ?,");
            sbUpdate.AppendLine("SC_CODE_REF = ?,");
            sbUpdate.AppendLine("SC_DESC = ?,");
            // The key itself is in the SET list, so an edited Id is written back to the row.
            sbUpdate.AppendLine("SC_LINE_NO = ?");
            sbUpdate.AppendLine("Where");
            // One row is matched by key. Rows sharing a key value would all be updated.
            sbUpdate.AppendLine("SC_LINE_NO = ?");

            updCmd.CommandText = sbUpdate.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            param = updCmd.Parameters.Add(Parameters.CallFrom);
            param.SourceColumn = ColumnNames.CallFrom;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(Parameters.CallTo);
            param.SourceColumn = ColumnNames.CallTo;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            // The key column is bound twice: first with its Current value for the SET list, then
            // with its Original value for the WHERE match. OLE DB binds "?" markers by position,
            // so the parameters must stay in the same order as the markers in the command text.
            // Changing the Id on a row still finds the stored row, because the match uses the
            // value read from the database.
            param = updCmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return updCmd;
        }

        /// <summary>
        /// Only the key is bound, so the other column values of the deleted row play no part in the
        /// match.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand delCmd = new System.Data.OleDb.OleDbCommand();
            System.Text.StringBuilder sbDelete = new System.Text.StringBuilder();
            sbDelete.AppendLine("Delete From " + base.Table);
            sbDelete.AppendLine("Where");
            // Removes every row whose SC_LINE_NO equals the bound value.
            sbDelete.AppendLine("SC_LINE_NO = ?");

            delCmd.CommandText = sbDelete.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            param = delCmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // Delete matches on the Original key, so a row whose Id was edited before deletion
            // still removes the stored row.
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return delCmd;
        }

        /// <summary>
        /// The same insert in Oracle syntax, with the same column list and parameter order as
        /// CreateInsertCommand.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand insCmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sbInsert = new System.Text.StringBuilder();
            sbInsert.AppendLine("Insert Into " + base.Table);
            sbInsert.AppendLine("(SC_CALL_FROM, SC_CALL_TO, SC_CODE_REF, SC_DESC, SC_LINE_NO)");
            sbInsert.AppendLine("Values");
            // Positional markers ":1" to ":5" follow the column list. The parameter objects carry
            // "@..." names, so the markers are matched to parameters by order alone.
            sbInsert.AppendLine("(:1, :2, :3, :4, :5)");

            insCmd.CommandText = sbInsert.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter param = null;
            // OracleParameterCollection.Add also returns the added parameter, so the source
            // settings apply to the one in the command.
            param = insCmd.Parameters.Add(ParametersOracle.CallFrom);
            param.SourceColumn = ColumnNames.CallFrom;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(ParametersOracle.CallTo);
            param.SourceColumn = ColumnNames.CallTo;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(ParametersOracle.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = insCmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            return insCmd;
        }

        /// <summary>
        /// Oracle form of CreateUpdateCommand, with six parameters for the six markers ":1" to
        /// ":6".
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand updCmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sbUpdate = new System.Text.StringBuilder();
            sbUpdate.AppendLine("Update " + base.Table);
            sbUpdate.AppendLine("Set ");
            sbUpdate.AppendLine("SC_CALL_FROM = :1,");
            sbUpdate.AppendLine("SC_CALL_TO = :2,");
            sbUpdate.AppendLine("SC_CODE_REF = :3,");
            sbUpdate.AppendLine("SC_DESC = :4,");
            sbUpdate.AppendLine("SC_LINE_NO = :5");
            sbUpdate.AppendLine("Where");
            // ":6" is the only WHERE marker, and it is fed by the last Add call below.
            sbUpdate.AppendLine("SC_LINE_NO = :6");

            updCmd.CommandText = sbUpdate.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter param = null;
            param = updCmd.Parameters.Add(ParametersOracle.CallFrom);
            param.SourceColumn = ColumnNames.CallFrom;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(ParametersOracle.CallTo);
            param.SourceColumn = ColumnNames.CallTo;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(ParametersOracle.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(ParametersOracle.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            param = updCmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Current;
            // Same double binding of Id as the OLE DB update: ":5" takes the Current value and
            // ":6" takes the Original one. Keep the Add calls in marker order, since the text uses
            // positional-style names and the parameters are named "@..." instead.
            param = updCmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return updCmd;
        }

        /// <summary>
        /// Oracle form of CreateDeleteCommand, with a single marker and a single parameter.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand delCmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            System.Text.StringBuilder sbDelete = new System.Text.StringBuilder();
            sbDelete.AppendLine("Delete From " + base.Table);
            sbDelete.AppendLine("Where");
            // The one marker is bound to the Id parameter added next.
            sbDelete.AppendLine("SC_LINE_NO = :1");

            delCmd.CommandText = sbDelete.ToString();
            Oracle.ManagedDataAccess.Client.OracleParameter param = null;
            param = delCmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            // Uses the Original key value, as the OLE DB delete does.
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return delCmd;
        }
        #endregion
    }

}
#pragma warning restore 1591
