/*
 * Maps rows of the STK_MEMOS table in the LIB database to a typed entity built on DataEntity. Each
 * column has a property that reads and writes through the base class by its database column name.
 * Nested Where, Aggregate and Having clause objects register parameters on the entity's shared
 * Query, and the Where parameters pick Oracle or OLE DB parameter types from the connection
 * string. ColumnNames and ColumnDBNames translate between property names and column names in both
 * directions, and the reflection helpers use them with the Parameters and code classes to describe
 * the table and to add description columns for coded values. The command builder overrides supply
 * positional INSERT, UPDATE and DELETE statements for OLE DB and Oracle, keyed on SM_UNIQUE_NO.
 */
namespace Talratix.Data
{
	#region Namespaces

	using System;
	using System.Data;
	using System.Data.OleDb;
    using System.Data.SqlClient;
	using System.Text;
	using System.Collections.Generic;
    using Talratix.Data;
	using Talratix.Data.Core;

	#endregion

	/// <summary>
	/// Abstract, so callers work through a concrete subclass. The base class holds the row data,
	/// the Query and the connection string that the members here rely on.
	/// </summary>
	public abstract class _StockitemMemos : DataEntity
	{
		/// <summary>
		/// Fixes the table, the database and the view flag that the base class uses to build its
		/// queries. CodeColumns set to true turns on the code lookups in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns; with it false they return empty results or skip
		/// their work.
		/// </summary>
		public _StockitemMemos()
		{
			this.Table = "STK_MEMOS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = true;
		}

		#region Public Properties

		/// <summary>
		/// Each column property forwards to the base getter or setter, keyed by the database column
		/// name from ColumnNames, here SM_BOR_BAR_NO. The property name must match an entry in
		/// ColumnDBNames so that the reflection helpers can map between the two.
		/// </summary>
		public string BorrowerBarcode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerBarcode);
			}
			set
			{
				base.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}

		public string MemoData
		{
			get
			{
				return base.GetString(ColumnNames.MemoData);
			}
			set
			{
				base.SetString(ColumnNames.MemoData, value);
			}
		}

		public string Display
		{
			get
			{
				return base.GetString(ColumnNames.Display);
			}
			set
			{
				base.SetString(ColumnNames.Display, value);
			}
		}

		/// <summary>
		/// Nullable, so a row whose SM_EFF_DATE has no value can be represented as null rather than
		/// a default date.
		/// </summary>
		public DateTime? EffectiveDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.EffectiveDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.EffectiveDate, value);
			}
		}

		public DateTime? EndDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.EndDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.EndDate, value);
			}
		}

		public string StockitemBarcode
		{
			get
			{
				return base.GetString(ColumnNames.StockitemBarcode);
			}
			set
			{
				base.SetString(ColumnNames.StockitemBarcode, value);
			}
		}

		public string Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}
			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}

		/// <summary>
		/// The only integer column. It is bound as OleDbType.Integer or OracleDbType.Int32 in the
		/// commands below, and null is allowed.
		/// </summary>
		public int? StockitemId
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

		/// <summary>
		/// SM_UNIQUE_NO is the key used by the WHERE clauses of the generated UPDATE and DELETE
		/// commands. It is stored as a string of up to 35 characters.
		/// </summary>
		public string Id
		{
			get
			{
				return base.GetString(ColumnNames.Id);
			}
			set
			{
				base.SetString(ColumnNames.Id, value);
			}
		}

		#endregion "Public Properties"
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for this entity's Query. Each column property hands out one
		/// WhereParameter per clause instance, and it is added to the Query when it is first
		/// created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The first access asks the TearOff for a new parameter, which also registers it on
			/// the Query, and caches it. Later accesses return that same object, so reading
			/// Where.BorrowerBarcode twice adds only one condition. Every column property below
			/// follows this pattern.
			/// </summary>
			public WhereParameter BorrowerBarcode
			{
				get
				{
				    if(_borrowerBarcode == null)
				    {
				        _borrowerBarcode = TearOff.BorrowerBarcode;
				    }
					return _borrowerBarcode;
				}
			}

			public WhereParameter MemoData
			{
				get
				{
				    if(_memoData == null)
				    {
				        _memoData = TearOff.MemoData;
				    }
					return _memoData;
				}
			}

			public WhereParameter Display
			{
				get
				{
				    if(_display == null)
				    {
				        _display = TearOff.Display;
				    }
					return _display;
				}
			}

			public WhereParameter EffectiveDate
			{
				get
				{
				    if(_effectiveDate == null)
				    {
				        _effectiveDate = TearOff.EffectiveDate;
				    }
					return _effectiveDate;
				}
			}

			public WhereParameter EndDate
			{
				get
				{
				    if(_endDate == null)
				    {
				        _endDate = TearOff.EndDate;
				    }
					return _endDate;
				}
			}

			public WhereParameter StockitemBarcode
			{
				get
				{
				    if(_stockitemBarcode == null)
				    {
				        _stockitemBarcode = TearOff.StockitemBarcode;
				    }
					return _stockitemBarcode;
				}
			}

			public WhereParameter Type
			{
				get
				{
				    if(_type == null)
				    {
				        _type = TearOff.Type;
				    }
					return _type;
				}
			}

			public WhereParameter StockitemId
			{
				get
				{
				    if(_stockitemId == null)
				    {
				        _stockitemId = TearOff.StockitemId;
				    }
					return _stockitemId;
				}
			}

			public WhereParameter Id
			{
				get
				{
				    if(_id == null)
				    {
				        _id = TearOff.Id;
				    }
					return _id;
				}
			}

			/// <summary>
			/// Created on first use and kept for the life of this clause. Each column property on
			/// it builds and registers a new parameter on every call, unlike the cached properties
			/// above.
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

			#region WhereParameterTearOff Class
		
			/// <summary>
			/// Produces uncached WhereParameters. Calling the same property twice adds two separate
			/// conditions for that column to the Query, which lets a caller filter one column more
			/// than once, for example with two range bounds.
			/// </summary>
			public class WhereParameterTearOff
			{
                public WhereParameterTearOff(WhereClause whereClause)
				{
                    this.whereClause = whereClause; 
				}

				public WhereParameter BorrowerBarcode
				{
				    get
				    {
				        WhereParameter where;
				        // A connection string containing CONNECT_DATA= is treated as an Oracle
				        // descriptor, so the Oracle parameter type is paired with the column. Any
				        // other string gets the OLE DB parameter. The string is checked again on
				        // every call.
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.BorrowerBarcode, _StockitemMemos.ParametersOracle.BorrowerBarcode);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.BorrowerBarcode, _StockitemMemos.Parameters.BorrowerBarcode);
                        }
                        // Registers the condition on the entity's Query before returning it, so
                        // the caller only has to set the value or operator on the returned object.
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter MemoData
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.MemoData, _StockitemMemos.ParametersOracle.MemoData);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.MemoData, _StockitemMemos.Parameters.MemoData);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter Display
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Display, _StockitemMemos.ParametersOracle.Display);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Display, _StockitemMemos.Parameters.Display);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter EffectiveDate
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.EffectiveDate, _StockitemMemos.ParametersOracle.EffectiveDate);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.EffectiveDate, _StockitemMemos.Parameters.EffectiveDate);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter EndDate
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.EndDate, _StockitemMemos.ParametersOracle.EndDate);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.EndDate, _StockitemMemos.Parameters.EndDate);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter StockitemBarcode
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.StockitemBarcode, _StockitemMemos.ParametersOracle.StockitemBarcode);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.StockitemBarcode, _StockitemMemos.Parameters.StockitemBarcode);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter Type
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Type, _StockitemMemos.ParametersOracle.Type);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Type, _StockitemMemos.Parameters.Type);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter StockitemId
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.StockitemId, _StockitemMemos.ParametersOracle.StockitemId);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.StockitemId, _StockitemMemos.Parameters.StockitemId);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				public WhereParameter Id
				{
				    get
				    {
				        WhereParameter where;
				        if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Id, _StockitemMemos.ParametersOracle.Id);
                        }
				        else 
				        {
				            where = new WhereParameter(_StockitemMemos.ColumnNames.Id, _StockitemMemos.Parameters.Id);
                        }
                        this.whereClause._entity.Query.AddWhereParameter(where);
                        return where;
				    }
				}

				/// <summary>
				/// Back reference to the owning clause, through which the tear-off reaches the
				/// entity's connection string and Query.
				/// </summary>
				public WhereClause whereClause;
			}
		
			#endregion

			/// <summary>
			/// The entity whose Query receives every parameter made by this clause and its
			/// tear-off.
			/// </summary>
			private DataEntity _entity;
			/// <summary>
			/// Per-column caches filled on first access. FlushData on the entity discards the whole
			/// clause, and these caches go with it.
			/// </summary>
			private WhereParameter _borrowerBarcode = null;
			private WhereParameter _memoData = null;
			private WhereParameter _display = null;
			private WhereParameter _effectiveDate = null;
			private WhereParameter _endDate = null;
			private WhereParameter _stockitemBarcode = null;
			private WhereParameter _type = null;
			private WhereParameter _stockitemId = null;
			private WhereParameter _id = null;
			private WhereParameterTearOff _tearOff;
		}

		/// <summary>
		/// Created lazily and kept until FlushData clears it, so conditions added through it
		/// accumulate on the same Query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}
	
		private WhereClause _whereClause = null;
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Same caching and registration scheme as WhereClause, but for AggregateParameter.
		/// Aggregate parameters are built from the column name alone, so no Oracle or OLE DB choice
		/// is made here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The first access creates and registers one aggregate for the column, and later
			/// accesses return the cached object.
			/// </summary>
			public AggregateParameter BorrowerBarcode
			{
				get
				{
				    if(_borrowerBarcode == null)
				    {
				        _borrowerBarcode = TearOff.BorrowerBarcode;
				    }
					return _borrowerBarcode;
				}
			}

			public AggregateParameter MemoData
			{
				get
				{
				    if(_memoData == null)
				    {
				        _memoData = TearOff.MemoData;
				    }
					return _memoData;
				}
			}

			public AggregateParameter Display
			{
				get
				{
				    if(_display == null)
				    {
				        _display = TearOff.Display;
				    }
					return _display;
				}
			}

			public AggregateParameter EffectiveDate
			{
				get
				{
				    if(_effectiveDate == null)
				    {
				        _effectiveDate = TearOff.EffectiveDate;
				    }
					return _effectiveDate;
				}
			}

			public AggregateParameter EndDate
			{
				get
				{
				    if(_endDate == null)
				    {
				        _endDate = TearOff.EndDate;
				    }
					return _endDate;
				}
			}

			public AggregateParameter StockitemBarcode
			{
				get
				{
				    if(_stockitemBarcode == null)
				    {
				        _stockitemBarcode = TearOff.StockitemBarcode;
				    }
					return _stockitemBarcode;
				}
			}

			public AggregateParameter Type
			{
				get
				{
				    if(_type == null)
				    {
				        _type = TearOff.Type;
				    }
					return _type;
				}
			}

			public AggregateParameter StockitemId
			{
				get
				{
				    if(_stockitemId == null)
				    {
				        _stockitemId = TearOff.StockitemId;
				    }
					return _stockitemId;
				}
			}

			public AggregateParameter Id
			{
				get
				{
				    if(_id == null)
				    {
				        _id = TearOff.Id;
				    }
					return _id;
				}
			}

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

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Every property call creates a new AggregateParameter for the column and adds it to
			/// the Query, so repeated calls add repeated aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
                    this._aggregateClause = aggregateClause;
				}
				public AggregateParameter BorrowerBarcode
				{
				    get
				    {
                        // The parameter carries only the database column name. The aggregate
                        // function and any alias are left for the caller to set on the returned
                        // object.
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.BorrowerBarcode);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter MemoData
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.MemoData);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter Display
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.Display);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter EffectiveDate
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.EffectiveDate);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter EndDate
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.EndDate);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter StockitemBarcode
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.StockitemBarcode);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter Type
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.Type);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter StockitemId
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.StockitemId);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				public AggregateParameter Id
				{
				    get
				    {
                        AggregateParameter aggregate = new AggregateParameter(_StockitemMemos.ColumnNames.Id);
                        this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
				    }
				}

				private AggregateClause _aggregateClause;
		}

			#endregion
		
			private DataEntity _entity;
			private AggregateParameter _borrowerBarcode = null;
			private AggregateParameter _memoData = null;
			private AggregateParameter _display = null;
			private AggregateParameter _effectiveDate = null;
			private AggregateParameter _endDate = null;
			private AggregateParameter _stockitemBarcode = null;
			private AggregateParameter _type = null;
			private AggregateParameter _stockitemId = null;
			private AggregateParameter _id = null;
			private AggregateParameterTearOff _tearOff;
		}

		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion
	
		#region HavingClause
		
		/// <summary>
		/// Same caching and registration scheme as WhereClause, for HAVING conditions. These are
		/// added to the Query through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The first access creates and registers one having condition for the column, and
			/// later accesses return the cached object.
			/// </summary>
			public HavingParameter BorrowerBarcode
			{
				get
				{
				    if(_borrowerBarcode == null)
				    {
				        _borrowerBarcode = TearOff.BorrowerBarcode;
				    }
					return _borrowerBarcode;
				}
			}

			public HavingParameter MemoData
			{
				get
				{
				    if(_memoData == null)
				    {
				        _memoData = TearOff.MemoData;
				    }
					return _memoData;
				}
			}

			public HavingParameter Display
			{
				get
				{
				    if(_display == null)
				    {
				        _display = TearOff.Display;
				    }
					return _display;
				}
			}

			public HavingParameter EffectiveDate
			{
				get
				{
				    if(_effectiveDate == null)
				    {
				        _effectiveDate = TearOff.EffectiveDate;
				    }
					return _effectiveDate;
				}
			}

			public HavingParameter EndDate
			{
				get
				{
				    if(_endDate == null)
				    {
				        _endDate = TearOff.EndDate;
				    }
					return _endDate;
				}
			}

			public HavingParameter StockitemBarcode
			{
				get
				{
				    if(_stockitemBarcode == null)
				    {
				        _stockitemBarcode = TearOff.StockitemBarcode;
				    }
					return _stockitemBarcode;
				}
			}

			public HavingParameter Type
			{
				get
				{
				    if(_type == null)
				    {
				        _type = TearOff.Type;
				    }
					return _type;
				}
			}

			public HavingParameter StockitemId
			{
				get
				{
				    if(_stockitemId == null)
				    {
				        _stockitemId = TearOff.StockitemId;
				    }
					return _stockitemId;
				}
			}

			public HavingParameter Id
			{
				get
				{
				    if(_id == null)
				    {
				        _id = TearOff.Id;
				    }
					return _id;
				}
			}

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

			#region HavingParameterTearOff Class
			/// <summary>
			/// Uncached factory: every property call adds a new HavingParameter for the column to
			/// the Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
                    this.havingClause = havingClause;
				}
				public HavingParameter BorrowerBarcode
				{
				    get
				    {
                        // Only the column name is supplied, so the comparison and value are set by
                        // the caller on the returned parameter.
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.BorrowerBarcode);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter MemoData
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.MemoData);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter Display
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.Display);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter EffectiveDate
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.EffectiveDate);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter EndDate
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.EndDate);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter StockitemBarcode
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.StockitemBarcode);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter Type
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.Type);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter StockitemId
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.StockitemId);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				public HavingParameter Id
				{
				    get
				    {
                        HavingParameter parameter = new HavingParameter(_StockitemMemos.ColumnNames.Id);
                        this.havingClause._entity.Query.AddHavingParameter(parameter);
                        return parameter;
				    }
				}

				private HavingClause havingClause;
			}
			#endregion
		
			private DataEntity _entity;
			private HavingParameter _borrowerBarcode = null;
			private HavingParameter _memoData = null;
			private HavingParameter _display = null;
			private HavingParameter _effectiveDate = null;
			private HavingParameter _endDate = null;
			private HavingParameter _stockitemBarcode = null;
			private HavingParameter _type = null;
			private HavingParameter _stockitemId = null;
			private HavingParameter _id = null;
			private HavingParameterTearOff _tearOff;
		}

		/// <summary>
		/// Created lazily and kept until FlushData clears it.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}

				return _havingClause;
			}
		}

		private HavingClause _havingClause = null;
		
		#endregion
		
		/// <summary>
		/// Drops the three clause objects and their cached parameters, so the next access through
		/// Where, Aggregate or Having builds fresh ones bound to the entity again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			this._havingClause = null;

			// The base class then clears its own data. The clauses are reset first so that no
			// cached parameter outlives the flush.
			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name by finding a static property of that
		/// name on ColumnDBNames. For example SM_DATA gives MemoData. An unknown name returns an
		/// empty string, and SetCodeColumns uses that to leave the column unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
			if (property == null)
				return string.Empty;

			// The properties are static, so the target passed to GetValue is null.
			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, reflecting over ColumnNames: MemoData gives
		/// SM_DATA, and an unknown property name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			if (property == null)
				return string.Empty;

			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// Returns the code-to-text pairs for a property name by reflecting over
		/// _StockitemMemosCodes. Only Display has codes there, so Display gives {Y:Y, N:N} and
		/// every other name gives a new empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			// With CodeColumns false the empty dictionary is returned, so callers always receive a
			// dictionary and never null.
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo property = typeof(_StockitemMemosCodes).GetProperty(colName);
				if (property != null)
					codes = (Dictionary<string, string>)property.GetValue(null, null);
			}

			return codes;
		}

		#region ColumnNames
		/// <summary>
		/// Property name to database column name. The property names here must match those on
		/// Parameters, because GetTable reflects over Parameters and passes each name to
		/// GetColumnDBName.
		/// </summary>
		public class ColumnNames
		{ 
            public static string BorrowerBarcode
            {
                get { return "SM_BOR_BAR_NO"; }
            } 

            public static string MemoData
            {
                get { return "SM_DATA"; }
            } 

            public static string Display
            {
                get { return "SM_DISPLAY"; }
            } 

            public static string EffectiveDate
            {
                get { return "SM_EFF_DATE"; }
            } 

            public static string EndDate
            {
                get { return "SM_END_DATE"; }
            } 

            public static string StockitemBarcode
            {
                get { return "SM_STK_ITEM_NO"; }
            } 

            public static string Type
            {
                get { return "SM_TYPE"; }
            } 

            public static string StockitemId
            {
                get { return "SM_UNIQUE_ITEM_NO"; }
            } 

            public static string Id
            {
                get { return "SM_UNIQUE_NO"; }
            } 

		}
		#endregion

        #region ColumnPropertyNames
        /// <summary>
        /// Database column name to property name, the inverse of ColumnNames. An entry missing here
        /// leaves that column under its database name after SetCodeColumns renames the loaded
        /// columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string SM_BOR_BAR_NO
            {
                get { return "BorrowerBarcode"; }
            }

            public static string SM_DATA
            {
                get { return "MemoData"; }
            }

            public static string SM_DISPLAY
            {
                get { return "Display"; }
            }

            public static string SM_EFF_DATE
            {
                get { return "EffectiveDate"; }
            }

            public static string SM_END_DATE
            {
                get { return "EndDate"; }
            }

            public static string SM_STK_ITEM_NO
            {
                get { return "StockitemBarcode"; }
            }

            public static string SM_TYPE
            {
                get { return "Type"; }
            }

            public static string SM_UNIQUE_ITEM_NO
            {
                get { return "StockitemId"; }
            }

            public static string SM_UNIQUE_NO
            {
                get { return "Id"; }
            }

        }
        #endregion

        #region Parameters
        /// <summary>
        /// OLE DB parameter templates used by the insert, update and delete commands and by the OLE
        /// DB branch of the where tear-off. Each getter returns a new parameter object, so every
        /// command gets its own instance. GetTable also reads type and size from these.
        /// </summary>
        protected class Parameters
        {
            public static  OleDbParameter BorrowerBarcode
            {
                get
                {
                    // Size 25 limits the barcode value. The same length is used for the Oracle
                    // parameter.
                    return new OleDbParameter("@SM_BOR_BAR_NO", OleDbType.VarWChar, 25);
                }
            }

            public static  OleDbParameter MemoData
            {
                get
                {
                    // No size is given, so the long text column is bound without a length limit
                    // set here.
                    return new OleDbParameter("@SM_DATA", OleDbType.LongVarWChar);
                }
            }

            public static  OleDbParameter Display
            {
                get
                {
                    // Size 1 fits the single-character Y or N codes defined in
                    // _StockitemMemosCodes.Display.
                    return new OleDbParameter("@SM_DISPLAY", OleDbType.VarWChar, 1);
                }
            }

            public static  OleDbParameter EffectiveDate
            {
                get
                {
                    // A size of 0 leaves the length to the provider, since a timestamp has a fixed
                    // width.
                    return new OleDbParameter("@SM_EFF_DATE", OleDbType.DBTimeStamp, 0);
                }
            }

            public static  OleDbParameter EndDate
            {
                get
                {
                    return new OleDbParameter("@SM_END_DATE", OleDbType.DBTimeStamp, 0);
                }
            }

            public static  OleDbParameter StockitemBarcode
            {
                get
                {
                    return new OleDbParameter("@SM_STK_ITEM_NO", OleDbType.VarWChar, 25);
                }
            }

            public static  OleDbParameter Type
            {
                get
                {
                    return new OleDbParameter("@SM_TYPE", OleDbType.VarWChar, 10);
                }
            }

            public static  OleDbParameter StockitemId
            {
                get
                {
                    return new OleDbParameter("@SM_UNIQUE_ITEM_NO", OleDbType.Integer, 0);
                }
            }

            public static  OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@SM_UNIQUE_NO", OleDbType.VarWChar, 35);
                }
            }
		}
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, used by the Oracle commands and by the where tear-off
		/// when the connection string looks like an Oracle descriptor. Names, sizes and order match
		/// the OLE DB set.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_BOR_BAR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter MemoData
			{
				get
				{
					// SM_DATA is bound as an Oracle Long type here, while its OLE DB counterpart
					// is LongVarWChar.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_DATA", Oracle.ManagedDataAccess.Client.OracleDbType.Long);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter Display
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_DISPLAY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter EffectiveDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_EFF_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter EndDate
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_END_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter StockitemBarcode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter StockitemId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_UNIQUE_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32, 0);
                }
            }

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@SM_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 35);
                }
            }
		}
		#endregion
	
		#region StockitemMemosCodes
		/// <summary>
		/// Static code tables, one property per coded column, found by name through GetCodeColumn.
		/// Each get builds a new dictionary, so callers can change the result without affecting
		/// later calls.
		/// </summary>
		public class _StockitemMemosCodes
        {  
            public static Dictionary<string, string> Display
            {
                get
                {
                    // The codes map to themselves, so SetCodeColumns sees no code whose text
                    // differs from its key among these pairs.
                    Dictionary<string, string> codes = new Dictionary<string, string>();
					codes.Add("Y", "Y");
					codes.Add("N", "N");

					return codes;
                }
            }

        }
		#endregion

		#region StockitemMemosCodeValues
		/// <summary>
		/// Loads the values for coded columns through the base GetStaticLookup. GetCodeColumnData
		/// creates it by reflection, using the four-string constructor below, and reads the
		/// property whose name matches the column.
		/// </summary>
		public class _StockitemMemosCodeValues : DataEntityCodes
        {
			public _StockitemMemosCodeValues()
			{
				this._connectString = string.Empty;
			}
			
			/// <summary>
			/// The four connection strings go to the base class, one per database. Only this
			/// constructor is used by GetCodeColumnData.
			/// </summary>
			public _StockitemMemosCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
			{
				this._connectString = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			public Dictionary<object, object> Display
			{
                get
                {
                    // The lookup is built from the static Display codes on first access and cached
                    // in this instance. GetCodeColumnData makes a new instance each time, so the
                    // cache lasts only as long as that instance.
                    if (this._display == null)
                        this._display = base.GetStaticLookup(_StockitemMemos._StockitemMemosCodes.Display);
                    return this._display;
                }
            }
			private Dictionary<object, object> _display = null;
			
			private string _connectString = string.Empty;
		}
		#endregion

		#region GetTable Methods

		/// <summary>
		/// Describes the table as a Table of Columns without loading any code values from the
		/// database. Each column's type, size, precision and scale are read from the matching OLE
		/// DB parameter template, and its codes come from GetCodeColumn.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			// Type.GetProperties with no flags returns the public static properties of Parameters,
			// one per column, and the loop visits each of them.
			var CompilerHappy = typeof(Parameters).GetProperties();
			if (CompilerHappy.Length > 0)
			{
				for (int i = 0; i < CompilerHappy.Length; i++)
				{
					string propName = CompilerHappy[i].Name;
					string colName = GetColumnDBName(propName);
					
					// Calls the static getter to get a new parameter instance, just to read its
					// metadata.
					var param = (OleDbParameter)CompilerHappy[i].GetValue(null, null);
					// Uses the DbType that ADO.NET derives from the OleDbType, so SM_EFF_DATE is
					// reported as DateTime rather than DBTimeStamp.
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
                    Dictionary<string,string> codes = GetCodeColumn(propName);
                    // An empty CodeValues here is what separates this method from
                    // GetTableAndCodeValues, which fills it from the database.
                    CodeValues codevalues = new CodeValues();

                    Column column = new Column(colName, propName, colType, colSize,
                                                    colPrecision, colScale, codes, codevalues);
                    columns.Add(column);
				}
            }
            
            // The final true is the same flag value set as CodeColumns in the constructor. The
            // table name and database match the constructor's settings.
            Table dynamicTable = new Table("StockitemMemos", "STK_MEMOS", TalratixDatabase.LIB.ToString(), true, columns);
            return dynamicTable;
        }

        /// <summary>
        /// Same walk as GetTable, but each column's CodeValues is filled through GetCodeColumnData
        /// using the given connection strings. SetCodeColumns calls this when it is not handed a
        /// table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            var CompilerHappy = typeof(Parameters).GetProperties();
            if (CompilerHappy.Length > 0)
            {
                for (int i = 0; i < CompilerHappy.Length; i++)
                {
                    string propName = CompilerHappy[i].Name;
                    string colName = GetColumnDBName(propName);
                    
                    var param = (OleDbParameter)CompilerHappy[i].GetValue(null, null);
                    string colType = param.DbType.ToString();
                    int colSize = param.Size;
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;

                    Dictionary<string,string> codes = GetCodeColumn(propName);
                    // For columns without static codes, GetCodeColumnData returns an empty
                    // CodeValues and touches no database.
                    CodeValues codevalues = GetCodeColumnData(propName, codes, connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);

                    Column column = new Column(colName, propName, colType, colSize,
                                                    colPrecision, colScale, codes, codevalues);
                    columns.Add(column);
                }
            }
            
            Table dynamicTable = new Table("StockitemMemos", "STK_MEMOS", TalratixDatabase.LIB.ToString(), true, columns);
            return dynamicTable;
        }

        /// <summary>
        /// Builds a CodeValues for one column. It returns an empty object unless CodeColumns is set
        /// and the column has static codes. Otherwise it creates a _StockitemMemosCodeValues with
        /// the connection strings and reads its same-named property, so each coded property on
        /// _StockitemMemosCodes needs a same-named property there.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // Checking codes.Count first keeps the reflection and any database work to the coded
            // columns, which is only Display here.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type thisType = typeof(_StockitemMemos);
                Type codeValuesType =
                    thisType.GetNestedType("_StockitemMemosCodeValues");
                
                object[] args = new object[] {connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS};
                Type[] argArray = {typeof(string), typeof(string), typeof(string), typeof(string)};
                // Invokes the four-string constructor, so the connection strings reach the base
                // DataEntityCodes before the lookup runs.
                var obj1 = codeValuesType.GetConstructor(argArray).Invoke(args);
                        
                // The property is found by the same column name, for example Display, and read
                // from the new instance.
                var prop = typeof(_StockitemMemosCodeValues).GetProperty(colName);
                var valueLookup = (Dictionary<object, object>)prop.GetValue(obj1, null);
                // An empty lookup is left out, so the returned CodeValues stays empty and
                // SetCodeColumns later skips the column.
                if (valueLookup.Count > 0)
                {
                    codeValues.Add(colName, valueLookup);
                }
            }

            return codeValues;
        }

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. It renames columns
		/// to property names and then, when asked, adds a Desc column holding the text for each
		/// coded column whose codes translate to something other than themselves. Passing a Table
		/// saves the database lookups that GetTableAndCodeValues would make.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
            string friendlyColumnName = string.Empty;
            // Every column that has an entry in ColumnDBNames is renamed, for example SM_DISPLAY
            // to Display, and other columns keep their names. This runs even when addCodes is
            // false, and the steps below find columns by these property names.
            for(int count = 0; count < this.DataTable.Columns.Count; count++)
            {
                friendlyColumnName = GetColumnFriendlyName(this.DataTable.Columns[count].ColumnName);
                if(!string.IsNullOrEmpty(friendlyColumnName))
                    this.DataTable.Columns[count].ColumnName = friendlyColumnName;
            }

            if (this.CodeColumns)
			{
				if (addCodes)
                {
                    // Without a supplied table, the code values are loaded now through the four
                    // connection strings.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);
                    
                    List<CodeValues> descriptionColumns = new List<CodeValues>();
					
                    for (int count = 0; count < seletedTable.Columns.Count; count++)
                    {
                        var column = seletedTable.Columns[count];

                        bool addDescriptionColumn = false;
                        // Only columns that carry code values and are present in the loaded data
                        // are considered. When the table is built here, that can only be Display.
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[count].FriendlyName))
                            {
                                addDescriptionColumn = false;                                  
                                // A description column is added only when at least one code maps
                                // to different text. If the codes held only the static pairs Y to
                                // Y and N to N, no difference would be found and no DisplayDesc
                                // column would be added.
                                foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                                {
                                    if (!pair.Key.Equals(pair.Value))
                                    {
                                        addDescriptionColumn = true;
                                        break;
                                    }
                                }

                                if (addDescriptionColumn)
                                {
                                    // The new column is named after the property with Desc
                                    // appended, for example DisplayDesc, and holds strings.
                                    DataColumn codeColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(codeColumn);

                                    CodeValues codeValues = new CodeValues();
                                    // Records the codes under the Desc column name so that the row
                                    // pass below can find them by that name.
                                    codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    descriptionColumns.Add(codeValues);
                                }
                            }
                        }
                    }

                    // The row pass runs only if at least one Desc column was added. Otherwise the
                    // rows are left as loaded.
                    if (descriptionColumns.Count > 0)
                    {
                        string dbColumnName = string.Empty;
                        string dbColumnHeaderValue = string.Empty;
                        string codeColumnValue = string.Empty;

                        DataRow descRow = null;
                        for (int rowCount = 0; rowCount < this.DataTable.Rows.Count; rowCount++)   
                        {
                            descRow = this.DataTable.Rows[rowCount];
                            for (int headerCount = 0; headerCount < this.DataTable.Columns.Count; headerCount++)
                            {
                                dbColumnName = this.DataTable.Columns[headerCount].ColumnName;
                                // Any column whose name ends in Desc is checked, but only those
                                // with an entry in descriptionColumns are filled.
                                if (dbColumnName.EndsWith("Desc"))
                                {
                                    // The match ignores case, comparing the column name with the
                                    // CodeColumn recorded for each description entry.
                                    var foundColumn = descriptionColumns.Find(c => c.CodeColumn.ToUpper().Equals(dbColumnName.ToUpper()));
                                    if (foundColumn != null)
                                    {
                                        // Removing the last four characters turns the Desc name
                                        // back into the code column's name, for example
                                        // DisplayDesc into Display.
                                        dbColumnHeaderValue = dbColumnName.Remove(dbColumnName.Length - 4);
                                        // If anything fails, such as a DBNull cell that cannot be
                                        // cast to string or a code with no entry, the raw code is
                                        // copied into the description column instead, so each row
                                        // still gets a value.
                                        try
                                        {
                                            codeColumnValue = (string)descRow[dbColumnHeaderValue];
                                            descRow[dbColumnName] = foundColumn.Codes[codeColumnValue];
                                        }
                                        catch
                                        {
                                            descRow[dbColumnName] = descRow[dbColumnHeaderValue];
                                        }
                                    }
                                }                            
                            }
                        }
                    }
                }
            }

            // This is the row count whether or not any codes were processed.
            return this.DataTable.Rows.Count;
		}

		#endregion
	
		#region Update/Insert Command Builder Overrides

		/// <summary>
		/// OLE DB uses positional ? markers, so the nine parameters must be added in the same order
		/// as the column list. Each parameter takes its value from the DataRow column named by
		/// SourceColumn, using the row's current version.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{	
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder dynamicInsert = new StringBuilder();
			dynamicInsert.AppendLine("Insert Into " + Table);
			dynamicInsert.AppendLine("(SM_BOR_BAR_NO, SM_DATA, SM_DISPLAY, SM_EFF_DATE, SM_END_DATE, SM_STK_ITEM_NO, SM_TYPE, SM_UNIQUE_ITEM_NO, SM_UNIQUE_NO)");
			dynamicInsert.AppendLine("Values");
			// There are nine markers, one per column in the list above. Adding or removing a
			// column means changing the list, the markers and the parameter sequence together.
			dynamicInsert.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = dynamicInsert.ToString();
   
            OleDbParameter param = null;
            // Parameters.Add returns the added parameter, so its source column and version can be
            // set straight after adding it.
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.MemoData);
            param.SourceColumn = ColumnNames.MemoData;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Display);
            param.SourceColumn = ColumnNames.Display;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EffectiveDate);
            param.SourceColumn = ColumnNames.EffectiveDate;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EndDate);
            param.SourceColumn = ColumnNames.EndDate;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemBarcode);
            param.SourceColumn = ColumnNames.StockitemBarcode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemId);
            param.SourceColumn = ColumnNames.StockitemId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}				

		/// <summary>
		/// Positions one to nine set every column, including the key, from the row's current
		/// values. The tenth marker selects the row to change.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{	
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder dynamicUpdate = new StringBuilder();
			dynamicUpdate.AppendLine("Update " + Table);
			dynamicUpdate.AppendLine("Set ");
			dynamicUpdate.AppendLine("SM_BOR_BAR_NO = ?,");
			dynamicUpdate.AppendLine("SM_DATA = ?,");
			dynamicUpdate.AppendLine("SM_DISPLAY = ?,");
			dynamicUpdate.AppendLine("SM_EFF_DATE = ?,");
			dynamicUpdate.AppendLine("SM_END_DATE = ?,");
			dynamicUpdate.AppendLine("SM_STK_ITEM_NO = ?,");
			dynamicUpdate.AppendLine("SM_TYPE = ?,");
			dynamicUpdate.AppendLine("SM_UNIQUE_ITEM_NO = ?,");
			dynamicUpdate.AppendLine("SM_UNIQUE_NO = ?");
			dynamicUpdate.AppendLine("Where");
			// The row is matched by key, so an edit to Id in the row still updates the record that
			// was loaded.
			dynamicUpdate.AppendLine("SM_UNIQUE_NO = ?");
			cmd.CommandText = dynamicUpdate.ToString();
			
			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.MemoData);
            param.SourceColumn = ColumnNames.MemoData;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Display);
            param.SourceColumn = ColumnNames.Display;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EffectiveDate);
            param.SourceColumn = ColumnNames.EffectiveDate;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.EndDate);
            param.SourceColumn = ColumnNames.EndDate;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemBarcode);
            param.SourceColumn = ColumnNames.StockitemBarcode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.StockitemId);
            param.SourceColumn = ColumnNames.StockitemId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
            // The second Id parameter reads the original version of the row, which is the key as
            // loaded. The ninth marker uses the current version, and this is the one that matches
            // the stored row.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}	
		
		/// <summary>
		/// Deletes by key alone, so the record is removed whatever its other columns hold.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder dynamicDelete = new StringBuilder();
			dynamicDelete.AppendLine("Delete From " + Table);
			dynamicDelete.AppendLine("Where");
			dynamicDelete.AppendLine("SM_UNIQUE_NO = ?");
			cmd.CommandText = dynamicDelete.ToString();
			
			OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // A deleted DataRow only keeps its original version, so the key must be read from
            // Original.
            param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// The Oracle version of the insert, with :1 to :9 placeholders. ODP.NET binds by position
		/// by default, so the order of the Add calls must match the placeholder numbers.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{	
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder dynamicInsert = new StringBuilder();
			dynamicInsert.AppendLine("Insert Into " + Table);
			dynamicInsert.AppendLine("(SM_BOR_BAR_NO, SM_DATA, SM_DISPLAY, SM_EFF_DATE, SM_END_DATE, SM_STK_ITEM_NO, SM_TYPE, SM_UNIQUE_ITEM_NO, SM_UNIQUE_NO)");
			dynamicInsert.AppendLine("Values");
			// The names in ParametersOracle use an @ prefix that does not match these
			// placeholders, which leaves the order of the Add calls to decide which value fills
			// which placeholder.
			dynamicInsert.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			cmd.CommandText = dynamicInsert.ToString();
   
            // The array only keeps the parameters returned by Add so their source column and
            // version can be set. The command's own collection is what gets executed.
            Oracle.ManagedDataAccess.Client.OracleParameter[] oracleParams = new Oracle.ManagedDataAccess.Client.OracleParameter[9];
            oracleParams[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            oracleParams[0].SourceColumn = ColumnNames.BorrowerBarcode;
            oracleParams[0].SourceVersion = DataRowVersion.Current;
            oracleParams[1] = cmd.Parameters.Add(ParametersOracle.MemoData);
            oracleParams[1].SourceColumn = ColumnNames.MemoData;
            oracleParams[1].SourceVersion = DataRowVersion.Current;
            oracleParams[2] = cmd.Parameters.Add(ParametersOracle.Display);
            oracleParams[2].SourceColumn = ColumnNames.Display;
            oracleParams[2].SourceVersion = DataRowVersion.Current;
            oracleParams[3] = cmd.Parameters.Add(ParametersOracle.EffectiveDate);
            oracleParams[3].SourceColumn = ColumnNames.EffectiveDate;
            oracleParams[3].SourceVersion = DataRowVersion.Current;
            oracleParams[4] = cmd.Parameters.Add(ParametersOracle.EndDate);
            oracleParams[4].SourceColumn = ColumnNames.EndDate;
            oracleParams[4].SourceVersion = DataRowVersion.Current;
            oracleParams[5] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
            oracleParams[5].SourceColumn = ColumnNames.StockitemBarcode;
            oracleParams[5].SourceVersion = DataRowVersion.Current;
            oracleParams[6] = cmd.Parameters.Add(ParametersOracle.Type);
            oracleParams[6].SourceColumn = ColumnNames.Type;
            oracleParams[6].SourceVersion = DataRowVersion.Current;
            oracleParams[7] = cmd.Parameters.Add(ParametersOracle.StockitemId);
            oracleParams[7].SourceColumn = ColumnNames.StockitemId;
            oracleParams[7].SourceVersion = DataRowVersion.Current;
            oracleParams[8] = cmd.Parameters.Add(ParametersOracle.Id);
            oracleParams[8].SourceColumn = ColumnNames.Id;
            oracleParams[8].SourceVersion = DataRowVersion.Current;

			return cmd;
		}				

		/// <summary>
		/// Same layout as the OLE DB update: nine current values, then the original key in the
		/// tenth position for the WHERE clause.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{	
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder dynamicUpdate = new StringBuilder();
			dynamicUpdate.AppendLine("Update " + Table);
			dynamicUpdate.AppendLine("Set ");
			dynamicUpdate.AppendLine("SM_BOR_BAR_NO = :1,");
			dynamicUpdate.AppendLine("SM_DATA = :2,");
			dynamicUpdate.AppendLine("SM_DISPLAY = :3,");
			dynamicUpdate.AppendLine("SM_EFF_DATE = :4,");
			dynamicUpdate.AppendLine("SM_END_DATE = :5,");
			dynamicUpdate.AppendLine("SM_STK_ITEM_NO = :6,");
			dynamicUpdate.AppendLine("SM_TYPE = :7,");
			dynamicUpdate.AppendLine("SM_UNIQUE_ITEM_NO = :8,");
			dynamicUpdate.AppendLine("SM_UNIQUE_NO = :9");
			dynamicUpdate.AppendLine("Where");
			// :10 is the original key bound last. :9 is the possibly edited current key written to
			// the column.
			dynamicUpdate.AppendLine("SM_UNIQUE_NO = :10");
			cmd.CommandText = dynamicUpdate.ToString();
            
            Oracle.ManagedDataAccess.Client.OracleParameter[] oracleParams = new Oracle.ManagedDataAccess.Client.OracleParameter[10];
			
			oracleParams[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            oracleParams[0].SourceColumn = ColumnNames.BorrowerBarcode;
            oracleParams[0].SourceVersion = DataRowVersion.Current;
            oracleParams[1] = cmd.Parameters.Add(ParametersOracle.MemoData);
            oracleParams[1].SourceColumn = ColumnNames.MemoData;
            oracleParams[1].SourceVersion = DataRowVersion.Current;
            oracleParams[2] = cmd.Parameters.Add(ParametersOracle.Display);
            oracleParams[2].SourceColumn = ColumnNames.Display;
            oracleParams[2].SourceVersion = DataRowVersion.Current;
            oracleParams[3] = cmd.Parameters.Add(ParametersOracle.EffectiveDate);
            oracleParams[3].SourceColumn = ColumnNames.EffectiveDate;
            oracleParams[3].SourceVersion = DataRowVersion.Current;
            oracleParams[4] = cmd.Parameters.Add(ParametersOracle.EndDate);
            oracleParams[4].SourceColumn = ColumnNames.EndDate;
            oracleParams[4].SourceVersion = DataRowVersion.Current;
            oracleParams[5] = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
            oracleParams[5].SourceColumn = ColumnNames.StockitemBarcode;
            oracleParams[5].SourceVersion = DataRowVersion.Current;
            oracleParams[6] = cmd.Parameters.Add(ParametersOracle.Type);
            oracleParams[6].SourceColumn = ColumnNames.Type;
            oracleParams[6].SourceVersion = DataRowVersion.Current;
            oracleParams[7] = cmd.Parameters.Add(ParametersOracle.StockitemId);
            oracleParams[7].SourceColumn = ColumnNames.StockitemId;
            oracleParams[7].SourceVersion = DataRowVersion.Current;
            oracleParams[8] = cmd.Parameters.Add(ParametersOracle.Id);
            oracleParams[8].SourceColumn = ColumnNames.Id;
            oracleParams[8].SourceVersion = DataRowVersion.Current;
            // Reads the key from the original row version, as in the OLE DB update.
            oracleParams[9] = cmd.Parameters.Add(ParametersOracle.Id);
            oracleParams[9].SourceColumn = ColumnNames.Id;
            oracleParams[9].SourceVersion = DataRowVersion.Original;

			return cmd;
		}	
		
		/// <summary>
		/// Oracle delete by key. The single :1 placeholder takes the original key, since a deleted
		/// row has no current version.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder dynamicDelete = new StringBuilder();
			dynamicDelete.AppendLine("Delete From " + Table);
			dynamicDelete.AppendLine("Where");
			dynamicDelete.AppendLine("SM_UNIQUE_NO = :1");
			cmd.CommandText = dynamicDelete.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] oracleParams = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

            oracleParams[0] = cmd.Parameters.Add(ParametersOracle.Id);
            oracleParams[0].SourceColumn = ColumnNames.Id;
            // Original is the only version a deleted DataRow can give.
            oracleParams[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		#endregion	
	}
}
