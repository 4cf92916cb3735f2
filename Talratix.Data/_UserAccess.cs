/*
 * Maps the USER_ACCESS table onto an abstract entity whose nullable properties read and write
 * through the base class by database column name. Lazily built Where, Aggregate and Having clauses
 * hand out per-column parameters and register them on the entity's Query. The where path chooses
 * Oracle or OLE DB parameter types from the connection string. Paired OLE DB and Oracle builders
 * create insert, update and delete commands whose positional parameters take a row's Current or
 * Original values. Reflection helpers translate column names, describe the table, and load the
 * LocationCode lookup that SetCodeColumns uses to rename columns and add description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
using OraDB = Oracle.ManagedDataAccess.Client.OracleDbType;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'User_Access' table
	/// </summary>

	public abstract class _UserAccess : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// The command builders read Table when they compose their SQL text. GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns do nothing with codes unless CodeColumns stays
		/// true, so turning it off here would silence every code lookup for this entity.
		/// </summary>
		public _UserAccess()
		{
			// This entity maps the USER_ACCESS table in the LIB database. The table is not a view,
			// and its code-column lookups are enabled.
			this.Table = "USER_ACCESS";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = true;
		}

		#region Properties


		/// <summary>
		/// The getter and setter both pass ColumnNames.Datetime, so they address the row by the
		/// database name UA_DATETIME. Renaming the column only needs a change in ColumnNames. The
		/// nullable type lets a missing value come back as null.
		/// </summary>
		public System.DateTime? Datetime
		{
			get
			{
				return this.GetDateTime(ColumnNames.Datetime);
			}

			set
			{
				this.SetDateTime(ColumnNames.Datetime, value);
			}
		}

		/// <summary>
		/// The value is a plain string. Both the OLE DB and the Oracle parameter for this column
		/// are declared with a size of 36 characters.
		/// </summary>
		public string IPAddress
		{
			get
			{
				return this.GetString(ColumnNames.IPAddress);
			}

			set
			{
				this.SetString(ColumnNames.IPAddress, value);
			}
		}

		/// <summary>
		/// In the code tables this is the only column with entries, in both _UserAccessCodes and
		/// _UserAccessCodeValues. It is therefore the only column that GetTableAndCodeValues and
		/// SetCodeColumns can give a description for.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return this.GetString(ColumnNames.LocationCode);
			}

			set
			{
				this.SetString(ColumnNames.LocationCode, value);
			}
		}

		/// <summary>
		/// Mapped to UA_MODULE. Its parameters are declared with a size of 20 characters on both
		/// providers.
		/// </summary>
		public string Module
		{
			get
			{
				return this.GetString(ColumnNames.Module);
			}

			set
			{
				this.SetString(ColumnNames.Module, value);
			}
		}

		/// <summary>
		/// Mapped to UA_OBJECT_DETAILS. At 245 characters it is the widest text column in both
		/// parameter sets.
		/// </summary>
		public string ObjectDetails
		{
			get
			{
				return this.GetString(ColumnNames.ObjectDetails);
			}

			set
			{
				this.SetString(ColumnNames.ObjectDetails, value);
			}
		}

		/// <summary>
		/// Exposed as a nullable decimal to match the Decimal parameter type used for
		/// UA_OBJECT_SECURITY. Precision and scale are set in Parameters and ParametersOracle.
		/// </summary>
		public decimal? ObjectSecurity
		{
			get
			{
				return this.GetDecimal(ColumnNames.ObjectSecurity);
			}

			set
			{
				this.SetDecimal(ColumnNames.ObjectSecurity, value);
			}
		}

		/// <summary>
		/// The friendly name UserName maps to UA_OPER_NAME, not to a column with "USER" in it.
		/// ColumnNames and ColumnDBNames hold this pairing in both directions, and the two must be
		/// changed together.
		/// </summary>
		public string UserName
		{
			get
			{
				return this.GetString(ColumnNames.UserName);
			}

			set
			{
				this.SetString(ColumnNames.UserName, value);
			}
		}

		/// <summary>
		/// Maps to UA_OPER_SECURITY. Like ObjectSecurity it is a nullable decimal, bound with a
		/// larger precision of 3.
		/// </summary>
		public decimal? UserSecurity
		{
			get
			{
				return this.GetDecimal(ColumnNames.UserSecurity);
			}

			set
			{
				this.SetDecimal(ColumnNames.UserSecurity, value);
			}
		}

		#endregion

		#region Where Clause
		/// <summary>
		/// Reached through the entity's Where property. It keeps one cached WhereParameter per
		/// column and a single TearOff, all created on first use. The entity passed in supplies
		/// both the connection string that picks the parameter flavour and the Query that receives
		/// each parameter.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Only stores the owning entity. No condition reaches the query until one of the
			/// properties below is read.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read goes through TearOff, which builds the parameter and adds it to the
			/// query. The cached field then answers later reads, until FlushData drops this
			/// WhereClause and the next Where read starts over.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Datetime
			{
				get
				{
					// The parameter is cached on first use, so Where.Datetime always returns the
					// same condition. TearOff.Datetime adds a new condition each time it is read.
					if(whereParamDatetime == null)
					{
						whereParamDatetime = 
                            TearOff.Datetime;
                    }

					return whereParamDatetime;
				}
			}

			/// <summary>
			/// Same lazy pattern as Datetime. The first read registers a condition on UA_IP_ADDRESS
			/// through TearOff, and later reads return that same object.
			/// </summary>
			public Talratix.Data.Core.WhereParameter IPAddress
			{
				get
				{
					if(whereParamIPAddress == null)
					{
						whereParamIPAddress = 
                            TearOff.IPAddress;
                    }

					return whereParamIPAddress;
				}
			}

			/// <summary>
			/// Registers a condition on UA_LOCATION once. This is the column that carries location
			/// codes.
			/// </summary>
			public Talratix.Data.Core.WhereParameter LocationCode
			{
				get
				{
					if(whereParamLocationCode == null)
					{
						whereParamLocationCode = 
                            TearOff.LocationCode;
                    }

					return whereParamLocationCode;
				}
			}

			/// <summary>
			/// Registers a condition on UA_MODULE once, then returns the cached parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Module
			{
				get
				{
					if(whereParamModule == null)
					{
						whereParamModule = 
                            TearOff.Module;
                    }

					return whereParamModule;
				}
			}

			/// <summary>
			/// Registers a condition on UA_OBJECT_DETAILS once, then returns the cached parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ObjectDetails
			{
				get
				{
					if(whereParamObjectDetails == null)
					{
						whereParamObjectDetails = 
                            TearOff.ObjectDetails;
                    }

					return whereParamObjectDetails;
				}
			}

			/// <summary>
			/// Registers a condition on UA_OBJECT_SECURITY once. On the OLE DB path the parameter
			/// type is Decimal with precision 2.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ObjectSecurity
			{
				get
				{
					if(whereParamObjectSecurity == null)
					{
						whereParamObjectSecurity = 
                            TearOff.ObjectSecurity;
                    }

					return whereParamObjectSecurity;
				}
			}

			/// <summary>
			/// Registers a condition on UA_OPER_NAME, the column behind the friendly name UserName.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UserName
			{
				get
				{
					if(whereParamUserName == null)
					{
						whereParamUserName = 
                            TearOff.UserName;
                    }

					return whereParamUserName;
				}
			}

			/// <summary>
			/// Registers a condition on UA_OPER_SECURITY once, then returns the cached parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UserSecurity
			{
				get
				{
					if(whereParamUserSecurity == null)
					{
						whereParamUserSecurity = 
                            TearOff.UserSecurity;
                    }

					return whereParamUserSecurity;
				}
			}
	
			/// <summary>
			/// Builds a new WhereParameter on every property read. A caller who needs a second
			/// condition on a column already used through Where reads it here, because the cached
			/// property on WhereClause would hand back the first one.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Keeps the clause so each property can reach the clause's private entity field. A
				/// nested class may read that field, and from it the ConnectionString and the
				/// Query.
				/// </summary>
				public WhereParameterTearOff(_UserAccess.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}


                /// <summary>
                /// Example: with a connection string containing CONNECT_DATA=, UA_DATETIME is
                /// paired with an OracleDbType.Date parameter. Otherwise it is paired with an
                /// OleDbType.DBTimeStamp parameter. The column name comes from ColumnNames in both
                /// branches.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Datetime
                {
                    get
                    {
                        // Both branches assign this local before AddWhereParameter is called, so
                        // no path reaches the query without a parameter.
                        Talratix.Data.Core.WhereParameter parameter;

                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter types. Any other connection string gets the OLE DB types.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.Datetime, _UserAccess.ParametersOracle.Datetime);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.Datetime, _UserAccess.Parameters.Datetime);

                        // Every read of a TearOff property adds a new parameter to the query.
                        // Reading it twice adds two conditions.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Same shape as Datetime. On Oracle the parameter is NVarchar2 of size 36; on OLE
                /// DB it is VarWChar of size 36.
                /// </summary>
                public Talratix.Data.Core.WhereParameter IPAddress
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        // The connection-string test runs again on every read. Changing the
                        // entity's ConnectionString between reads therefore changes the parameter
                        // type of later conditions, while earlier ones keep theirs.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.IPAddress, _UserAccess.ParametersOracle.IPAddress);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.IPAddress, _UserAccess.Parameters.IPAddress);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_LOCATION condition with a parameter size of 20 on
                /// either provider.
                /// </summary>
                public Talratix.Data.Core.WhereParameter LocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.LocationCode, _UserAccess.ParametersOracle.LocationCode);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.LocationCode, _UserAccess.Parameters.LocationCode);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_MODULE condition with a parameter size of 20 on
                /// either provider.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Module
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.Module, _UserAccess.ParametersOracle.Module);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.Module, _UserAccess.Parameters.Module);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_OBJECT_DETAILS condition with a parameter size of 245
                /// on either provider.
                /// </summary>
                public Talratix.Data.Core.WhereParameter ObjectDetails
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.ObjectDetails, _UserAccess.ParametersOracle.ObjectDetails);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.ObjectDetails, _UserAccess.Parameters.ObjectDetails);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_OBJECT_SECURITY condition. Both providers use a
                /// decimal with precision 2 and scale 0.
                /// </summary>
                public Talratix.Data.Core.WhereParameter ObjectSecurity
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.ObjectSecurity, _UserAccess.ParametersOracle.ObjectSecurity);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.ObjectSecurity, _UserAccess.Parameters.ObjectSecurity);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_OPER_NAME condition with a parameter size of 25 on
                /// either provider.
                /// </summary>
                public Talratix.Data.Core.WhereParameter UserName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.UserName, _UserAccess.ParametersOracle.UserName);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.UserName, _UserAccess.Parameters.UserName);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

                /// <summary>
                /// Creates and registers a UA_OPER_SECURITY condition. Both providers use a decimal
                /// with precision 3 and scale 0.
                /// </summary>
                public Talratix.Data.Core.WhereParameter UserSecurity
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter;

                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.UserSecurity, _UserAccess.ParametersOracle.UserSecurity);
                        
                        else
                            parameter = new Talratix.Data.Core.WhereParameter(_UserAccess.ColumnNames.UserSecurity, _UserAccess.Parameters.UserSecurity);

                        this.whereClause.entity.Query.AddWhereParameter(parameter);

                        return parameter;
                    }
                }

				/// <summary>
				/// Back-reference set once by the constructor. Every property in this class follows
				/// it to the clause's entity.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// Created once per WhereClause and shared by all the cached properties above. Because
			/// FlushData drops the WhereClause, this tear-off is dropped with it.
			/// </summary>
			public _UserAccess.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _UserAccess.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
				
			#region WhereParameter TearOff's
			/// <summary>
			/// The entity whose Query receives every parameter and whose ConnectionString decides
			/// between OLE DB and Oracle types. It is set only by the constructor.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// Null until TearOff is first read. After that it holds the one tear-off for this
            /// clause.
            /// </summary>
            private _UserAccess.WhereClause.WhereParameterTearOff tearOff;
        
			/// <summary>
			/// One cache slot per column. Null means that column has not yet been read through
			/// Where since this clause was created.
			/// </summary>
			private Talratix.Data.Core.WhereParameter whereParamDatetime;
			private Talratix.Data.Core.WhereParameter whereParamIPAddress;
			private Talratix.Data.Core.WhereParameter whereParamLocationCode;
			private Talratix.Data.Core.WhereParameter whereParamModule;
			private Talratix.Data.Core.WhereParameter whereParamObjectDetails;
			private Talratix.Data.Core.WhereParameter whereParamObjectSecurity;
			private Talratix.Data.Core.WhereParameter whereParamUserName;
			private Talratix.Data.Core.WhereParameter whereParamUserSecurity;
			#endregion
	
		}
		#endregion

        #region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: cached per-column properties backed by a
		/// tear-off that creates and registers a new AggregateParameter on each read. Unlike the
		/// where path, it does not check the connection string, because only a column name is
		/// passed.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Stores the owning entity. Nothing is added to the query until a property is read.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read registers an aggregate on UA_DATETIME through TearOff. Later reads
			/// return the same object until FlushData replaces this clause.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Datetime
			{
				get
				{
					if(aggregateParamDatetime == null)
					{
						aggregateParamDatetime = 
                            TearOff.Datetime;
                    }

					return aggregateParamDatetime;
				}
			}

			/// <summary>
			/// Same lazy pattern for UA_IP_ADDRESS.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter IPAddress
			{
				get
				{
					if(aggregateParamIPAddress == null)
					{
						aggregateParamIPAddress = 
                            TearOff.IPAddress;
                    }

					return aggregateParamIPAddress;
				}
			}

			/// <summary>
			/// Same lazy pattern for UA_LOCATION.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter LocationCode
			{
				get
				{
					if(aggregateParamLocationCode == null)
					{
						aggregateParamLocationCode = 
                            TearOff.LocationCode;
                    }

					return aggregateParamLocationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter Module
			{
				get
				{
					if(aggregateParamModule == null)
					{
						aggregateParamModule = 
                            TearOff.Module;
                    }

					return aggregateParamModule;
				}
			}

			public Talratix.Data.Core.AggregateParameter ObjectDetails
			{
				get
				{
					if(aggregateParamObjectDetails == null)
					{
						aggregateParamObjectDetails = 
                            TearOff.ObjectDetails;
                    }

					return aggregateParamObjectDetails;
				}
			}

			public Talratix.Data.Core.AggregateParameter ObjectSecurity
			{
				get
				{
					if(aggregateParamObjectSecurity == null)
					{
						aggregateParamObjectSecurity = 
                            TearOff.ObjectSecurity;
                    }

					return aggregateParamObjectSecurity;
				}
			}

			/// <summary>
			/// Same lazy pattern for UA_OPER_NAME, the column behind UserName.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter UserName
			{
				get
				{
					if(aggregateParamUserName == null)
					{
						aggregateParamUserName = 
                            TearOff.UserName;
                    }

					return aggregateParamUserName;
				}
			}

			public Talratix.Data.Core.AggregateParameter UserSecurity
			{
				get
				{
					if(aggregateParamUserSecurity == null)
					{
						aggregateParamUserSecurity = 
                            TearOff.UserSecurity;
                    }

					return aggregateParamUserSecurity;
				}
			}
	
			/// <summary>
			/// Each property builds an AggregateParameter from the database column name alone and
			/// adds it to the query. Reading a property twice here therefore registers two
			/// aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Keeps the clause so the properties can reach the clause's private entity field
				/// and its Query.
				/// </summary>
				public AggregateParameterTearOff(_UserAccess.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}


                /// <summary>
                /// The aggregate is built from ColumnNames.Datetime, so the query sees the database
                /// name UA_DATETIME, not the friendly name Datetime.
                /// </summary>
                public Talratix.Data.Core.AggregateParameter Datetime
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.Datetime);
                        // Each read registers another aggregate on the query. The cached
                        // properties on AggregateClause avoid duplicates.
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                /// <summary>
                /// Adds a new aggregate on UA_IP_ADDRESS on every read.
                /// </summary>
                public Talratix.Data.Core.AggregateParameter IPAddress
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.IPAddress);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter LocationCode
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.LocationCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Module
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.Module);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ObjectDetails
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.ObjectDetails);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                /// <summary>
                /// Adds a new aggregate on UA_OBJECT_SECURITY on every read.
                /// </summary>
                public Talratix.Data.Core.AggregateParameter ObjectSecurity
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.ObjectSecurity);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter UserName
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.UserName);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter UserSecurity
                {
                    get
                    {
                        AggregateParameter aggregateParameter = new AggregateParameter(_UserAccess.ColumnNames.UserSecurity);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
                        return aggregateParameter;
                    }
                }

				/// <summary>
				/// Private, but readable by the nested properties. It links each read back to the
				/// clause and from there to the entity's Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}

			/// <summary>
			/// One tear-off per AggregateClause, created on first use and shared by all cached
			/// properties.
			/// </summary>
			public _UserAccess.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _UserAccess.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// Owning entity whose Query collects the aggregates. It is set only in the
			/// constructor.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
            private _UserAccess.AggregateClause.AggregateParameterTearOff tearOff;
        
			/// <summary>
			/// Per-column cache slots. Null means the column has not yet been read through
			/// Aggregate.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter aggregateParamDatetime;
			private Talratix.Data.Core.AggregateParameter aggregateParamIPAddress;
			private Talratix.Data.Core.AggregateParameter aggregateParamLocationCode;
			private Talratix.Data.Core.AggregateParameter aggregateParamModule;
			private Talratix.Data.Core.AggregateParameter aggregateParamObjectDetails;
			private Talratix.Data.Core.AggregateParameter aggregateParamObjectSecurity;
			private Talratix.Data.Core.AggregateParameter aggregateParamUserName;
			private Talratix.Data.Core.AggregateParameter aggregateParamUserSecurity;
			#endregion
		}
		#endregion
	
		
		#region HavingClause
		/// <summary>
		/// The third clause built on the same pattern, for HAVING parameters. Its TearOff property
		/// is declared after the cache fields but behaves like the other clauses' TearOff.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Stores the owning entity. No HAVING parameter is registered until a property is
			/// read.
			/// </summary>
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read registers a HAVING parameter on UA_DATETIME through TearOff. Later
			/// reads return that object until FlushData replaces this clause.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Datetime
			{
				get
				{
					if(havingParamDatetime == null)
					{
						havingParamDatetime =
							TearOff.Datetime;
					}

					return havingParamDatetime;
				}
			}

			/// <summary>
			/// Same lazy pattern for UA_IP_ADDRESS.
			/// </summary>
			public Talratix.Data.Core.HavingParameter IPAddress
			{
				get
				{
					if(havingParamIPAddress == null)
					{
						havingParamIPAddress =
							TearOff.IPAddress;
					}

					return havingParamIPAddress;
				}
			}

			public Talratix.Data.Core.HavingParameter LocationCode
			{
				get
				{
					if(havingParamLocationCode == null)
					{
						havingParamLocationCode =
							TearOff.LocationCode;
					}

					return havingParamLocationCode;
				}
			}

			public Talratix.Data.Core.HavingParameter Module
			{
				get
				{
					if(havingParamModule == null)
					{
						havingParamModule =
							TearOff.Module;
					}

					return havingParamModule;
				}
			}

			public Talratix.Data.Core.HavingParameter ObjectDetails
			{
				get
				{
					if(havingParamObjectDetails == null)
					{
						havingParamObjectDetails =
							TearOff.ObjectDetails;
					}

					return havingParamObjectDetails;
				}
			}

			public Talratix.Data.Core.HavingParameter ObjectSecurity
			{
				get
				{
					if(havingParamObjectSecurity == null)
					{
						havingParamObjectSecurity =
							TearOff.ObjectSecurity;
					}

					return havingParamObjectSecurity;
				}
			}

			/// <summary>
			/// Same lazy pattern for UA_OPER_NAME.
			/// </summary>
			public Talratix.Data.Core.HavingParameter UserName
			{
				get
				{
					if(havingParamUserName == null)
					{
						havingParamUserName =
							TearOff.UserName;
					}

					return havingParamUserName;
				}
			}

			public Talratix.Data.Core.HavingParameter UserSecurity
			{
				get
				{
					if(havingParamUserSecurity == null)
					{
						havingParamUserSecurity =
							TearOff.UserSecurity;
					}

					return havingParamUserSecurity;
				}
			}
	
			/// <summary>
			/// Creates a new HavingParameter from the database column name on each read and adds it
			/// to the query. Like the aggregate tear-off, it has no provider branch.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Keeps the clause so each property can reach its private entity field.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// The local is named aggregateParameter, but it holds a HavingParameter built from
				/// ColumnNames.Datetime.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Datetime
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.Datetime);
						// Each read registers another HAVING parameter on the query. Repeated
						// reads through HavingClause reuse the cached one.
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				/// <summary>
				/// Adds a new HAVING parameter on UA_IP_ADDRESS on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter IPAddress
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.IPAddress);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Module
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.Module);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter ObjectDetails
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.ObjectDetails);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				/// <summary>
				/// Adds a new HAVING parameter on UA_OBJECT_SECURITY on every read.
				/// </summary>
				public Talratix.Data.Core.HavingParameter ObjectSecurity
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.ObjectSecurity);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter UserName
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.UserName);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public Talratix.Data.Core.HavingParameter UserSecurity
				{
					get
					{
						HavingParameter aggregateParameter = new HavingParameter(_UserAccess.ColumnNames.UserSecurity);
						this.havingClause.entity.Query.AddHavingParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				/// <summary>
				/// Link back to the owning HavingClause, set once in the constructor.
				/// </summary>
				private HavingClause havingClause;
			}
		
			#region HavingParameter TearOff's
			/// <summary>
			/// Owning entity whose Query collects the HAVING parameters.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private _UserAccess.HavingClause.HavingParameterTearOff tearOff;
	
			/// <summary>
			/// Per-column cache slots. Null means the column has not yet been read through Having.
			/// </summary>
			private Talratix.Data.Core.HavingParameter havingParamDatetime;
			private Talratix.Data.Core.HavingParameter havingParamIPAddress;
			private Talratix.Data.Core.HavingParameter havingParamLocationCode;
			private Talratix.Data.Core.HavingParameter havingParamModule;
			private Talratix.Data.Core.HavingParameter havingParamObjectDetails;
			private Talratix.Data.Core.HavingParameter havingParamObjectSecurity;
			private Talratix.Data.Core.HavingParameter havingParamUserName;
			private Talratix.Data.Core.HavingParameter havingParamUserSecurity;
			#endregion
	
			/// <summary>
			/// Works like the TearOff of the other two clauses: one instance per HavingClause,
			/// created on first use.
			/// </summary>
			public _UserAccess.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new _UserAccess.HavingClause.HavingParameterTearOff(this);
					}

					return this.tearOff;
				}
			}
		}
		#endregion
		#region WhereClause Properties


		/// <summary>
		/// Null until Where is first read. FlushData sets it back to null, so the next read starts
		/// with empty caches.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Building the clause on first use costs nothing for an entity that never filters. The
		/// clause stays bound to this entity for its whole life.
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

		#region AggregateClause Properties
		
		/// <summary>
		/// Null until Aggregate is first read, and reset to null by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Creates the AggregateClause on first use and returns the same one afterwards.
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

		#region HavingClause Properties
	
		/// <summary>
		/// Null until Having is first read, and reset to null by FlushData.
		/// </summary>
		private HavingClause havingClause;
		/// <summary>
		/// Creates the HavingClause on first use and returns the same one afterwards.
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
		/// Dropping the clause objects discards their cached parameters. Otherwise a later query
		/// would reuse parameter objects that belong to the flushed query.
		/// </summary>
		public override void FlushData()
		{
			// After these fields are cleared, the next read of Where, Aggregate or Having builds a
			// new clause object with empty caches and a new TearOff.
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Builds an OLE DB insert with eight positional markers. Each parameter carries a
		/// SourceColumn and the Current version, so a data adapter can fill the markers from the
		/// row being inserted.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd =
				new OleDbCommand();
			StringBuilder strCommand =
				new StringBuilder();

			// Table is concatenated into the text as it stands. The constructor sets it to
			// USER_ACCESS.
			strCommand.AppendLine("Insert Into " + this.Table);
			// This column list, the marker list and the parameter additions below must stay in one
			// order, because OLE DB matches "?" by position.
			strCommand.AppendLine("(UA_DATETIME, UA_IP_ADDRESS, UA_LOCATION, UA_MODULE, UA_OBJECT_DETAILS, UA_OBJECT_SECURITY, UA_OPER_NAME, UA_OPER_SECURITY)");
			strCommand.AppendLine("Values");
			// Eight markers for eight columns. Adding a column means adding a marker here and a
			// parameter below in the matching place.
			strCommand.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");

			cmd.CommandText = strCommand.ToString();

			OleDbParameter param;

			// The "@" name on the parameter is not matched against the text; only its position
			// counts. SourceColumn uses the database name, so the row must still have UA_ column
			// names when the command runs.
			param = cmd.Parameters.Add(_UserAccess.Parameters.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			// Current is the value the row holds now. For a newly added row it is the only version
			// there is.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Produces sixteen parameters for sixteen markers. Example: if a row's UA_MODULE changed
		/// from "A" to "B", the fourth SET marker gets "B" and the twelfth marker, in the WHERE
		/// part, gets "A".
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd =
				new OleDbCommand();
			StringBuilder strCommand =
				new StringBuilder();

			// Table is concatenated into the text in the same way as for the insert.
			strCommand.AppendLine("Update " + this.Table);
			strCommand.AppendLine("Set ");
			strCommand.AppendLine("UA_DATETIME = ?,");
			strCommand.AppendLine("UA_IP_ADDRESS = ?,");
			strCommand.AppendLine("UA_LOCATION = ?,");
			strCommand.AppendLine("UA_MODULE = ?,");
			strCommand.AppendLine("UA_OBJECT_DETAILS = ?,");
			strCommand.AppendLine("UA_OBJECT_SECURITY = ?,");
			strCommand.AppendLine("UA_OPER_NAME = ?,");
			// The last SET line has no trailing comma, and the last WHERE line below has no "and".
			// Adding a column means changing both of these lines.
			strCommand.AppendLine("UA_OPER_SECURITY = ?");
			// The WHERE part matches on all eight columns, because the statement names no key
			// column. A row is only updated when every original value still matches, so two
			// identical rows are updated together.
			strCommand.AppendLine("Where");
			strCommand.AppendLine("UA_DATETIME = ? and");
			strCommand.AppendLine("UA_IP_ADDRESS = ? and");
			strCommand.AppendLine("UA_LOCATION = ? and");
			strCommand.AppendLine("UA_MODULE = ? and");
			strCommand.AppendLine("UA_OBJECT_DETAILS = ? and");
			strCommand.AppendLine("UA_OBJECT_SECURITY = ? and");
			strCommand.AppendLine("UA_OPER_NAME = ? and");
			strCommand.AppendLine("UA_OPER_SECURITY = ?");


			cmd.CommandText = strCommand.ToString();

			OleDbParameter param;

			// The first eight parameters fill the SET placeholders in the same order as the
			// columns listed there.
			param = cmd.Parameters.Add(_UserAccess.Parameters.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Current;

			// These eight parameters fill the WHERE placeholders. They read the row's Original
			// values, while the eight above read Current values. OLE DB binds "?" by position, so
			// this order must follow the text of the statement exactly.
			param = cmd.Parameters.Add(_UserAccess.Parameters.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Uses only Original values, because a deleted row no longer holds Current values. Eight
		/// markers are bound to eight parameters.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd =
				new OleDbCommand();
			StringBuilder strCommand =
				new StringBuilder();

			// Table is concatenated directly in front of the WHERE part.
			strCommand.AppendLine("Delete From " + this.Table);
			// Matching is on every column because there is no key. All rows equal to the original
			// values are deleted, and a NULL value in any column never matches with "=".
			strCommand.AppendLine("Where");
			strCommand.AppendLine("UA_DATETIME = ? and");
			strCommand.AppendLine("UA_IP_ADDRESS = ? and");
			strCommand.AppendLine("UA_LOCATION = ? and");
			strCommand.AppendLine("UA_MODULE = ? and");
			strCommand.AppendLine("UA_OBJECT_DETAILS = ? and");
			strCommand.AppendLine("UA_OBJECT_SECURITY = ? and");
			strCommand.AppendLine("UA_OPER_NAME = ? and");
			strCommand.AppendLine("UA_OPER_SECURITY = ?");

			cmd.CommandText = strCommand.ToString();

			OleDbParameter param;

			// The OLE DB "?" markers are positional, so these parameters must stay in the order of
			// the WHERE lines above.
			param = cmd.Parameters.Add(_UserAccess.Parameters.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.Parameters.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Maps each friendly name to its database column. The typed properties, the clause
		/// tear-offs, every command's SourceColumn, and GetColumnDBName through reflection all read
		/// it. A new column needs a property here named exactly as in Parameters, so that GetTable
		/// can pair the two.
		/// </summary>
		public class ColumnNames
		{
			public static string Datetime { get { return "UA_DATETIME"; } }
			public static string IPAddress { get { return "UA_IP_ADDRESS"; } }
			public static string LocationCode { get { return "UA_LOCATION"; } }
			public static string Module { get { return "UA_MODULE"; } }
			public static string ObjectDetails { get { return "UA_OBJECT_DETAILS"; } }
			public static string ObjectSecurity { get { return "UA_OBJECT_SECURITY"; } }
			/// <summary>
			/// UserName maps to UA_OPER_NAME. The friendly and database wording also differs for
			/// UserSecurity and LocationCode.
			/// </summary>
			public static string UserName { get { return "UA_OPER_NAME"; } }
			public static string UserSecurity { get { return "UA_OPER_SECURITY"; } }

		}

		/// <summary>
		/// The reverse of ColumnNames: each property is named after a database column and returns
		/// the friendly name. GetColumnFriendlyName relies on these names matching exactly.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// These property names must match the column names exactly as they appear in the
			/// DataTable, since GetProperty with a plain name is case-sensitive.
			/// </summary>
			public static string UA_DATETIME { get { return "Datetime"; } }
			public static string UA_IP_ADDRESS { get { return "IPAddress"; } }
			public static string UA_LOCATION { get { return "LocationCode"; } }
			public static string UA_MODULE { get { return "Module"; } }
			public static string UA_OBJECT_DETAILS { get { return "ObjectDetails"; } }
			public static string UA_OBJECT_SECURITY { get { return "ObjectSecurity"; } }
			public static string UA_OPER_NAME { get { return "UserName"; } }
			public static string UA_OPER_SECURITY { get { return "UserSecurity"; } }

		}

		/// <summary>
		/// Each property returns a new parameter. A single parameter object can belong to only one
		/// command's collection, which is why they are not shared.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// DBTimeStamp carries both a date and a time of day.
			/// </summary>
			public static OleDbParameter Datetime
			{
				get
				{
					return new OleDbParameter("@UA_DATETIME", OleDbType.DBTimeStamp);
				}
			}

			public static OleDbParameter IPAddress
			{
				get
				{
					// The sizes here must agree with the Oracle parameters below, so that both
					// providers accept the same lengths.
					return new OleDbParameter("@UA_IP_ADDRESS", OleDbType.VarWChar, 36);
				}
			}

			/// <summary>
			/// 20 characters, the same size as Module.
			/// </summary>
			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@UA_LOCATION", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter Module
			{
				get
				{
					return new OleDbParameter("@UA_MODULE", OleDbType.VarWChar, 20);
				}
			}

			public static OleDbParameter ObjectDetails
			{
				get
				{
					// GetTable reports this 245 as the column size, because it reads Size from
					// these parameters.
					return new OleDbParameter("@UA_OBJECT_DETAILS", OleDbType.VarWChar, 245);
				}
			}

			public static OleDbParameter ObjectSecurity
			{
				get
				{
					// Precision 2 with scale 0 allows whole numbers from -99 to 99.
					OleDbParameter param = new OleDbParameter("@UA_OBJECT_SECURITY", OleDbType.Decimal);
					param.Precision = 2;
					param.Scale = 0;
					return param;
				}
			}

			/// <summary>
			/// 25 characters for the operator name held in UA_OPER_NAME.
			/// </summary>
			public static OleDbParameter UserName
			{
				get
				{
					return new OleDbParameter("@UA_OPER_NAME", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter UserSecurity
			{
				get
				{
					// Precision 3 with scale 0 allows whole numbers from -999 to 999.
					OleDbParameter param = new OleDbParameter("@UA_OPER_SECURITY", OleDbType.Decimal);
					param.Precision = 3;
					param.Scale = 0;
					return param;
				}
			}

		}

		#region OracleDBParameters

		/// <summary>
		/// The Oracle counterpart of CreateInsertCommand, built from ParametersOracle, with the
		/// same column order and the same Current-version binding.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd =
				new OracleCommand();
			StringBuilder strCommand =
				new StringBuilder();

			strCommand.AppendLine("Insert Into " + this.Table);
			// The column list must line up with :1 to :8 and with the order of the parameters
			// added below.
			strCommand.AppendLine("(UA_DATETIME, UA_IP_ADDRESS, UA_LOCATION, UA_MODULE, UA_OBJECT_DETAILS, UA_OBJECT_SECURITY, UA_OPER_NAME, UA_OPER_SECURITY)");
			strCommand.AppendLine("Values");
			// The Oracle client binds by position unless BindByName is set. The "@" names given in
			// ParametersOracle therefore play no part, and the :n order must follow the order in
			// which the parameters are added.
			strCommand.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

			cmd.CommandText = strCommand.ToString();

			OracleParameter param;

			// ParametersOracle.Datetime returns a new parameter, so this command holds its own
			// instance.
			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Sixteen numbered markers. The SET and WHERE lists use one column order, so a change in
		/// one list must be copied to the other and to both parameter blocks below.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd =
				new OracleCommand();
			StringBuilder strCommand =
				new StringBuilder();

			strCommand.AppendLine("Update " + this.Table);
			strCommand.AppendLine("Set ");
			// :1 to :8 take the row's Current values, in the order of the first eight parameters
			// added below.
			strCommand.AppendLine("UA_DATETIME = :1,");
			strCommand.AppendLine("UA_IP_ADDRESS = :2,");
			strCommand.AppendLine("UA_LOCATION = :3,");
			strCommand.AppendLine("UA_MODULE = :4,");
			strCommand.AppendLine("UA_OBJECT_DETAILS = :5,");
			strCommand.AppendLine("UA_OBJECT_SECURITY = :6,");
			strCommand.AppendLine("UA_OPER_NAME = :7,");
			strCommand.AppendLine("UA_OPER_SECURITY = :8");
			strCommand.AppendLine("Where");
			// The WHERE markers continue from :9 to :16, matching the Original-version parameters
			// added after the eight Current ones.
			strCommand.AppendLine("UA_DATETIME = :9 and");
			strCommand.AppendLine("UA_IP_ADDRESS = :10 and");
			strCommand.AppendLine("UA_LOCATION = :11 and");
			strCommand.AppendLine("UA_MODULE = :12 and");
			strCommand.AppendLine("UA_OBJECT_DETAILS = :13 and");
			strCommand.AppendLine("UA_OBJECT_SECURITY = :14 and");
			strCommand.AppendLine("UA_OPER_NAME = :15 and");
			strCommand.AppendLine("UA_OPER_SECURITY = :16");


			cmd.CommandText = strCommand.ToString();

			OracleParameter param;

			// The first eight parameters use the Current version and fill the SET part.
			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Current;

			// These Original-version parameters fill :9 to :16. Keep them in the same column order
			// as the WHERE lines.
			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// The Oracle delete matches on all eight Original values in :1 to :8, in the same column
		/// order as the OLE DB delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd =
				new OracleCommand();
			StringBuilder strCommand =
				new StringBuilder();

			strCommand.AppendLine("Delete From " + this.Table);
			strCommand.AppendLine("Where");
			// As in the OLE DB delete, every column takes part in the match, because the statement
			// names no key column.
			strCommand.AppendLine("UA_DATETIME = :1 and");
			strCommand.AppendLine("UA_IP_ADDRESS = :2 and");
			strCommand.AppendLine("UA_LOCATION = :3 and");
			strCommand.AppendLine("UA_MODULE = :4 and");
			strCommand.AppendLine("UA_OBJECT_DETAILS = :5 and");
			strCommand.AppendLine("UA_OBJECT_SECURITY = :6 and");
			strCommand.AppendLine("UA_OPER_NAME = :7 and");
			strCommand.AppendLine("UA_OPER_SECURITY = :8");

			cmd.CommandText = strCommand.ToString();

			OracleParameter param;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Datetime);
			param.SourceColumn = _UserAccess.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.IPAddress);
			param.SourceColumn = _UserAccess.ColumnNames.IPAddress;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.LocationCode);
			param.SourceColumn = _UserAccess.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.Module);
			param.SourceColumn = _UserAccess.ColumnNames.Module;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectDetails);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectDetails;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.ObjectSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.ObjectSecurity;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserName);
			param.SourceColumn = _UserAccess.ColumnNames.UserName;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_UserAccess.ParametersOracle.UserSecurity);
			param.SourceColumn = _UserAccess.ColumnNames.UserSecurity;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle versions of Parameters. The Oracle commands use them, and so do the where
		/// tear-offs when the connection string contains CONNECT_DATA=. GetTable never reads this
		/// class, so its sizes do not appear in a table description.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Datetime
			{
				get
				{
					// The Oracle Date type is used where OLE DB uses DBTimeStamp.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_DATETIME", OraDB.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter IPAddress
			{
				get
				{
					// NVarchar2 of size 36, matching the OLE DB VarWChar of the same size.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_IP_ADDRESS", OraDB.NVarchar2, 36);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_LOCATION", OraDB.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Module
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_MODULE", OraDB.NVarchar2, 20);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ObjectDetails
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_OBJECT_DETAILS", OraDB.NVarchar2, 245);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ObjectSecurity
			{
				get
				{
					// Same precision and scale as the OLE DB ObjectSecurity parameter.
					OracleParameter param = new OracleParameter("@UA_OBJECT_SECURITY", OraDB.Decimal);
					param.Precision = 2;
					param.Scale = 0;
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter UserName
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@UA_OPER_NAME", OraDB.NVarchar2, 25);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter UserSecurity
			{
				get
				{
					// Same precision and scale as the OLE DB UserSecurity parameter.
					OracleParameter param = new OracleParameter("@UA_OPER_SECURITY", OraDB.Decimal);
					param.Precision = 3;
					param.Scale = 0;
					return param;
				}
			}

		}

		#endregion
	
		/// <summary>
		/// This holds the code-table metadata for each coded column. The property name must equal
		/// the friendly column name, because GetCodeColumn finds it by reflection.
		/// </summary>
		public class _UserAccessCodes
		{
			/// <summary>
			/// The keys without a Db suffix give friendly names; those ending in Db give database
			/// names. GetCodeColumn returns this dictionary, and _UserAccessCodeValues reads
			/// ColumnDb and ColumnDescDb from it to query the lookup table.
			/// </summary>
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					// A new dictionary is built on every read, so callers may change it without
					// affecting others.
					return new Dictionary<string, string> 
					{
						{"Db", "LOCAL"},
						{"Table", "LibraryLocations"},
						{"Column", "Code"},
						{"ColumnDesc", "Name"},
						{"TableDb", "LIB_LOCATIONS"},
						{"ColumnDb", "LL_CODE"},
						{"ColumnDescDb", "LL_NAME"}
					};
				}
			}

		}

		/// <summary>
		/// Loads the code-to-description lookups for coded columns. Each lookup is read from the
		/// database only once per instance.
		/// </summary>
		public class _UserAccessCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			/// <summary>
			/// Sets no connection strings. GetCodeColumnData uses the four-string constructor
			/// instead.
			/// </summary>
			public _UserAccessCodeValues() 
			{
				db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the base class, so that LocationCode can fetch
			/// the LOCAL one through GetConnectString. The other three are not read in this class.
			/// </summary>
			public _UserAccessCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
			{
				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// Null until LocationCode is first read. After that it holds the loaded map for the
			/// life of this object.
			/// </summary>
			private Dictionary<object, object> locationCodeValues;

			public Dictionary<object, object> LocationCode
			{
				get
				{
					// The lookup is loaded on first access through the LOCAL connection, using the
					// column names kept in _UserAccessCodes.LocationCode.
					if (this.locationCodeValues == null)
					{
						// Create the class for the code values
						_UserAccess_CodesLookup codeValues = new _UserAccess_CodesLookup("LIB_LOCATIONS");
						// Get the code values
						this.locationCodeValues = codeValues.GetLookup(this.GetConnectString("LOCAL"), _UserAccessCodes.LocationCode["ColumnDb"], _UserAccessCodes.LocationCode["ColumnDescDb"]);
					}

					// Later reads return the same dictionary without touching the database.
					return this.locationCodeValues;
				}
			}

		}

		/// <summary>
		/// Maps a database column name, such as "UA_LOCATION", to its friendly name, such as
		/// "LocationCode". Returns empty when the name is unknown.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Example: "UA_OPER_NAME" finds ColumnDBNames.UA_OPER_NAME and returns "UserName",
			// while "ua_oper_name" finds nothing and gives an empty string. A null name makes
			// GetProperty throw instead of returning empty.
			PropertyInfo propClasses = typeof(_UserAccess.ColumnDBNames).GetProperty(colName);
			if (propClasses == null)
			{
				return string.Empty;
			}

			
			// GetValue can take a null target because the ColumnDBNames properties are static.
			return (string)propClasses.GetValue(null, null);
		}
		/// <summary>
		/// Maps a friendly name to its database column name, such as "UserName" to "UA_OPER_NAME".
		/// Returns empty when the name is unknown.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// Example: "ObjectDetails" gives "UA_OBJECT_DETAILS", and a name such as
			// "LocationCodeDesc" gives an empty string.
			PropertyInfo propClasses = typeof(_UserAccess.ColumnNames).GetProperty(colName);
			if (propClasses == null)
			{
				return string.Empty;
			}


			return (string)propClasses.GetValue(null, null);
		}

		/// <summary>
		/// The result is an empty dictionary when code columns are off or when the column is not
		/// coded.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty, so a disabled switch or an uncoded column yields an empty dictionary
			// rather than null.
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				// Use reflection to get the code table infrmation

				PropertyInfo propClasses = typeof(_UserAccess._UserAccessCodes).GetProperty(colName);
				// Of the code-table properties, only LocationCode exists, so any other friendly
				// name leaves the dictionary empty.
				if (propClasses != null)
				{
					// The dictionary returned is the new one that _UserAccessCodes.LocationCode
					// builds on each read.
					codes = (Dictionary<string, string>)propClasses.GetValue(null, null);
				
				}
			}
		
			return codes;
		}

		/// <summary>
		/// Describes the table from the OLE DB parameter definitions. Column order follows whatever
		/// reflection returns, and no code values are loaded.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			// Example: the Parameters property UserSecurity yields colName "UA_OPER_SECURITY",
			// precision 3, scale 0 and size 0, because no size was given when that parameter was
			// created.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			// GetProperties returns public static properties as well as instance ones. All eight
			// properties in Parameters are public static, so every column is listed.
			PropertyInfo[] properties = typeof(_UserAccess.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string friendlyName = properties[i].Name;
					// The friendly name is the Parameters property name. Parameters and
					// ColumnNames must therefore use identical names, or colName comes back empty.
					string colName = this.GetColumnDBName(friendlyName);
					// Each read of the property creates a fresh parameter, so reading it here has
					// no effect on any command.
					OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
					// DbType is the provider-neutral type derived from the OleDbType; for example,
					// DBTimeStamp gives DateTime and VarWChar gives String.
					string dataType = parameter.DbType.ToString();
					int colsize = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(friendlyName);
					// An empty CodeValues. GetTableAndCodeValues is the variant that fills it.
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, friendlyName, dataType, colsize, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			// The name, the database and the true flag are literals. They do not follow later
			// changes to this instance's Table property.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("UserAccess",
				"USER_ACCESS",
				Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(),
				true,
				columns);
			return table;
		}

		/// <summary>
		/// Same as GetTable, except that the code values of each coded column are also loaded from
		/// the database.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// For each column it calls GetCodeColumnData. For LocationCode that creates a new
			// _UserAccessCodeValues and reads the lookup from the database; every other column
			// gets an empty CodeValues.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			PropertyInfo[] properties = typeof(_UserAccess.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string friendlyName = properties[i].Name;
					string colName = this.GetColumnDBName(friendlyName);
					OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int colsize = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(friendlyName);
					// This is the only step that differs from GetTable, and it may open a database
					// read for each coded column.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, friendlyName, dataType, colsize, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("UserAccess",
				"USER_ACCESS",
				Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(),
				true,
				columns);
			return table;
		}

		/// <summary>
		/// Returns an empty CodeValues when code columns are off or when the column has no
		/// code-table entry. Otherwise it builds _UserAccessCodeValues through its four-string
		/// constructor and reads the property named after the column.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returned empty when the switch is off, when codes is empty, or when the loaded
			// lookup has no entries.
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					// typeof(_UserAccess) names this class even when the call is made on a
					// subclass instance, so the nested type is looked up here and not on the
					// subclass.
					Type type = typeof(_UserAccess);
					// Use Reflection to call the code table class
					Type nestedType = type.GetNestedType("_UserAccessCodeValues");

					object[] inParametersX = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] inTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

					// GetConstructor picks the four-string constructor by its parameter types. The
					// instance's cache lives only for this call, so each call reads the lookup
					// from the database again.
					object instance = nestedType.GetConstructor(inTypes).Invoke(inParametersX);

					// This property is looked up by the friendly column name. It exists only for
					// columns that also appear in _UserAccessCodes.
					PropertyInfo propClasses = typeof(_UserAccess._UserAccessCodeValues).GetProperty(colName);
					// Reading this property triggers the load in
					// _UserAccessCodeValues.LocationCode, which is where the database query
					// happens.
					Dictionary<object, object> codeColumns = (Dictionary<object, object>)propClasses.GetValue(instance, null);
					// An empty lookup is not added, so the caller sees no codes for that column.
					if (codeColumns.Count > 0)
					{
						// Keyed by the friendly name, for example "LocationCode". SetCodeColumns
						// later reads the map through the column's CodeValues.Codes.
						codeValues.Add(colName, codeColumns);
					}
				}
			}
			return codeValues;
		}
	
		/// <summary>
		/// Returns the row count. It runs in three phases: rename columns to friendly names, choose
		/// which coded columns get a description column, then fill those descriptions row by row.
		/// Passing seletedTable reuses an already loaded description and skips the database reads;
		/// a table from GetTable carries no code values, so with it no description column is added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Columns are renamed from database names to friendly names first. The later lookups
			// by FriendlyName and the "Desc" suffix depend on these new names. A name with no
			// match, where the lookup returns empty, is left unchanged.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Example: "UA_LOCATION" becomes "LocationCode", and a column named outside
				// ColumnDBNames keeps its name.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// The rename above runs even when CodeColumns or addCodes is false, so the DataTable
			// always leaves with friendly names where they are known.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// When no table description is passed in, one is built here, and that loads
					// the code values from the database.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// One entry for each description column added, keyed by that column's name
					// with "Desc" appended.
					List<Talratix.Data.Core.CodeValues> codeItems = new List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool addCodeItem = false;
						// Columns without loaded codes are skipped here; with a table from
						// GetTable that is every column.
						if (col.CodeValues.Codes.Count > 0)
						{
							// Check if column exists in data table
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addCodeItem = false;
								// A description column is added only if at least one code differs
								// from its description. For example, a map where every code equals
								// its own name adds nothing.
								foreach (KeyValuePair<string, string> kv in col.CodeValues.Codes)
								{
									if (!kv.Key.Equals(kv.Value))
									{
										addCodeItem = true;
										break;
									}
								}
								if (addCodeItem)
								{
									// Add the description column
									DataColumn codeItem = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(codeItem);

									// Add to the code lookup
									Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
									// Keyed by the new Desc name, so the row loop below can find
									// the entry from the column name alone.
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeItems.Add(cv);
								}
							}
						}
					}
					// With no description columns added, the rows are left as they are.
					if (codeItems.Count > 0)
					{
						string colFriendlyName = string.Empty;
						string colDesc = string.Empty;
						string colValue = string.Empty;
						// The outer loop runs over rows and the inner loop over all columns,
						// including the new Desc ones, so N rows and C columns give N×C name
						// checks.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Every column whose name ends in "Desc" is checked, but only
								// those with a matching entry in codeItems are filled.
								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case, because both sides are upper-cased
									// first. Find returns null when no entry matches.
									Talratix.Data.Core.CodeValues codeItem = codeItems.Find(delegate (Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (codeItem != null)
									{
										// This removes the four-letter "Desc" suffix:
										// "LocationCodeDesc" becomes "LocationCode".
										colFriendlyName = colDesc.Remove(colDesc.Length - 4);

										try
										{
											// The cast reads the code from the renamed
											// friendly-name column, which is why the rename phase
											// must run first.
											colValue = (string)dr[colFriendlyName];
											dr[colDesc] = codeItem.Codes[colValue];
										}
										catch
										{
											// If the value is not a string (for example DBNull),
											// or the code is not in the lookup, the raw code is
											// copied into the description instead.
											dr[colDesc] = dr[colFriendlyName];

										}
									}
								}
							}
						}
					}
				}
			}
			// Returns the number of rows, whether or not any description columns were added.
			return this.DataTable.Rows.Count;
	
		}
	}
}
