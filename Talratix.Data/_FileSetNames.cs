/*
 * Maps the FILE_SET_NAMES table of the CAT database onto an entity built on DataEntity, exposing
 * its nine columns as typed properties and building OLE DB and Oracle insert, update and delete
 * commands through overrides of DataEntity. Query filters are assembled through the Where,
 * Aggregate and Having clause objects, each created lazily and each registering parameters with
 * the entity's Query as its properties are read; the Where side chooses Oracle or OLE DB parameter
 * shapes from the connection string. Reflection over the nested ColumnNames, ColumnDBNames and
 * Parameters classes links property names such as Name to database column names such as FILE_DESC,
 * which GetTable uses to describe the table and SetCodeColumns uses to rename loaded DataTable
 * columns and add decoded description columns. FlushData drops the cached clauses so that a fresh
 * query starts with new ones.
 */
#region Using Directives
using Talratix.Data.Core;


using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using OracleType = Oracle.ManagedDataAccess.Client.OracleDbType;
using OracleParameter = Oracle.ManagedDataAccess.Client.OracleParameter;
#endregion
namespace Talratix.Data
{
	///<summary>
	/// An object representation of the FILE_SET_NAMES
	///
	/// CAT database: FILE_SET_NAMES is a TABLE
	///</summary>
	public abstract class _FileSetNames : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Builds WHERE conditions for the entity's query, one WhereParameter per column reached
		/// through a property. It holds the owning entity so that its tear-off can reach the
		/// entity's connection string and Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in supplies both the connection string that decides the parameter
			/// flavor and the Query that each new WhereParameter is added to. It is expected to be
			/// non-null, since every tear-off property dereferences it.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Reads go through a cache. The first read calls TearOff.Date, which creates a
			/// parameter and registers it with the query, and later reads return that same object.
			/// Repeated use of Where.Date therefore configures one condition rather than adding
			/// more.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Date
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
			
			/// <summary>
			/// Same caching as Date, bound to FILE_DESC through ColumnNames.Name.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Name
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
			
			/// <summary>
			/// Cached like the other properties and mapped to FILE_KEY.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Key
			{
				get
				{
					if(key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}
			
			public Talratix.Data.Core.WhereParameter MaxSequence
			{
				get
				{
					if(maxSequence == null)
					{
						maxSequence = TearOff.MaxSequence;
					}
					return maxSequence;
				}
			}
			
			/// <summary>
			/// Maps to FILE_NUMBER, the column the constructor names as the unique id.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Id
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
			
			public Talratix.Data.Core.WhereParameter User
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
			
			public Talratix.Data.Core.WhereParameter UserAccess
			{
				get
				{
					if(userAccess == null)
					{
						userAccess = TearOff.UserAccess;
					}
					return userAccess;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Quantity
			{
				get
				{
					if(quantity == null)
					{
						quantity = TearOff.Quantity;
					}
					return quantity;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}
			
			/// <summary>
			/// Returns a single tear-off per clause, created on first use. Unlike the cached
			/// properties above, each read of a tear-off property makes and registers a new
			/// parameter. It is therefore the route for putting two conditions on one column, for
			/// example a lower and an upper bound on FILE_DATE.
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
			/// Factory for WhereParameter objects. Every property read builds a parameter for one
			/// column, picks Oracle or OLE DB parameter metadata, adds the parameter to the
			/// entity's Query and returns it; nothing is cached here.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Date
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						// A connection string containing CONNECT_DATA= is treated as an Oracle
						// descriptor, so the parameter carries an OracleParameter from
						// ParametersOracle. Any other string gets the OleDbParameter from
						// Parameters. A null ConnectionString throws at this call.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Date, _FileSetNames.ParametersOracle.Date);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Date, _FileSetNames.Parameters.Date);
						}
						// Registration happens as a side effect of the getter. Merely reading this
						// property adds a condition to the query, whether or not the caller then
						// sets a value on it.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Name, _FileSetNames.ParametersOracle.Name);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Name, _FileSetNames.Parameters.Name);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Key
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Key, _FileSetNames.ParametersOracle.Key);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Key, _FileSetNames.Parameters.Key);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter MaxSequence
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.MaxSequence, _FileSetNames.ParametersOracle.MaxSequence);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.MaxSequence, _FileSetNames.Parameters.MaxSequence);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Id, _FileSetNames.ParametersOracle.Id);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Id, _FileSetNames.Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter User
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.User, _FileSetNames.ParametersOracle.User);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.User, _FileSetNames.Parameters.User);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter UserAccess
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.UserAccess, _FileSetNames.ParametersOracle.UserAccess);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.UserAccess, _FileSetNames.Parameters.UserAccess);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Quantity
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Quantity, _FileSetNames.ParametersOracle.Quantity);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Quantity, _FileSetNames.Parameters.Quantity);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Type, _FileSetNames.ParametersOracle.Type);
						}
						else {
							param = new Talratix.Data.Core.WhereParameter(_FileSetNames.ColumnNames.Type, _FileSetNames.Parameters.Type);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Back reference to the clause; the getters use the clause's private entity field
				/// through it, which nested types are allowed to read.
				/// </summary>
				public _FileSetNames.WhereClause whereClause;
			}
			#endregion
			
			/// <summary>
			/// Owning entity, shared by the clause and its tear-off; nothing here replaces it after
			/// construction.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// Cached parameters, null until the matching property is first read. They are cleared
			/// only by discarding the whole clause, as FlushData does.
			/// </summary>
			private Talratix.Data.Core.WhereParameter date;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter key;
			private Talratix.Data.Core.WhereParameter maxSequence;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter user;
			private Talratix.Data.Core.WhereParameter userAccess;
			private Talratix.Data.Core.WhereParameter quantity;
			private Talratix.Data.Core.WhereParameter type;

			/// <summary>
			/// Created lazily by TearOff and kept for the life of the clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Aggregate counterpart of WhereClause. Each property yields an AggregateParameter for one
		/// column, which is created and added to the entity's Query on first read and cached after
		/// that.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read adds an aggregate over FILE_DATE to the query; later reads hand back
			/// the same instance.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Date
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
			
			public Talratix.Data.Core.AggregateParameter Name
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
			
			public Talratix.Data.Core.AggregateParameter Key
			{
				get
				{
					if(key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter MaxSequence
			{
				get
				{
					if(maxSequence == null)
					{
						maxSequence = TearOff.MaxSequence;
					}
					return maxSequence;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Id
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
			
			public Talratix.Data.Core.AggregateParameter User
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
			
			public Talratix.Data.Core.AggregateParameter UserAccess
			{
				get
				{
					if(userAccess == null)
					{
						userAccess = TearOff.UserAccess;
					}
					return userAccess;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Quantity
			{
				get
				{
					if(quantity == null)
					{
						quantity = TearOff.Quantity;
					}
					return quantity;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}
			
			/// <summary>
			/// Lazily created tear-off. Its properties add a fresh aggregate on every read, which
			/// allows, for instance, two different aggregates over FILE_QTY in one query.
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

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Creates aggregate parameters from the column name alone. Unlike the WHERE tear-off,
			/// there is no Oracle or OLE DB choice, because no typed database parameter is
			/// attached.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter Date
				{
					get
					{
						// ColumnNames.Date yields FILE_DATE, so the aggregate is keyed by the
						// database column rather than by the property name.
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Date);
						// The parameter is added to the query here, inside the getter, on every
						// read of this tear-off property.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Key
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Key);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter MaxSequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.MaxSequence);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter User
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter UserAccess
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.UserAccess);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Quantity
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Quantity);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Type
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_FileSetNames.ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private _FileSetNames.AggregateClause aggregateClause;
			}
			#endregion
			
			/// <summary>
			/// Owning entity and per-column caches, all null until first use and dropped together
			/// with the clause on FlushData.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter date;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter key;
			private Talratix.Data.Core.AggregateParameter maxSequence;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter user;
			private Talratix.Data.Core.AggregateParameter userAccess;
			private Talratix.Data.Core.AggregateParameter quantity;
			private Talratix.Data.Core.AggregateParameter type;

			private AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// HAVING counterpart of the two clauses above. Per-column HavingParameter objects are
		/// registered with the entity's Query on first read and then cached.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers a HAVING condition on FILE_DATE; repeated reads reuse it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Date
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
			
			public Talratix.Data.Core.HavingParameter Name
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
			
			public Talratix.Data.Core.HavingParameter Key
			{
				get
				{
					if(key == null)
					{
						key = TearOff.Key;
					}
					return key;
				}
			}
			
			public Talratix.Data.Core.HavingParameter MaxSequence
			{
				get
				{
					if(maxSequence == null)
					{
						maxSequence = TearOff.MaxSequence;
					}
					return maxSequence;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Id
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
			
			public Talratix.Data.Core.HavingParameter User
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
			
			public Talratix.Data.Core.HavingParameter UserAccess
			{
				get
				{
					if(userAccess == null)
					{
						userAccess = TearOff.UserAccess;
					}
					return userAccess;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Quantity
			{
				get
				{
					if(quantity == null)
					{
						quantity = TearOff.Quantity;
					}
					return quantity;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}
			
			/// <summary>
			/// Single tear-off per clause. Reading its properties always adds a new
			/// HavingParameter, which allows several HAVING conditions on the same column.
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

			#region HavingParameterTearOff Class
			/// <summary>
			/// Builds HavingParameter objects from column names only and adds each one to the
			/// entity's Query before returning it.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Date
				{
					get
					{
						// The parameter is keyed by FILE_DATE, the name from ColumnNames, matching
						// how the aggregate side names its columns.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Key
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Key);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter MaxSequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.MaxSequence);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter User
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter UserAccess
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.UserAccess);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Quantity
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Quantity);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_FileSetNames.ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private _FileSetNames.HavingClause havingClause;
			}
			#endregion
		
			/// <summary>
			/// Same layout as the other clauses: the entity, one cache per column and the tear-off.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter date;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter key;
			private Talratix.Data.Core.HavingParameter maxSequence;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter user;
			private Talratix.Data.Core.HavingParameter userAccess;
			private Talratix.Data.Core.HavingParameter quantity;
			private Talratix.Data.Core.HavingParameter type;

			private HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Configures the base entity for this table before any query or command is built. The
		/// insert, update and delete builders read Table, and GetCodeColumn and the methods that
		/// follow it check CodeColumns.
		/// </summary>
		public _FileSetNames()
		{
			// Table is concatenated straight into the generated SQL, so it must hold the bare
			// table name.
			base.Table = "FILE_SET_NAMES";
			base.IsView = false;
			// Marks the entity as belonging to the CAT database; GetTable reports the same
			// database through TalratixDatabase.CAT.ToString().
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results,
			// and the description step of SetCodeColumns is skipped.
			base.CodeColumns = false;
			// FILE_NUMBER is also the key used in the WHERE of the generated update and delete
			// commands.
			base.UniqueIdColumn = "FILE_NUMBER";
			// The systab table and column settings are handed to the base class as given.
			base.SystabTable = "FILE_SET_SYSTAB";
			base.SystabColumn = "FILE_NUMBER";
		}

		#region ColumnNames
		/// <summary>
		/// Maps each property name to its database column, for example Name to FILE_DESC and User
		/// to FILE_OPER. GetColumnDBName looks properties up here by name, so each property here
		/// must be named exactly like the entity property it stands for.
		/// </summary>
		public class ColumnNames
		{
			public static string Date
			{
				get
				{
					return "FILE_DATE";
				}
			}
			
			public static string Name
			{
				get
				{
					return "FILE_DESC";
				}
			}
			
			public static string Key
			{
				get
				{
					return "FILE_KEY";
				}
			}
			
			public static string MaxSequence
			{
				get
				{
					return "FILE_MAX_SEQUENCE";
				}
			}
			
			public static string Id
			{
				get
				{
					return "FILE_NUMBER";
				}
			}
			
			public static string User
			{
				get
				{
					return "FILE_OPER";
				}
			}
			
			public static string UserAccess
			{
				get
				{
					return "FILE_OPER_ACCESS";
				}
			}
			
			public static string Quantity
			{
				get
				{
					return "FILE_QTY";
				}
			}
			
			public static string Type
			{
				get
				{
					return "FILE_TYPE";
				}
			}
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Reverse map, keyed by database column and returning the property name, for example
		/// FILE_DESC to Name. GetColumnFriendlyName reads it when SetCodeColumns renames loaded
		/// DataTable columns, so its entries must stay in step with ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FILE_DATE
			{
				get
				{
					return "Date";
				}
			}
			
			public static string FILE_DESC
			{
				get
				{
					return "Name";
				}
			}
			
			public static string FILE_KEY
			{
				get
				{
					return "Key";
				}
			}
			
			public static string FILE_MAX_SEQUENCE
			{
				get
				{
					return "MaxSequence";
				}
			}
			
			public static string FILE_NUMBER
			{
				get
				{
					return "Id";
				}
			}
			
			public static string FILE_OPER
			{
				get
				{
					return "User";
				}
			}
			
			public static string FILE_OPER_ACCESS
			{
				get
				{
					return "UserAccess";
				}
			}
			
			public static string FILE_QTY
			{
				get
				{
					return "Quantity";
				}
			}
			
			public static string FILE_TYPE
			{
				get
				{
					return "Type";
				}
			}
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Stored and read under FILE_DATE through the base accessors; null represents a missing
		/// value.
		/// </summary>
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return base.GetDateTime(ColumnNames.Date);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.Date, value);
			}
		}
		
		/// <summary>
		/// Backed by FILE_DESC; the OLE DB and Oracle parameters for this column both declare a
		/// size of 100.
		/// </summary>
		public System.String Name
		{
			get
			{
				return base.GetString(ColumnNames.Name);
			}
			
			set
			{
				base.SetString(ColumnNames.Name, value);
			}
		}
		
		public System.String Key
		{
			get
			{
				return base.GetString(ColumnNames.Key);
			}
			
			set
			{
				base.SetString(ColumnNames.Key, value);
			}
		}
		
		/// <summary>
		/// Nullable integer over FILE_MAX_SEQUENCE.
		/// </summary>
		public System.Nullable<System.Int32> MaxSequence
		{
			get
			{
				return base.GetInt(ColumnNames.MaxSequence);
			}
			
			set
			{
				base.SetInt(ColumnNames.MaxSequence, value);
			}
		}

		/// <summary>
		/// Backed by FILE_NUMBER, the unique id column. A change to it on a loaded row is written
		/// by the update command, which still finds the row by its original value.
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
		
		/// <summary>
		/// Backed by FILE_OPER, declared with size 25 in both parameter sets.
		/// </summary>
		public System.String User
		{
			get
			{
				return base.GetString(ColumnNames.User);
			}
			
			set
			{
				base.SetString(ColumnNames.User, value);
			}
		}
		
		public System.String UserAccess
		{
			get
			{
				return base.GetString(ColumnNames.UserAccess);
			}
			
			set
			{
				base.SetString(ColumnNames.UserAccess, value);
			}
		}
		
		public System.Nullable<System.Int32> Quantity
		{
			get
			{
				return base.GetInt(ColumnNames.Quantity);
			}
			
			set
			{
				base.SetInt(ColumnNames.Quantity, value);
			}
		}
		
		/// <summary>
		/// Backed by FILE_TYPE, a one-character column in both parameter sets.
		/// </summary>
		public System.String Type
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
		
		///<summary>
		/// Access the Where Parameter Clause for the Query object
		///</summary>
		public WhereClause Where
		{
			// Created on first access and reused until FlushData clears it. Conditions built
			// through Where therefore accumulate in the same Query across calls.
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}

				return whereClause;
			}
		}
		
		///<summary>
		/// Access the Aggregate Parameter Clause for the Query object
		///</summary>
		public AggregateClause Aggregate
		{
			// Lazy like Where and reset by FlushData.
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}

				return aggregateClause;
			}
		}
		
		///<summary>
		/// Access the Having Parameter Clause for the Query object
		///</summary>
		public HavingClause Having
		{
			// Lazy like Where and reset by FlushData.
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
		/// Clause caches; each is null until its property is first read.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		/// <summary>
		/// Drops the three clause objects before the base flush. The next read of Where, Aggregate
		/// or Having then builds a new clause with empty caches, instead of handing back parameters
		/// cached for an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Turns a database column name into the entity's property name by reading the static
		/// property of that name on ColumnDBNames, so GetColumnFriendlyName("FILE_OPER") gives
		/// "User". The lookup is case-sensitive. A name with no matching property returns an empty
		/// string, which callers test for.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
            System.Reflection.PropertyInfo sColumnName = typeof(ColumnDBNames).GetProperty(colName);
            if (sColumnName == null)
            {
                return string.Empty;
            }
            return (string)sColumnName.GetValue(null, null);
		}
		
		/// <summary>
		/// Works in the opposite direction by reading ColumnNames. GetColumnDBName("Quantity")
		/// gives "FILE_QTY", while an unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
            System.Reflection.PropertyInfo sColumnName = typeof(ColumnNames).GetProperty(colName);
            if (sColumnName == null)
            {
                return string.Empty;
            }
            return (string)sColumnName.GetValue(null, null);

        }
        
        /// <summary>
        /// Returns the code dictionary for a property name, or an empty dictionary. Lookups go to
        /// static properties on _FileSetNamesCodes; that class declares none, so even with
        /// CodeColumns on the property search finds nothing and the empty dictionary is returned.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> sCodeColumns = new Dictionary<string, string>();
            
            if(base.CodeColumns)
            {
				// GET CODE COLUMN TABLE PROPERTY FROM CODE COLUMN NAME
				PropertyInfo sCodeColumn = typeof(_FileSetNames._FileSetNamesCodes).GetProperty(colName);
				if(sCodeColumn != null)
				{
					// The property is static, so no instance is passed to GetValue.
					sCodeColumns = (Dictionary<string, string>)sCodeColumn.GetValue(null, null);
		        }
		    }
		    
            return sCodeColumns;
        }
        
        /// <summary>
        /// Describes the table from the static properties of Parameters. Each property name becomes
        /// the column's friendly name, GetColumnDBName supplies the database name, and the size,
        /// precision and scale come from the OleDbParameter the property builds. Code values are
        /// left empty; GetTableAndCodeValues is the variant that fills them.
        /// </summary>
        public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			// GetProperties with no flags also returns public static properties, so all nine
			// parameter properties are found. Reflection does not promise any order, so the
			// resulting column list should not be relied on to follow the source order.
			PropertyInfo[] sProperties = typeof(Parameters).GetProperties();
					
			if(sProperties.Length > 0)
			{
				for(int i=0; i < sProperties.Length; i++)
				{
					string colName = sProperties[i].Name;
					string colSpName = GetColumnDBName(colName);
					// Each getter returns a new OleDbParameter, so reading it here has no effect
					// on any command.
					OleDbParameter param = (OleDbParameter)sProperties[i].GetValue(null, null);
					// OLE DB derives DbType from the OleDbType: VarWChar is reported as String,
					// Integer as Int32 and DBTimeStamp as DateTime.
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					// Precision and Scale are never set on these parameters, so they read as zero.
					// Size is 100 for Name and Key, 25 for User, 20 for UserAccess, 1 for Type and
					// zero for the numeric and date columns.
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues cvs = new CodeValues();

					Column column = new Column(colSpName, colName, colType, colSize, colPrecision, colScale, codes, cvs);
					cols.Add(column);
				}
			}

			// The table is reported under the friendly name FileSetNames and the database name
			// FILE_SET_NAMES, as a table and not a view.
			Table table = new Table("FileSetNames", "FILE_SET_NAMES", DataEntity.TalratixDatabase.CAT.ToString(), false, cols);
            return table;
		}

		/// <summary>
		/// Same walk as GetTable, except that each column's code values are fetched by passing the
		/// four connection strings through to GetCodeColumnData.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			PropertyInfo[] sProperties = typeof(Parameters).GetProperties();
					
			if(sProperties.Length > 0)
			{
				for(int i=0; i < sProperties.Length; i++)
				{
					string colName = sProperties[i].Name;
					string colSpName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)sProperties[i].GetValue(null, null);
					string colType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					
					Dictionary<string, string> codes = GetCodeColumn(colName);
					// With an empty codes dictionary, GetCodeColumnData returns an empty
					// CodeValues, so the connection strings are used only for columns that have
					// codes.
					CodeValues cvs = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(colSpName, colName, colType, colSize, colPrecision, colScale, codes, cvs);
					cols.Add(column);
				}
			}

			Table table = new Table("FileSetNames", "FILE_SET_NAMES", DataEntity.TalratixDatabase.CAT.ToString(), false, cols);
            return table;
		}
		
		/// <summary>
		/// Loads the lookup values for one column. Only when CodeColumns is on and codes is
		/// non-empty does it build a _FileSetNamesCodeValues through its four-string constructor,
		/// read the property named after the column, and wrap a non-empty result under that column
		/// name.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
		    CodeValues codeValues = new CodeValues();
        
            if(base.CodeColumns)
            {
		        // codes is dereferenced here, so callers must pass a dictionary, as GetCodeColumn
		        // does.
		        if(codes.Count > 0)
				{
					Type cvType = typeof(_FileSetNames); 
					// The type is looked up by name as a nested type of _FileSetNames, which
					// matches the class declared further down.
					Type tType = cvType.GetNestedType("_FileSetNamesCodeValues");
					Object[] args = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] argt = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					ConstructorInfo ci = tType.GetConstructor(argt);
					// Invoking the four-string constructor stores the connection strings on the
					// new instance before any property is read.
					Object myInstance = ci.Invoke(args);
					
					PropertyInfo sCodeValue = typeof(_FileSetNamesCodeValues).GetProperty(colName);
					// The property is read on that new instance rather than statically.
					Dictionary<Object, Object> sResults = (Dictionary<Object, Object>)sCodeValue.GetValue(myInstance, null);
					
					// An empty result adds nothing, leaving codeValues empty for this column.
					if(sResults.Count > 0)
					{
						codeValues.Add(colName, sResults);
					}
				}
			}
			
			return codeValues;
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Columns are first
		/// renamed from database names to property names. When CodeColumns and addCodes are both
		/// true, it then adds a string column for each coded column, named after that column plus
		/// Desc, and fills it with the code description for every row.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colFriendlyName = string.Empty;
			
			// Renaming happens whatever addCodes is: FILE_QTY becomes Quantity. A column with no
			// entry in ColumnDBNames keeps its name, because the lookup returns an empty string.
			for(int i=0; i < this.DataTable.Columns.Count; i++)
			{
				colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if(colFriendlyName != string.Empty)
				{    
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

			if(base.CodeColumns)
			{
				if(addCodes)
				{
					// A caller may pass a Table it has already built. Otherwise one is built here,
					// which runs the code lookups with the given connection strings.
					if(seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);						
					}
					
					List<CodeValues> codes = new List<CodeValues>();
					
					for(int i=0; i < seletedTable.Columns.Count; i++)
					{
						Column column  = seletedTable.Columns[i];
						bool codeColDesc = false;
						
						// Only columns that actually have code values are considered.
						if(column.CodeValues.Codes.Count > 0)
						{
							// The test uses the friendly name, which is why the renaming above
							// must run first. A coded column that is not present in the loaded
							// data gets no description column.
							if(this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								// NEEDS DESCRIPTION
								codeColDesc = false;
								// A Desc column is added only when at least one code maps to a
								// different text. Codes {A: A, B: B} add nothing, while {A:
								// Active, B: B} do.
								foreach(KeyValuePair<string, string> row in column.CodeValues.Codes)
								{
                                    // ONLY IF WE HAVE DIFFERENT KEYS VALUE ADD DESC COLUMN AND VALUES
									if(!row.Key.Equals(row.Value))
									{
										codeColDesc = true;
										break;
									}
								}
								
								if(codeColDesc)
								{
									// The new column is named FriendlyName plus Desc, for example
									// TypeDesc for Type, and is typed as string. Adding a column
									// whose name already exists in the DataTable throws.
									System.Data.DataColumn column1 = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(column1);

									CodeValues codes1 = new CodeValues();
									// The codes are stored under the Desc column name so that the
									// fill loop below can match them to that column.
									codes1.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
									codes.Add(codes1);
								}
							}
						}
					}
					
					// The fill loop runs only if at least one Desc column was added.
					if(codes.Count > 0)
					{
						string colFromName = string.Empty;
						string colToName = string.Empty;
						
						string colData = string.Empty;
						
						// Walks every row and every column, including the Desc columns added
						// above.
						for(int rows=0; rows < this.DataTable.Rows.Count; rows++)
						{
							DataRow row = this.DataTable.Rows[rows];
							
							for(int cols=0; cols < this.DataTable.Columns.Count; cols++)
							{
								colFromName = this.DataTable.Columns[cols].ColumnName;
								// Any column ending in Desc is a candidate, but it is filled only
								// when a matching CodeValues entry exists.
								if(colFromName.EndsWith("Desc"))
								{
									// Matching is case-insensitive because both names are
									// upper-cased before comparing.
									CodeValues codeValues = codes.Find(c => c.CodeColumn.ToUpper().Equals(colFromName.ToUpper()));
									if(codeValues != null)
									{
										// Removing the last four characters strips Desc, so
										// TypeDesc leads back to Type.
										colToName = colFromName.Remove(colFromName.Length - 4);
										try
										{
											// Example: with codes {A: Active}, a row whose Type is
											// A gets TypeDesc Active.
											colData = (string)row[colToName];
											row[colFromName] = codeValues.Codes[colData];
										}
										catch
										{
											// If the cast or the code lookup throws, the raw
											// source value is copied instead. This happens, for
											// instance, when the source value is not among the
											// codes, is not a string, or is DBNull, so Type Z
											// yields TypeDesc Z.
											row[colFromName] = row[colToName];
										}
									}
								}
							}
						}
					}
				}
			}

			// The count is of rows already in the DataTable; this method adds columns but never
			// rows.
			return this.DataTable.Rows.Count;
		}
		#endregion
		
		#region Parameters
        /// <summary>
        /// OLE DB parameter templates, one per column. Each getter returns a new OleDbParameter, so
        /// every command or filter that asks for one gets its own instance and no parameter is
        /// shared between collections. GetTable also reflects over this class to describe the
        /// columns.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Date
			{
				get
				{
					// OLE DB commands here use positional ? markers, so the @ name plays no part
					// in binding values; the order in which parameters are added is what matters.
					return new OleDbParameter("@FILE_DATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Name
			{
				get
				{
					// Size 100 declares the column width for this string parameter.
					return new OleDbParameter("@FILE_DESC", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter Key
			{
				get
				{
					return new OleDbParameter("@FILE_KEY", OleDbType.VarWChar, 100);
				}
			}
			
			public static OleDbParameter MaxSequence
			{
				get
				{
					return new OleDbParameter("@FILE_MAX_SEQUENCE", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@FILE_NUMBER", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter User
			{
				get
				{
					return new OleDbParameter("@FILE_OPER", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter UserAccess
			{
				get
				{
					return new OleDbParameter("@FILE_OPER_ACCESS", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter Quantity
			{
				get
				{
					return new OleDbParameter("@FILE_QTY", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter Type
			{
				get
				{
					// FILE_TYPE holds a single character.
					return new OleDbParameter("@FILE_TYPE", OleDbType.VarWChar, 1);
				}
			}
        }
        #endregion
        
        #region ParametersOracle
        /// <summary>
        /// Oracle parameter templates that match Parameters column for column. The where tear-off
        /// chooses them for Oracle connection strings, and the Oracle commands below add them. Each
        /// getter returns a new instance.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Date
			{
				get
				{
					// Oracle Date corresponds to the OLE DB DBTimeStamp, NVarchar2 to VarWChar and
					// Int32 to Integer, with the same sizes as the OLE DB templates.
					return new OracleParameter("@FILE_DATE", OracleType.Date);
				}
			}
			
			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@FILE_DESC", OracleType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter Key
			{
				get
				{
					return new OracleParameter("@FILE_KEY", OracleType.NVarchar2, 100);
				}
			}
			
			public static OracleParameter MaxSequence
			{
				get
				{
					return new OracleParameter("@FILE_MAX_SEQUENCE", OracleType.Int32);
				}
			}
			
			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@FILE_NUMBER", OracleType.Int32);
				}
			}
			
			public static OracleParameter User
			{
				get
				{
					return new OracleParameter("@FILE_OPER", OracleType.NVarchar2, 25);
				}
			}
			
			public static OracleParameter UserAccess
			{
				get
				{
					return new OracleParameter("@FILE_OPER_ACCESS", OracleType.NVarchar2, 20);
				}
			}
			
			public static OracleParameter Quantity
			{
				get
				{
					return new OracleParameter("@FILE_QTY", OracleType.Int32);
				}
			}
			
			public static OracleParameter Type
			{
				get
				{
					return new OracleParameter("@FILE_TYPE", OracleType.NVarchar2, 1);
				}
			}
		}
		#endregion

		#region _FileSetNamesCodes Nested Class
		/// <summary>
		/// Holder for static code dictionaries that GetCodeColumn looks up by property name. It
		/// declares no properties, so that lookup always returns null and the empty dictionary is
		/// kept.
		/// </summary>
		public class _FileSetNamesCodes
		{
			public _FileSetNamesCodes()
			{
			}
		}
		#endregion

		#region _FileSetNamesCodeValues Nested Class
		/// <summary>
		/// Code value source that GetCodeColumnData creates through reflection; that method
		/// requires its four-string constructor by signature.
		/// </summary>
		public class _FileSetNamesCodeValues : DataEntityCodes
        {
			private string db = string.Empty;
			public _FileSetNamesCodeValues()
			{
			    this.db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the inherited ConnectString properties.
			/// </summary>
			public _FileSetNamesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
			    this.db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
		
        /// <summary>
        /// Builds the OLE DB insert for one DataRow. Parameters are added in exactly the order of
        /// the column list, because OLE DB binds ? markers by position. Each parameter takes its
        /// value from the row's current version of the column named in SourceColumn.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand();
            StringBuilder sqlInsertCommand = new StringBuilder();
            sqlInsertCommand.AppendLine("Insert Into " + Table);
            sqlInsertCommand.AppendLine("(FILE_DATE, FILE_DESC, FILE_KEY, FILE_MAX_SEQUENCE, FILE_NUMBER, FILE_OPER, FILE_OPER_ACCESS, FILE_QTY, FILE_TYPE)");
            sqlInsertCommand.AppendLine("Values");
            // Nine markers cover nine columns, including FILE_NUMBER, so the row must carry its id
            // value when it is inserted.
            sqlInsertCommand.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");

            insertCommand.CommandText = sqlInsertCommand.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            param = insertCommand.Parameters.Add(Parameters.Date);
            // SourceColumn holds the database column name, so the value is read from the DataTable
            // column named FILE_DATE.
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.Key);
            param.SourceColumn = ColumnNames.Key;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.MaxSequence);
            param.SourceColumn = ColumnNames.MaxSequence;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.UserAccess);
            param.SourceColumn = ColumnNames.UserAccess;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            return insertCommand;
        }

        /// <summary>
        /// Builds the OLE DB update, with ten parameters for ten ? markers. The first nine set
        /// every column from the row's current values, and the last identifies the row.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand updateCommand = new System.Data.OleDb.OleDbCommand();
            StringBuilder sqlUpdateCommand = new StringBuilder();
            sqlUpdateCommand.AppendLine("Update " + Table);
            sqlUpdateCommand.AppendLine("Set ");
            sqlUpdateCommand.AppendLine("FILE_DATE = ?,");
            sqlUpdateCommand.AppendLine("FILE_DESC = ?,");
            sqlUpdateCommand.AppendLine("FILE_KEY = ?,");
            sqlUpdateCommand.AppendLine("FILE_MAX_SEQUENCE = ?,");
            // FILE_NUMBER is itself rewritten, which is why the WHERE matches on the original
            // value.
            sqlUpdateCommand.AppendLine("FILE_NUMBER = ?,");
            sqlUpdateCommand.AppendLine("FILE_OPER = ?,");
            sqlUpdateCommand.AppendLine("FILE_OPER_ACCESS = ?,");
            sqlUpdateCommand.AppendLine("FILE_QTY = ?,");
            sqlUpdateCommand.AppendLine("FILE_TYPE = ?");
            sqlUpdateCommand.AppendLine("Where");
            sqlUpdateCommand.AppendLine("FILE_NUMBER = ?");

            updateCommand.CommandText = sqlUpdateCommand.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            param = updateCommand.Parameters.Add(Parameters.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.Key);
            param.SourceColumn = ColumnNames.Key;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.MaxSequence);
            param.SourceColumn = ColumnNames.MaxSequence;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.UserAccess);
            param.SourceColumn = ColumnNames.UserAccess;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(Parameters.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            // The second Id parameter reads DataRowVersion.Original. A row whose Id was changed
            // from 5 to 7 is therefore updated where FILE_NUMBER = 5 and ends up as 7.
            param = updateCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        /// <summary>
        /// Builds the OLE DB delete, binding its one ? to the row's original FILE_NUMBER.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand deleteCommand = new System.Data.OleDb.OleDbCommand();

            StringBuilder sqlDeleteCommand = new StringBuilder();
            sqlDeleteCommand.AppendLine("Delete From " + Table);
            sqlDeleteCommand.AppendLine("Where");
            sqlDeleteCommand.AppendLine("FILE_NUMBER = ?");

            deleteCommand.CommandText = sqlDeleteCommand.ToString();
            System.Data.OleDb.OleDbParameter param = null;
            param = deleteCommand.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            // Original is the only version a deleted DataRow still holds, so reading Current here
            // would throw.
            param.SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
    
        /// <summary>
        /// Oracle version of the insert, using numbered :1 to :9 markers. As with the OLE DB
        /// command, the parameters are added in marker order and read the current row values.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand insertCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();
            
            StringBuilder sqlInsertCommand = new StringBuilder();
            sqlInsertCommand.AppendLine("Insert Into " + Table);
            sqlInsertCommand.AppendLine("(FILE_DATE, FILE_DESC, FILE_KEY, FILE_MAX_SEQUENCE, FILE_NUMBER, FILE_OPER, FILE_OPER_ACCESS, FILE_QTY, FILE_TYPE)");
            sqlInsertCommand.AppendLine("Values");
            // The marker numbers follow the column list, so :5 receives FILE_NUMBER.
            sqlInsertCommand.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
            insertCommand.CommandText = sqlInsertCommand.ToString();
            OracleParameter param = null;
            param = insertCommand.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.Key);
            param.SourceColumn = ColumnNames.Key;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.MaxSequence);
            param.SourceColumn = ColumnNames.MaxSequence;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.UserAccess);
            param.SourceColumn = ColumnNames.UserAccess;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            param = insertCommand.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            return insertCommand;
        }

        /// <summary>
        /// Oracle update, with :1 to :9 for the new values and :10 for the key. The order of the
        /// Parameters.Add calls must keep pace with those numbers.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand updateCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();
            
            StringBuilder sqlUpdateCommand = new StringBuilder();
            sqlUpdateCommand.AppendLine("Update " + Table);
            sqlUpdateCommand.AppendLine("Set ");
            sqlUpdateCommand.AppendLine("FILE_DATE = :1,");
            sqlUpdateCommand.AppendLine("FILE_DESC = :2,");
            sqlUpdateCommand.AppendLine("FILE_KEY = :3,");
            sqlUpdateCommand.AppendLine("FILE_MAX_SEQUENCE = :4,");
            sqlUpdateCommand.AppendLine("FILE_NUMBER = :5,");
            sqlUpdateCommand.AppendLine("FILE_OPER = :6,");
            sqlUpdateCommand.AppendLine("FILE_OPER_ACCESS = :7,");
            sqlUpdateCommand.AppendLine("FILE_QTY = :8,");
            sqlUpdateCommand.AppendLine("FILE_TYPE = :9");
            sqlUpdateCommand.AppendLine("Where");
            sqlUpdateCommand.AppendLine("FILE_NUMBER = :10");
			
            updateCommand.CommandText = sqlUpdateCommand.ToString();
            OracleParameter param = null;
            param = updateCommand.Parameters.Add(ParametersOracle.Date);
            param.SourceColumn = ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.Key);
            param.SourceColumn = ColumnNames.Key;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.MaxSequence);
            param.SourceColumn = ColumnNames.MaxSequence;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.UserAccess);
            param.SourceColumn = ColumnNames.UserAccess;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            param = updateCommand.Parameters.Add(ParametersOracle.Type);
            param.SourceColumn = ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;

            // The tenth parameter, bound to :10, carries the original FILE_NUMBER so that a row
            // whose id changed is still found.
            param = updateCommand.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return updateCommand;
        }

        /// <summary>
        /// Oracle delete keyed by :1, which receives the row's original FILE_NUMBER.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand deleteCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder sqlDeleteCommand = new StringBuilder();
            sqlDeleteCommand.AppendLine("Delete From " + Table);
            sqlDeleteCommand.AppendLine("Where");
            sqlDeleteCommand.AppendLine("FILE_NUMBER = :1");

            deleteCommand.CommandText = sqlDeleteCommand.ToString();
            OracleParameter param = null;
            param = deleteCommand.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;

            return deleteCommand;
        }
    }
}
