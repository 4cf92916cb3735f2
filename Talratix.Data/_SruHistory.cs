/*
 * Maps the SRU_HISTORY table of the LIB database onto a DataEntity. Typed properties read and
 * write ten columns through the base class. Lazily built Where, Aggregate and Having clauses
 * register per-column parameters on the entity's Query. Paired OleDb and Oracle builders supply
 * insert, update and delete commands keyed on ID. Two name tables translate between property-style
 * names and uppercase database names, and reflection over them and over the Parameters class
 * drives GetTable, GetTableAndCodeValues and SetCodeColumns. FlushData drops the cached clauses,
 * so later filters start from fresh parameter objects.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract, so a concrete subclass is what gets instantiated. Everything column-specific is
    /// fixed here: names, parameter types and SQL text. The base DataEntity supplies the value
    /// storage, Query, DataTable and ConnectionString used throughout, and the protected overrides
    /// at the end supply the commands the base class asks for.
    /// </summary>
    public abstract class _SruHistory : DataEntity
    {
		
		/// <summary>
		/// Sets the metadata the base class works from. UniqueIdColumn "ID" is the same key that
		/// every WHERE clause below matches on. CodeColumns false means GetCodeColumn,
		/// GetCodeColumnData and the code-description part of SetCodeColumns do nothing unless
		/// CodeColumns is set to true after construction.
		/// </summary>
		public _SruHistory()
		{
			// Table is read back by all six command builders, which concatenate it into their
			// INSERT, UPDATE and DELETE text, so changing it here changes every statement.
			this.Table = "SRU_HISTORY";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "SRU_SYSTAB";
			this.SystabColumn = "SRUHISTORYID";
		}

        #region Column Properties
        
		/// <summary>
		/// Each column property is a thin pass-through: the getter and setter hand the uppercase
		/// name from ColumnNames to the base typed accessor. A database rename therefore only
		/// touches ColumnNames. Integer columns are typed Nullable&lt;int&gt;, so the base accessor
		/// can report an absent value as null rather than a number.
		/// </summary>
		public System.Nullable<System.Int32> CatalogueId
		{
			get
			{
			    return base.GetInt(ColumnNames.CatalogueId);
			}

			set
			{
			    base.SetInt(ColumnNames.CatalogueId, value);
			}
		}
		
		/// <summary>
		/// The four catalogue-line strings share this pattern. Their parameter definitions below
		/// declare them as 100-character Unicode strings (VarWChar for OleDb, NVarchar2 for
		/// Oracle). That length comes from those definitions, not from this setter.
		/// </summary>
		public System.String CatalogueLine1
		{
			get
			{
			    return base.GetString(ColumnNames.CatalogueLine1);
			}

			set
			{
			    base.SetString(ColumnNames.CatalogueLine1, value);
			}
		}
		
		public System.String CatalogueLine2
		{
			get
			{
			    return base.GetString(ColumnNames.CatalogueLine2);
			}

			set
			{
			    base.SetString(ColumnNames.CatalogueLine2, value);
			}
		}
		
		public System.String CatalogueLine3
		{
			get
			{
			    return base.GetString(ColumnNames.CatalogueLine3);
			}

			set
			{
			    base.SetString(ColumnNames.CatalogueLine3, value);
			}
		}
		
		public System.String CatalogueLine4
		{
			get
			{
			    return base.GetString(ColumnNames.CatalogueLine4);
			}

			set
			{
			    base.SetString(ColumnNames.CatalogueLine4, value);
			}
		}
		
		/// <summary>
		/// Bound as OleDbType.DBTimeStamp in Parameters and as OracleDbType.Date in
		/// ParametersOracle, so the same property value goes out with a different provider type
		/// depending on the command used.
		/// </summary>
		public System.Nullable<System.DateTime> DateUploaded
		{
			get
			{
			    return base.GetDateTime(ColumnNames.DateUploaded);
			}

			set
			{
			    base.SetDateTime(ColumnNames.DateUploaded, value);
			}
		}
		
		/// <summary>
		/// Id is the row key: the update and delete commands locate rows by it, and the update
		/// command also writes it. Changing Id on a loaded row therefore rewrites the stored key
		/// rather than adding a second row.
		/// </summary>
		public System.Nullable<System.Int32> Id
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
		
		public System.Nullable<System.Int32> SruTargetId
		{
			get
			{
			    return base.GetInt(ColumnNames.SruTargetId);
			}

			set
			{
			    base.SetInt(ColumnNames.SruTargetId, value);
			}
		}
		
		public System.Nullable<System.Int32> EventId
		{
			get
			{
			    return base.GetInt(ColumnNames.EventId);
			}

			set
			{
			    base.SetInt(ColumnNames.EventId, value);
			}
		}
		
		public System.Nullable<System.Int32> StockitemId
		{
			get
			{
			    return base.GetInt(ColumnNames.StockitemId);
			}

			set
			{
			    base.SetInt(ColumnNames.StockitemId, value);
			}
		}
		
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Builds WHERE filters for the entity it was created with. The entity reference is kept so
		/// that each tear-off getter reads entity.Query and entity.ConnectionString at the moment a
		/// filter is requested, not when the clause was created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties on WhereClause, every getter here creates and registers
			/// a new WhereParameter on each read. Reading TearOff.Id twice therefore adds two
			/// separate Id conditions to the query, which is how one column can carry more than one
			/// condition.
			/// </summary>
			public class WhereParameterTearOff
			{
                public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Back-reference set once by the constructor; the getters reach whereClause.entity
				/// through it to find the query and the connection string.
				/// </summary>
				public WhereClause whereClause;
			
				public WhereParameter CatalogueId
				{
					get
					{
                        WhereParameter where;
                        // The provider is chosen per call from the connection string. A string
                        // containing the Oracle connect-descriptor key CONNECT_DATA= gets an
                        // OracleParameter template; anything else gets an OleDb one.
                        // String.Contains is case-sensitive, so a descriptor written in lower case
                        // takes the OleDb branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
                        }

                        // Registration happens inside the getter, so merely reading this property
                        // changes the query. The object passed to AddWhereParameter is the same
                        // one returned to the caller.
                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CatalogueLine1
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine1, ParametersOracle.CatalogueLine1);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine1, Parameters.CatalogueLine1);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CatalogueLine2
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine2, ParametersOracle.CatalogueLine2);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine2, Parameters.CatalogueLine2);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CatalogueLine3
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine3, ParametersOracle.CatalogueLine3);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine3, Parameters.CatalogueLine3);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter CatalogueLine4
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine4, ParametersOracle.CatalogueLine4);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.CatalogueLine4, Parameters.CatalogueLine4);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// The date filter gets its provider type from the same branch: DBTimeStamp on the
				/// OleDb side, Date on the Oracle side.
				/// </summary>
				public WhereParameter DateUploaded
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.DateUploaded, ParametersOracle.DateUploaded);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.DateUploaded, Parameters.DateUploaded);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Id
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SruTargetId
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.SruTargetId, ParametersOracle.SruTargetId);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.SruTargetId, Parameters.SruTargetId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter EventId
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.EventId, ParametersOracle.EventId);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.EventId, Parameters.EventId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter StockitemId
				{
					get
					{
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.StockitemId, ParametersOracle.StockitemId);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.StockitemId, Parameters.StockitemId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
			}
			#endregion
		
			#region WhereParameter Properties
			
            /// <summary>
            /// Caches the first tear-off result in catalogueId. Where.CatalogueId then returns one
            /// object and registers it with the query only once, however often it is read. The
            /// cache lives until FlushData discards the whole WhereClause.
            /// </summary>
            public WhereParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
					    catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}
			
            public WhereParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
					    catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}
			
            public WhereParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
					    catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}
			
            public WhereParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
					    catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}
			
            public WhereParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
					    catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}
			
            public WhereParameter DateUploaded
			{
				get
				{
					if(dateUploaded == null)
					{
					    dateUploaded = TearOff.DateUploaded;
					}
					
					return dateUploaded;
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
			
            public WhereParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
					    sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}
			
            public WhereParameter EventId
			{
				get
				{
					if(eventId == null)
					{
					    eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}
			
            public WhereParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
					    stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
			
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created once per WhereClause on first use. It holds a back-reference to this clause,
			/// which is how its getters reach the entity's query.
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

			#endregion
		
			#region Where Clause Members
		
			#endregion
		
			/// <summary>
			/// One cache slot per column for the properties above. A null slot means that column
			/// has not yet been filtered through this clause since the clause was created.
			/// </summary>
			private WhereParameter catalogueId;
			private WhereParameter catalogueLine1;
			private WhereParameter catalogueLine2;
			private WhereParameter catalogueLine3;
			private WhereParameter catalogueLine4;
			private WhereParameter dateUploaded;
			private WhereParameter id;
			private WhereParameter sruTargetId;
			private WhereParameter eventId;
			private WhereParameter stockitemId;

		}
		#endregion
		
		private WhereClause whereClause;
		/// <summary>
		/// Lazily creates the WhereClause bound to this entity. Because FlushData sets whereClause
		/// back to null, the first read after a flush builds a new clause with empty caches.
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
		
		#region Aggregate Clause
		/// <summary>
		/// Same lazy, cached structure as WhereClause, but the parameters carry only a column name.
		/// No provider-specific template is chosen, so nothing here depends on the connection
		/// string.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff
			{
                public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				private AggregateClause aggregateClause;
			
				/// <summary>
				/// Creates and registers a new AggregateParameter on every read. Two reads of the
				/// same tear-off property therefore add that column twice to the aggregate list.
				/// </summary>
				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter CatalogueLine1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueLine1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter CatalogueLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueLine2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter CatalogueLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueLine3);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter CatalogueLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueLine4);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter DateUploaded
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DateUploaded);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter SruTargetId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SruTargetId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter EventId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EventId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				    
				public AggregateParameter StockitemId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.StockitemId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
			}
			#endregion
		
			#region AggregateParameter Properties
			
			/// <summary>
			/// Cached like the Where properties: reading Aggregate.CatalogueId repeatedly registers
			/// a single aggregate for the column until the clause is flushed.
			/// </summary>
			public AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
					    catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}
			
			public AggregateParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
					    catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}
			
			public AggregateParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
					    catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}
			
			public AggregateParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
					    catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}
			
			public AggregateParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
					    catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}
			
			public AggregateParameter DateUploaded
			{
				get
				{
					if(dateUploaded == null)
					{
					    dateUploaded = TearOff.DateUploaded;
					}
					
					return dateUploaded;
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
			
			public AggregateParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
					    sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}
			
			public AggregateParameter EventId
			{
				get
				{
					if(eventId == null)
					{
					    eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}
			
			public AggregateParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
					    stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
			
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
			#endregion
		
			#region Aggregate Clause Members
		
			#endregion	
		
			private AggregateParameter catalogueId;
			private AggregateParameter catalogueLine1;
			private AggregateParameter catalogueLine2;
			private AggregateParameter catalogueLine3;
			private AggregateParameter catalogueLine4;
			private AggregateParameter dateUploaded;
			private AggregateParameter id;
			private AggregateParameter sruTargetId;
			private AggregateParameter eventId;
			private AggregateParameter stockitemId;
		}
		#endregion	
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Lazily built and reset by FlushData in the same way as Where, so aggregates from before
		/// a flush are not carried into the next query.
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
		
		#region HavingClause

		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions. The tear-off adds a fresh HavingParameter
		/// per read, and the properties below keep the first one per column.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;
			
			#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
                public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				private HavingClause havingClause;
			
				/// <summary>
				/// Takes only the column name; anything else the HAVING condition needs is set on
				/// the returned HavingParameter by the caller.
				/// </summary>
				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter CatalogueLine1
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueLine1);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter CatalogueLine2
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueLine2);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter CatalogueLine3
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueLine3);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter CatalogueLine4
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueLine4);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter DateUploaded
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.DateUploaded);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter Id
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter SruTargetId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.SruTargetId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter EventId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.EventId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter StockitemId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.StockitemId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
			}
			#endregion
			
			#region HavingParameter Properties
			
			public HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
					    catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}
			
			public HavingParameter CatalogueLine1
			{
				get
				{
					if(catalogueLine1 == null)
					{
					    catalogueLine1 = TearOff.CatalogueLine1;
					}
					
					return catalogueLine1;
				}
			}
			
			public HavingParameter CatalogueLine2
			{
				get
				{
					if(catalogueLine2 == null)
					{
					    catalogueLine2 = TearOff.CatalogueLine2;
					}
					
					return catalogueLine2;
				}
			}
			
			public HavingParameter CatalogueLine3
			{
				get
				{
					if(catalogueLine3 == null)
					{
					    catalogueLine3 = TearOff.CatalogueLine3;
					}
					
					return catalogueLine3;
				}
			}
			
			public HavingParameter CatalogueLine4
			{
				get
				{
					if(catalogueLine4 == null)
					{
					    catalogueLine4 = TearOff.CatalogueLine4;
					}
					
					return catalogueLine4;
				}
			}
			
			public HavingParameter DateUploaded
			{
				get
				{
					if(dateUploaded == null)
					{
					    dateUploaded = TearOff.DateUploaded;
					}
					
					return dateUploaded;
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
			
			public HavingParameter SruTargetId
			{
				get
				{
					if(sruTargetId == null)
					{
					    sruTargetId = TearOff.SruTargetId;
					}
					
					return sruTargetId;
				}
			}
			
			public HavingParameter EventId
			{
				get
				{
					if(eventId == null)
					{
					    eventId = TearOff.EventId;
					}
					
					return eventId;
				}
			}
			
			public HavingParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{
					    stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
			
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
			#endregion
		
			#region Having Clause Members
		
			#endregion
		
			/// <summary>
			/// Per-column caches for the Having properties, cleared together with the clause when
			/// FlushData nulls havingClause.
			/// </summary>
			private HavingParameter catalogueId;
			private HavingParameter catalogueLine1;
			private HavingParameter catalogueLine2;
			private HavingParameter catalogueLine3;
			private HavingParameter catalogueLine4;
			private HavingParameter dateUploaded;
			private HavingParameter id;
			private HavingParameter sruTargetId;
			private HavingParameter eventId;
			private HavingParameter stockitemId;
		}
		#endregion

		private HavingClause havingClause;
		/// <summary>
		/// Same lazy creation as Where and Aggregate; the instance is shared by all Having reads
		/// until the next FlushData.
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
		
		/// <summary>
		/// Clears the three clause caches before the base flush. Without these lines, Where.Id
		/// would keep returning the object cached before the flush and would never register again
		/// with the query. The base call then performs DataEntity's own reset.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			
			base.FlushData();
		}		
		
		//---------------------------------
		//START COLUMN NAMES VALIDATION PATTERN

		public string GetColumnFriendlyName(string colName)
		{
			// get property for this column
			System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			// Looks up a static property named exactly colName on ColumnDBNames, whose property
			// names are the uppercase database names, so "CATALOGUEID" yields "CatalogueId". The
			// lookup is case-sensitive. A property-style name such as "CatalogueId", or any
			// unknown column, finds nothing and returns string.Empty, which SetCodeColumns treats
			// as "leave the name alone".
			if (prop == null) return string.Empty;

			// retrieve the current value of the property
			string value = (string)prop.GetValue(null, null);

			// return property value
			return value;
		}

		/// <summary>
		/// The reverse mapping through ColumnNames: "CatalogueId" gives "CATALOGUEID". GetTable
		/// passes the property names of Parameters here, and those ten names match ColumnNames one
		/// for one, so every lookup from GetTable succeeds. Any other name yields string.Empty.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// get property for this column
			System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
			if (prop == null) return string.Empty;

			// retrieve the current value of the property
			string value = (string)prop.GetValue(null, null);

			// return property value
			return value;
		}

		/// <summary>
		/// Property name to database column name. These strings are also the SourceColumn of every
		/// command parameter, the column passed to every Where, Aggregate and Having parameter, and
		/// the key for the base Get/Set accessors, so a change here affects reads, writes and
		/// filters together.
		/// </summary>
		public class ColumnNames
		{  
		    public static string CatalogueId { get { return "CATALOGUEID"; } }
		    public static string CatalogueLine1 { get { return "CATALOGUELINE1"; } }
		    public static string CatalogueLine2 { get { return "CATALOGUELINE2"; } }
		    public static string CatalogueLine3 { get { return "CATALOGUELINE3"; } }
		    public static string CatalogueLine4 { get { return "CATALOGUELINE4"; } }
		    public static string DateUploaded { get { return "DATEUPLOADED"; } }
		    public static string Id { get { return "ID"; } }
		    public static string SruTargetId { get { return "SRUTARGETID"; } }
		    public static string EventId { get { return "EVENTID"; } }
		    public static string StockitemId { get { return "STOCKITEMID"; } }
		}

        /// <summary>
        /// The inverse table, keyed by database name. Each entry must mirror one in ColumnNames, or
        /// GetColumnFriendlyName leaves that column under its database name during SetCodeColumns.
        /// </summary>
        public class ColumnDBNames
		{
            public static string CATALOGUEID { get { return "CatalogueId"; } }
            public static string CATALOGUELINE1 { get { return "CatalogueLine1"; } }
            public static string CATALOGUELINE2 { get { return "CatalogueLine2"; } }
            public static string CATALOGUELINE3 { get { return "CatalogueLine3"; } }
            public static string CATALOGUELINE4 { get { return "CatalogueLine4"; } }
            public static string DATEUPLOADED { get { return "DateUploaded"; } }
            public static string ID { get { return "Id"; } }
            public static string SRUTARGETID { get { return "SruTargetId"; } }
            public static string EVENTID { get { return "EventId"; } }
            public static string STOCKITEMID { get { return "StockitemId"; } }
	    }
		//END COLUMN NAMES VALIDATION PATTERN
		//---------------------------------

		protected class Parameters
		{
		    /// <summary>
		    /// Each getter builds a new OleDbParameter on every read. That lets a command add Id
		    /// twice with different SourceVersion values, and lets GetTable read type metadata
		    /// without sharing state. OleDbType.Integer surfaces as DbType.Int32.
		    /// </summary>
		    public static OleDbParameter CatalogueId
            {
                get
                {
                    return new OleDbParameter("@CATALOGUEID", OleDbType.Integer);
                }
            }
            public static OleDbParameter CatalogueLine1
            {
                get
                {
                    // Size 100 is what GetTable reports as this column's size. The @-prefixed
                    // names do not match the ? markers in the OleDb commands, which bind by
                    // position.
                    return new OleDbParameter("@CATALOGUELINE1", OleDbType.VarWChar, 100);
                }
            }
            public static OleDbParameter CatalogueLine2
            {
                get
                {
                    return new OleDbParameter("@CATALOGUELINE2", OleDbType.VarWChar, 100);
                }
            }
            public static OleDbParameter CatalogueLine3
            {
                get
                {
                    return new OleDbParameter("@CATALOGUELINE3", OleDbType.VarWChar, 100);
                }
            }
            public static OleDbParameter CatalogueLine4
            {
                get
                {
                    return new OleDbParameter("@CATALOGUELINE4", OleDbType.VarWChar, 100);
                }
            }
            public static OleDbParameter DateUploaded
            {
                get
                {
                    // OleDbType.DBTimeStamp surfaces as DbType.DateTime, which is the type name
                    // GetTable reports for this column.
                    return new OleDbParameter("@DATEUPLOADED", OleDbType.DBTimeStamp);
                }
            }
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@ID", OleDbType.Integer);
                }
            }
            public static OleDbParameter SruTargetId
            {
                get
                {
                    return new OleDbParameter("@SRUTARGETID", OleDbType.Integer);
                }
            }
            public static OleDbParameter EventId
            {
                get
                {
                    return new OleDbParameter("@EVENTID", OleDbType.Integer);
                }
            }
            public static OleDbParameter StockitemId
            {
                get
                {
                    return new OleDbParameter("@STOCKITEMID", OleDbType.Integer);
                }
            }
	    }	
	    
        /// <summary>
        /// Oracle counterparts of Parameters under the same property names. They are picked by the
        /// Where tear-offs for Oracle connection strings and by the three command builders ending
        /// in O. Strings are NVarchar2 of 100, integers Int32, and the upload date
        /// OracleDbType.Date.
        /// </summary>
        protected class ParametersOracle
		{
		    public static OracleParameter CatalogueId
            {
                get
                {
                    return new OracleParameter("@CATALOGUEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static OracleParameter CatalogueLine1
            {
                get
                {
                    return new OracleParameter("@CATALOGUELINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                }
            }
            public static OracleParameter CatalogueLine2
            {
                get
                {
                    return new OracleParameter("@CATALOGUELINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                }
            }
            public static OracleParameter CatalogueLine3
            {
                get
                {
                    return new OracleParameter("@CATALOGUELINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                }
            }
            public static OracleParameter CatalogueLine4
            {
                get
                {
                    return new OracleParameter("@CATALOGUELINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                }
            }
            public static OracleParameter DateUploaded
            {
                get
                {
                    return new OracleParameter("@DATEUPLOADED", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }
            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static OracleParameter SruTargetId
            {
                get
                {
                    return new OracleParameter("@SRUTARGETID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static OracleParameter EventId
            {
                get
                {
                    return new OracleParameter("@EVENTID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static OracleParameter StockitemId
            {
                get
                {
                    return new OracleParameter("@STOCKITEMID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
	    }	
    
	    /// <summary>
	    /// GetCodeColumn looks up a static property named after a column on this class and casts it
	    /// to Dictionary&lt;string,string&gt;. With no properties declared, every lookup gets null,
	    /// and the caller keeps its empty dictionary.
	    /// </summary>
	    public class _SruHistoryCodes
		{
		    
		}
		
		/// <summary>
		/// GetCodeColumnData creates this class by reflection through the four-string constructor
		/// and reads a property named after the column from that instance. The parameterless
		/// constructor leaves the connection strings as the base class initialises them.
		/// </summary>
		public class _SruHistoryCodeValues : DataEntityCodes
		{
		    private string Blank = string.Empty;
		    
		    public _SruHistoryCodeValues()
		    {
		        this.Blank = string.Empty;
		    }

		    /// <summary>
		    /// The parameter order must match the object array GetCodeColumnData passes: CAT, LIB,
		    /// LOCAL, STATS. Each string is stored on the matching DataEntityCodes property.
		    /// </summary>
		    public _SruHistoryCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.Blank = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
		}
		
		//CODE COLUMNS SELECTOR PATTERN
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts from an empty dictionary so callers get an empty result rather than null.
			// That result is returned unchanged when CodeColumns is false, as the constructor sets
			// it, or when _SruHistoryCodes has no property named colName.
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();
			
			if (this.CodeColumns)
			{
				// get property for this column
				System.Reflection.PropertyInfo prop = typeof(_SruHistoryCodes).GetProperty(colName);
				// The property is read as static (null target) and must hold a
				// Dictionary<string,string>, or the cast throws.
				if (prop != null) codeColumn = (Dictionary<string, string>)prop.GetValue(null, null);
			}
			
			// retrieve the current values of the property
			return codeColumn;
		}
		
		#region GetTable
        /// <summary>
        /// Builds column metadata by reflecting over the public static properties of Parameters, so
        /// only columns with a property there appear in the result. Each property name and its
        /// GetColumnDBName result are passed to Column, along with type, size, precision and scale
        /// read from a freshly built OleDbParameter. CatalogueLine1 gives "CATALOGUELINE1",
        /// "CatalogueLine1", "String", 100, 0, 0; Id gives "ID", "Id", "Int32", 0, 0, 0. Code
        /// values are left empty here.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            System.Reflection.PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string colName = pInfo[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    OleDbParameter par = (OleDbParameter)pInfo[i].GetValue(null, null);
                    // ADO.NET derives DbType from the OleDbType given to the constructor, so the
                    // type string is the DbType name (Int32, String, DateTime), not the OleDb one.
                    string colType = par.DbType.ToString();
                    int colSize = par.Size;
                    int colPrecision = par.Precision;
                    int colScale = par.Scale;
                    Dictionary<string, string> colCodes = this.GetCodeColumn(colName);
                    CodeValues colCodesValues = new CodeValues();
                    Column column = new Column(colDBName, colName, colType, colSize, colPrecision, colScale, colCodes, colCodesValues);
                    
                    columns.Add(column);
                }
            }
            
            // The class name, table name and database are literals here rather than reads of
            // this.Table or this.DatabaseValue, so a change to the constructor's values does not
            // reach this result. TalratixDatabase.LIB.ToString() yields the enum member name.
            Table table = new Table("SruHistory", "SRU_HISTORY", TalratixDatabase.LIB.ToString(), false, columns);
            
            return table;
        }
		#endregion
		
		#region GetTableAndCodeValues
        /// <summary>
        /// Same walk as GetTable, but each column's code values come from GetCodeColumnData using
        /// the four connection strings. While CodeColumns is false, that call returns an empty
        /// CodeValues for every column, so the result then matches GetTable's.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            System.Reflection.PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string colName = pInfo[i].Name;
                    string colDBName = this.GetColumnDBName(colName);
                    OleDbParameter par = (OleDbParameter)pInfo[i].GetValue(null, null);
                    string colType = par.DbType.ToString();
                    int colSize = par.Size;
                    int colPrecision = par.Precision;
                    int colScale = par.Scale;
                    Dictionary<string, string> colCodes = this.GetCodeColumn(colName);
                    CodeValues colCodesValues = this.GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(colDBName, colName, colType, colSize, colPrecision, colScale, colCodes, colCodesValues);
                    
                    columns.Add(column);
                }
            }
            
            Table table = new Table("SruHistory", "SRU_HISTORY", TalratixDatabase.LIB.ToString(), false, columns);
            
            return table;
        }
		#endregion
		
		//CODE COLUMNS DATA PATTERN
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returns an empty CodeValues unless CodeColumns is true and the column has at least
			// one code. In that case it constructs _SruHistoryCodeValues reflectively, reads the
			// instance property named colName as Dictionary<object,object>, and adds it only when
			// non-empty, so columns with empty code sets are left out.
			CodeValues codeValues = new CodeValues();
			
			// if code columns options is active
			if (this.CodeColumns)
			{
			    // if the column has any code columns
			    if (codes.Count > 0)
			    {
			        // set SruHistory class object
			        Type SruHistory = typeof(_SruHistory);

			        // get SruHistoryCodeValues class object
			        Type SruHistoryCodeValues = SruHistory.GetNestedType("_SruHistoryCodeValues");

			        // load constructor with parameters
			        object[] parametersList = new object[] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
			        // This type array selects the four-string constructor; its order must match
			        // parametersList.
			        Type[] parameterTypes = new Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};
			        
			        // get SruHistoryCodeValues class object instance
			        object SruHistoryCodeValuesObject = SruHistoryCodeValues.GetConstructor(parameterTypes).Invoke(parametersList);
			        
			        // get property for this column
				    System.Reflection.PropertyInfo prop = typeof(_SruHistoryCodeValues).GetProperty(colName);

				    // retrieve the current value of the property
				    Dictionary<object, object> colCodes = (Dictionary<object, object>)prop.GetValue(SruHistoryCodeValuesObject, null);
				    
				    // if the property has any code values
				    if (colCodes.Count > 0)
				    {
				        // add them to property and values object
				        codeValues.Add(colName, colCodes);
				    }
			    }
			}
			
			// return property and values object
			return codeValues;
		}
		
		//SET CODE COLUMNS PATTERN
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
		    // First renames every DataTable column that has a ColumnDBNames entry to its
		    // property-style name, so CATALOGUEID becomes CatalogueId. This runs whatever
		    // CodeColumns and addCodes are. Names without an entry, including columns already
		    // renamed, get string.Empty back and stay unchanged, so a second call does not rename
		    // again.
		    string colFriendlyName = string.Empty;

		    for (int k = 0; k < base.DataTable.Columns.Count; k++)
			{
			    colFriendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[k].ColumnName);
			    
			    if (!string.IsNullOrEmpty(colFriendlyName))
			    {
			        base.DataTable.Columns[k].ColumnName = colFriendlyName;
			    }
			}
		    
		    // if the entity has any code columns
		    if (this.CodeColumns)
		    {
		        // if codes is active
		        if (addCodes)
		        {
		            // if no columns and codes sent get all columns and codes
		            if (seletedTable == null)
		            {
		                // A caller can pass its own table to limit which columns get description
		                // columns. Without one, every column with its code values is loaded.
		                seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
		            }
		            
		            // define a list of code columns and codes
		            List<CodeValues> codeColumnsWithValues = new List<CodeValues>();
		            
		            // loop all columns in the selected table
				    for (int i = 0; i < seletedTable.Columns.Count; i++)
				    {
				        // back up this column code columns
				        Column column = seletedTable.Columns[i];
				        
				        // reset flag column flag
				        bool isColumnValid = false;
				        
				        // if this column has any code columns and there is a column on the current data table
				        if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
				        {
				            // reset current code column check
				            isColumnValid = false;
				             
				            // loop all code columns in this column
				            foreach (KeyValuePair<string, string> codeValue in column.CodeValues.Codes)
				            {
				                // if this code column is not equals to the code value
				                if (!codeValue.Key.Equals(codeValue.Value))
				                {
				                    // but there is one
				                    isColumnValid = true;
				                    
				                    // One key that differs from its value is enough. A code set
				                    // where every key equals its value (for example "A" to "A")
				                    // would only copy the column, so no Desc column is added for
				                    // it.
				                    break;
				                }
				            }
				            
				            // if this column has any code column
				            if (isColumnValid)
				            {
				                // add the column description column
				                DataColumn colDesc = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));

				                // The new string column is named FriendlyName plus "Desc", for
				                // example CatalogueIdDesc. The same name is the key stored in
				                // codeColumn, so the row pass below can find the code set from the
				                // column it is filling.
				                base.DataTable.Columns.Add(colDesc);

				                // add this code column and code values to the list
				                CodeValues codeColumn = new CodeValues();
				                
				                codeColumn.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);

				                codeColumnsWithValues.Add(codeColumn);
				            }
				        }
				    }
				    
				    // if code column and codes list has any registry
				    if (codeColumnsWithValues.Count > 0)
				    {
				        string colName = string.Empty;
				        string colDesc = string.Empty;
				        string colValue = string.Empty;
				        
				        CodeValues currentCodeColumn = null;

				        // For every row, each column whose name ends in Desc is matched
				        // case-insensitively, with both sides upper-cased, against the recorded
				        // Desc names. A column that merely ends in Desc but was not recorded finds
				        // no match and is skipped.
				        for (int i = 0; i < base.DataTable.Rows.Count; i++)
				        {
				            DataRow row = base.DataTable.Rows[i];
				            
				            for (int k = 0; k < base.DataTable.Columns.Count; k++)
				            {
				                colDesc = base.DataTable.Columns[k].ColumnName;
				                
				                if (colDesc.EndsWith("Desc"))
				                {
				                    currentCodeColumn = codeColumnsWithValues.Find(delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
				                    
				                    if (currentCodeColumn != null)
				                    {
				                        // Dropping the last four characters recovers the source
				                        // column: CatalogueIdDesc gives CatalogueId, the name that
				                        // column received in the renaming step.
				                        colName = colDesc.Remove(colDesc.Length - 4);
				                        
				                        try
				                        {
				                            // The cast requires the source value to be a string. A
				                            // non-string value, DBNull, or a value missing from
				                            // the code dictionary throws, and the catch then
				                            // copies the raw value into the description. With
				                            // codes {"1": "Open"}, a value "1" yields "Open",
				                            // while "7" falls back to "7".
				                            colValue = (string)row[colName];

                                            // set description with actual column codes values
				                            row[colDesc] = currentCodeColumn.Codes[colValue];
				                        }
				                        catch
				                        {
				                            // set description with current value
				                            row[colDesc] = row[colName];
				                        }
				                    }
				                }
				            }
				        }
				    }
		        }
		    }
		    
		    // The count is the number of rows in the DataTable, whether or not any description
		    // column was added.
		    return base.DataTable.Rows.Count;
		}		

		#region Delegated Implementations
		
		/// <summary>
		/// OleDb binds ? markers by position, so the ten Add calls must follow the column list
		/// order exactly. Each parameter takes its value from the Current version of the row column
		/// named by its SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATEUPLOADED, ID, SRUTARGETID, EVENTID, STOCKITEMID)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
	
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;

            // Add returns the parameter it was given, so the SourceColumn and SourceVersion lines
            // that follow set up the parameter just added before the next Add.
            param = cmd.Parameters.Add(Parameters.CatalogueId);
            param.SourceColumn = ColumnNames.CatalogueId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine1);
            param.SourceColumn = ColumnNames.CatalogueLine1;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine2);
            param.SourceColumn = ColumnNames.CatalogueLine2;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine3);
            param.SourceColumn = ColumnNames.CatalogueLine3;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine4);
            param.SourceColumn = ColumnNames.CatalogueLine4;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.DateUploaded);
            param.SourceColumn = ColumnNames.DateUploaded;
            param.SourceVersion = DataRowVersion.Current;
            // ID is inserted from the row like any other column; this command does not generate
            // it.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.SruTargetId);
            param.SourceColumn = ColumnNames.SruTargetId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EventId);
            param.SourceColumn = ColumnNames.EventId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemId);
            param.SourceColumn = ColumnNames.StockitemId;
            param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Eleven positional markers: ten SET values from the row's Current version, then the WHERE
		/// key from its Original version. A row loaded with ID 5 and changed to 7 runs SET ... ID =
		/// 7 ... WHERE ID = 5, which finds the stored row. Binding the last marker to Current would
		/// look for ID 7 and update nothing.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CATALOGUEID = ?,");
			sql.AppendLine("CATALOGUELINE1 = ?,");
			sql.AppendLine("CATALOGUELINE2 = ?,");
			sql.AppendLine("CATALOGUELINE3 = ?,");
			sql.AppendLine("CATALOGUELINE4 = ?,");
			sql.AppendLine("DATEUPLOADED = ?,");
			sql.AppendLine("ID = ?,");
			sql.AppendLine("SRUTARGETID = ?,");
			sql.AppendLine("EVENTID = ?,");
			sql.AppendLine("STOCKITEMID = ?");
			sql.AppendLine("Where");
			sql.AppendLine("ID = ?");
	
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.CatalogueId);
            param.SourceColumn = ColumnNames.CatalogueId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine1);
            param.SourceColumn = ColumnNames.CatalogueLine1;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine2);
            param.SourceColumn = ColumnNames.CatalogueLine2;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine3);
            param.SourceColumn = ColumnNames.CatalogueLine3;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.CatalogueLine4);
            param.SourceColumn = ColumnNames.CatalogueLine4;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.DateUploaded);
            param.SourceColumn = ColumnNames.DateUploaded;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.SruTargetId);
            param.SourceColumn = ColumnNames.SruTargetId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EventId);
            param.SourceColumn = ColumnNames.EventId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemId);
            param.SourceColumn = ColumnNames.StockitemId;
            param.SourceVersion = DataRowVersion.Current;
            // A second, separate Id parameter, possible because Parameters.Id builds a new object
            // on each read. It alone uses DataRowVersion.Original and fills the final marker.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	
		/// <summary>
		/// Matches on the Original ID, because a deleted row no longer has Current values. It also
		/// uses the key as loaded, even if Id was edited before the deletion.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ID = ?");
	
			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;	
            
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Same statement for Oracle with markers :1 to :10. OracleCommand binds by position unless
		/// BindByName is set, and it is not set here, so the order of the Add calls decides which
		/// value reaches which marker. The @ names on the parameters do not affect binding.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(CATALOGUEID, CATALOGUELINE1, CATALOGUELINE2, CATALOGUELINE3, CATALOGUELINE4, DATEUPLOADED, ID, SRUTARGETID, EVENTID, STOCKITEMID)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10)");

            cmd.CommandText = sql.ToString();

            OracleParameter[] pars;

            // Collecting the Add results in an array lets the settings below address each
            // parameter by position, which is its marker number minus one: :1 is pars[0].
            pars = new OracleParameter[] {
                                 cmd.Parameters.Add(ParametersOracle.CatalogueId),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine1),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine2),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine3),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine4),
                                 cmd.Parameters.Add(ParametersOracle.DateUploaded),
                                 cmd.Parameters.Add(ParametersOracle.Id),
                                 cmd.Parameters.Add(ParametersOracle.SruTargetId),
                                 cmd.Parameters.Add(ParametersOracle.EventId),
                                 cmd.Parameters.Add(ParametersOracle.StockitemId) };
                                 
            pars[0].SourceColumn = ColumnNames.CatalogueId;
            pars[0].SourceVersion = DataRowVersion.Current;
            pars[1].SourceColumn = ColumnNames.CatalogueLine1;
            pars[1].SourceVersion = DataRowVersion.Current;
            pars[2].SourceColumn = ColumnNames.CatalogueLine2;
            pars[2].SourceVersion = DataRowVersion.Current;
            pars[3].SourceColumn = ColumnNames.CatalogueLine3;
            pars[3].SourceVersion = DataRowVersion.Current;
            pars[4].SourceColumn = ColumnNames.CatalogueLine4;
            pars[4].SourceVersion = DataRowVersion.Current;
            pars[5].SourceColumn = ColumnNames.DateUploaded;
            pars[5].SourceVersion = DataRowVersion.Current;
            pars[6].SourceColumn = ColumnNames.Id;
            pars[6].SourceVersion = DataRowVersion.Current;
            pars[7].SourceColumn = ColumnNames.SruTargetId;
            pars[7].SourceVersion = DataRowVersion.Current;
            pars[8].SourceColumn = ColumnNames.EventId;
            pars[8].SourceVersion = DataRowVersion.Current;
            pars[9].SourceColumn = ColumnNames.StockitemId;
            pars[9].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Oracle form of the OleDb update. pars[10] is the WHERE key, bound to :11 by position and
        /// read from the Original row version, so a changed ID still finds the stored row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("CATALOGUEID = :1,");
            sql.AppendLine("CATALOGUELINE1 = :2,");
            sql.AppendLine("CATALOGUELINE2 = :3,");
            sql.AppendLine("CATALOGUELINE3 = :4,");
            sql.AppendLine("CATALOGUELINE4 = :5,");
            sql.AppendLine("DATEUPLOADED = :6,");
            sql.AppendLine("ID = :7,");
            sql.AppendLine("SRUTARGETID = :8,");
            sql.AppendLine("EVENTID = :9,");
            sql.AppendLine("STOCKITEMID = :10");
            sql.AppendLine("Where");
            sql.AppendLine("ID = :11");

            cmd.CommandText = sql.ToString();

            OracleParameter[] pars;

            pars = new OracleParameter[] {
                                 cmd.Parameters.Add(ParametersOracle.CatalogueId),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine1),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine2),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine3),
                                 cmd.Parameters.Add(ParametersOracle.CatalogueLine4),
                                 cmd.Parameters.Add(ParametersOracle.DateUploaded),
                                 cmd.Parameters.Add(ParametersOracle.Id),
                                 cmd.Parameters.Add(ParametersOracle.SruTargetId),
                                 cmd.Parameters.Add(ParametersOracle.EventId),
                                 cmd.Parameters.Add(ParametersOracle.StockitemId),
                                 cmd.Parameters.Add(ParametersOracle.Id) };
                                 
            pars[0].SourceColumn = ColumnNames.CatalogueId;
            pars[0].SourceVersion = DataRowVersion.Current;
            pars[1].SourceColumn = ColumnNames.CatalogueLine1;
            pars[1].SourceVersion = DataRowVersion.Current;
            pars[2].SourceColumn = ColumnNames.CatalogueLine2;
            pars[2].SourceVersion = DataRowVersion.Current;
            pars[3].SourceColumn = ColumnNames.CatalogueLine3;
            pars[3].SourceVersion = DataRowVersion.Current;
            pars[4].SourceColumn = ColumnNames.CatalogueLine4;
            pars[4].SourceVersion = DataRowVersion.Current;
            pars[5].SourceColumn = ColumnNames.DateUploaded;
            pars[5].SourceVersion = DataRowVersion.Current;
            pars[6].SourceColumn = ColumnNames.Id;
            pars[6].SourceVersion = DataRowVersion.Current;
            pars[7].SourceColumn = ColumnNames.SruTargetId;
            pars[7].SourceVersion = DataRowVersion.Current;
            pars[8].SourceColumn = ColumnNames.EventId;
            pars[8].SourceVersion = DataRowVersion.Current;
            pars[9].SourceColumn = ColumnNames.StockitemId;
            pars[9].SourceVersion = DataRowVersion.Current;
            pars[10].SourceColumn = ColumnNames.Id;
            pars[10].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// A single positional marker :1, bound to the Original ID as in the OleDb delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("ID = :1");

            cmd.CommandText = sql.ToString();

            OracleParameter[] pars;

            pars = new OracleParameter[] {
                                 cmd.Parameters.Add(ParametersOracle.Id) };

            pars[0].SourceColumn = ColumnNames.Id;
            pars[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
		
		#endregion
    }
}
