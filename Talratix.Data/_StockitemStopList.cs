/*
 * Maps the STK_STOPLIST table, with six line columns and a stop-words column, onto typed string
 * properties. It builds the insert, update and delete commands it overrides from DataEntity in two
 * forms: OLE DB with positional question marks, and the Oracle managed client with numbered
 * placeholders. Nested Where, Aggregate and Having builders hand out parameter objects per column
 * and register them with the entity's Query; the clause objects are created lazily and dropped
 * again by FlushData. ColumnNames and ColumnDBNames translate between property names and database
 * column names in both directions, and reflection over them, over Parameters and over the nested
 * code classes drives GetTable, GetTableAndCodeValues and SetCodeColumns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; every query builder and command builder
	/// below works against the Table, ConnectionString, Query and DataTable members it inherits.
	/// </summary>
	public abstract class _StockitemStopList : DataEntity
	{
		/// <summary>
		/// Sets the table name that every generated insert, update and delete concatenates into its
		/// SQL, marks the entity as a table rather than a view, and selects the CAT database.
		/// CodeColumns is set false here, which makes GetCodeColumn and GetCodeColumnData return
		/// empty results and makes SetCodeColumns stop after renaming columns.
		/// </summary>
		public _StockitemStopList()
		{
			this.Table = "STK_STOPLIST";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			this.CodeColumns = false;
		}
		
		#region Properties

		/// <summary>
		/// Each column property reads and writes the current row through GetString and SetString
		/// keyed by the database column name from ColumnNames, so Line1 reads column KS_1; Line2 to
		/// Line6 and StopWords follow the same pattern.
		/// </summary>
		public string Line1
		{
			get
			{
				return this.GetString(ColumnNames.Line1);
			}
			
			set
			{
				this.SetString(ColumnNames.Line1, value);
			}
		}

		public string Line2
		{
			get
			{
				return this.GetString(ColumnNames.Line2);
			}
			
			set
			{
				this.SetString(ColumnNames.Line2, value);
			}
		}

		public string Line3
		{
			get
			{
				return this.GetString(ColumnNames.Line3);
			}
			
			set
			{
				this.SetString(ColumnNames.Line3, value);
			}
		}

		public string Line4
		{
			get
			{
				return this.GetString(ColumnNames.Line4);
			}
			
			set
			{
				this.SetString(ColumnNames.Line4, value);
			}
		}

		public string Line5
		{
			get
			{
				return this.GetString(ColumnNames.Line5);
			}
			
			set
			{
				this.SetString(ColumnNames.Line5, value);
			}
		}

		public string Line6
		{
			get
			{
				return this.GetString(ColumnNames.Line6);
			}
			
			set
			{
				this.SetString(ColumnNames.Line6, value);
			}
		}

		/// <summary>
		/// StopWords maps to KS_STOP, the only column that the update and delete statements leave
		/// out of the condition used to find a row.
		/// </summary>
		public string StopWords
		{
			get
			{
				return this.GetString(ColumnNames.StopWords);
			}
			
			set
			{
				this.SetString(ColumnNames.StopWords, value);
			}
		}

		#endregion

		#region WhereClause
	
			/// <summary>
			/// Builds filter conditions for this entity: each column property returns a
			/// WhereParameter registered with the entity's Query, created on first access through
			/// TearOff and then cached, so reading Where.Line1 twice adds only one condition.
			/// </summary>
			public class WhereClause
			{
				/// <summary>
				/// Keeps the owning entity so the tear-off can reach its ConnectionString and
				/// Query.
				/// </summary>
				public WhereClause(DataEntity entity)
				{
					this.entity = entity;
				}
				
				/// <summary>
				/// Cached accessor: the first read goes through TearOff, which registers a new
				/// parameter; later reads return that same object without registering again. Line2
				/// to StopWords below follow the same rule.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line1 
				{
					get 
					{ 
						if(line1 == null)
						{
							line1 = TearOff.Line1;
						}
						return line1;
					}
				}

				public Talratix.Data.Core.WhereParameter Line2 
				{
					get 
					{ 
						if(line2 == null)
						{
							line2 = TearOff.Line2;
						}
						return line2;
					}
				}

				public Talratix.Data.Core.WhereParameter Line3 
				{
					get 
					{ 
						if(line3 == null)
						{
							line3 = TearOff.Line3;
						}
						return line3;
					}
				}

				public Talratix.Data.Core.WhereParameter Line4 
				{
					get 
					{ 
						if(line4 == null)
						{
							line4 = TearOff.Line4;
						}
						return line4;
					}
				}

				public Talratix.Data.Core.WhereParameter Line5 
				{
					get 
					{ 
						if(line5 == null)
						{
							line5 = TearOff.Line5;
						}
						return line5;
					}
				}

				public Talratix.Data.Core.WhereParameter Line6 
				{
					get 
					{ 
						if(line6 == null)
						{
							line6 = TearOff.Line6;
						}
						return line6;
					}
				}

				public Talratix.Data.Core.WhereParameter StopWords 
				{
					get 
					{ 
						if(stopWords == null)
						{
							stopWords = TearOff.StopWords;
						}
						return stopWords;
					}
				}

				/// <summary>
				/// Unlike the cached properties of WhereClause, every read of a tear-off property
				/// creates a new WhereParameter and adds it to the Query, so reading TearOff.Line1
				/// twice produces two conditions on KS_1.
				/// </summary>
				public class WhereParameterTearOff
				{
					public WhereParameterTearOff(WhereClause whereClause)
					{
						this.whereClause = whereClause;
					}
	
					public Talratix.Data.Core.WhereParameter Line1
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							// Chooses the parameter definition by provider: a connection string
							// containing CONNECT_DATA= takes the Oracle managed-client parameter,
							// any other takes the OLE DB one; the column name is KS_1 either way.
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line1, _StockitemStopList.ParametersOracle.Line1);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line1, _StockitemStopList.Parameters.Line1);
							}
							// Registers the new parameter with the entity's Query before returning
							// it; WhereParameter is a reference type, so later changes made
							// through the returned object reach the object the Query holds.
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter Line2
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line2, _StockitemStopList.ParametersOracle.Line2);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line2, _StockitemStopList.Parameters.Line2);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter Line3
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line3, _StockitemStopList.ParametersOracle.Line3);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line3, _StockitemStopList.Parameters.Line3);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter Line4
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line4, _StockitemStopList.ParametersOracle.Line4);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line4, _StockitemStopList.Parameters.Line4);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter Line5
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line5, _StockitemStopList.ParametersOracle.Line5);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line5, _StockitemStopList.Parameters.Line5);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter Line6
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line6, _StockitemStopList.ParametersOracle.Line6);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.Line6, _StockitemStopList.Parameters.Line6);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.WhereParameter StopWords
					{
						get
						{
							Talratix.Data.Core.WhereParameter parameter = null;
							// StopWords makes the same provider test as the line columns,
							// switching between the LongVarWChar and Long parameter definitions.
							if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.StopWords, _StockitemStopList.ParametersOracle.StopWords);
							}
							else
							{
								parameter = new Talratix.Data.Core.WhereParameter(_StockitemStopList.ColumnNames.StopWords, _StockitemStopList.Parameters.StopWords);
							}
							this.whereClause.entity.Query.AddWhereParameter(parameter);
							return parameter;
						}
					}
	
					/// <summary>
					/// Back-reference to the owning clause; through it the tear-off reads the
					/// clause's private entity field, which a nested class is allowed to access.
					/// </summary>
					public WhereClause whereClause;
				}
	
				/// <summary>
				/// Created once per clause and reused, so the cached properties and direct TearOff
				/// reads share one instance.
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

				/// <summary>
				/// The entity whose Query receives the registered parameters; set once in the
				/// constructor.
				/// </summary>
				private DataEntity entity;

				/// <summary>
				/// Per-column caches, null until the matching property is first read; the six
				/// fields after it work the same way.
				/// </summary>
				private Talratix.Data.Core.WhereParameter line1;

				private Talratix.Data.Core.WhereParameter line2;

				private Talratix.Data.Core.WhereParameter line3;

				private Talratix.Data.Core.WhereParameter line4;

				private Talratix.Data.Core.WhereParameter line5;

				private Talratix.Data.Core.WhereParameter line6;

				private Talratix.Data.Core.WhereParameter stopWords;

				private WhereParameterTearOff tearOff;

			}

		
			/// <summary>
			/// Created on first access and kept in whereClause until FlushData clears it, after
			/// which the next access starts with empty caches.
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
	
		#region AggregateClause
		/// <summary>
		/// Builds aggregate selections over the entity's columns in the same two-level way as
		/// WhereClause: cached properties here, registering tear-off properties below.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
				/// <summary>
				/// The first read registers one AggregateParameter through TearOff; later reads
				/// return the cached object.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Line1 
				{
					get 
					{ 
						if(line1 == null)
						{
							line1 = TearOff.Line1;
						}
						return line1;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line2 
				{
					get 
					{ 
						if(line2 == null)
						{
							line2 = TearOff.Line2;
						}
						return line2;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line3 
				{
					get 
					{ 
						if(line3 == null)
						{
							line3 = TearOff.Line3;
						}
						return line3;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line4 
				{
					get 
					{ 
						if(line4 == null)
						{
							line4 = TearOff.Line4;
						}
						return line4;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line5 
				{
					get 
					{ 
						if(line5 == null)
						{
							line5 = TearOff.Line5;
						}
						return line5;
					}
				}

				public Talratix.Data.Core.AggregateParameter Line6 
				{
					get 
					{ 
						if(line6 == null)
						{
							line6 = TearOff.Line6;
						}
						return line6;
					}
				}

				public Talratix.Data.Core.AggregateParameter StopWords 
				{
					get 
					{ 
						if(stopWords == null)
						{
							stopWords = TearOff.StopWords;
						}
						return stopWords;
					}
				}

			/// <summary>
			/// Each read creates an AggregateParameter for the column and adds it to the entity's
			/// Query; no provider test is made here, since the parameter is built from the column
			/// name alone.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
	
					public Talratix.Data.Core.AggregateParameter Line1
					{
						get
						{
							// For example, Line1 creates the aggregate from KS_1 and registers it
							// again on every read.
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line1);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter Line2
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line2);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter Line3
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line3);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter Line4
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line4);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter Line5
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line5);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter Line6
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.Line6);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}

					public Talratix.Data.Core.AggregateParameter StopWords
					{
						get
						{
							Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_StockitemStopList.ColumnNames.StopWords);
							this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
							return aggregate;
						}
					}
			
				/// <summary>
				/// Lets the tear-off reach the clause's private entity field.
				/// </summary>
				private AggregateClause aggregateClause;
			}
				
			/// <summary>
			/// A single tear-off per AggregateClause, created on first use.
			/// </summary>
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
				/// The owner whose Query collects the aggregates.
				/// </summary>
				private DataEntity entity;

				private Talratix.Data.Core.AggregateParameter line1;

				private Talratix.Data.Core.AggregateParameter line2;

				private Talratix.Data.Core.AggregateParameter line3;

				private Talratix.Data.Core.AggregateParameter line4;

				private Talratix.Data.Core.AggregateParameter line5;

				private Talratix.Data.Core.AggregateParameter line6;

				private Talratix.Data.Core.AggregateParameter stopWords;

				private AggregateParameterTearOff tearOff;

		}

		/// <summary>
		/// Lazy like Where; FlushData resets it, so the next access builds a new AggregateClause
		/// with empty caches.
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
	
		#region HavingClause
		
		/// <summary>
		/// Builds HAVING conditions for the entity with the same cached-property and tear-off split
		/// as the other two clauses.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
				/// <summary>
				/// Cached: only the first read registers a HavingParameter with the Query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Line1 
				{
					get 
					{ 
						if(line1 == null)
						{
							line1 = TearOff.Line1;
						}
						return line1;
					}
				}

				public Talratix.Data.Core.HavingParameter Line2 
				{
					get 
					{ 
						if(line2 == null)
						{
							line2 = TearOff.Line2;
						}
						return line2;
					}
				}

				public Talratix.Data.Core.HavingParameter Line3 
				{
					get 
					{ 
						if(line3 == null)
						{
							line3 = TearOff.Line3;
						}
						return line3;
					}
				}

				public Talratix.Data.Core.HavingParameter Line4 
				{
					get 
					{ 
						if(line4 == null)
						{
							line4 = TearOff.Line4;
						}
						return line4;
					}
				}

				public Talratix.Data.Core.HavingParameter Line5 
				{
					get 
					{ 
						if(line5 == null)
						{
							line5 = TearOff.Line5;
						}
						return line5;
					}
				}

				public Talratix.Data.Core.HavingParameter Line6 
				{
					get 
					{ 
						if(line6 == null)
						{
							line6 = TearOff.Line6;
						}
						return line6;
					}
				}

				public Talratix.Data.Core.HavingParameter StopWords 
				{
					get 
					{ 
						if(stopWords == null)
						{
							stopWords = TearOff.StopWords;
						}
						return stopWords;
					}
				}

			/// <summary>
			/// Every read creates a HavingParameter from the column name alone and adds it to the
			/// entity's Query, so repeated tear-off reads add repeated conditions.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
	
					public Talratix.Data.Core.HavingParameter Line1
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line1);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter Line2
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line2);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter Line3
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line3);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter Line4
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line4);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter Line5
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line5);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter Line6
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.Line6);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

					public Talratix.Data.Core.HavingParameter StopWords
					{
						get
						{
							Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_StockitemStopList.ColumnNames.StopWords);
							this.havingClause.entity.Query.AddHavingParameter(parameter);
							return parameter;
						}
					}

	
				private HavingClause havingClause;
			}
				
			/// <summary>
			/// One tear-off per HavingClause, created on first use.
			/// </summary>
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

				private DataEntity entity;

				private Talratix.Data.Core.HavingParameter line1;

				private Talratix.Data.Core.HavingParameter line2;

				private Talratix.Data.Core.HavingParameter line3;

				private Talratix.Data.Core.HavingParameter line4;

				private Talratix.Data.Core.HavingParameter line5;

				private Talratix.Data.Core.HavingParameter line6;

				private Talratix.Data.Core.HavingParameter stopWords;

				private HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazy like Where and Aggregate, and cleared by FlushData.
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
		/// Lazily built clause objects; each keeps per-column caches of parameters already
		/// registered with the Query.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		/// <summary>
		/// Drops the three clause objects before delegating to the base class, so any later Where,
		/// Aggregate or Having access builds fresh clauses whose cached properties register new
		/// parameters instead of returning objects from earlier queries.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		// ################################################################################
		// New bespoke functions

		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property of ColumnDBNames named after a database column, so KS_1
			// returns Line1. The lookup is case-sensitive, and a name with no property, such as
			// Line1 itself, returns an empty string.
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (null == pi)
				return string.Empty;
			else
				return (string)pi.GetValue(null, null);
		}

		public string GetColumnDBName(string colName)
		{
			// Reverse of GetColumnFriendlyName, using ColumnNames: Line1 returns KS_1, and an
			// unknown name returns an empty string.
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (null == pi)
				return string.Empty;
			else
				return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns the code-to-description dictionary declared for a column on
		/// _StockitemStopListCodes. With CodeColumns false, as the constructor sets it, or with no
		/// property of that name, the result is a new empty dictionary; the codes class declares no
		/// properties, so every column currently gets an empty one.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> data = new Dictionary<string,string>();
			if (this.CodeColumns)
			{
				PropertyInfo pi = typeof(_StockitemStopListCodes).GetProperty(colName);
				if (null != pi) 
				{
					data = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return data;
		}

		/// <summary>
		/// Describes the table's columns without touching the database, reading type and size
		/// metadata from the OLE DB parameter definitions.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Reflection over Parameters yields its seven static column properties; the order of
			// the resulting columns follows the order reflection returns them in.
			PropertyInfo[] pis = typeof(Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string pName = pis[i].Name;
					string dbName = GetColumnDBName(pName);
					// Each getter builds a new OleDbParameter, so reading it here has no effect on
					// any command. For Line1 the VarWChar type gives DbType String and size 1;
					// StopWords is created without a size, so its size is 0; precision and scale
					// are 0 for all of them.
					OleDbParameter p = (OleDbParameter)pis[i].GetValue(null, null);
					string type = p.DbType.ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					Dictionary<string, string> codes = GetCodeColumn(pName);
					// An empty CodeValues is attached because this variant makes no code-data
					// lookup; GetTableAndCodeValues fills this slot instead.
					CodeValues codevalues = new CodeValues();
					Column col = new Column(dbName, pName, type, size, precision, scale, codes, codevalues);
					columns.Add(col);
				}
			}

			// Create the table object
			Table selectedTable = new Table("StockitemStopList", "STK_STOPLIST", TalratixDatabase.CAT.ToString(), false, columns);
			return selectedTable;
		}

		/// <summary>
		/// Walks the columns the same way as GetTable, except that each column's CodeValues comes
		/// from GetCodeColumnData; the four connection strings are passed through unchanged so that
		/// method can build its lookup object.
		/// </summary>
		public Table GetTableAndCodeValues(
			string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] pis = typeof(Parameters).GetProperties();

			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string pName = pis[i].Name;
					string dbName = GetColumnDBName(pName);
					OleDbParameter p = (OleDbParameter)pis[i].GetValue(null, null);
					string type = p.DbType.ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale; 
					Dictionary<string, string> codes = GetCodeColumn(pName);
					// A lookup object is built only for a column with a non-empty codes dictionary
					// and only while CodeColumns is true; otherwise this returns an empty
					// CodeValues.
					CodeValues codevalues = GetCodeColumnData(pName, codes, connectionStringCAT, connectionStringLIB,
						connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(dbName, pName, type, size, precision, scale, codes, codevalues);
					columns.Add(col);
				}
			}

			// Create the table object
			Table selectedTable = new Table("StockitemStopList", "STK_STOPLIST", TalratixDatabase.CAT.ToString(), false, columns);
			return selectedTable;
		}

		/// <summary>
		/// Builds a _StockitemStopListCodeValues instance by reflection and reads the column's
		/// values from a property named after the column. When CodeColumns is false, as the
		/// constructor leaves it, or codes is empty, it returns an empty CodeValues without
		/// constructing anything.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
			string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codevalues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_StockitemStopList);
				// Finds the nested class by its string name and calls its four-string constructor;
				// renaming that class or changing the constructor's parameter list makes these
				// lookups return null.
				Type nested = t.GetNestedType("_StockitemStopListCodeValues");
				Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
				object[] values = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				object instance = nested.GetConstructor(types).Invoke(values);
				PropertyInfo pi = typeof(_StockitemStopListCodeValues).GetProperty(colName);
				// The property value is cast to a dictionary of object to object; an empty
				// dictionary adds nothing, so the returned CodeValues stays empty.
				Dictionary<object, object> cols = (Dictionary<object, object>)pi.GetValue(instance, null);

				if (cols.Count > 0)
				{
					codevalues.Add(colName, cols);
				}
			}
			return codevalues;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Column renaming
		/// always runs; description columns are added only when CodeColumns and addCodes are both
		/// true. A null seletedTable is replaced by one built with GetTableAndCodeValues, so
		/// callers that already hold the table can pass it in and skip that work.
		/// </summary>
		public int SetCodeColumns(
			bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS,
			Table seletedTable)
		{
			// Set column names to friendly versions
			string friendlyName = string.Empty;
			// Renames each column that ColumnDBNames knows, for example KS_STOP to StopWords.
			// Columns already renamed have no entry there and keep their names, so running this
			// loop again leaves the names unchanged.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
					this.DataTable.Columns[i].ColumnName = friendlyName;
			}
			if (this.CodeColumns)
			{
				// When addCodes is false, only the renaming above takes effect.
				if (addCodes)
				{
					if (null == seletedTable)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB,
							connectionStringLOCAL, connectionStringSTATS);
					}

					// Add Columns 
					List<CodeValues> columnsData = new List<CodeValues>();

					// A description column is added only when the column has codes, the DataTable
					// holds a column under its friendly name, and at least one code differs from
					// its description: a mapping of 0 to Female qualifies, while one where every
					// key equals its value does not.
					for (int j = 0; j < seletedTable.Columns.Count; j++)
					{
						Column c = seletedTable.Columns[j];
						bool hasDifferentCodes = false;
						// Check here only if there is an item i different from it's value (eg 0:Female)
						if ((c.CodeValues.Codes.Count > 0) &&
							(this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)))
						{
							hasDifferentCodes = false;
							foreach (KeyValuePair<string, string> item in c.CodeValues.Codes)
							{
								if (!item.Key.Equals(item.Value))
								{
									hasDifferentCodes = true;
									break;
								}
							}
							if (hasDifferentCodes)
							{
								// Add a column
								DataColumn colDesc = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
								// The new column is named after the friendly name plus Desc, such
								// as Line1Desc, and is typed string.
								this.DataTable.Columns.Add(colDesc);

								// Save code values
								CodeValues cValues = new CodeValues();
								// The saved CodeValues is keyed by the Desc column name, which the
								// fill loop below uses to match each column back to its codes.
								cValues.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								columnsData.Add(cValues);
							}
						}
					}
					// Now populate these columns
					if (columnsData.Count > 0)
					{
						string colDesc = string.Empty;
						string colName = string.Empty;
						// Fills every Desc column row by row. The match against saved codes
						// compares upper-cased names, and removing the last four characters of the
						// Desc name gives the source column, so Line1Desc reads Line1.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cc = columnsData.Find(
										delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); }
									);
									// A column ending in Desc that was not added by this call
									// finds no match and is left alone.
									if (null != cc)
									{
										colName = colDesc.Remove(colDesc.Length - 4);
										// If the value is not a string, such as DBNull, or the
										// code has no entry in the dictionary, the exception is
										// caught and the raw value is copied instead: with codes
										// mapping 0 to Female, a value of 0 yields Female and a
										// value of 9 yields 9.
										try
										{
											string codevalue = (string)row[colName];
											row[colDesc] = cc.Codes[codevalue];
										}
										catch
										{
											row[colDesc] = row[colName];
										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the row count whether or not any columns were added.
			return this.DataTable.Rows.Count;
		}
		// ################################################################################

		protected override OleDbCommand CreateInsertCommand()
		{
			// Builds an OLE DB insert whose placeholders are positional question marks, so the
			// seven parameters must be added in the same order as the column list, KS_1 through
			// KS_6 and then KS_STOP.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Insert Into " + this.Table );
			strSQL.AppendLine("(KS_1, KS_2, KS_3, KS_4, KS_5, KS_6, KS_STOP)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = strSQL.ToString();

			OleDbParameter p = null;
			// Parameters getters return a new OleDbParameter each time, which is why the same
			// definition can be added to several commands, and twice to one.
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line1);
			p.SourceColumn = ColumnNames.Line1;
			// Current supplies the value as edited, which for an added row is the only version it
			// has.
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.StopWords);
			p.SourceColumn = ColumnNames.StopWords;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override OleDbCommand CreateUpdateCommand()
		{
			// Thirteen positional parameters: seven Current values for the SET list, then six
			// Original values for the WHERE list, so a row whose line columns were edited is still
			// found by the values it was loaded with. KS_STOP is not part of the condition.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Update " + this.Table );
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("KS_1 = ?,");
			strSQL.AppendLine("KS_2 = ?,");
			strSQL.AppendLine("KS_3 = ?,");
			strSQL.AppendLine("KS_4 = ?,");
			strSQL.AppendLine("KS_5 = ?,");
			strSQL.AppendLine("KS_6 = ?,");
			strSQL.AppendLine("KS_STOP = ?");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("KS_1 = ? and");
			strSQL.AppendLine("KS_2 = ? and");
			strSQL.AppendLine("KS_3 = ? and");
			strSQL.AppendLine("KS_4 = ? and");
			strSQL.AppendLine("KS_5 = ? and");
			strSQL.AppendLine("KS_6 = ?");
			cmd.CommandText = strSQL.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.StopWords);
			p.SourceColumn = ColumnNames.StopWords;
			p.SourceVersion = DataRowVersion.Current;


			// The second copies of Line1 to Line6 read the Original row version; they are new
			// objects from the Parameters getters, since one OleDbParameter cannot be in a
			// parameter collection twice.
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override OleDbCommand CreateDeleteCommand()
		{
			// Deletes by the six line columns alone, using Original values, since a deleted row's
			// values can be read only from its original version.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Delete From " + this.Table );
			strSQL.AppendLine("Where");
			strSQL.AppendLine("KS_1 = ? and");
			strSQL.AppendLine("KS_2 = ? and");
			strSQL.AppendLine("KS_3 = ? and");
			strSQL.AppendLine("KS_4 = ? and");
			strSQL.AppendLine("KS_5 = ? and");
			strSQL.AppendLine("KS_6 = ?");
			cmd.CommandText = strSQL.ToString();

			OleDbParameter p = null;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.Parameters.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			// The same insert for the Oracle managed client with numbered placeholders :1 to :7.
			// The parameters carry names such as @KS_1 that do not match the placeholders, so the
			// statement relies on OracleCommand binding by position, its default, and the add
			// order must follow the numbering.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Insert Into " + this.Table);
			strSQL.AppendLine("(KS_1, KS_2, KS_3, KS_4, KS_5, KS_6, KS_STOP)");
			strSQL.AppendLine("Values");
			strSQL.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");
			cmd.CommandText = strSQL.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.StopWords);
			p.SourceColumn = ColumnNames.StopWords;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			// Oracle form of the update: :1 to :7 take Current values for the SET list and :8 to
			// :13 take Original values for the key columns, added in that order because binding is
			// positional.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Update " + this.Table);
			strSQL.AppendLine("Set ");
			strSQL.AppendLine("KS_1 = :1,");
			strSQL.AppendLine("KS_2 = :2,");
			strSQL.AppendLine("KS_3 = :3,");
			strSQL.AppendLine("KS_4 = :4,");
			strSQL.AppendLine("KS_5 = :5,");
			strSQL.AppendLine("KS_6 = :6,");
			strSQL.AppendLine("KS_STOP = :7");
			strSQL.AppendLine("Where");
			strSQL.AppendLine("KS_1 = :8 and");
			strSQL.AppendLine("KS_2 = :9 and");
			strSQL.AppendLine("KS_3 = :10 and");
			strSQL.AppendLine("KS_4 = :11 and");
			strSQL.AppendLine("KS_5 = :12 and");
			strSQL.AppendLine("KS_6 = :13");
			cmd.CommandText = strSQL.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.StopWords);
			p.SourceColumn = ColumnNames.StopWords;
			p.SourceVersion = DataRowVersion.Current;


			// New OracleParameter objects again, bound to the Original version for :8 to :13.
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			// Oracle form of the delete, matching on the Original values of the six line columns
			// through :1 to :6.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSQL = new StringBuilder();
			strSQL.AppendLine("Delete From " + this.Table);
			strSQL.AppendLine("Where");
			strSQL.AppendLine("KS_1 = :1 and");
			strSQL.AppendLine("KS_2 = :2 and");
			strSQL.AppendLine("KS_3 = :3 and");
			strSQL.AppendLine("KS_4 = :4 and");
			strSQL.AppendLine("KS_5 = :5 and");
			strSQL.AppendLine("KS_6 = :6");
			cmd.CommandText = strSQL.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter p = null;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line1);
			p.SourceColumn = ColumnNames.Line1;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line2);
			p.SourceColumn = ColumnNames.Line2;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line3);
			p.SourceColumn = ColumnNames.Line3;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line4);
			p.SourceColumn = ColumnNames.Line4;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line5);
			p.SourceColumn = ColumnNames.Line5;
			p.SourceVersion = DataRowVersion.Original;
			p = cmd.Parameters.Add(_StockitemStopList.ParametersOracle.Line6);
			p.SourceColumn = ColumnNames.Line6;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#region Column Names
		/// <summary>
		/// Maps each property name to its database column. It is used by the typed properties, by
		/// the where, aggregate and having builders, by the SourceColumn of every command parameter
		/// and, through reflection, by GetColumnDBName. A new column needs an entry here, in
		/// ColumnDBNames, in both parameter classes and in the SQL text of all six command
		/// builders.
		/// </summary>
		public class ColumnNames
		{
            public static string Line1 
            {
                get { return "KS_1"; }
            }

            public static string Line2 
            {
                get { return "KS_2"; }
            }

            public static string Line3 
            {
                get { return "KS_3"; }
            }

            public static string Line4 
            {
                get { return "KS_4"; }
            }

            public static string Line5 
            {
                get { return "KS_5"; }
            }

            public static string Line6 
            {
                get { return "KS_6"; }
            }

            public static string StopWords 
            {
                get { return "KS_STOP"; }
            }

		}
		#endregion

		#region Column DB Names
		/// <summary>
		/// Reverse map read by reflection in GetColumnFriendlyName; property names must equal the
		/// database column names exactly, because they are looked up by DataTable column name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string KS_1
			{
				get { return "Line1"; }
			}

			public static string KS_2
			{
				get { return "Line2"; }
			}

			public static string KS_3
			{
				get { return "Line3"; }
			}

			public static string KS_4
			{
				get { return "Line4"; }
			}

			public static string KS_5
			{
				get { return "Line5"; }
			}

			public static string KS_6
			{
				get { return "Line6"; }
			}

			public static string KS_STOP
			{
				get { return "StopWords"; }
			}

		}
		#endregion

		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions, one per column. Each getter returns a new instance so a
		/// command can add the same definition more than once, and GetTable reads each one's
		/// DbType, Size, Precision and Scale as column metadata.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Line1
			{
				get 
				{ 
					return new OleDbParameter("@KS_1", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter Line2
			{
				get 
				{ 
					return new OleDbParameter("@KS_2", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter Line3
			{
				get 
				{ 
					return new OleDbParameter("@KS_3", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter Line4
			{
				get 
				{ 
					return new OleDbParameter("@KS_4", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter Line5
			{
				get 
				{ 
					return new OleDbParameter("@KS_5", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter Line6
			{
				get 
				{ 
					return new OleDbParameter("@KS_6", OleDbType.VarWChar, 1); 
				}
			}

			public static OleDbParameter StopWords
			{
				get 
				{ 
					// No size is passed for KS_STOP, so its parameter size is 0 and GetTable
					// reports 0 for that column.
					return new OleDbParameter("@KS_STOP", OleDbType.LongVarWChar); 
				}
			}

		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Parameters for the Oracle managed client. The where builder chooses them when the
		/// connection string contains CONNECT_DATA=, and the three Oracle command builders use
		/// them. Each read returns a new instance, as in the OLE DB class.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line1
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Line2
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Line3
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Line4
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Line5
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Line6
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter StopWords
			{
				get
				{
					// KS_STOP uses the Long type with no size.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@KS_STOP", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
				}
			}

		}
		#endregion

		#region _StockitemStopListCodes
		/// <summary>
		/// Declares no members, so GetCodeColumn finds no property for any column and returns an
		/// empty dictionary.
		/// </summary>
		public class _StockitemStopListCodes
		{
		}
		#endregion

		#region _StockitemStopListCodeValues
		/// <summary>
		/// Created by reflection in GetCodeColumnData through the four-string constructor, which
		/// must keep that parameter list; that method then reads code values from a property named
		/// after the column.
		/// </summary>
		public class _StockitemStopListCodeValues : DataEntityCodes
		{
			public _StockitemStopListCodeValues()
			{
			}

			public _StockitemStopListCodeValues(
				string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, 
				string connectionStringSTATS)
			{
				// Stores the four connection strings on members this class inherits from
				// DataEntityCodes, in the order the reflection call passes them.
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
			string where = string.Empty;
		}
		#endregion
	}
}
